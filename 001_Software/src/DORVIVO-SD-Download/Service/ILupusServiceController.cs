/*
 * Defines a WCF service contract over a list of entries addressed by index, each holding an
 * address, username, password and target directory. It also exposes a shared Interval value that
 * clients can read and write, and a read-only ListSize.
 */
using System.ServiceModel;

namespace SelbeTro
{
    [ServiceContract]
    public interface ILupusServiceController
    {
        /// <summary>
        /// Marking each accessor rather than the property makes WCF expose separate get_Interval
        /// and set_Interval operations.
        /// </summary>
        double Interval
        {
            [OperationContract]
            get;
            [OperationContract]
            set;
        }

        int ListSize
        {
            [OperationContract]
            get;
        }

        [OperationContract]
        string GetAddress(int index);

        [OperationContract]
        string GetUsername(int index);

        [OperationContract]
        string GetPassword(int index);

        [OperationContract]
        string GetTargetDirectory(int index);

        [OperationContract]
        void ClearCameras();

        [OperationContract]
        int AddCanera();

        [OperationContract]
        void SetAddress(int index, string address);

        [OperationContract]
        void SetUsername(int index, string username);

        [OperationContract]
        void SetPassword(int index, string password);


        [OperationContract]
        void SetTargetDirectory(int index, string target);
    }
}
