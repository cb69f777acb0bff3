using System.Collections.Generic;
using System.Xml;

namespace SelbeTro
{
    /// <summary>
    /// The saved camera profiles, stored as caminfo.xml
    /// </summary>
    public class CamInformationList : List<CamInformation>
    {
        /// <summary>
        /// Writes the profiles as xml, one element per camera with its fields as attributes
        /// </summary>
        /// <returns></returns>
        public XmlDocument ToXmlDocument()
        {
            XmlDocument doc = new XmlDocument();
            XmlElement list = doc.CreateElement("CameraProfiles");
            foreach (CamInformation ci in this)
            {
                XmlElement node = doc.CreateElement("Camera");
                node.SetAttribute("name", ci.Name);
                node.SetAttribute("address", ci.Address);
                node.SetAttribute("username", ci.Username);
                node.SetAttribute("password", ci.Password);
                node.SetAttribute("mac", ci.Mac);
                list.AppendChild(node);
            }
            doc.AppendChild(list);
            return doc;
        }

        /// <summary>
        /// Adds the profiles stored in the xml document
        /// </summary>
        /// <param name="doc"></param>
        public void FromXmlDocument(XmlDocument doc)
        {
            foreach (XmlElement node in doc.SelectNodes("/CameraProfiles/Camera"))
            {
                CamInformation ci = new CamInformation(node.GetAttribute("name"), node.GetAttribute("address"), node.GetAttribute("mac"));
                ci.Username = node.GetAttribute("username");
                ci.Password = node.GetAttribute("password");
                this.Add(ci);
            }
        }
    }
}
