/*
 * Plays a video in a window, hides the download indicator once the media opens, and tracks whether
 * the window is still open. When the window unloads, the file named by Filename is deleted.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;

namespace VideoControl {
	/// <summary>
	/// Interaction logic for VideoWindow.xaml
	/// </summary>
	public partial class VideoWindow : Window {
		
		public static readonly DependencyProperty FilenameProperty =
			DependencyProperty.Register("Filename", typeof(string), typeof(VideoWindow), new PropertyMetadata(null));

		public string Filename {
			get { return (string)GetValue(FilenameProperty); }
			set { SetValue(FilenameProperty, value); }
		}

		public bool IsOpen {
			get;
			private set;
		}
		
		public VideoWindow () {
			InitializeComponent();
			this.Unloaded += new RoutedEventHandler(VideoWindow_Unloaded);
			// IsOpen stays true from construction until the Closed handler clears it, so callers
			// can check it to see whether the window has been closed.
			this.IsOpen = true;
		}

		private void MediaElement_MediaOpened (object sender, System.Windows.RoutedEventArgs e) {
			this.downloadIndicator.Visibility = System.Windows.Visibility.Hidden;
		}

		private void VideoWindow_Unloaded (object sender, RoutedEventArgs e) {
			if (!string.IsNullOrEmpty(this.Filename)) {
				// A failed delete is ignored, so an unload never throws here and the file may be
				// left on disk.
				try {
					if (File.Exists(this.Filename)) {
						File.Delete(this.Filename);
					}
				}
				catch { }
			}
		}

		private void window_Closed (object sender, EventArgs e) {
			this.IsOpen = false;
			// Stopping the media element on close ends playback before the file is deleted on
			// unload.
			this.meVideo.Stop();
		}
	}
}
