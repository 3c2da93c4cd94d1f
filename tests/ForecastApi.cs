/*
 * Starts a Python forecast server as a separate process for tests: a temporary folder receives the
 * key and a copy of the forecast data, the script gets a free loopback port and both file paths,
 * and the constructor returns only once that port accepts connections. Proxy points at that port,
 * Edit rewrites the copied data in place, and Dispose stops the process before deleting the
 * folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace WeatherSlice.Tests
{
    /// <summary>
    /// Runs the forecast API stand-in, stubs/forecast_api.py, on a free loopback port with its own
    /// key file and its own copy of the stand-in's data, which a test may edit.
    /// </summary>
    sealed class ForecastApi : IDisposable
    {
        static readonly string Stubs = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "stubs");
        readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly Process process;
        internal readonly WebProxy Proxy;

        internal ForecastApi(string key)
        {
            Directory.CreateDirectory(folder);
            File.WriteAllText(KeyFile, key);
            File.Copy(Path.Combine(Stubs, "forecast_data.json"), DataFile);
            int port = FreePort();
            process = Process.Start(new ProcessStartInfo("python3", string.Format("\"{0}\" {1} \"{2}\" \"{3}\"",
                Path.Combine(Stubs, "forecast_api.py"), port, KeyFile, DataFile)) { UseShellExecute = false });
            Proxy = new WebProxy("127.0.0.1", port);
            // Tries 1 to 99 swallow the refusal and sleep 100 ms; the 100th SocketException
            // escapes the constructor, so startup waits about ten seconds at most.
            for (int tries = 1; ; tries++)
            {
                try { using (new TcpClient("127.0.0.1", port)) return; }
                catch (SocketException) when (tries < 100) { Thread.Sleep(100); }
            }
        }

        string KeyFile => Path.Combine(folder, "key");
        string DataFile => Path.Combine(folder, "forecast_data.json");

        internal void Edit(string oldValue, string newValue)
        {
            // Replaces every occurrence of oldValue; the file is unchanged when oldValue is
            // absent.
            File.WriteAllText(DataFile, File.ReadAllText(DataFile).Replace(oldValue, newValue));
        }

        internal static int FreePort()
        {
            // Port 0 lets the system pick an unused port, and the listener is stopped so the
            // script can bind that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public void Dispose()
        {
            process.Kill();
            // Waiting for exit ensures the process has ended before its key and data files are
            // deleted.
            process.WaitForExit();
            Directory.Delete(folder, true);
        }
    }
}
