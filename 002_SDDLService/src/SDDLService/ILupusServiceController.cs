using System.ServiceModel;

namespace BeltaRen
{
    /// <summary>
    /// Contains all remote controllable functionality of the service, tool communication gets managed here.
    /// </summary>
    [ServiceContract()]
    public interface ILupusServiceController
    {
        /// <summary>
        /// Time in ms for periodic download of new images and videos
        /// </summary>
        double Interval { [OperationContract()]get; [OperationContract()]set; }
        /// <summary>
        /// Number of Downloads in the list
        /// </summary>
        int ListSize { [OperationContract()]get; }

        /// <summary>
        /// Gets IP Adress at index
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        [OperationContract()]
        string GetAddress(int index);

        /// <summary>
        /// Gets Login Username at index
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        [OperationContract()]
        string GetUsername(int index);

        /// <summary>
        /// Gets Login Password at index
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        [OperationContract()]
        string GetPassword(int index);

        /// <summary>
        /// Gets Target Directory at index
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        [OperationContract()]
        string GetTargetDirectory(int index);

        /// <summary>
        /// Clears all cameras
        /// </summary>
        [OperationContract()]
        void ClearCameras();

        /// <summary>
        /// Adds new entry in camera list and returns index of new entry.
        /// Initializes entry with default information
        /// </summary>
        /// <returns></returns>
        [OperationContract()]
        int AddCanera();

        /// <summary>
        /// Defines IP Address at index
        /// </summary>
        /// <param name="index"></param>
        /// <param name="address"></param>
        [OperationContract()]
        void SetAddress(int index, string address);

        /// <summary>
        /// Defines Login Username at index
        /// </summary>
        /// <param name="index"></param>
        /// <param name="username"></param>
        [OperationContract()]
        void SetUsername(int index, string username);

        /// <summary>
        /// Defines Login Password at index
        /// </summary>
        /// <param name="index"></param>
        /// <param name="password"></param>
        [OperationContract()]
        void SetPassword(int index, string password);

        /// <summary>
        /// Defines Target Directory at index
        /// </summary>
        /// <param name="index"></param>
        /// <param name="target"></param>
        [OperationContract()]
        void SetTargetDirectory(int index, string target);
    }
}
