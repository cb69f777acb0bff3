using System;

namespace BeltaRen
{
    /// <summary>
    /// Serializable so the whole entry, password included, can be serialized as one object.
    /// </summary>
    [Serializable]
    public class CamAddressInfo
    {
        public string Address { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string TargetDirectory { get; set; }

        /// <summary>
        /// Default Constructor - just empty strings added
        /// </summary>
        public CamAddressInfo()
        {
            // Empty strings rather than null, so Save has a value for every attribute and ToString
            // never returns null.
            Address = "";
            Username = "";
            Password = "";
            TargetDirectory = "";
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="Address"></param>
        /// <param name="Username"></param>
        /// <param name="Password"></param>
        /// <param name="TargetDirectory"></param>
        public CamAddressInfo(string Address, string Username, string Password, string TargetDirectory)
        {
            // this. is required because the parameters share the property names; without it each
            // parameter would be assigned to itself.
            this.Address = Address;
            this.Username = Username;
            this.Password = Password;
            this.TargetDirectory = TargetDirectory;
        }

        /// <summary>
        /// Used for display eg. in listboxes
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return Address;
        }
    }
}
