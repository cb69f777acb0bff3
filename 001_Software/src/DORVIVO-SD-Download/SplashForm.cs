using System;
using System.Windows.Forms;

namespace SelbeTro
{
    /// <summary>
    /// Splash screen shown while the program starts. Closes by itself after about two seconds or on a click.
    /// </summary>
    public partial class SplashForm : Form
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public SplashForm()
        {
            this.InitializeComponent();
        }

        private void SplashFormShown(object sender, EventArgs e)
        {
            this.timerClose.Start();
        }

        private void TimerCloseTick(object sender, EventArgs e)
        {
            this.timerClose.Stop();
            this.Close();
        }

        private void SplashClick(object sender, EventArgs e)
        {
            this.timerClose.Stop();
            this.Close();
        }
    }
}
