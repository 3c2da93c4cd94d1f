/*
 * Tests the weather form and its helpers against a fresh local forecast server per test. The
 * constructor writes the "API Key" file, starts a ForecastApi with the same key, routes
 * WebRequest.DefaultWebProxy to it and resets the settings, so the program's requests reach that
 * server. Private members are reached by reflection: Tick invokes the OnTick method of the form's
 * timer1, and Click invokes LinkLabel.OnLinkClicked. Dispose stops the server after each test.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Weather_Slice;
using Weather_Slice.Properties;
using Xunit;

namespace WeatherSlice.Tests
{
    /// <summary>
    /// Each test runs the program's own code against a fresh forecast API stand-in, reached as the
    /// HTTP proxy, and serving stubs/forecast_data.json.
    /// </summary>
    public sealed class WeatherSliceTests : IDisposable
    {
        const string Key = "test-key";
        static readonly string NewLine = Environment.NewLine;
        /// <summary>
        /// The expected title uses the city name found in the served data and today's date.
        /// </summary>
        static readonly string Title = "Musterstadt am " + DateTime.Today.ToShortDateString();
        readonly ForecastApi api;

        public WeatherSliceTests()
        {
            // Helpers reads this file once, at its first use.
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "API Key"), Key);
            api = new ForecastApi(Key);
            WebRequest.DefaultWebProxy = api.Proxy;
            // Reset drops credit values saved by an earlier test, so
            // FetchShowsBothSlotsAndSavesTheCredit proves its own save.
            Settings.Default.Reset();
        }

        public void Dispose()
        {
            api.Dispose();
        }

        [Fact]
        public void StartRunsTheMainformTopmostAndFetchesAtOnce()
        {
            Form started = null;
            string title = null;
            EventHandler closeWhenIdle = null;
            // The handler detaches itself first, so it runs once; closing the only open form ends
            // the message loop and lets the entry point return.
            closeWhenIdle = (sender, e) =>
            {
                Application.Idle -= closeWhenIdle;
                started = Application.OpenForms[0];
                title = started.Text;
                started.Close();
            };
            Application.Idle += closeWhenIdle;

            // Passing null for the arguments works only with a Main that takes no parameters.
            typeof(Mainform).Assembly.EntryPoint.Invoke(null, null);

            Assert.IsType<Mainform>(started);
            Assert.True(started.TopMost);
            Assert.Equal(Title, title);
        }

        [Fact]
        public void FetchShowsBothSlotsAndSavesTheCredit()
        {
            using (var form = new Mainform())
            {
                // Without a window manager a shown window reports Normal, so this is read before Show.
                Assert.Equal(FormWindowState.Maximized, form.WindowState);
                Assert.Equal(Title, form.Text);
                // The two slots are today at 11:00 and 17:00.
                Assert.Equal(DateTime.Today.AddHours(11).ToShortTimeString(), Find<Label>(form, "Mittagslabel").Text);
                Assert.Equal(DateTime.Today.AddHours(17).ToShortTimeString(), Find<Label>(form, "Abendslabel").Text);
                // The data holds 12.5, the text that TimerFetchesAgainAndShowsTheNewForecast
                // edits; the label shows it as 12,5.
                Assert.Equal("Leicht bewölkt" + NewLine + "3/7°C" + NewLine + "20% Niederschlag" + NewLine + "12,5km/h Wind",
                             Find<Label>(form, "Wettermittags").Text);
                Assert.Equal("Leichter Regen" + NewLine + "2/5°C" + NewLine + "70% Niederschlag" + NewLine + "15km/h Wind",
                             Find<Label>(form, "Wetterabends").Text);
                Assert.NotNull(Find<PictureBox>(form, "Mittagsbild").Image);
                Assert.NotNull(Find<PictureBox>(form, "Abendsbild").Image);
                Assert.StartsWith("Aktualisiert um ", Find<Label>(form, "Updatelabel").Text);
                form.Show();
                Assert.Equal("Wetterdaten von wetter.com", Find<LinkLabel>(form, "Creditlink").Text);
            }
            // Reload reads the stored settings back, so these asserts check what was saved, not
            // only what was held in memory.
            Settings.Default.Reload();
            Assert.Equal("Wetterdaten von wetter.com", Settings.Default.CreditString);
            Assert.Equal("http://www.wetter.com/", Settings.Default.CreditURL);
        }

        [Fact]
        public void TimerFetchesAgainAndShowsTheNewForecast()
        {
            using (var form = new Mainform())
            {
                Assert.True(Timer(form).Enabled);
                Assert.Equal(Settings.Default.UpdateIntervalMilliseconds, Timer(form).Interval);
                // Both edits change the served data, so the next fetch must show the new city and
                // wind.
                api.Edit("Musterstadt", "Neustadt");
                api.Edit("12.5", "30.5");

                // Tick runs the timer's handler at once instead of waiting out the interval.
                Tick(form);

                Assert.Equal("Neustadt am " + DateTime.Today.ToShortDateString(), form.Text);
                Assert.EndsWith(NewLine + "30,5km/h Wind", Find<Label>(form, "Wettermittags").Text);
            }
        }

        [Fact]
        public void FailureClearsTheSlotsAndPutsTheErrorIntoTheTitle()
        {
            using (var form = new Mainform())
            using (var refusing = new ForecastApi("another key"))
            {
                // Two kinds of failure: a server holding a different key, and a free port where
                // nothing listens.
                foreach (WebProxy failing in new[] { refusing.Proxy, new WebProxy("127.0.0.1", ForecastApi.FreePort()) })
                {
                    // Before each failure a successful fetch restores the full forecast, so the
                    // later asserts show that the failure cleared it.
                    WebRequest.DefaultWebProxy = api.Proxy;
                    Tick(form);
                    Assert.Equal(Title, form.Text);
                    WebRequest.DefaultWebProxy = failing;
                    // The same request made directly gives the exact WebException message that the
                    // title must show.
                    string error = Assert.Throws<WebException>(() => new WebClient().DownloadString(Helpers.Query)).Message;

                    Tick(form);

                    Assert.Equal(error, form.Text);
                    foreach (string label in new[] { "Mittagslabel", "Abendslabel", "Wettermittags", "Wetterabends" })
                        Assert.Equal(string.Empty, Find<Label>(form, label).Text);
                    Assert.Null(Find<PictureBox>(form, "Mittagsbild").Image);
                    Assert.Null(Find<PictureBox>(form, "Abendsbild").Image);
                }
            }
        }

        [Fact]
        public void WithoutTheApiKeyFileTheErrorStandsInTheTitle()
        {
            // Helpers has read the key in this domain already: a new one starts in a folder without it.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            // Only .dll and .exe files are copied, so the new base directory lacks the "API Key"
            // file.
            foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory))
                if (file.EndsWith(".dll") || file.EndsWith(".exe"))
                    File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
            AppDomain withoutKey = AppDomain.CreateDomain("without key", null, new AppDomainSetup { ApplicationBase = folder });
            try
            {
                // The callback runs in the other domain; its result comes back through SetData and
                // GetData.
                withoutKey.DoCallBack(StartWithoutKey);
                // The failure inside Helpers' type initializer reaches the form as this
                // TypeInitializationException message.
                Assert.Equal("The type initializer for 'Weather_Slice.Helpers' threw an exception.", withoutKey.GetData("title"));
            }
            finally
            {
                AppDomain.Unload(withoutKey);
                Directory.Delete(folder, true);
            }
        }

        static void StartWithoutKey()
        {
            using (var form = new Mainform())
                AppDomain.CurrentDomain.SetData("title", form.Text);
        }

        [Fact]
        public void CreditLinkOpensOnlyAnHttpUrl()
        {
            using (var form = new Mainform())
            {
                LinkLabel link = Find<LinkLabel>(form, "Creditlink");
                Settings.Default.CreditURL = "file:///etc/hostname";
                // This click must not throw, which shows that the file: URL was not handed on to
                // be opened.
                Click(link);

                // Mono cannot shell-open a URL here: the Win32Exception from Process.Start shows
                // that the link was handed on to be opened.
                Settings.Default.CreditURL = "http://localhost/";
                // Reflection wraps the exception raised by the handler in a
                // TargetInvocationException.
                Exception opening = Assert.Throws<TargetInvocationException>(() => Click(link)).InnerException;
                Assert.IsType<Win32Exception>(opening);
                Assert.Contains("Process.Start", opening.StackTrace);
            }
        }

        [Fact]
        public void ForecastThrowsOnFewerThanThreeTimesOrAMissingElement()
        {
            // Each XPath removes one thing from a freshly downloaded reply: every time after the
            // second, the second time's ws, the third time's w, or the link.
            foreach (string missing in new[] { "//time[position() > 2]", "//time[2]/ws", "//time[3]/w", "//link" })
            {
                var reply = new XmlDocument();
                reply.LoadXml(new WebClient().DownloadString(Helpers.Query));
                foreach (XmlNode node in reply.SelectNodes(missing))
                    node.ParentNode.RemoveChild(node);

                Assert.ThrowsAny<Exception>(() => new Forecast(reply));
            }
        }

        [Fact]
        public void QueryCarriesTheMd5OfProjectKeyAndCity()
        {
            Assert.Equal("http://api.wetter.com/forecast/weather/city/DE0007131/project/weatherslice/cs/40b5f301b3a87410e757b828653f29da",
                         Helpers.Query);
            // An empty input yields an empty string, not a hash.
            Assert.Equal(string.Empty, Helpers.GetMD5Hash(string.Empty));
        }

        static T Find<T>(Form form, string name) where T : Control
        {
            // Find searches nested controls as well; indexing [0] throws when no control has the
            // name.
            return (T)form.Controls.Find(name, true)[0];
        }

        static Timer Timer(Mainform form)
        {
            // timer1 is private, so the field is read by reflection.
            return (Timer)typeof(Mainform).GetField("timer1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static void Tick(Mainform form)
        {
            // OnTick raises the Tick event synchronously, so the form's handler has finished when
            // this returns.
            typeof(Timer).GetMethod("OnTick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Timer(form), new object[] { EventArgs.Empty });
        }

        static void Click(LinkLabel link)
        {
            // Clicking the first link raises LinkClicked just as a user's click would.
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                             .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
        }
    }
}
