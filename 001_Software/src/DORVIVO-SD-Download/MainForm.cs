/*
 * Lets a user pick a camera, see which days have recordings, list one day's recordings, and
 * download or delete them through CamConnector, while also watching a local Windows service.
 * Choosing an entry in the address box sets CamConnector.CamInfoIndex, then UpdateDateList bolds
 * the days with recordings in the calendar and UpdateFileList fills listViewFile and the timeline
 * for the selected day. fileList keeps the full camera paths in the same order as the list view
 * items, so selected indices map straight back to paths for download and delete. Every download
 * path builds http URLs, picks a target folder from the saved default path or a folder dialog, and
 * hands both to DownloadAllForm. A timer and a FileSystemWatcher keep the status bar showing
 * whether the service runs and the last line of its log file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net.NetworkInformation;
using System.Reflection;
using System.ServiceProcess;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using SelbeTro.Properties;
using LupusControls;

namespace SelbeTro
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Also used as the window title (the designer sets Text to it) and as the caption of most
        /// message boxes.
        /// </summary>
        private const string APPNAME = "DORVIVO-SD-Download";

        /// <summary>
        /// Used three ways: matched against DisplayName in the constructor, passed as the service
        /// name to ServiceController when starting or stopping, and used as the last folder of
        /// LOGPATH.
        /// </summary>
        private const string SERVICENAME = "DORVIVO-Service";
        /// <summary>
        /// Helper program looked up in the application's startup folder and run with --start or
        /// --stop.
        /// </summary>
        private const string SERVICESTARTHELPER = "DORVIVO-ServiceStarter.exe";
        private const string SERVICELOGFILE = "service.log";

        /// <summary>
        /// Per-user camera list; FillAddressBox reads it and AddCamera writes it.
        /// </summary>
        private string CAMINFOFILE = Path.Combine(Application.LocalUserAppDataPath, "caminfo.xml");

        /// <summary>
        /// Folder of the service log; the constructor creates it so the FileSystemWatcher can be
        /// pointed at it.
        /// </summary>
        private string LOGPATH = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
            "LUPUS",
            SERVICENAME);

        /// <summary>
        /// Set once in the constructor; while null, timerServiceWatcher_Tick does no polling, and
        /// the tick sets it back to null if the service can no longer be queried.
        /// </summary>
        private ServiceController serviceController = null;

        /// <summary>
        /// Matches any run of eight digits, read as four digits of year, two of month and two of
        /// day; a longer run of digits yields several back-to-back matches.
        /// </summary>
        private Regex DATE_REGEX = new Regex(@"[0-9]{8}");
        /// <summary>
        /// Lazily matches text up to each "&lt;br&gt;", so every match ends with those four
        /// characters and callers strip them with Remove(Length - 4, 4); text after the last
        /// "&lt;br&gt;" is never matched.
        /// </summary>
        private Regex LINE_REGEX = new Regex(@"(.*?)\<br\>");
        private Regex MAC_REGEX = new Regex(@"([0-9A-Fa-f]{2}):([0-9A-Fa-f]{2}):([0-9A-Fa-f]{2}):([0-9A-Fa-f]{2}):([0-9A-Fa-f]{2}):([0-9A-Fa-f]{2})");

        /// <summary>
        /// Eight-digit date strings from the camera's image list, refilled by UpdateDateList and
        /// DownloadAllFiles.
        /// </summary>
        private List<string> dateList = new List<string>();
        /// <summary>
        /// Camera-relative paths of the selected day; index i here is item i of listViewFile, which
        /// DownloadSelectedFiles and DeleteSelectedFiles rely on.
        /// </summary>
        private List<string> fileList = new List<string>();

        public MainForm()
        {
            // Shown modally before the form is built, so construction waits until the splash is
            // closed.
            if (Settings.Default.ShowSplashScreen)
                new SplashForm().ShowDialog();

            this.InitializeComponent();

            // No camera is selected until the address box gets a selection; setting SelectedIndex
            // to 0 below raises SelectedIndexChanged, which already connects to the first camera
            // during construction.
            CamConnector.CamInfoIndex = -1;

            // The path text box and the browse button are usable only while the default download
            // folder is switched on.
            toolStripButtonAskForPath.Checked = Settings.Default.UseDefaultPath;
            toolStripTextBoxDowloadPath.Text = Settings.Default.DefaultPath;
            toolStripButtonChoosePath.Enabled = toolStripButtonAskForPath.Checked;
            toolStripTextBoxDowloadPath.Enabled = toolStripButtonAskForPath.Checked;

            FillAddressBox();
            if (toolStripComboBoxAddress.Items.Count > 0)
                toolStripComboBoxAddress.SelectedIndex = 0;


            // Finds the service by display name; if several match, the last one wins, and any
            // failure while listing services leaves the controller null.
            try
            {
                ServiceController[] services = ServiceController.GetServices();
                serviceController = null;
                foreach (ServiceController s in services)
                {
                    if (s.DisplayName == SERVICENAME)
                        serviceController = s;
                }
            }
            catch(Exception)
            {
                serviceController = null;
            }
            // Runs one check at once so the status labels are right before the first timer tick.
            this.timerServiceWatcher_Tick(this, null);

            this.toolStripStatusLabelLogLine.Text = GetLogLine();
            // The directory must exist before it is assigned, because setting
            // FileSystemWatcher.Path to a missing directory throws.
            Directory.CreateDirectory(LOGPATH);
            this.fileSystemWatcherServiceLog.Filter = SERVICELOGFILE;
            this.fileSystemWatcherServiceLog.Path = LOGPATH;
            
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Persists UseDefaultPath and DefaultPath, which the toolbar handlers change only in
            // memory.
            Settings.Default.Save();
        }
        

        private void FillAddressBox()
        {
            // Both the shared camera list and the combo box are emptied first so a reload does not
            // duplicate entries.
            CamConnector.CamInfoList.Clear();
            this.toolStripComboBoxAddress.Items.Clear();
            
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                // Only IOException is caught, which covers a missing file or folder; an XML parse
                // error is not caught here.
                xmlDoc.Load(this.CAMINFOFILE);
                CamConnector.CamInfoList.FromXmlDocument(xmlDoc);
                this.toolStripComboBoxAddress.Items.AddRange(CamConnector.CamInfoList.ToArray());
            }
            catch (System.IO.IOException)
            {
                // file not found. no problem
            }
        }



        /// <summary>
        /// If fetching the image list fails, html stays empty, so the date list and the calendar's
        /// bold days are simply cleared.
        /// </summary>
        private void UpdateDateList()
        {
            // Get a list of file on the camera
            string html = "";
            try
            {
                html = CamConnector.GetImageList();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, APPNAME);
            }

            this.dateList.Clear();
            this.monthCalendar1.RemoveAllBoldedDates();

            // Parse dates from filenames
            foreach (Match matchDate in DATE_REGEX.Matches(html))
            {
                this.dateList.Add(matchDate.Value);

                // Mark date in calendar
                int day = int.Parse(matchDate.Value.Substring(6, 2));
                int month = int.Parse(matchDate.Value.Substring(4, 2));
                int year = int.Parse(matchDate.Value.Substring(0, 4));
                this.monthCalendar1.AddBoldedDate(new DateTime(year, month, day));
            }
            // Bolded dates added one by one only appear after this call repaints the calendar.
            this.monthCalendar1.UpdateBoldedDates();
        }

        /// <summary>
        /// Clears the lists and timeline before the camera check, so with no camera selected all
        /// three end up empty.
        /// </summary>
        private void UpdateFileList()
        {
            this.fileList.Clear();
            this.listViewFile.Items.Clear();
            this.timeLine2LineControl1.Timelist.Clear();

            if (CamConnector.SelectedCI == null)
                return;

            // Get filenames from selected date
            DateTime dateTime = this.monthCalendar1.SelectionStart;
            // Builds the eight-digit date from the calendar selection, with D2 padding month and
            // day so that a month of 4 becomes "04", matching DATE_REGEX.
            string date = dateTime.Year.ToString() + dateTime.Month.ToString("D2") + dateTime.Day.ToString("D2");
            string html = "";

            try
            {
                html = CamConnector.GetFileList(date);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, APPNAME);
            }

            foreach (Match matchLine in LINE_REGEX.Matches(html))
            {
                //remove <br>
                string line = matchLine.Value.Remove(matchLine.Value.Length - 4, 4);
                if (line == "Time Error")
                    continue;
                this.fileList.Add(line);
                //remove directory name
                if (line.EndsWith(".avi"))
                {
                    // For a path ending in "143005m.avi", the part after the last '/' gives the
                    // display text "14:30:05" and the same digits build the timeline entry on the
                    // selected day.
                    string shortName = line.Substring(line.LastIndexOf('/') + 1);
                    string time = shortName.Substring(0, 2) + ":" + shortName.Substring(2, 2) + ":" + shortName.Substring(4, 2);
                    listViewFile.Items.Add(time);

                    // add time to timelinecontrol
                    DateTime dt = new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, int.Parse(shortName.Substring(0, 2)), int.Parse(shortName.Substring(2, 2)), int.Parse(shortName.Substring(4, 2)));
                    this.timeLine2LineControl1.Timelist.Add(dt);
                }
                else
                {
                    // Any other line is shown as it stands but still has its full path in fileList
                    // at the same index.
                    listViewFile.Items.Add(line);
                }
            }

            // Timelist was changed directly, so the control is told to repaint.
            this.timeLine2LineControl1.Invalidate();
        }

        private void ConnectToCam()
        {
            // Refreshes the bold days first, then the files of whatever day the calendar currently
            // has selected.
            CamConnector.CamInfoIndex = this.toolStripComboBoxAddress.SelectedIndex;
            UpdateDateList();
            UpdateFileList();
        }


        /// <summary>
        /// Turns the selected list items into URLs through fileList; with nothing selected the list
        /// is empty but the folder choice and DownloadAllForm still run.
        /// </summary>
        private void DownloadSelectedFiles()
        {
            if (CamConnector.SelectedCI == null)
                return;

            // Create list of complete URLs
            List<string> list = new List<string>();
            foreach (int i in listViewFile.SelectedIndices)
            {
                list.Add(@"http://" + CamConnector.SelectedCI.Address + @"/" + fileList[i]);
            }

            // let user specify a directory
            string dir = "";
            // With the default folder on, it must exist or the download is abandoned; otherwise
            // the user picks a folder and cancelling aborts.
            if (Settings.Default.UseDefaultPath)
            {
                if (!Directory.Exists(Settings.Default.DefaultPath))
                {
                    MessageBox.Show("Zielverzeichnis existiert nicht!\n" +
                        "Bitte wählen Sie ein existierendes Verzeichnis.",
                        APPNAME,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Hand);
                    return;
                }
                dir = Settings.Default.DefaultPath;
            }
            else
            {
                FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
                if (DialogResult.Cancel == folderBrowserDialog.ShowDialog())
                    return;
                dir = folderBrowserDialog.SelectedPath;
            }

            // Download files
            try
            {
                // The modal download form is disposed once closed; exceptions from creating or
                // showing it are only reported.
                using (DownloadAllForm downloadAllForm = new DownloadAllForm(list, dir))
                    downloadAllForm.ShowDialog(this);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, APPNAME);
            }
        }



        /// <summary>
        /// Collects every file on the camera by asking for each date's file list in turn; dateList
        /// is refilled but the calendar's bold days are not touched.
        /// </summary>
        private void DownloadAllFiles()
        {
            if (CamConnector.SelectedCI == null)
                return;

            // Get List of all dates from filenames on camera
            List<string> list = new List<string>();
            this.dateList.Clear();
            try
            {
                string html = CamConnector.GetImageList();

                foreach (Match matchDate in DATE_REGEX.Matches(html))
                {
                    this.dateList.Add(matchDate.Value);
                }

                // Get List of all files from camera
                foreach (string dateString in this.dateList)
                {
                    html = CamConnector.GetFileList(dateString);
                    // Parse all file URLs
                    foreach (Match matchLine in LINE_REGEX.Matches(html))
                    {
                        // Compares the raw match, "<br>" included, to skip the same "Time Error"
                        // lines that UpdateFileList skips.
                        if (matchLine.Value == "Time Error<br>")
                            continue;
                        // Every listed line becomes a URL, not only .avi files.
                        list.Add(@"http://" + CamConnector.SelectedCI.Address + @"/" + matchLine.Value.Remove(matchLine.Value.Length - 4, 4));
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, APPNAME);
            }

            // let user specify a directory
            string dir = "";
            if (Settings.Default.UseDefaultPath)
            {
                if (!Directory.Exists(Settings.Default.DefaultPath))
                {
                    MessageBox.Show("Zielverzeichnis existiert nicht!\n" +
                        "Bitte wählen Sie ein existierendes Verzeichnis.",
                        APPNAME,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Hand);
                    return;
                }
                dir = Settings.Default.DefaultPath;
            }
            else
            {
                FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
                if (DialogResult.Cancel == folderBrowserDialog.ShowDialog())
                    return;
                dir = folderBrowserDialog.SelectedPath;
            }

            // Download files
            try
            {
                using (DownloadAllForm downloadAllForm = new DownloadAllForm(list, dir))
                    downloadAllForm.ShowDialog(this);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, APPNAME);
            }
        }


        /// <summary>
        /// Requires a selection and a camera, then asks for confirmation with the number of
        /// selected files.
        /// </summary>
        private void DeleteSelectedFiles()
        {
            if (listViewFile.SelectedIndices.Count < 1)
                return;

            if (CamConnector.SelectedCI == null)
                return;

            DialogResult dr = MessageBox.Show("Sind Sie sicher, dass sie " + listViewFile.SelectedIndices.Count + " Datei(en) löschen wollen?", APPNAME, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.No)
                return;

            // The date is taken from the first selected path; every listed file belongs to the one
            // day chosen in the calendar.
            string date = this.DATE_REGEX.Match(fileList[listViewFile.SelectedIndices[0]]).Value;

            List<int> lst = new List<int>();
            // The list view indices are passed as they are, since they equal the fileList
            // positions of the chosen files.
            foreach (int i in listViewFile.SelectedIndices)
            {
                lst.Add(i);
            }

            try
            {
                CamConnector.DeleteFiles(date, lst.ToArray());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, APPNAME);
            }

            // Reloads the day's list whether or not the deletion threw.
            UpdateFileList();
        }


      

        /// <summary>
        /// The camera list is saved to CAMINFOFILE only when the dialog ends with OK; the combo box
        /// is then rebuilt from CamConnector.CamInfoList and pointed at CamConnector.SelectedCI.
        /// </summary>
        private void AddCamera()
        {
            AddCameraForm addCameraForm = new AddCameraForm();
            addCameraForm.ShowDialog();
            
            if (addCameraForm.DialogResult == DialogResult.OK)
            {
                XmlDocument xmlDoc = CamConnector.CamInfoList.ToXmlDocument();
                xmlDoc.Save(this.CAMINFOFILE);

                this.toolStripComboBoxAddress.Items.Clear();
                this.toolStripComboBoxAddress.Items.AddRange(CamConnector.CamInfoList.ToArray());
                this.toolStripComboBoxAddress.SelectedItem = CamConnector.SelectedCI;
            }
        }

        /// <summary>
        /// Inverse of the parsing in UpdateFileList: a time of 14:30:05 gives "avi/" + the
        /// eight-digit date + "/143005m.avi".
        /// </summary>
        private string GetFilenameFromDateTime(DateTime d)
        {
            string date = d.Year.ToString() + d.Month.ToString("D2") + d.Day.ToString("D2");
            string time = d.Hour.ToString("D2") + d.Minute.ToString("D2") + d.Second.ToString("D2");
            return @"avi/" + date + "/" + time + "m.avi";
        }

        private void addCameraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AddCamera();
        }

        private void BeendenToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Application.Exit raises FormClosing, so settings are still saved.
            Application.Exit();
        }


        private void loadSelectedFilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.DownloadSelectedFiles();
        }

        private void downloadAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.DownloadAllFiles();
        }

        /// <summary>
        /// An installed service that is running only gets a message; one that is starting is waited
        /// on for up to 30 seconds; otherwise the helper runs with --start and the UI blocks until
        /// it exits.
        /// </summary>
        private void startServiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ServiceController sc = new ServiceController(SERVICENAME);
                if (sc.Status == ServiceControllerStatus.Running)
                {
                    MessageBox.Show("Dienst läuft bereits");
                }
                else if (sc.Status == ServiceControllerStatus.StartPending)
                {
                    sc.WaitForStatus(ServiceControllerStatus.Running, new TimeSpan(0, 0, 30));
                }
                else
                {
                    string serviceStarter = Path.Combine(Application.StartupPath, SERVICESTARTHELPER);
                    ProcessStartInfo psi = new ProcessStartInfo(serviceStarter, @"--start");
                    using (Process p = Process.Start(psi))
                        p.WaitForExit();
                }
                
            }
            catch (Exception ex) 
            {
                // Also reached when the service is not installed, since reading Status then
                // throws, or when the 30-second wait times out.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Mirrors the start handler: stopped gives a message, stopping is waited on for up to 30
        /// seconds, anything else runs the helper with --stop.
        /// </summary>
        private void stopServiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ServiceController sc = new ServiceController(SERVICENAME);
                if (sc.Status == ServiceControllerStatus.Stopped)
                {
                    MessageBox.Show("Dienst ist bereits beendet");
                }
                else if (sc.Status == ServiceControllerStatus.StopPending)
                {
                    sc.WaitForStatus(ServiceControllerStatus.Stopped, new TimeSpan(0, 0, 30));
                }
                else
                {
                    string serviceStarter = Path.Combine(Application.StartupPath, SERVICESTARTHELPER);
                    ProcessStartInfo psi = new ProcessStartInfo(serviceStarter, @"--stop");
                    using (Process p = Process.Start(psi))
                        p.WaitForExit();
                }
            }
            catch (Exception ex) 
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void serviceLogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opened without a modal dialog, so each click opens another log window.
            LogForm logForm = new LogForm();
            logForm.Show();
        }

        private void serviceConfigToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ConfigServiceForm configServiceForm = new ConfigServiceForm();
            configServiceForm.ShowDialog();
        }
        
        private void infoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new LupusAboutForm().ShowDialog(this);
        }

        private void versionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows only the major and minor parts of the entry assembly's version.
            MessageBox.Show("Version: " + Assembly.GetEntryAssembly().GetName().Version.Major.ToString() + "." + Assembly.GetEntryAssembly().GetName().Version.Minor.ToString(), APPNAME);
        }

        private void ToolStripButtonDownloadSelectedClick(object sender, EventArgs e)
        {
            this.DownloadSelectedFiles();
        }

        private void ToolStripButtonDownloadAllClick(object sender, EventArgs e)
        {
            this.DownloadAllFiles();
        }

        private void ToolStripButtonDeleteClick(object sender, EventArgs e)
        {
            this.DeleteSelectedFiles();
        }

        private void ToolStripButtonAddCameraClick(object sender, EventArgs e)
        {
            this.AddCamera();
        }

        private void ToolStripComboBoxAddressSelectedIndexChanged(object sender, EventArgs e)
        {
            // With no selection the views are cleared and the index reset so that download and
            // delete return early.
            if (this.toolStripComboBoxAddress.SelectedItem == null)
            {
                this.monthCalendar1.RemoveAllBoldedDates();
                this.listViewFile.Items.Clear();
                CamConnector.CamInfoIndex = -1;
                return;
            }
            CamConnector.CamInfoIndex = this.toolStripComboBoxAddress.SelectedIndex;
            this.ConnectToCam();
        }

        /// <summary>
        /// Raised when the user picks a day, so the file list follows the calendar.
        /// </summary>
        private void MonthCalendar1DateSelected(object sender, DateRangeEventArgs e)
        {
            this.UpdateFileList();
        }

        private void pictureBoxLogo_Click(object sender, EventArgs e)
        {
            new LupusAboutForm().ShowDialog(this);
        }

        private void toolStripMenuItemDownload_Click(object sender, EventArgs e)
        {
            this.DownloadSelectedFiles();
        }

        private void toolStripMenuItemDelete_Click(object sender, EventArgs e)
        {
            this.DeleteSelectedFiles();
        }

        /// <summary>
        /// Builds file paths from the chosen times through GetFilenameFromDateTime rather than from
        /// fileList, so it yields only paths of the "HHMMSSm.avi" form; folder choice and download
        /// then work as in DownloadSelectedFiles.
        /// </summary>
        private void timeLine2LineControl1_DateSelectedEvent(object sender, DateSelectedEventArgs e)
        {
            if (CamConnector.SelectedCI == null)
                return;

            // Create list of complete URLs
            List<string> list = new List<string>();
            foreach (DateTime dt in e.Date)
            {
                list.Add(@"http://" + CamConnector.SelectedCI.Address + @"/" + this.GetFilenameFromDateTime(dt));
            }

            // let user specify a directory
            string dir = "";
            if (Settings.Default.UseDefaultPath)
            {
                if (!Directory.Exists(Settings.Default.DefaultPath))
                {
                    MessageBox.Show("Zielverzeichnis existiert nicht!\n" +
                        "Bitte wählen Sie ein existierendes Verzeichnis.",
                        APPNAME,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Hand);
                    return;
                }
                dir = Settings.Default.DefaultPath;
            }
            else
            {
                FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
                if (DialogResult.Cancel == folderBrowserDialog.ShowDialog())
                    return;
                dir = folderBrowserDialog.SelectedPath;
            }

            // Download files
            try
            {
                using (DownloadAllForm downloadAllForm = new DownloadAllForm(list, dir))
                    downloadAllForm.ShowDialog(this);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, APPNAME);
            }
        }

        private void toolStripButtonAskForPath_CheckedChanged(object sender, EventArgs e)
        {
            // A checked button means downloads go straight to the default folder; the setting is
            // written to disk when the form closes.
            Settings.Default.UseDefaultPath = this.toolStripButtonAskForPath.Checked;
            this.toolStripButtonChoosePath.Enabled = this.toolStripButtonAskForPath.Checked;
            this.toolStripTextBoxDowloadPath.Enabled = this.toolStripButtonAskForPath.Checked;
        }

        private void toolStripButtonChoosePath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            // Setting the text box also raises its TextChanged handler, which stores the same path
            // again.
            if (DialogResult.OK == folderBrowserDialog.ShowDialog())
            {
                Settings.Default.DefaultPath = folderBrowserDialog.SelectedPath;
                this.toolStripTextBoxDowloadPath.Text = folderBrowserDialog.SelectedPath;
            }
        }

        private void toolStripTextBoxDowloadPath_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke, so DefaultPath can hold a partly typed folder;
            // DownloadSelectedFiles and the other download paths check that it exists.
            Settings.Default.DefaultPath = this.toolStripTextBoxDowloadPath.Text;
        }

        private void listViewFile_DoubleClick(object sender, EventArgs e)
        {
            this.DownloadSelectedFiles();
        }

        /// <summary>
        /// Reads the whole log and keeps a line only when Peek reports the end right after it, so
        /// the result is the final line; a missing, empty or unreadable file gives an empty string.
        /// </summary>
        private string GetLogLine()
        {
            string filename = Path.Combine(LOGPATH, SERVICELOGFILE);
            string lastLine = "";

            if (!File.Exists(filename))
                return "";

            try
            {
                using (StreamReader reader = new StreamReader(filename))
                {
                    while (!reader.EndOfStream)
                    {
                        string nextLine = reader.ReadLine();
                        if (reader.Peek() == -1)
                            lastLine = nextLine;
                    }
                }
            }
            catch (Exception)
            {
                // No exception handling here. if filename is open then skip
            }
            return lastLine;
        }

        private void fileSystemWatcherServiceLog_Changed(object sender, FileSystemEventArgs e)
        {
            // SynchronizingObject is the form, so this runs on the UI thread and may set the label
            // directly.
            this.toolStripStatusLabelLogLine.Text = GetLogLine();
        }

        private void timerServiceWatcher_Tick(object sender, EventArgs e)
        {
            // If we have a service controller then check regularly for running status
            if (serviceController != null)
            {
                try
                {
                    // Status is cached by ServiceController, so Refresh is needed before each
                    // read.
                    serviceController.Refresh();
                    if (serviceController.Status == ServiceControllerStatus.Running)
                    {
                        this.toolStripStatusLabelStopped.Visible = false;
                        this.toolStripStatusLabelRunning.Visible = true;
                    }
                    else
                    {
                        this.toolStripStatusLabelRunning.Visible = false;
                        this.toolStripStatusLabelStopped.Visible = true;
                    }

                }
                catch (InvalidOperationException)
                {
                    // Once the service cannot be queried, polling stops and the labels keep their
                    // last state.
                    serviceController = null;
                }
            }
        }

    }
}
