/*
 * Runs the app's camera calls (CamConnector, DownloadAllForm) and the service's timed download
 * (SDDLService) against a Python camera script. The constructor writes four recordings into a
 * temporary card folder, picks a free TCP port and a free UDP port, starts the script on them and
 * waits until it accepts connections. Dispose kills the script and deletes the folder. xUnit
 * creates a new instance for each test, so every test gets its own camera and files. Tests that
 * use CamConnector first call SelectCamera, because its camera list and index are static and
 * shared between tests.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using BeltaRen;
using SelbeTro;
using Xunit;

namespace DORVIVO.Tests
{
    /// <summary>
    /// The camera jobs of the app and the service against the camera stand-in stubs/camera/camera.py
    /// </summary>
    public class CameraJobTests : IDisposable
    {
        private const string NAME = "TestCam";
        private const string USER = "admin";
        private const string PASSWORD = "secret";
        private const string MAC = "00:11:22:33:44:55";
        /// <summary>
        /// Card files as date folder plus time name. Three lie on one day, so the date list gives
        /// two entries and one day's file list gives three.
        /// </summary>
        private static readonly string[] FILES = { "20240101/080000m.avi", "20240101/093000m.avi", "20240101/120000m.avi", "20240102/101010m.avi" };

        /// <summary>
        /// A folder unique to each instance. The card lies under root/card and downloads go into
        /// subfolders, so one recursive delete in Dispose removes everything.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), "dorvivo-" + Guid.NewGuid().ToString("N"));
        private readonly string address;
        private readonly int seekPort;
        private readonly Process camera;

        public CameraJobTests()
        {
            foreach (string file in FILES)
            {
                Directory.CreateDirectory(Path.Combine(this.root, "card", "avi", Path.GetDirectoryName(file)));
                File.WriteAllBytes(Path.Combine(this.root, "card", "avi", file), Bytes(file));
            }
            int port = FreePort();
            this.address = "127.0.0.1:" + port;
            // Binding a UdpClient to port 0 lets the system choose a free UDP port. Disposing the
            // client releases that port so the script can bind it as its seek port.
            using (UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
                this.seekPort = ((IPEndPoint)udp.Client.LocalEndPoint).Port;

            // Walks up from the test binary's folder until a folder holds the solution file, so
            // the script can be found relative to the repository root.
            DirectoryInfo repo = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(repo.FullName, "DORVIVO.sln")))
                repo = repo.Parent;
            ProcessStartInfo psi = new ProcessStartInfo("python3", string.Format("\"{0}\" \"{1}\" --port {2} --name {3} --user {4} --password {5} --mac {6} --seek-port {7}",
                Path.Combine(repo.FullName, "stubs", "camera", "camera.py"), Path.Combine(this.root, "card"), port, NAME, USER, PASSWORD, MAC, this.seekPort));
            psi.UseShellExecute = false;
            // Both streams are redirected and read asynchronously. No handlers are attached, so
            // the lines are only drained.
            psi.RedirectStandardOutput = true;
            psi.RedirectStandardError = true;
            this.camera = Process.Start(psi);
            this.camera.BeginOutputReadLine();
            this.camera.BeginErrorReadLine();
            // Tries a TCP connect every 50 ms until the script listens. After 10 seconds the last
            // SocketException is rethrown, and the test fails in its constructor.
            for (DateTime until = DateTime.Now.AddSeconds(10); ; Thread.Sleep(50))
            {
                try { using (new TcpClient("127.0.0.1", port)) break; }
                catch (SocketException) { if (DateTime.Now > until) throw; }
            }
        }

        public void Dispose()
        {
            // Waiting for the exit before the delete means the folder is removed only after the
            // script has ended.
            this.camera.Kill();
            this.camera.WaitForExit();
            Directory.Delete(this.root, true);
        }

        /// <summary>
        /// Each file gets content unique to it: its path plus ';' repeated 2000 times. For
        /// 20240101/080000m.avi that is (20 + 1) × 2000 = 42000 bytes. A download that mixes up
        /// files or is cut short therefore fails the byte comparison.
        /// </summary>
        private static byte[] Bytes(string file)
        {
            return Encoding.ASCII.GetBytes(string.Concat(Enumerable.Repeat(file + ";", 2000)));
        }

        private static int FreePort()
        {
            // Listening on port 0 makes the system choose a free loopback port, which is read and
            // then released by Stop so the script can take it.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private static string Stored(string folder, string file)
        {
            // Expected download path of a card file: the same date/name path under folder, with
            // '-' and the camera name inserted before .avi. For example, 20240101/080000m.avi
            // becomes folder/20240101/080000m-TestCam.avi.
            return Path.Combine(folder, file.Replace(".avi", "-" + NAME + ".avi"));
        }

        private void SelectCamera()
        {
            CamInformation ci = new CamInformation(NAME, this.address);
            ci.Username = USER;
            ci.Password = PASSWORD;
            // The list is cleared before the add, so entries left by other tests are gone and
            // index 0 is the test camera.
            CamConnector.CamInfoList.Clear();
            CamConnector.CamInfoList.Add(ci);
            CamConnector.CamInfoIndex = 0;
        }

        [Fact]
        public void SearchCamerasFindsTheCamera()
        {
            // The search is given the script's UDP port through the HDEVICESEEKER_PORT environment
            // variable. Assert.Single then requires exactly one camera to be found.
            Environment.SetEnvironmentVariable("HDEVICESEEKER_PORT", this.seekPort.ToString());
            CamInformation ci = Assert.Single(CamConnector.SeekCameras());
            Assert.Equal(NAME, ci.Name);
            Assert.Equal(this.address, ci.Address);
            Assert.Equal(MAC, ci.Mac);
        }

        [Fact]
        public void AddCameraChecksLoginAndReadsName()
        {
            Assert.True(CamConnector.TestCredentials(this.address, USER, PASSWORD));
            // A wrong password against the same address must be rejected, so a check that always
            // answers true fails.
            Assert.False(CamConnector.TestCredentials(this.address, USER, "wrong"));
            Assert.Equal(NAME, CamConnector.GetCamName(this.address));
        }

        [Fact]
        public void BrowseListsDatesAndFiles()
        {
            this.SelectCamera();
            // Each listing is a run of entries, each followed by '<br>'. GetImageList gives the
            // date folders; GetFileList gives the card-relative paths of one day.
            Assert.Equal("20240101<br>20240102<br>", CamConnector.GetImageList());
            Assert.Equal("avi/20240101/080000m.avi<br>avi/20240101/093000m.avi<br>avi/20240101/120000m.avi<br>", CamConnector.GetFileList("20240101"));
        }

        [Fact]
        public void DeleteSelectedFilesRemovesExactlyThem()
        {
            this.SelectCamera();
            // The indexes are positions in the day's file list as listed above. Indexes 0 and 2
            // are 080000m and 120000m, which leaves 093000m. The other day is checked to confirm
            // it stayed untouched.
            Assert.True(CamConnector.DeleteFiles("20240101", new int[] { 0, 2 }));
            Assert.Equal("avi/20240101/093000m.avi<br>", CamConnector.GetFileList("20240101"));
            Assert.Equal("avi/20240102/101010m.avi<br>", CamConnector.GetFileList("20240102"));
        }

        /// <summary>
        /// Runs the download dialog over the urls until it is done; returns how many message boxes it showed (each one closed)
        /// </summary>
        private int Download(List<string> urls, string folder)
        {
            int messages = 0;
            SynchronizationContext old = SynchronizationContext.Current;
            // A WinForms synchronization context is installed on the test thread for the form's
            // work. The previous context is put back in finally, so later tests do not inherit it.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            try
            {
                using (System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer())
                using (DownloadAllForm form = new DownloadAllForm(urls, folder))
                {
                    closer.Interval = 100;
                    // Every 100 ms this closes and counts any open message boxes, found by their
                    // type name. An error message therefore cannot block the loop below.
                    closer.Tick += delegate
                    {
                        foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                        {
                            messages++;
                            box.Close();
                        }
                    };
                    closer.Start();
                    form.Show();
                    // labelFileCount shows how many files are left. Messages are pumped until it
                    // reads "0 Dateien" or 30 seconds pass, so a stuck download ends the wait and
                    // the checks that follow fail.
                    Control count = form.Controls.Find("labelFileCount", true)[0];
                    for (DateTime until = DateTime.Now.AddSeconds(30); count.Text != "0 Dateien" && DateTime.Now < until; Thread.Sleep(10))
                        Application.DoEvents();
                    form.Close();
                }
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(old);
            }
            return messages;
        }

        [Fact]
        public void DownloadStoresRecordingsByDateWithCameraName()
        {
            this.SelectCamera();
            string folder = Path.Combine(this.root, "download");
            List<string> urls = FILES.Select(f => "http://" + this.address + "/avi/" + f).ToList();
            // No message box may appear, and each stored file must hold exactly the bytes written
            // to the card.
            Assert.Equal(0, this.Download(urls, folder));
            foreach (string file in FILES)
                Assert.Equal(Bytes(file), File.ReadAllBytes(Stored(folder, file)));
        }

        [Fact]
        public void DownloadTellsOfARecordingTheCameraNoLongerHasAndGoesOn()
        {
            this.SelectCamera();
            string folder = Path.Combine(this.root, "download");
            // A recording that was never written to the card, placed between two that exist. This
            // shows whether the download goes on after a failure.
            const string GONE = "20240101/235959m.avi";
            List<string> urls = new[] { FILES[0], GONE, FILES[3] }.Select(f => "http://" + this.address + "/avi/" + f).ToList();

            // Exactly one message box must appear, for the missing file. No file may be stored for
            // it, and both neighbours must be stored whole.
            Assert.Equal(1, this.Download(urls, folder));
            Assert.False(File.Exists(Stored(folder, GONE)));
            Assert.Equal(Bytes(FILES[0]), File.ReadAllBytes(Stored(folder, FILES[0])));
            Assert.Equal(Bytes(FILES[3]), File.ReadAllBytes(Stored(folder, FILES[3])));
        }

        [Fact]
        public void ServiceDownloadsNewFilesAndSkipsExistingOnes()
        {
            string log = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "LUPUS", "DORVIVO-Service", "service.log");
            Directory.CreateDirectory(Path.GetDirectoryName(log));
            // The service log lives in the machine-wide application data folder. Its length before
            // the run is noted, so only text added by this test is searched later.
            int logged = File.Exists(log) ? File.ReadAllText(log).Length : 0;
            string target = Path.Combine(this.root, "target");
            string existing = Stored(target, FILES[0]);
            Directory.CreateDirectory(Path.GetDirectoryName(existing));
            // The first recording already exists at its download path with other content. The pass
            // must leave it alone and fetch only the other three.
            File.WriteAllText(existing, "already here");

            // Configuration is static, so the camera entry is removed again in finally.
            Configuration.CamList.Add(new BeltaRen.CamAddressInfo(this.address, USER, PASSWORD, target));
            Configuration.Interval = 60000;
            try
            {
                // Calls the private timer handler by reflection with a null sender and null event
                // args. This runs one download pass on the test thread without waiting for the
                // timer.
                using (SDDLService service = new SDDLService())
                    typeof(SDDLService).GetMethod("timerDownload_Elapsed", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(service, new object[] { null, null });
            }
            finally
            {
                Configuration.CamList.Clear();
            }

            Assert.Equal("already here", File.ReadAllText(existing));
            foreach (string file in FILES.Skip(1))
                Assert.Equal(Bytes(file), File.ReadAllBytes(Stored(target, file)));
            string text = File.ReadAllText(log).Substring(logged);
            // The log must show a saved line for a fetched file and a count of 3 loaded files,
            // which is FILES minus the one that already existed.
            Assert.Contains(Stored(target, FILES[1]) + " gespeichert", text);
            Assert.Contains("3 Datei(en) von der SD-Karte geladen", text);
        }

        [Fact]
        public void ServiceSkipsATimerRunWhileTheLastOneStillAsksTheCamera()
        {
            string log = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "LUPUS", "DORVIVO-Service", "service.log");
            Directory.CreateDirectory(Path.GetDirectoryName(log));
            int logged = File.Exists(log) ? File.ReadAllText(log).Length : 0;
            // a camera that takes the request and keeps the first run waiting for its list of dates
            TcpListener slowCamera = new TcpListener(IPAddress.Loopback, 0);
            slowCamera.Start();
            // The listener accepts the connection but never answers, so a request against it keeps
            // waiting.
            Configuration.CamList.Add(new BeltaRen.CamAddressInfo("127.0.0.1:" + ((IPEndPoint)slowCamera.LocalEndpoint).Port, USER, PASSWORD, Path.Combine(this.root, "target")));
            MethodInfo elapsed = typeof(SDDLService).GetMethod("timerDownload_Elapsed", BindingFlags.NonPublic | BindingFlags.Instance);
            bool skipped;
            try
            {
                using (SDDLService service = new SDDLService())
                {
                    // Accepting the connection shows the first pass is inside its request. Only
                    // then does the second pass start, and it must return within 5 seconds instead
                    // of waiting for the first.
                    Task first = Task.Run(() => elapsed.Invoke(service, new object[] { null, null }));
                    TcpClient request = slowCamera.AcceptTcpClient();
                    Task second = Task.Run(() => elapsed.Invoke(service, new object[] { null, null }));
                    skipped = second.Wait(5000);
                    // Closing the connection and the listener lets the first pass end, so both
                    // tasks finish before the service is disposed.
                    request.Close();
                    slowCamera.Stop();
                    Task.WaitAll(first, second);
                }
            }
            finally
            {
                Configuration.CamList.Clear();
            }

            Assert.True(skipped);
            // The skipped pass must leave this message in the log text added by the test.
            Assert.Contains("Synchronisation läuft", File.ReadAllText(log).Substring(logged));
        }
    }
}
