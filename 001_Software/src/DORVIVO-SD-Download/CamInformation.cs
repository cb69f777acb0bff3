using System;

namespace SelbeTro
{
    /// <summary>
    /// Profile of a camera: name, address:port, login and MAC
    /// </summary>
    [Serializable]
    public class CamInformation
    {
        public string Name { get; set; }
        public string Address { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string Mac { get; set; }

        /// <summary>
        /// Constructor for a camera added by address
        /// </summary>
        /// <param name="name"></param>
        /// <param name="address"></param>
        public CamInformation(string name, string address) : this(name, address, "")
        {
        }

        /// <summary>
        /// Constructor for a camera found by the device search
        /// </summary>
        /// <param name="name"></param>
        /// <param name="address"></param>
        /// <param name="mac"></param>
        public CamInformation(string name, string address, string mac)
        {
            this.Name = name;
            this.Address = address;
            this.Mac = mac;
            this.Username = "";
            this.Password = "";
        }

        /// <summary>
        /// Used for display in lists and the address box
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return this.Name + " (" + this.Address + ")";
        }
    }
}
