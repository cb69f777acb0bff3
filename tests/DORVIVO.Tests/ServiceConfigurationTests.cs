/*
 * Tests the service's configuration. Values set through the ILupusServiceController contract
 * survive Configuration.Save and Load. Custom command 222 puts Configuration.Interval on the
 * service's download timer. LogForm shows the service log with the newest line first. Each test
 * restores the shared static values or the log file in finally, because the tests run one after
 * another against the same state.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BeltaRen;
using Xunit;

namespace DORVIVO.Tests
{
    public class ServiceConfigurationTests
    {
        /// <summary>
        /// Subclass that only exists to call the protected OnCustomCommand from the test.
        /// </summary>
        private class TestService : SDDLService
        {
            public void Command(int command)
            {
                OnCustomCommand(command);
            }
        }

        [Fact]
        public void ContractValuesSurviveSaveAndLoad()
        {
            // The test sets values through the contract and saves and loads through the static
            // members of Configuration, then reads the values back through the contract.
            ILupusServiceController contract = Configuration.Instance;
            double oldInterval = Configuration.Interval;
            string file = Path.GetTempFileName();
            try
            {
                contract.ClearCameras();
                int index = contract.AddCanera();
                contract.SetAddress(index, "192.168.0.10:80");
                contract.SetUsername(index, "admin");
                contract.SetPassword(index, "geheim");
                contract.SetTargetDirectory(index, "/tmp/ziel");
                contract.Interval = 300000;

                Configuration.Save(file);
                // Clearing the list and the interval after the save means the checks can pass only
                // if Load restores them from the file.
                contract.ClearCameras();
                contract.Interval = 0;
                Configuration.Load(file);

                Assert.Equal(1, contract.ListSize);
                Assert.Equal("192.168.0.10:80", contract.GetAddress(0));
                Assert.Equal("admin", contract.GetUsername(0));
                Assert.Equal("geheim", contract.GetPassword(0));
                Assert.Equal("/tmp/ziel", contract.GetTargetDirectory(0));
                Assert.Equal(300000, contract.Interval);
            }
            finally
            {
                Configuration.CamList.Clear();
                Configuration.Interval = oldInterval;
                File.Delete(file);
            }
        }

        [Fact]
        public void CustomCommand222AppliesInterval()
        {
            double oldInterval = Configuration.Interval;
            try
            {
                Configuration.Interval = 123000;
                using (TestService service = new TestService())
                {
                    service.Command(222);

                    System.Timers.Timer timer = (System.Timers.Timer)typeof(SDDLService)
                        .GetField("timerDownload", BindingFlags.NonPublic | BindingFlags.Instance)
                        .GetValue(service);
                    // The timer is read by reflection and disabled right away, so it cannot start
                    // a download pass while the test runs.
                    timer.Enabled = false;
                    Assert.Equal(123000, timer.Interval);
                }
            }
            finally
            {
                Configuration.Interval = oldInterval;
            }
        }

        [Fact]
        public void LogFormListsServiceLogNewestFirst()
        {
            string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "LUPUS", "DORVIVO-Service");
            string log = Path.Combine(dir, "service.log");
            Directory.CreateDirectory(dir);
            // The current log is kept and written back in finally. If there was no log, the test
            // file is deleted instead.
            string[] saved = File.Exists(log) ? File.ReadAllLines(log) : null;
            try
            {
                File.WriteAllLines(log, new[] { "erste Zeile", "zweite Zeile", "dritte Zeile" });

                using (SelbeTro.LogForm form = new SelbeTro.LogForm())
                {
                    form.Show();
                    ListBox listBox = (ListBox)typeof(SelbeTro.LogForm)
                        .GetField("listBox1", BindingFlags.NonPublic | BindingFlags.Instance)
                        .GetValue(form);
                    DateTime until = DateTime.Now.AddSeconds(5);
                    // The list may fill after Show, so messages are pumped until three items
                    // appear or 5 seconds pass.
                    while (listBox.Items.Count < 3 && DateTime.Now < until)
                    {
                        Application.DoEvents();
                    }

                    // Newest first means the file's last line must be the list's first item.
                    Assert.Equal(new[] { "dritte Zeile", "zweite Zeile", "erste Zeile" },
                        listBox.Items.Cast<object>().Select(o => o.ToString()).ToArray());
                    form.Close();
                }
            }
            finally
            {
                if (saved != null)
                {
                    File.WriteAllLines(log, saved);
                }
                else
                {
                    File.Delete(log);
                }
            }
        }
    }
}
