/*
 * Checks that CamInformationList keeps every field of its camera profiles through ToXmlDocument, a
 * temporary file and FromXmlDocument. Two profiles go through the file, one with a MAC and one
 * without. The loaded list must hold both, in the same order, with equal fields.
 */
using System.IO;
using System.Xml;
using SelbeTro;
using Xunit;

namespace DORVIVO.Tests
{
    public class CamInformationListTests
    {
        [Fact]
        public void SavedProfilesComeBackWhole()
        {
            CamInformationList saved = new CamInformationList();
            saved.Add(new CamInformation("Garten", "192.0.2.10:80", "00:11:22:33:44:55") { Username = "admin", Password = "geheim" });
            // The password holds characters that XML must escape, so the round trip also tests the
            // escaping. This profile has no MAC, so its Mac comparison checks that an absent value
            // also comes back unchanged.
            saved.Add(new CamInformation("Einfahrt", "kamera.example.com:10000") { Username = "user", Password = "<&\">" });
            string file = Path.GetTempFileName();
            saved.ToXmlDocument().Save(file);

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(file);
            CamInformationList loaded = new CamInformationList();
            loaded.FromXmlDocument(xmlDoc);
            File.Delete(file);

            Assert.Equal(2, loaded.Count);
            for (int i = 0; i < 2; i++)
            {
                Assert.Equal(saved[i].Name, loaded[i].Name);
                Assert.Equal(saved[i].Address, loaded[i].Address);
                Assert.Equal(saved[i].Username, loaded[i].Username);
                Assert.Equal(saved[i].Password, loaded[i].Password);
                Assert.Equal(saved[i].Mac, loaded[i].Mac);
            }
        }
    }
}
