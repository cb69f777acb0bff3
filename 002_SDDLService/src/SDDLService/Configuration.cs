/*
 * Keeps the camera list and the download interval in one lazily created, process-wide instance,
 * reads them from XML and writes them back. Every static accessor goes through Instance, and the
 * explicit ILupusServiceController members use those static accessors, so whichever object serves
 * a call, they read and change the same data. Load adds to the list already held, and Save writes
 * it out in list order. The interval is a single value for all cameras, although the XML stores it
 * on each Camera element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace BeltaRen
{
    /// <summary>
    /// Singleton class, used for connection between service and workstation program
    /// </summary>
    [Serializable]
    public class Configuration : ILupusServiceController
    {
        /// <summary>
        /// Singleton instance of Configuration-class
        /// </summary>
        private static Configuration _instance;

        /// <summary>
        /// List of available cameras / SD-Cards
        /// </summary>
        private List<CamAddressInfo> _camList;

        /// <summary>
        /// Not set in the constructor, so it stays 0 until Load finds an interval attribute or the
        /// setter is called.
        /// </summary>
        private double _interval;

        /// <summary>
        /// Default Constructor, initializes CamList
        /// </summary>
        private Configuration()
        {
            _camList = new List<CamAddressInfo>();
        }

        /// <summary>
        /// Returns singleton instance
        /// </summary>
        public static Configuration Instance
        {
            get
            {
                // Created on first access to any static member, so no separate initialization call
                // is needed.
                if (_instance == null)
                {
                    _instance = new Configuration();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Returns CamList
        /// </summary>
        public static List<CamAddressInfo> CamList
        {
            get
            { 
                // Hands out the live list rather than a copy, so callers that add or clear entries
                // change the configuration directly.
                return Instance._camList;
            }
        }

        /// <summary>
        /// Time in ms for periodic check if new files are available on the cameras
        /// </summary>
        public static double Interval
        {
            get
            {
                return Instance._interval;
            }
            set
            {
                Instance._interval = value;
            }
        }

        /// <summary>
        /// Load configuration from .xml, determined by filename.
        /// </summary>
        /// <param name="filename"></param>
        public static void Load(string filename)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(filename);
            // Only Camera elements directly under a CameraInformation root are matched; any other
            // root gives an empty node list, and nothing is added.
            XmlNodeList cameralist = doc.SelectNodes("/CameraInformation/Camera");
            foreach (XmlNode cameranode in cameralist)
            {
                CamAddressInfo camera = new CamAddressInfo();
                // Unknown attributes are ignored, and missing ones leave the empty strings set by
                // the default constructor.
                foreach (XmlAttribute attrb in cameranode.Attributes)
                {
                    switch (attrb.Name)
                    {
                        case "address":
                            camera.Address = attrb.InnerText;
                            break;
                        case "username":
                            camera.Username = attrb.InnerText;
                            break;
                        case "password":
                            camera.Password = attrb.InnerText;
                            break;
                        case "target":
                            camera.TargetDirectory = attrb.InnerText;
                            break;
                        case "interval":
                            // Every node overwrites the same global value, so the last node wins:
                            // nodes with 5000 and then 10000 leave Interval at 10000. Text that is
                            // not numeric throws, which ends Load with the earlier cameras already
                            // added.
                            Interval = Convert.ToDouble(attrb.InnerText);
                            break;
                    }
                }
                // Appends without checking for duplicates, so loading the same file twice lists
                // each camera twice.
                Instance._camList.Add(camera);
            }
        }

        /// <summary>
        /// Saves the current configuration as .xml to a specified file
        /// </summary>
        /// <param name="filename"></param>
        public static void Save(string filename)
        {
            XmlDocument doc = new XmlDocument();
            // The comment node is added before the root element, so it ends up ahead of
            // CameraInformation in the file.
            doc.AppendChild(doc.CreateComment("DORVIVO-Service-Configuration"));

            XmlNode list = doc.CreateElement("CameraInformation");
            foreach ( CamAddressInfo cam in CamList )
            {
                XmlNode node = doc.CreateElement("Camera");
                XmlAttribute ip = doc.CreateAttribute("address");
                ip.InnerText = cam.Address;
                node.Attributes.Append(ip);
                XmlAttribute username = doc.CreateAttribute("username");
                username.InnerText = cam.Username;
                node.Attributes.Append(username);
                XmlAttribute password = doc.CreateAttribute("password");
                password.InnerText = cam.Password;
                node.Attributes.Append(password);
                XmlAttribute target = doc.CreateAttribute("target");
                target.InnerText = cam.TargetDirectory;
                node.Attributes.Append(target);
                XmlAttribute interval = doc.CreateAttribute("interval");
                // The same shared value is repeated on each camera. With an empty list no interval
                // is written, so a later Load leaves Interval unchanged.
                interval.InnerText = Interval.ToString();
                node.Attributes.Append(interval);
                list.AppendChild(node);
            }
            // The root is attached only after it is filled; an empty list still produces an empty
            // CameraInformation element.
            doc.AppendChild(list);
            doc.Save(filename);
        }

        #region ILupusServiceController-Implementation
        double ILupusServiceController.Interval { get { return Interval; } set { Interval = value; } }
        int ILupusServiceController.ListSize { get { return CamList.Count; } }
        /// <summary>
        /// Index is not checked; an index outside 0 to ListSize minus 1 makes List throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        string ILupusServiceController.GetAddress(int index){ return CamList[index].Address; }
        string ILupusServiceController.GetUsername(int index){ return CamList[index].Username; }
        string ILupusServiceController.GetPassword(int index){ return CamList[index].Password; }
        string ILupusServiceController.GetTargetDirectory(int index) { return CamList[index].TargetDirectory; }
        void ILupusServiceController.ClearCameras() { CamList.Clear(); }
        /// <summary>
        /// Count is read before Add, so it equals the new entry's position: with two cameras, the
        /// new one gets index 2.
        /// </summary>
        int ILupusServiceController.AddCanera() { int index = CamList.Count; CamList.Add(new CamAddressInfo()); return index; }
        void ILupusServiceController.SetAddress(int index, string address){ CamList[index].Address = address; }
        void ILupusServiceController.SetUsername(int index, string username) { CamList[index].Username = username; }
        void ILupusServiceController.SetPassword(int index, string password) { CamList[index].Password = password; }
        void ILupusServiceController.SetTargetDirectory(int index, string target) { CamList[index].TargetDirectory = target; }



        #endregion
    }
}
