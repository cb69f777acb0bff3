namespace SelbeTro
{
    partial class SplashForm
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label labelProduct;
        private System.Windows.Forms.Label labelLoading;
        private System.Windows.Forms.Label labelManufacturer;
        private System.Windows.Forms.Timer timerClose;

        /// <summary>
        /// Disposes resources used by the form.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelProduct = new System.Windows.Forms.Label();
            this.labelLoading = new System.Windows.Forms.Label();
            this.labelManufacturer = new System.Windows.Forms.Label();
            this.timerClose = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // labelProduct
            // 
            this.labelProduct.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold);
            this.labelProduct.ForeColor = System.Drawing.Color.White;
            this.labelProduct.Location = new System.Drawing.Point(0, 50);
            this.labelProduct.Name = "labelProduct";
            this.labelProduct.Size = new System.Drawing.Size(400, 40);
            this.labelProduct.TabIndex = 0;
            this.labelProduct.Text = "DORVIVO SD-Download";
            this.labelProduct.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelProduct.Click += new System.EventHandler(this.SplashClick);
            // 
            // labelLoading
            // 
            this.labelLoading.ForeColor = System.Drawing.Color.White;
            this.labelLoading.Location = new System.Drawing.Point(0, 100);
            this.labelLoading.Name = "labelLoading";
            this.labelLoading.Size = new System.Drawing.Size(400, 20);
            this.labelLoading.TabIndex = 1;
            this.labelLoading.Text = "Programm wird gestartet...";
            this.labelLoading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelLoading.Click += new System.EventHandler(this.SplashClick);
            // 
            // labelManufacturer
            // 
            this.labelManufacturer.ForeColor = System.Drawing.Color.White;
            this.labelManufacturer.Location = new System.Drawing.Point(0, 165);
            this.labelManufacturer.Name = "labelManufacturer";
            this.labelManufacturer.Size = new System.Drawing.Size(400, 20);
            this.labelManufacturer.TabIndex = 2;
            this.labelManufacturer.Text = "LUPUS-Electronics";
            this.labelManufacturer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelManufacturer.Click += new System.EventHandler(this.SplashClick);
            // 
            // timerClose
            // 
            this.timerClose.Interval = 2000;
            this.timerClose.Tick += new System.EventHandler(this.TimerCloseTick);
            // 
            // SplashForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(0, 51, 102);
            this.ClientSize = new System.Drawing.Size(400, 200);
            this.Controls.Add(this.labelManufacturer);
            this.Controls.Add(this.labelLoading);
            this.Controls.Add(this.labelProduct);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SplashForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DORVIVO SD-Download";
            this.TopMost = true;
            this.Click += new System.EventHandler(this.SplashClick);
            this.Shown += new System.EventHandler(this.SplashFormShown);
            this.ResumeLayout(false);
        }
    }
}
