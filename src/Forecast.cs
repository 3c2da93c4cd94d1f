/*
 * Turns one downloaded forecast XML document into display-ready strings and two icon images. The
 * constructor reads the place name, the date and the credit from the whole document. It then
 * copies the second and third time elements into separate documents so the same tag lookups return
 * each period's values. A missing tag, fewer than three time elements or an unknown icon resource
 * throws, and Mainform's GetForecast catches it.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Drawing;
using System.Reflection;
using Weather_Slice.Properties;

namespace Weather_Slice
{
    class Forecast
    {

        internal string Titel;
        internal string Mittagszeit;
        internal string Abendszeit;
        internal string Mittagstext;
        internal string Abendstext;
        internal string Mittagstemperatur;
        internal string Abendstemperatur;
        internal string Mittagswind;
        internal string Abendswind;
        internal string Mittagsniederschlag;
        internal string Abendsniederschlag;
        internal Image Mittagsbild;
        internal Image Abendsbild;
        internal string CreditString;
        internal string CreditURL;
        



        internal Forecast(XmlDocument RawForecast)
        {

            // Lookups on RawForecast take the first match in document order anywhere in the tree.
            Titel = RawForecast.GetTextByTagName("name") + Settings.Default.AtDate +
                    Helpers.ISOToDate(RawForecast.GetTextByTagName("dhl"));
            CreditString = RawForecast.GetTextByTagName("text");
            CreditURL = RawForecast.GetTextByTagName("link");
                  
            // Create 2 new xmldocuments out of RawForecast daytimes seperately

            XmlDocument Daytime = new XmlDocument();
            XmlDocument Nighttime = new XmlDocument();
            // Indexes 1 and 2 pick the second and third time elements, and index 0 is skipped.
            // Each copy gets its own document so that first-match lookups stay inside that period.
            Daytime.LoadXml(RawForecast.GetElementsByTagName("time")[1].OuterXml);
            Nighttime.LoadXml(RawForecast.GetElementsByTagName("time")[2].OuterXml);

            Mittagszeit = Helpers.ISOToTime(Daytime.GetTextByTagName("dhl"));
            Abendszeit = Helpers.ISOToTime(Nighttime.GetTextByTagName("dhl"));

            Mittagstext = Helpers.UpperCaseFirstLetter(Daytime.GetTextByTagName("w_txt"));
            // Minimum and maximum are joined with a slash, e.g. tn 8 and tx 15 give "8/15°C".
            Mittagstemperatur = Daytime.GetTextByTagName("tn") + "/" + Daytime.GetTextByTagName("tx") + "°C";
            Mittagsniederschlag = Daytime.GetTextByTagName("pc") + Settings.Default.RainProbability;
            // Decimal points become commas, so ws 12.5 with the default WindSpeed setting gives
            // "12,5km/h Wind".
            Mittagswind = Daytime.GetTextByTagName("ws").Replace(".", ",") + Settings.Default.WindSpeed;

            Abendstext = Helpers.UpperCaseFirstLetter(Nighttime.GetTextByTagName("w_txt"));
            Abendstemperatur = Nighttime.GetTextByTagName("tn") + "/" + Nighttime.GetTextByTagName("tx") + "°C";
            Abendsniederschlag = Nighttime.GetTextByTagName("pc") + Settings.Default.RainProbability;
            Abendswind = Nighttime.GetTextByTagName("ws").Replace(".", ",") + Settings.Default.WindSpeed;

            // Setup forecast images:

            Assembly myResources = Assembly.GetExecutingAssembly();
            String d_Mittags = Daytime.GetTextByTagName("w");
            // Only the first character of the w code names the icon, e.g. "21" becomes "2" and the
            // resource "Weather_Slice.icons_png.d_2_b.png".
            if (d_Mittags.Length > 1) d_Mittags = d_Mittags.Remove(1);
            String ResourceNameMittags = "Weather_Slice.icons_png.d_" + d_Mittags + "_b.png";
            // GetManifestResourceStream returns null for an unknown name, and Image.FromStream
            // then throws.
            Mittagsbild = Image.FromStream(myResources.GetManifestResourceStream(ResourceNameMittags));

            String d_Abends = Nighttime.GetTextByTagName("w");
            if (d_Abends.Length > 1) d_Abends = d_Abends.Remove(1);
            String ResourceNameAbends = "Weather_Slice.icons_png.d_" + d_Abends + "_b.png";
            Abendsbild = Image.FromStream(myResources.GetManifestResourceStream(ResourceNameAbends));

        }



    }

}
