/*
 * Checks start-up and shutdown of both programs. MainForm opens when no camera file is saved, and
 * it keeps the typed download folder in its settings when closed. SDDLService reads service.xml
 * from the local application data folder when it starts and writes the current interval back when
 * it stops, logging each step. The splash screen setting is switched off before MainForm is
 * created.
 */
using System;
using ApplicationSettingsBase = System.Configuration.ApplicationSettingsBase;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BeltaRen;
using SelbeTro;
using Xunit;

namespace DORVIVO.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Calls the protected OnStart and OnStop, so the test can run the service's start and stop
        /// code directly.
        /// </summary>
        private class TestService : SDDLService
        {
            public void StartService() { this.OnStart(new string[0]); }
            public void StopService() { this.OnStop(); }
        }

        private static readonly string ServiceDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "LUPUS", "DORVIVO-Service");
        private static readonly string LogFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "LUPUS", "DORVIVO-Service", "service.log");

        private static ApplicationSettingsBase SettingsWithoutSplash()
        {
            // The app's Settings.Default is reached by reflection through MainForm's assembly. The
            // splash screen is switched off for this process only, since no save is called.
            ApplicationSettingsBase settings = (ApplicationSettingsBase)typeof(MainForm).Assembly.GetType("SelbeTro.Properties.Settings").GetProperty("Default").GetValue(null);
            settings["ShowSplashScreen"] = false;
            return settings;
        }

        [Fact]
        public void MainFormOpensWithoutSavedCameras()
        {
            SettingsWithoutSplash();
            // Deleting caminfo.xml makes the form start without saved cameras, so no camera may be
            // selected.
            File.Delete(Path.Combine(Application.LocalUserAppDataPath, "caminfo.xml"));

            using (MainForm form = new MainForm())
            {
                form.Show();
                Application.DoEvents();
                Assert.True(form.Visible);
                Assert.Null(CamConnector.SelectedCI);
                form.Close();
            }
        }

        [Fact]
        public void DownloadFolderIsKeptOnClose()
        {
            ApplicationSettingsBase settings = SettingsWithoutSplash();
            string folder = Path.Combine(Path.GetTempPath(), "Downloads-" + Guid.NewGuid().ToString("N"));
            using (MainForm form = new MainForm())
            {
                form.Show();
                ((ToolStripTextBox)typeof(MainForm).GetField("toolStripTextBoxDowloadPath", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Text = folder;
                form.Close();
            }

            // Reload reads the stored settings again, so the check sees the saved value and not
            // the one in memory.
            settings.Reload();
            Assert.Equal(folder, settings["DefaultPath"]);
        }

        [Fact]
        public void ServiceLoadsConfigurationOnStartAndSavesItOnStop()
        {
            Directory.CreateDirectory(ServiceDir);
            string configFile = Path.Combine(ServiceDir, "service.xml");
            File.WriteAllText(configFile, "<CameraInformation><Camera address=\"127.0.0.1:1\" username=\"admin\" password=\"pw\" target=\"/tmp\" interval=\"60000\" /></CameraInformation>");
            Configuration.CamList.Clear();
            TestService service = new TestService();
            try
            {
                service.StartService();
                ((System.Timers.Timer)typeof(SDDLService).GetField("timerDownload", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(service)).Stop();
                Assert.Equal("127.0.0.1:1", Assert.Single(Configuration.CamList).Address);
                Assert.EndsWith("Dienst erfolgreich gestartet", File.ReadAllLines(LogFile)[File.ReadAllLines(LogFile).Length - 1]);

                // The interval is changed after the start and before the stop, to show that OnStop
                // writes the current value into service.xml.
                Configuration.Interval = 120000;
                service.StopService();
                Assert.Contains("interval=\"120000\"", File.ReadAllText(configFile));
                Assert.EndsWith("Dienst erfolgreich angehalten", File.ReadAllLines(LogFile)[File.ReadAllLines(LogFile).Length - 1]);
            }
            finally
            {
                Configuration.CamList.Clear();
                File.Delete(configFile);
            }
        }
    }
}
