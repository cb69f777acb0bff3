/*
 * Lets the user manage the saved camera list. When the form is shown, it loads
 * CamConnector.CamInfoList into the list view and starts a background search whose results fill
 * the list box. Picking a search hit or a saved entry copies its address, and for saved entries
 * its credentials, into the text boxes. The add button checks these inputs and appends a saved
 * entry only if a credentials test against the camera succeeds. The worker thread hands its
 * results back through SearchFinishedEvent via Invoke, so list and button updates run on the UI
 * thread. OK replaces CamConnector.CamInfoList with the list view's entries, Cancel leaves it as
 * it was, and closing stops a search that is still running.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace SelbeTro
{
    public partial class AddCameraForm : Form
    {
        //event declaration
        public delegate void SearchFinishedEventHandler(List<CamInformation> cil);
        /// <summary>
        /// Current search worker, replaced by each DoSearch; the OK, Cancel and closing handlers
        /// read it, so it is set once the form has been shown.
        /// </summary>
        private Thread thread;
        private event SearchFinishedEventHandler SearchFinishedEvent;

        /// <summary>
        /// Runs on the UI thread via Invoke; it appends the hits, stops the marquee and re-enables
        /// searching, which DoSearch disabled.
        /// </summary>
        private void SearchFinishedHandler(List<CamInformation> cil)
        {
            foreach (CamInformation ci in cil)
            {
                listBoxAddress.Items.Add(ci);
            }

            progressBarSearching.Style = ProgressBarStyle.Blocks;
            buttonSearch.Enabled = true;
        }

        /// <summary>
        /// Runs off the UI thread, so the list box is never touched here; the results cross over
        /// through Invoke. An abort from the closing handlers is swallowed quietly, and other
        /// exceptions are shown in a message box from this thread.
        /// </summary>
        private void Searchthread()
        {
            try
            {
                CamInformation[] ciArr = CamConnector.SeekCameras();
                this.Invoke(SearchFinishedEvent, new List<CamInformation>(ciArr));
            }
            catch (ThreadAbortException) { }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }

        /// <summary>
        /// Disabling the button keeps a second search from starting while this thread runs; the
        /// list is cleared first so hits from earlier searches don't pile up.
        /// </summary>
        private void DoSearch()
        {
            progressBarSearching.Style = ProgressBarStyle.Marquee;
            buttonSearch.Enabled = false;

            listBoxAddress.Items.Clear();

            thread = new System.Threading.Thread(Searchthread);
            thread.Start();
        }

        //constructor
        public AddCameraForm()
        {
            InitializeComponent();

            // Invoke in Searchthread needs a subscriber, or it would get a null delegate.
            SearchFinishedEvent += SearchFinishedHandler;    
        }

        private bool tryToAdd(string address, string username = "", string password = "")
        {
            bool retval = false;

            System.Text.RegularExpressions.Regex urlreplacement = new System.Text.RegularExpressions.Regex("http:|/");
            address = urlreplacement.Replace(address, "");

            // The network calls below block the UI thread for up to the 5000 ms client timeout per
            // request, so input is locked until the finally block undoes it.
            this.Enabled = false;
            this.Cursor = Cursors.WaitCursor;

            try
            {
                if (CamConnector.TestCredentials(address, username, password))
                {
                    // Reached only after a successful credentials test; an exception from the name
                    // lookup is caught below, so nothing is added and false is returned.
                    string name = CamConnector.GetCamName(address);
                    CamInformation ci = new CamInformation(name, address);
                    ci.Username = username;
                    ci.Password = password;

                    ListViewItem lvi = new ListViewItem();
                    lvi.Text = ci.ToString();
                    lvi.Tag = ci;
                    listViewCamInfo.Items.Add(lvi);
                    retval = true;
                }
                else
                {
                    retval = false;
                    MessageBox.Show("Verbindung zur Kamera fehlgeschlagen");
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
                this.Enabled = true;
            }
            
            return retval;
        }

        private void AddCameraForm_Shown(object sender, EventArgs e)
        {
            foreach (CamInformation ci in CamConnector.CamInfoList)
            {
                ListViewItem lvi = new ListViewItem();
                lvi.Text = ci.ToString();
                lvi.Tag = ci;
                listViewCamInfo.Items.Add(lvi);
            }

            DoSearch();
        }

        /// <summary>
        /// Stops and joins the search first so it can't Invoke into the form after it closes, then
        /// rebuilds the shared list in list-view order.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            if (thread.IsAlive)
            {
                thread.Abort();
                thread.Join();
            }

            CamConnector.CamInfoList.Clear();
            foreach (ListViewItem lvi in listViewCamInfo.Items)
            {
                CamInformation ci = (CamInformation)lvi.Tag;
                CamConnector.CamInfoList.Add(ci);
            }

            this.DialogResult = DialogResult.OK;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            if (thread.IsAlive)
            {
                thread.Abort();
                thread.Join();
            }

            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Deselecting the list view fires its handler with nothing selected, which disables the
        /// delete button. Credentials are cleared because search hits carry none.
        /// </summary>
        private void listBoxAddress_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBoxAddress.SelectedItems.Count > 0)
            {
                foreach (ListViewItem lvi in listViewCamInfo.Items)
                {
                    lvi.Selected = false;
                }
                textBoxAddress2.Text = ((CamInformation)listBoxAddress.SelectedItem).Address;
                textBoxUsername.Text = "";
                textBoxPassword.Text = "";
            }
        }

        private void buttonSearch_Click(object sender, EventArgs e)
        {
            DoSearch();
        }

        private void listViewCamInfo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listViewCamInfo.SelectedItems.Count > 0)
            {
                buttonDelete.Enabled = true;
                // Clearing the list box fires its handler, but with no selection it returns at
                // once, so the two handlers do not call each other in a loop.
                listBoxAddress.SelectedItem = null;
                textBoxAddress2.Text = ((CamInformation)listViewCamInfo.SelectedItems[0].Tag).Address;
                textBoxUsername.Text = ((CamInformation)listViewCamInfo.SelectedItems[0].Tag).Username;
                textBoxPassword.Text = ((CamInformation)listViewCamInfo.SelectedItems[0].Tag).Password;
            }
            else
            {
                buttonDelete.Enabled = false;
            }
        }

        private void buttonNewAdd_Click(object sender, EventArgs e)
        {
            System.Text.RegularExpressions.Regex portregex = new System.Text.RegularExpressions.Regex(".*:[0-9]{1,5}$");

            if (textBoxAddress2.Text == string.Empty || !portregex.IsMatch(textBoxAddress2.Text)) {
                MessageBox.Show("Bitte Addresse mit Port eingeben!\n\nBsp.: 192.168.0.10:80 oder rekorder.example.com:10000\n\nStandardport ist 80", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (textBoxUsername.Text == string.Empty || textBoxPassword.Text == string.Empty) {
                MessageBox.Show("Bitte Benutzername und Passwort eingeben!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            tryToAdd(textBoxAddress2.Text, textBoxUsername.Text, textBoxPassword.Text);
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (listViewCamInfo.SelectedItems.Count > 0)
            {
                CamInformation ci = (CamInformation)listViewCamInfo.SelectedItems[0].Tag;
                DialogResult dr = MessageBox.Show("Möchten Sie " + ci.ToString() + " löschen ?", "Löschen", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    // Only the list view changes here; CamConnector.CamInfoList is updated only
                    // when OK rebuilds it.
                    listViewCamInfo.Items.Remove(listViewCamInfo.SelectedItems[0]);
                }
            }
        }

        private void AddCameraForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (thread.IsAlive)
            {
                thread.Abort();
                thread.Join();
            }
        }
    }

}
