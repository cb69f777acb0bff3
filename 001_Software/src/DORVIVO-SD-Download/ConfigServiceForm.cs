/*
 * Lets the user edit the download sources and download interval of a separately running service.
 * When the form is first shown, it fills the camera box from CamConnector.CamInfoList and reads
 * the service's current sources and interval into the form. The user then adds or removes sources,
 * each made from a saved camera profile plus a target folder. On OK, the service's source list is
 * replaced with the list box contents, then a service command makes the service apply it. Every
 * exchange goes through UseService, so no channel stays open between calls.
 */
using System;
using System.ServiceModel;
using System.ServiceProcess;
using System.Windows.Forms;

namespace SelbeTro
{
    /// <summary>
    /// Configures the running DORVIVO-Service (download sources and interval)
    /// through its named-pipe endpoint and the ILupusServiceController contract.
    /// </summary>
    public partial class ConfigServiceForm : Form
    {
        private const string APPNAME = "DORVIVO-SD-Download";
        private const string SERVICENAME = "DORVIVO-Service";
        /// <summary>
        /// The named-pipe address of the service contract; it must match the endpoint the service
        /// hosts.
        /// </summary>
        private const string ENDPOINT = "net.pipe://localhost/PipeLupus";

        /// <summary>
        /// Custom command that makes the service apply the configured interval
        /// </summary>
        private const int UPDATECONFIG = 222;

        /// <summary>
        /// The service keeps the interval in milliseconds, while the form shows minutes.
        /// </summary>
        private const double MS_PER_MINUTE = 60000.0;

        public ConfigServiceForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens a channel to the service's configuration endpoint, hands it to the action and closes it again
        /// </summary>
        /// <param name="action"></param>
        private static void UseService(Action<ILupusServiceController> action)
        {
            // Opens one channel per call. If the action throws, the factory is aborted instead of
            // closed, and the exception is rethrown so that the calling handler can show it.
            ChannelFactory<ILupusServiceController> factory = new ChannelFactory<ILupusServiceController>(new NetNamedPipeBinding(), new EndpointAddress(ENDPOINT));
            try
            {
                action(factory.CreateChannel());
                factory.Close();
            }
            catch (Exception)
            {
                factory.Abort();
                throw;
            }
        }

        /// <summary>
        /// Reads interval and download sources from the service
        /// </summary>
        private void ReadConfiguration(ILupusServiceController channel)
        {
            // Rounds the interval to whole minutes and clamps it to the box's range of 1 to 1440,
            // because setting Value outside that range throws. For example, 5,400,000 ms becomes
            // 90 minutes, and 20,000 ms (0.33 minutes) rounds to 0 and is raised to 1.
            decimal minutes = (decimal)(channel.Interval / MS_PER_MINUTE);
            this.numericUpDownInterval.Value = Math.Max(this.numericUpDownInterval.Minimum, Math.Min(this.numericUpDownInterval.Maximum, Math.Round(minutes)));

            // Sources are read by index from 0 to ListSize - 1 and appended to the list box.
            int count = channel.ListSize;
            for (int i = 0; i < count; i++)
            {
                CamAddressInfo cai = new CamAddressInfo(channel.GetAddress(i), channel.GetUsername(i), channel.GetPassword(i), channel.GetTargetDirectory(i));
                this.listBoxSources.Items.Add(cai);
            }
        }

        /// <summary>
        /// Writes interval and download sources to the service
        /// </summary>
        private void WriteConfiguration(ILupusServiceController channel)
        {
            // Clearing first makes the service's list a copy of the list box instead of an
            // addition to it. Each new entry's index comes from AddCanera and is used by the four
            // setters that follow.
            channel.ClearCameras();
            foreach (CamAddressInfo cai in this.listBoxSources.Items)
            {
                int index = channel.AddCanera();
                channel.SetAddress(index, cai.Address);
                channel.SetUsername(index, cai.Username);
                channel.SetPassword(index, cai.Password);
                channel.SetTargetDirectory(index, cai.TargetDirectory);
            }
            // For example, 60 minutes becomes 3,600,000 ms.
            channel.Interval = (double)this.numericUpDownInterval.Value * MS_PER_MINUTE;
        }

        private void ConfigServiceForm_Shown(object sender, EventArgs e)
        {
            this.comboBoxCamera.Items.AddRange(CamConnector.CamInfoList.ToArray());
            if (this.comboBoxCamera.Items.Count > 0)
            {
                // Preselecting the first profile lets Add work without the user picking a camera
                // first.
                this.comboBoxCamera.SelectedIndex = 0;
            }

            this.Cursor = Cursors.WaitCursor;
            try
            {
                UseService(this.ReadConfiguration);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(this, "Der Dienst " + SERVICENAME + " ist nicht erreichbar.\n\n" + ex.Message, APPNAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // If the service cannot be reached, the dialog closes as cancelled and nothing is
                // written.
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            if (this.textBoxTarget.Text != string.Empty)
            {
                this.folderBrowserDialog1.SelectedPath = this.textBoxTarget.Text;
            }
            if (this.folderBrowserDialog1.ShowDialog(this) == DialogResult.OK)
            {
                this.textBoxTarget.Text = this.folderBrowserDialog1.SelectedPath;
            }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            CamInformation ci = this.comboBoxCamera.SelectedItem as CamInformation;
            if (ci == null)
            {
                MessageBox.Show("Bitte eine Kamera auswählen!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (this.textBoxTarget.Text == string.Empty)
            {
                MessageBox.Show("Bitte einen Zielordner auswählen!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Copies the profile's address and login at this moment. Nothing rejects a camera that
            // is already in the list.
            this.listBoxSources.Items.Add(new CamAddressInfo(ci.Address, ci.Username, ci.Password, this.textBoxTarget.Text));
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            if (this.listBoxSources.SelectedItem != null)
            {
                this.listBoxSources.Items.Remove(this.listBoxSources.SelectedItem);
            }
        }

        private void listBoxSources_SelectedIndexChanged(object sender, EventArgs e)
        {
            CamAddressInfo cai = this.listBoxSources.SelectedItem as CamAddressInfo;
            this.buttonRemove.Enabled = cai != null;
            this.labelSourceTarget.Text = cai != null ? cai.TargetDirectory : string.Empty;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                UseService(this.WriteConfiguration);
                // The command is sent only after the write succeeded. If this throws, the user
                // sees the message and the dialog stays open.
                using (ServiceController sc = new ServiceController(SERVICENAME))
                {
                    sc.ExecuteCommand(UPDATECONFIG);
                }
                this.Cursor = Cursors.Default;
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(this, ex.Message, APPNAME);
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
