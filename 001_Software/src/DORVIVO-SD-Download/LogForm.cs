/*
 * Shows the service log with the newest lines on top and reloads it whenever the file changes.
 * Shown checks that the file exists and only then points the watcher at it. Each change event
 * rereads the whole file and refills the list in reverse order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace SelbeTro
{
	public partial class LogForm : Form
	{
		string _logPath		= Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "LUPUS", "DORVIVO-Service");
		string _filename	= "service.log";
		
		public LogForm()
		{
			InitializeComponent();
		}
		/// <summary>
		/// The designer sets the form as SynchronizingObject, so this runs on the UI thread and may
		/// touch listBox1.
		/// </summary>
		void fileSystemWatcher1_Changed(object sender, FileSystemEventArgs e)
		{
			listBox1.Items.Clear();
			List<string> list = ReadLog();
			for (int i =  list.Count - 1; i >= 0; i--)
			{
				listBox1.Items.Add(list[i]);
			}
		}
		
		
		void LogForm_Shown(object sender, EventArgs e)
		{
			if (!File.Exists(Path.Combine(_logPath, _filename)))
			{
				this.Close();
				MessageBox.Show("Log nicht gefunden.");
				return;
			}
			fileSystemWatcher1.Path 	= _logPath;
			fileSystemWatcher1.Filter 	= _filename;
			
			List<string> list = ReadLog();
			for (int i =  list.Count - 1; i >= 0; i--)
			{
				listBox1.Items.Add(list[i]);
			}
		}
		
		// Liest das Log auch, während der Dienst es zum Schreiben geöffnet hat
		List<string> ReadLog()
		{
			List<string> list = new List<string>();
			using (StreamReader reader = new StreamReader(new FileStream(Path.Combine(_logPath, _filename), FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
			{
				while (!reader.EndOfStream)
				{
					list.Add(reader.ReadLine());
				}
			}
			return list;
		}
	}
}
