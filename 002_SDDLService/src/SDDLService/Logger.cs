using System;
using System.IO;

namespace BeltaRen
{
    /// <summary>
    /// Singleton class for custom logger containing service.log
    /// service.log always gets appended with current time and message.
    /// </summary>
    public class Logger
    {
        /// <summary>
        /// Singleton instance
        /// </summary>
        private static Logger _instance;

        /// <summary>
        /// Destination folder, determined by DestinationDir
        /// </summary>
        private string _destinationDir;

        /// <summary>
        /// Destination file. Set by DestinationFilename
        /// </summary>
        private string _destinationFilename;

        /// <summary>
        /// Path to service.log. Set by DestinationDir and DestinationFilename
        /// </summary>
        private string _destination;

        /// <summary>
        /// Default Constructor
        /// </summary>
        private Logger()
        {
            // Until a directory or filename is set, _destination is empty and Write fails, because
            // StreamWriter rejects an empty path.
            _destinationDir = "";
            _destinationFilename = "";
            _destination = "";
        }

        /// <summary>
        /// Singleton instance
        /// </summary>
        public static Logger Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new Logger();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Folder containing service.log. Not intended to be changed after first use.
        /// </summary>
        public static string DestinationDir
        {
            get
            {
                return Instance._destinationDir;
            }
            set
            {
                Instance._destinationDir = value;
                // Both setters rebuild the full path, so they may be set in either order:
                // "C:\logs" and "service.log" give "C:\logs\service.log". An absolute filename
                // replaces the directory.
                Instance._destination = Path.Combine(Instance._destinationDir, Instance._destinationFilename);
            }
        }

        /// <summary>
        /// Name of file to be used. To be set by program calling the logger
        /// </summary>
        public static string DestinationFilename
        {
            get
            {
                return Instance._destinationFilename;
            }
            set
            {
                Instance._destinationFilename = value;
                Instance._destination = Path.Combine(Instance._destinationDir, Instance._destinationFilename);
            }
        }

        /// <summary>
        /// Write string to log, whether file exists or not. Open and close stream for each message to avoid access problems.
        /// One thread at a time, so the timer thread and another thread do not open the file together.
        /// </summary>
        /// <param name="message"></param>
        public static void Write(string message)
        {
            // Locking the singleton lets only one thread in this process append at a time, so
            // lines do not interleave.
            lock (Instance)
            {
                // true means append; the file is created if it does not exist.
                TextWriter st = new StreamWriter(Instance._destination, true);
                // The timestamp format follows the current culture.
                string time = System.DateTime.Now.ToLocalTime().ToString();
                st.WriteLine(time + " | " + message);
                st.Close();
            }
        }
    }
}
