/*
 * Serializable holder for one camera's address, login and a target directory string; the
 * parameterless constructor sets every property to an empty string instead of null.
 */
using System;

namespace SelbeTro
{
    [Serializable()]
    public class CamAddressInfo
    {
        public string Address
        {
            get;
            set;
        }

        public string Username
        {
            get;
            set;
        }

        public string Password
        {
            get;
            set;
        }

        public string TargetDirectory
        {
            get;
            set;
        }

        public CamAddressInfo()
        {
            Address = "";
            Username = "";
            Password = "";
            TargetDirectory = "";
        }

        public CamAddressInfo(string Address, string Username, string Password, string TargetDirectory)
        {
            this.Address = Address;
            this.Username = Username;
            this.Password = Password;
            this.TargetDirectory = TargetDirectory;
        }

        public override string ToString()
        {
            // The address alone is the display text, so list controls show entries by address.
            return Address;
        }
    }
}
