/*
 * Runs the window that shows a midday and an evening forecast side by side. GetForecast downloads
 * the XML, builds a Forecast and copies its fields into the labels and pictures. It runs once from
 * the constructor and again on every timer tick. The credit text and URL are kept in user
 * settings, which the footer link reads when clicked.
 */
using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using System.Xml;
using System.Diagnostics;
using Weather_Slice.Properties;

namespace Weather_Slice
{
    public partial class Mainform : Form
    {
        String NewLine = Environment.NewLine;

        public Mainform()
        {
            InitializeComponent();
            Cursor.Hide();
            // Design-time placeholder text is cleared so nothing shows until the first download
            // succeeds.
            Wettermittags.Text = String.Empty;
            Wetterabends.Text = String.Empty;
            GetForecast();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            GetForecast();
        }

        private void Creditlink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Uri creditUri;
            // Only absolute http or https URLs from the saved setting are opened; anything else is
            // ignored.
            if (Uri.TryCreate(Settings.Default.CreditURL, UriKind.Absolute, out creditUri)
                && (creditUri.Scheme == Uri.UriSchemeHttp || creditUri.Scheme == Uri.UriSchemeHttps))
            {
                Process.Start(creditUri.AbsoluteUri);
            }
        }

        private void GetForecast()
        {
            // try-catch allows better connection handling when the application is automatically started on network availablilty.
            try
            {
                Updatelabel.Text = Properties.Settings.Default.Updating;
                XmlDocument forecastxml = new XmlDocument();
                // The download runs synchronously on the UI thread, so the window does not respond
                // until it returns or fails.
                forecastxml.LoadXml(new WebClient().DownloadString(Helpers.Query));
                Forecast forecast = new Forecast(forecastxml);
                
                Settings.Default.CreditString = forecast.CreditString;
                Settings.Default.CreditURL = forecast.CreditURL;
                // Saving keeps the credit for the next start; Creditlink's text is bound to
                // CreditString in the designer.
                Settings.Default.Save();

                Text = forecast.Titel;
                Mittagslabel.Text = forecast.Mittagszeit;
                Abendslabel.Text = forecast.Abendszeit;

                Wettermittags.Text = forecast.Mittagstext + NewLine 
                                     + forecast.Mittagstemperatur + NewLine 
                                     + forecast.Mittagsniederschlag + NewLine 
                                     + forecast.Mittagswind;

                Wetterabends.Text = forecast.Abendstext + NewLine 
                                    + forecast.Abendstemperatur + NewLine 
                                    + forecast.Abendsniederschlag + NewLine 
                                    + forecast.Abendswind;

                Mittagsbild.Image = forecast.Mittagsbild;
                Abendsbild.Image = forecast.Abendsbild;

                // Set updated label text
                Updatelabel.Text = Properties.Settings.Default.UpdatedAt + DateTime.Now.ToShortTimeString();
                

            }
            catch (Exception e)
            {
                // Every period display is cleared, the exception message replaces the title, and
                // Updatelabel keeps the updating text.
                Mittagslabel.Text = Abendslabel.Text = Wettermittags.Text = Wetterabends.Text = String.Empty;
                Mittagsbild.Image = Abendsbild.Image = null;
                Text = e.Message;
            }

        }

    }
}
