/*
 * Runs a server executable under mono on a free loopback port, points the application's settings
 * at it, and drives controller_Main through the connectivity check, banner download and initial
 * check-in. A second test points the settings at a port with no listener to cover the offline
 * path. Settings.Default is shared by all tests, so each test restores ServerUrl in a finally
 * block.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using ReSZizer.Controller;
using ReSZizer.Properties;
using Xunit;

namespace ReSZizer.Tests
{
    public class ServerTests
    {
        static int FreePort()
        {
            // Binding to port 0 lets the OS choose a free port, which is read back before the
            // listener is stopped so the server can bind it.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        [Fact]
        public void Start_shows_the_server_banner_and_checks_in_once()
        {
            int port = FreePort();
            string dir = Path.GetDirectoryName(typeof(ServerTests).Assembly.Location);
            string log = Path.Combine(dir, "checkin.log");
            // Removes any log from earlier runs so the single-line check below counts only this
            // run's check-in.
            File.Delete(log);
            using (Process server = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(dir, "CompanyServer.exe") + "\" " + port) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                try
                {
                    // Blocks until the server prints its first line, so the controller does not
                    // connect before the server is listening.
                    server.StandardOutput.ReadLine(); // "Listening on ..."
                    Settings.Default["ServerUrl"] = "http://localhost:" + port + "/";
                    Settings.Default.CheckedIn = false;
                    Settings.Default.Save();
                    controller_Main controller = new controller_Main();

                    Assert.True(controller.CheckForInternetConnection());
                    controller.downloadBannerImage();
                    Assert.True(controller.hasBannerDownloaded());
                    Assert.Equal(530, controller.getBannerImage().Width);

                    Assert.False(controller.InitialCheckIn());
                    controller.ProcessInitalCheckIn();
                    // Re-reads the saved settings, so the check below sees the value that
                    // ProcessInitalCheckIn stored.
                    Settings.Default.Reload();
                    Assert.True(controller.InitialCheckIn());
                    // Exactly one logged line shows that the server received one check-in request.
                    Assert.Single(File.ReadAllLines(log));
                }
                finally
                {
                    // Ends the server process so it does not outlive the test.
                    server.Kill();
                    Settings.Default["ServerUrl"] = "http://localhost:8085/";
                }
            }
        }

        [Fact]
        public void Offline_start_keeps_the_built_in_banner_without_throwing()
        {
            // The chosen port has no listener, so connections to it are refused.
            Settings.Default["ServerUrl"] = "http://127.0.0.1:" + FreePort() + "/";
            try
            {
                controller_Main controller = new controller_Main();
                Assert.False(controller.CheckForInternetConnection());
                controller.downloadBannerImage();
                Assert.False(controller.hasBannerDownloaded());
            }
            finally
            {
                Settings.Default["ServerUrl"] = "http://localhost:8085/";
            }
        }
    }
}
