using System;
using System.Collections.Generic;
using System.ServiceProcess;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.ServiceModel;
using System.Timers;

namespace BeltaRen
{
    /// <summary>
    /// The service - communication service for the DORVIVO tool
    /// </summary>
    public class SDDLService : ServiceBase
    {
        // Prepared Regular expressions
        Regex _reg = new Regex(@"((.*?)(<br>))");
        Regex _folderfilename = new Regex(@".*?/([0-9]+)/(.*)");

        /// <summary>
        /// Name of the service = directory where logs are stored
        /// </summary>
        private const string SRCNAME = "DORVIVO-Service";

        /// <summary>
        /// Configuration File. Located in local application data, LUPUS-Folder, DORVIVO-Service-Folder
        /// </summary>
        private const string CONFIGFILE = "service.xml";

        /// <summary>
        /// Log File. Located in common application data, LUPUS-Folder, DORVIVO-Service-Folder
        /// </summary>
        private const string LOGFILE = "service.log";

        /// <summary>
        /// Custom command code that applies the configured timer interval
        /// </summary>
        private const int UPDATECONFIG = 222;

        /// <summary>
        /// Common Application Data, LUPUS-Folder, DORVIVO-Service-Folder
        /// </summary>
        private string _logPath;

        /// <summary>
        /// Local Application Data, LUPUS-Folder, DORVIVO-Service-Folder
        /// </summary>
        private string _configPath;

        /// <summary>
        /// Set in the OnStart-method, used to set the timer interval. First call only.
        /// </summary>
        private bool _startup;

        /// <summary>
        /// Set if service is currently downloading a set of images and videos
        /// </summary>
        private bool _downloading;

        /// <summary>
        /// Host for the named pipe configuration endpoint
        /// </summary>
        private ServiceHost host;

        private System.ComponentModel.IContainer components;
        private System.Diagnostics.EventLog eventLog1;
        private System.Timers.Timer timerDownload;

        /// <summary>
        /// Constructor. Initializes all values, creates event log
        /// </summary>
        public SDDLService()
        {
            // This must come first, because OnStart and OnStop use the timer and event log it
            // creates.
            InitializeComponent();
            _logPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "LUPUS", SRCNAME);
            // LocalApplicationData resolves for the account the service runs under, so the config
            // file sits in that account's profile. The log sits in machine-wide
            // CommonApplicationData.
            _configPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "LUPUS", SRCNAME);
            Logger.DestinationDir = _logPath;
            Logger.DestinationFilename = LOGFILE;
            // The endpoint is added in OnStart, before Open. Its relative name is joined to this
            // base address.
            host = new ServiceHost(typeof(Configuration), new Uri("net.pipe://localhost"));
        }

        /// <summary>
        /// Overridden method. Starts the service.
        /// Loads the configuration file.
        /// Timer starts immediately to decide, when downloading has to be started
        /// </summary>
        /// <param name="args"></param>
        protected override void OnStart(string[] args)
        {
            // Create the log folder first, so a config load failure below can already be written.
            Directory.CreateDirectory(_logPath);
            try
            {
                // If loading fails, the service still starts with whatever Configuration already
                // holds. Only the error is logged.
                Configuration.Load(Path.Combine(_configPath, CONFIGFILE));
            }
            catch (Exception e)
            {
                Logger.Write("Failed loading Config " + e.Message);
            }
            timerDownload.Enabled = true;
            // A short first interval makes the first sync run about a second after start. The
            // first tick then switches to the configured interval, in milliseconds.
            timerDownload.Interval = 1000; 
            timerDownload.Elapsed += new ElapsedEventHandler(timerDownload_Elapsed);
            _startup = true;
            _downloading = false;
            // Clients must use this pipe name. Adding the endpoint after Open would throw.
            host.AddServiceEndpoint(typeof(ILupusServiceController), new NetNamedPipeBinding(), "PipeLupus");
            host.Open();
            // The source is registered on first start so that WriteEntry can log under the service
            // name.
            if (!EventLog.SourceExists(SRCNAME))
            {
                EventLog.CreateEventSource(SRCNAME, "Application");
            }
            eventLog1.Source = SRCNAME;
            eventLog1.WriteEntry("Service started");
            Directory.CreateDirectory(_logPath);
            Logger.Write("Dienst erfolgreich gestartet");
        }

        /// <summary>
        /// Stops the service
        /// </summary>
        protected override void OnStop()
        {
            // Stop the timer and close the pipe before saving. That way no client can change
            // settings after they have been written.
            timerDownload.Enabled = false;
            host.Close();
            try
            {
                // The config folder may not exist yet on first stop. CreateDirectory does nothing
                // if it already exists.
                Directory.CreateDirectory(_configPath);
                Configuration.Save(Path.Combine(_configPath, CONFIGFILE));
            }
            catch (Exception)
            {
                Logger.Write("Speichern der Einstellungen fehlgeschlagen");
            }
            if (!EventLog.SourceExists(SRCNAME))
            {
                EventLog.CreateEventSource(SRCNAME, "Application");
            }
            eventLog1.Source = SRCNAME;
            eventLog1.WriteEntry("Service stopped");
            Logger.Write("Dienst erfolgreich angehalten");
        }

        /// <summary>
        /// Called when a custom command is sent to the service
        /// Used for adjusting timer interval between two consecutive periodic downloading
        /// </summary>
        /// <param name="command"></param>
        protected override void OnCustomCommand(int command)
        {
            // Custom service commands must be 128 to 255. Any other code is ignored. A new
            // Interval set over the pipe only takes effect once this command is sent.
            if (command == UPDATECONFIG)
            {
                timerDownload.Interval = Configuration.Interval;
            }
        }

        /// <summary>
        /// Called when timer elapses
        /// Checks for entries in download list / lists and sets download interval for next run
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerDownload_Elapsed(object sender, ElapsedEventArgs e)
        {
            // This runs on the first tick only and replaces the 1000 ms start interval.
            if ( _startup )
            {
                timerDownload.Interval = Configuration.Interval;
                _startup = false;
            }

            // An empty camera list is logged on every tick and skips the lock entirely.
            if ( Configuration.CamList.Count <= 0 )
            {
                Logger.Write("Keine Downloadquelle eingetragen");
                return;
            }

            // System.Timers.Timer raises Elapsed on the thread pool even while an earlier handler
            // is still running. A tick that arrives during a sync only logs.
            if (!_downloading)
            {
                _downloading = true; // Lock
                try
                {
                    Logger.Write("Peroidische Synchronisation gestartet");
                    for (int index = 0; index < Configuration.CamList.Count; ++index)
                    {
                        Logger.Write("Synchronisiere Kamera "+index);
                        // If a camera cannot be reached, this returns an empty array, so the
                        // camera is skipped without downloads.
                        string[] dates = GetImageList(index);
                        List<string> files = new List<string>(GetFileList(index, dates));
                        if (files.Count > 0)
                        { 
                            DownloadFiles(index, files); 
                        }
                    }
                    Logger.Write("Peroidische Synchronisation beendet");
                }
                finally
                {
                    _downloading = false; // Unlock
                }
            }
            else
            {
                 Logger.Write("Synchronisation läuft");
            }
        }

        #region "SD-Card Data-Load Functionality"
        private string GetCamName(int index)
        {
            string cam = "";
            string loadcam_string = "http://" + Configuration.CamList[index].Address + "/GetName.cgi";
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(loadcam_string);
            req.Method = "GET";
            using (Stream strm = req.GetResponse().GetResponseStream())
            using (StreamReader rdr = new StreamReader(strm))
            {
                cam = rdr.ReadToEnd();
            }
            // The name is the text between the first '=' and the last '<'. For example,
            // "name=Cam1<br>" gives "Cam1". With no '<', Substring throws, and DownloadFiles then
            // skips the camera.
            int begin = cam.IndexOf('=')+ 1;
            int end = cam.LastIndexOf('<');
            cam = cam.Substring(begin, end - begin);
            return cam;
        }

        private string[] GetImageList(int index)
        {
            List<string> imagedates = new List<string>();
            string imagelist = "";
            string command = "http://"+Configuration.CamList[index].Address+"/GetPlayBack.cgi?Show=Date";
            try
            {
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(command);
                req.Method = "GET";
                req.Credentials = new NetworkCredential(Configuration.CamList[index].Username, Configuration.CamList[index].Password);
                using (Stream strm = req.GetResponse().GetResponseStream())
                using (StreamReader rdr = new StreamReader(strm))
                {
                    imagelist = rdr.ReadToEnd();
                }
            }
            catch (Exception err)
            {
                Logger.Write(err.Message);
            }
            // Each match is the text before one "<br>". For example, "a<br>b<br>" gives "a" and
            // "b". Text after the last "<br>" is dropped.
            foreach (Match m in _reg.Matches(imagelist))
            {
                imagedates.Add(m.Groups[2].Value);
            }
            return imagedates.ToArray();
        }

        private string[] GetFileList(int index, string[] dates)
        {
            List<string> urls = new List<string>();
            NetworkCredential cred = new NetworkCredential(Configuration.CamList[index].Username, Configuration.CamList[index].Password);
            foreach (string d in dates)
            {
                string files = "";
                // A failed date is logged and contributes no URLs. The remaining dates are still
                // queried.
                string command = "http://" + Configuration.CamList[index].Address + "/GetPlayBack.cgi?Time=" + d;
                try
                {
                    HttpWebRequest req = (HttpWebRequest)WebRequest.Create(command);
                    req.Method = "GET";
                    req.Credentials = cred;
                    using (Stream strm = req.GetResponse().GetResponseStream())
                    using (StreamReader rdr = new StreamReader(strm))
                    {
                        files = rdr.ReadToEnd();
                    }
                }
                catch (Exception e)
                {
                    Logger.Write(e.Message + " " + command);
                }
                foreach (Match m in _reg.Matches(files))
                {
                    urls.Add("http://"+Configuration.CamList[index].Address+"/"+m.Groups[2].Value);
                }
            }

            return urls.ToArray();
        }

        /// <summary>
        /// Download files and store to target directory. Includes creation of date-subdirectories
        /// </summary>
        /// <param name="files"></param>
        private void DownloadFiles( int index, List<string> files )
        {
            string camname = "";
            try
            {
                // The camera name goes into every file name. If it cannot be read, nothing is
                // downloaded for this camera.
                camname = GetCamName(index);
            }
            catch (Exception e)
            {
                Logger.Write(e.Message);
                return;
            }
            WebClient client = new WebClient();
            client.Credentials = new NetworkCredential(Configuration.CamList[index].Username, Configuration.CamList[index].Password);
            int newentries = 0;
            foreach (string file in files)
            {
                try
                {
                    // extrahiere Datum als Teilstring mit regex
                    Match date_filename = _folderfilename.Match(file);
                    // Entries not ending in .avi only get their date folder created. For example,
                    // ".../123/clip.avi" from camera "Cam1" is stored as
                    // <target>/123/clip-Cam1.avi.
                    string date = date_filename.Groups[1].Value;
                    string filename = date_filename.Groups[2].Value;
                    // Datum dient als Ordner
                    Directory.CreateDirectory(Path.Combine(Configuration.CamList[index].TargetDirectory, date));
                    // teste, ob dateiname auf .avi endet -> Eintrag ist kein Ordner
                    if (file.EndsWith(".avi"))
                    {
                        //teste, ob datei bereits örtlich vorhanden
                        filename = filename.Replace(".avi", "-"+camname+".avi");
                        // Eintrag und Kameraname dürfen den Datumsordner nicht verlassen
                        if (Path.GetFileName(filename) != filename)
                        {
                            // This is caught below, so only this entry is skipped.
                            throw new IOException(filename + " ist kein gültiger Dateiname");
                        }
                        string path = Path.Combine(Configuration.CamList[index].TargetDirectory, date, filename);
                        // Files already on disk are never fetched again. Repeated runs therefore
                        // load only recordings whose names are new.
                        if (!File.Exists(path))
                        {
                            client.DownloadFile(new Uri(file), path);
                            newentries++;
                            Logger.Write(path + " gespeichert");
                        }
                    }
                }
                catch (Exception e)
                {
                    // Each failure goes to both the event log and the log file, and the loop
                    // continues with the next file.
                    eventLog1.WriteEntry(e.Message);
                    Logger.Write(e.Message);
                }
            }
            // The summary is written only when at least one file was stored.
            if ( newentries > 0 )
            {
                Logger.Write(newentries + " Datei(en) von der SD-Karte geladen");
            }
        }
#endregion

        #region "Generic Methods"
        /// <summary>
        /// Releases the components of the service
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the event log and the download timer and sets the service name
        /// </summary>
        private void InitializeComponent()
        {
            this.eventLog1 = new System.Diagnostics.EventLog();
            this.timerDownload = new System.Timers.Timer();
            ((System.ComponentModel.ISupportInitialize)(this.eventLog1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timerDownload)).BeginInit();
            // 
            // eventLog1
            //
            this.eventLog1.Log = "Application";
            // 
            // timerDownload
            // 
            this.timerDownload.Enabled = true;
            // 
            // SDDLService
            //
            this.ServiceName = SRCNAME;
            ((System.ComponentModel.ISupportInitialize)(this.eventLog1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timerDownload)).EndInit();
        }
        #endregion
    }

}
