using System;
using System.Reflection;
using System.Windows.Forms;

namespace LupusControls
{
    /// <summary>
    /// Info dialog: program name, version of the running program and maker.
    /// </summary>
    public partial class LupusAboutForm : Form
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public LupusAboutForm()
        {
            this.InitializeComponent();

            Assembly assembly = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
            Version version = assembly.GetName().Version;
            this.labelVersion.Text = "Version: " + version.Major.ToString() + "." + version.Minor.ToString();
        }

        private void ButtonOKClick(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
