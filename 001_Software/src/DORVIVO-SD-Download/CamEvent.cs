/*
 * Holds one camera event, made of a timestamp, an address and a description, behind plain
 * properties. ParseFromString returns a new instance whatever string it gets, with Datetime at
 * DateTime.MinValue and both strings null.
 */
using System.Text.RegularExpressions;
using System;

namespace SelbeTro
{
    public class CamEvent
    {

        private System.DateTime _datetime;
        private string _address;
        private string _description;
        /// <summary>
        /// Instance fields, so each CamEvent builds its own Regex objects; the first matches eight
        /// digits in a row, the second lazily captures the text before each "&lt;br&gt;".
        /// </summary>
        Regex DATE_REGEX = new Regex("[0-9]{8}");
        Regex LINE_REGEX = new Regex(@"(.*?)\<br\>");

        public DateTime Datetime
        {
            get { return _datetime; }
            set { _datetime = value; }
        }
        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public CamEvent()
        {
        }

        public static CamEvent ParseFromString(string s)
        {
            CamEvent ce = new CamEvent();
                    
            return ce;
        }


    }
}
