/*
 * Downloads a list of URLs one after another into date-named subfolders of a destination folder,
 * showing per-file and overall progress. The constructor sets up one WebClient and starts the
 * first transfer. Each transfer ends in Completed, which removes the head of the list and calls
 * StartNextDownload again, so the list itself is the queue. Cancel sets isAborted, which stops the
 * chain at the next completion.
 */
using System;
using System.Net;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;
using LupusControls;

namespace SelbeTro
{
	public partial class DownloadAllForm : Form
	{
		/// <summary>
		/// The caller's list is stored by reference, so entries removed here also disappear from
		/// the caller's list.
		/// </summary>
		List<string>	filelist 		= null;
		string			destPath		= null;
		bool			isAborted		= false;
		WebClient	webClient	= null;
		/// <summary>
		/// Matches eight digits between two slashes in the URL; StartNextDownload strips the
		/// slashes to name the subfolder.
		/// </summary>
		Regex		DATE_REGEX 	= new Regex(@"\/[0-9]{8}\/");
		
		public DownloadAllForm(List<string> filelist, string destination)
		{
			InitializeComponent();
			// Save Filelist
			this.filelist = filelist;
			
			// Filecount
			labelFileCount.Text 	= filelist.Count + " Dateien";
			
			// Progressbars
			progressBarAll.Maximum	= filelist.Count;
			// Each finished or failed file steps the bar once, so with five files it is full after
			// five completions.
			progressBarAll.Step		= 1;
			
			// Create new WebClient and set Username/Password
			webClient = new WebClient();
			NetworkCredential myNetworkCredential = new NetworkCredential();
			myNetworkCredential.UserName 			= CamConnector.SelectedCI.Username;
			myNetworkCredential.Password 			= CamConnector.SelectedCI.Password;
			webClient.Credentials = myNetworkCredential;
			webClient.DownloadFileCompleted    	+= new AsyncCompletedEventHandler(Completed);
			webClient.DownloadProgressChanged 	+= new DownloadProgressChangedEventHandler(ProgressChanged);
			
			this.destPath	= destination;
			isAborted		= false;
			StartNextDownload();
		}
		
		void StartNextDownload()
		{
			// Do we have working to do?
			if (filelist.Count > 0 && !isAborted)
			{
				// Update GUI
				labelFileCount.Text     = filelist.Count + " Dateien";
				labelFilename.Text      = filelist[0];
				// Get Filename from full url
				string destFilename 	= filelist[0].Substring(filelist[0].LastIndexOf('/')+1);
				// Get date
				string date				= DATE_REGEX.Match(filelist[0]).ToString().Substring(1,8);
				// rename file
				destFilename 			= destFilename.Replace(".avi", "-"+ CamConnector.SelectedCI.Name + ".avi");
				// Entry and camera name must not leave the date folder
				if (Path.GetFileName(destFilename) != destFilename)
				{
					MessageBox.Show("Ungültiger Dateiname\n" + destFilename);
					// With no error and no cancel, Completed deletes nothing and just skips to the
					// next entry.
					Completed(webClient, new AsyncCompletedEventArgs(null, false, null));
					return;
				}
				// Set target filename
				string fullDestFilename = Path.Combine(destPath, date, destFilename);
				// Create subfolder
				Directory.CreateDirectory(Path.Combine(destPath, date));
				// And start download
				DownloadFile(filelist[0], fullDestFilename);
			}
			else
			{
				labelFileCount.Text     = "0 Dateien";
				buttonCancel.Text		= "Schließen";
			}
		}
		
		
		void DownloadFile(string url, string destfilename)
		{
			try
			{
				// The target path is also passed as user state, which Completed uses to delete a
				// partial file.
				webClient.DownloadFileAsync(new Uri(url), destfilename, destfilename);
			}
			catch (WebException e)
			{
				MessageBox.Show(e.Message);
				// Errors thrown before the transfer starts are fed into Completed with no Error
				// set, so the list still advances and nothing is deleted.
				Completed(webClient, new AsyncCompletedEventArgs(null, false, destfilename));
			}
			catch (InvalidOperationException e)
			{
				MessageBox.Show("Fehler beim schreiben\n" + e.Message);
				Completed(webClient, new AsyncCompletedEventArgs(null, false, destfilename));
			}
		}
		
		
		void ProgressChanged(object sender, DownloadProgressChangedEventArgs e)
		{
			progressBarFile.Value = e.ProgressPercentage;
		}
		
		
		void Completed(object sender, AsyncCompletedEventArgs e)
		{
			// A failed or cancelled download leaves no file behind
			if (e.Error != null || e.Cancelled)
			{
				File.Delete((string)e.UserState);
			}
			if (e.Error != null && !e.Cancelled)
			{
				MessageBox.Show("Fehler beim Herunterladen\n" + e.Error.Message);
			}
			progressBarAll.PerformStep();
			// Remove first item
			filelist.RemoveAt(0);
			StartNextDownload();
		}
		
		
		
		void ButtonCancelClick(object sender, EventArgs e)
		{
			webClient.CancelAsync();
			isAborted = true;
			this.Close();
		}
	}
}
