using System;
using System.Windows.Forms;

namespace SelbeTro
{
	partial class DownloadAllForm
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Label labelFilename;
		private System.Windows.Forms.ProgressBar progressBarAll;
		private System.Windows.Forms.ProgressBar progressBarFile;
		private System.Windows.Forms.Label labelFileCount;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
				webClient.Dispose();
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
			this.labelFileCount = new System.Windows.Forms.Label();
			this.progressBarFile = new System.Windows.Forms.ProgressBar();
			this.progressBarAll = new System.Windows.Forms.ProgressBar();
			this.labelFilename = new System.Windows.Forms.Label();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelFileCount
			// 
			this.labelFileCount.Location = new System.Drawing.Point(13, 13);
			this.labelFileCount.Name = "labelFileCount";
			this.labelFileCount.Size = new System.Drawing.Size(101, 23);
			this.labelFileCount.TabIndex = 0;
			this.labelFileCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// progressBarFile
			// 
			this.progressBarFile.Location = new System.Drawing.Point(13, 40);
			this.progressBarFile.Name = "progressBarFile";
			this.progressBarFile.Size = new System.Drawing.Size(415, 23);
			this.progressBarFile.TabIndex = 1;
			// 
			// progressBarAll
			// 
			this.progressBarAll.Location = new System.Drawing.Point(13, 69);
			this.progressBarAll.Name = "progressBarAll";
			this.progressBarAll.Size = new System.Drawing.Size(415, 23);
			this.progressBarAll.TabIndex = 2;
			// 
			// labelFilename
			// 
			this.labelFilename.Location = new System.Drawing.Point(120, 13);
			this.labelFilename.Name = "labelFilename";
			this.labelFilename.Size = new System.Drawing.Size(308, 23);
			this.labelFilename.TabIndex = 3;
			this.labelFilename.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(352, 106);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 4;
			this.buttonCancel.Text = "Abbrechen";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.ButtonCancelClick);
			// 
			// DownloadAllForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(440, 141);
			this.ControlBox = false;
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.labelFilename);
			this.Controls.Add(this.progressBarAll);
			this.Controls.Add(this.progressBarFile);
			this.Controls.Add(this.labelFileCount);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DownloadAllForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Lade Dateien...";
			this.ResumeLayout(false);
		}
	}
}
