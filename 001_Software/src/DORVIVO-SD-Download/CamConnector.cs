/*
 * Static gateway for HTTP requests to cameras. Each request uses a WebClientTimeOut with a 5000 ms
 * timeout. CamConnector keeps the saved camera list and the index of the selected camera, and
 * GetConnection uses that pair to open authenticated requests. So the playback, log, delete and
 * MAC calls act on whichever entry CamInfoIndex points at. The address-based calls (TestConnect,
 * TestCredentials, GetCamName, GetCamVersion) take a host:port string instead and send no
 * credentials, except TestCredentials. SeekCameras discovers cameras through the HDeviceSeekerX
 * calls and returns them as "ip:port" entries.
 */
using System;
using System.Net;
using System.IO;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using System.Collections.Generic;

namespace SelbeTro
{
    // Stellt eine Timeout für Verbindungen zur Verfügung, da .NET von Haus aus
    // nur einen sehr langen Timeout anbietet.
    public class WebClientTimeOut : WebClient
    {
        public WebClientTimeOut(int timeout) { TimeOut = timeout; }
        public int TimeOut { get; set; }

        protected override WebRequest GetWebRequest(Uri address)
        {
            WebRequest wr = base.GetWebRequest(address);
            // Timeout is in milliseconds and applies to each request; turning keep-alive off for
            // HTTP means each request opens its own connection.
            wr.Timeout = TimeOut;
            if (wr is HttpWebRequest) (wr as HttpWebRequest).KeepAlive = false;
            return wr;
        }

    }

    public static class CamConnector
    {
        private const int TIMEOUT = 5000;
        /// <summary>
        /// Shared by every method and replaced on each call, so all callers and threads write the
        /// same field.
        /// </summary>
        private static WebClientTimeOut wcto;

        private static CamInformationList _caminfolist = new CamInformationList();

        private static int _caminfoindex = 0;

        public static CamInformationList CamInfoList 
        {
            get { return _caminfolist; }
        }

        public static int CamInfoIndex
        {
            get { return _caminfoindex; }
            set { _caminfoindex = value; }
        }

        /// <summary>
        /// Any exception thrown by the indexed lookup yields null instead of reaching the caller.
        /// </summary>
        public static CamInformation SelectedCI
        {
            get 
            { 
                try {
                    return _caminfolist[_caminfoindex];
                }
                catch (Exception) {
                    return null; 
                }
            }
        }

        private static Stream GetConnection(string path)
        {
            wcto = new WebClientTimeOut(TIMEOUT);
            NetworkCredential nc = new NetworkCredential();
            nc.UserName = _caminfolist[_caminfoindex].Username;
            nc.Password = _caminfolist[_caminfoindex].Password;
            wcto.Credentials = nc;
            wcto.CachePolicy = new System.Net.Cache.RequestCachePolicy(System.Net.Cache.RequestCacheLevel.NoCacheNoStore);

            Stream ns = wcto.OpenRead("http://" + _caminfolist[_caminfoindex].Address + path);

            return ns;

        }

        public static bool TestConnect(string address) 
        {
            try {
                wcto = new WebClientTimeOut(TIMEOUT);
                Stream ns = wcto.OpenRead("Http://" + address + "/GetName.cgi");
                ns.Close();
            }
            catch (Exception exc) {
                System.Console.WriteLine(exc.StackTrace);
                return false;
            }
            return true;
        }
        // Testet Login parameter (nur anwendbar um SD zugriff freizuschalten)
        public static bool TestCredentials(string address, string username, string password)
        {
            try {
                wcto = new WebClientTimeOut(TIMEOUT);
                NetworkCredential nc = new NetworkCredential();
                nc.UserName = username;
                nc.Password = password;
                wcto.Credentials = nc;
                wcto.CachePolicy = new System.Net.Cache.RequestCachePolicy(System.Net.Cache.RequestCacheLevel.NoCacheNoStore);
                
                Stream ns = wcto.OpenRead("Http://" + address);
                ns.Close();
            }
            catch (Exception exc) {
                System.Console.WriteLine(exc.StackTrace);
                return false;
            }
            return true;
        }

        public static CamInformation [] SeekCameras()
        {
            List<CamInformation> cil = new List<CamInformation>();

            HDeviceSeekerX.HOEM_Seeker_Init();
            // Devices are read back only when the search call reports success; Deinit runs either
            // way unless an exception escapes.
            if (HDeviceSeekerX.HOEM_Seeker_Search(100))
            {
                int count = HDeviceSeekerX.HOEM_Seeker_GetCounts();
                for (int f = 0; f < count; f++)
                {
                    System.Text.StringBuilder sb = new System.Text.StringBuilder(20);
                    string name = "";
                    string address = "";
                    string mac = "";
                    uint port = 80;
                    HDeviceSeekerX.HOEM_Seeker_GetName(f, sb);
                    name = sb.ToString();
                    HDeviceSeekerX.HOEM_Seeker_GetIPString(f, sb);
                    address = sb.ToString();
                    port = HDeviceSeekerX.HOEM_Seeker_GetPort(f);
                    address += ":" + port;
                    HDeviceSeekerX.HOEM_Seeker_GetMacString(f, sb);
                    mac = sb.ToString();
                    CamInformation ci = new CamInformation(name, address, mac);
                    cil.Add(ci);
                }
            }

            HDeviceSeekerX.HOEM_Seeker_Deinit();
            return cil.ToArray();
        }

        // Ermittelt den Kamera Namen
        public static string GetCamName(string address)
        {
            wcto = new WebClientTimeOut(TIMEOUT);
            string str = "";
            using (Stream ns = wcto.OpenRead("Http://" + address + "/GetName.cgi"))
            using (StreamReader sr = new StreamReader(ns))
            {
                str = sr.ReadToEnd();
            }

            // Takes the text between the first '=' and the last '<': "name=Cam1<br>" gives Begin
            // 5, End 8, result "Cam1". With no '<', End is -1 and Substring throws.
            int Begin = str.IndexOf('=') + 1;
            int End = str.LastIndexOf('<');

            return str.Substring(Begin, End - Begin);
        }

        // Ermittelt die Kamera Software Version
        public static string GetCamVersion(string address)
        {
            wcto = new WebClientTimeOut(TIMEOUT);
            string str = "";
            using (Stream ns = wcto.OpenRead("Http://" + address + "/GetVer.cgi"))
            using (StreamReader sr = new StreamReader(ns))
            {
                str = sr.ReadToEnd();
            }

            return str;
        }

        // Kamera Name & Version in einem array
        public static string[] GetCamInfo(string address)
        {
            List<string> sl = new List<string>();

            sl.Add(GetCamName(address));
            sl.Add(GetCamVersion(address));

            return sl.ToArray();
        }

        // Liste der Vorhandenen Datums
        public static string GetImageList()
        {
            string str = "";

            using (Stream ns = GetConnection("/GetPlayBack.cgi?Show=Date"))
            using (StreamReader sr = new StreamReader(ns))
            {
                str = sr.ReadToEnd();
            }

            return str;
        }

        // Liste der Ereignisse eines Datums
        public static string GetFileList(string date)
        {
            string str = "";

            using (Stream ns = GetConnection("/GetPlayBack.cgi?Time=" + date))
            using (StreamReader sr = new StreamReader(ns))
            {
                str = sr.ReadToEnd();
            }

            return str;
        }

        // Kamera Log
        public static string GetLog(string date)
        {
            string str = "";

            using (Stream ns = GetConnection("/GetMsg.cgi?Show=" + date))
            using (StreamReader sr = new StreamReader(ns))
            {
                str = sr.ReadToEnd();
            }

            return str;
        }

        public static bool DeleteFiles(string date, int[] files)
        {
            // Files {3, 7} with date D give "Dels=D_3_7_"; an empty array gives "Dels=D_". The
            // reply is read and dropped, and true is returned whenever the request completes.
            string dellist = "";
            foreach (int i in files)
                dellist += "_" + i;

            string str = "";
            using (Stream ns = GetConnection("/SetPlayBack.cgi?Dels=" + date + dellist + "_"))
            using (StreamReader sr = new StreamReader(ns))
            {
                str = sr.ReadToEnd();
            }

            return true;
        }

        // Kamera MAC Adresse
        public static string GetMAC()
        {
            // Six colon-separated hex pairs in six groups, so the match has seven groups with
            // group 0 as the whole match, and the loop starts at 1.
            Regex macRegex = new Regex(@"([0-9A-Fa-f]{2}):([0-9A-Fa-f]{2}):([0-9A-Fa-f]{2}):([0-9A-Fa-f]{2}):([0-9A-Fa-f]{2}):([0-9A-Fa-f]{2})");
            string str = GetMACFromCGI();
            string ret = "";

            MatchCollection mc = macRegex.Matches(str);
            if (mc.Count > 0)
            {
                for (int f = 1; f < mc[0].Groups.Count; f++)
                {
                    // Each pair becomes decimal: "00:1A:2B:3C:4D:5E" becomes "0-26-43-60-77-94"
                    // after the trailing '-' is trimmed; with no match the result is "".
                    ret += Convert.ToInt32(mc[0].Groups[f].Value, 16).ToString() + "-";
                }
                ret = ret.Substring(0, ret.Length - 1);
            }
            return ret;
        }

        private static string GetMACFromCGI()
        {
            string str = "";
            using (Stream ns = GetConnection("/GetMAC.cgi"))
            using (StreamReader sr = new StreamReader(ns))
            {
                str = sr.ReadToEnd();
            }

            return str;
        }
    }
}
