using System.ServiceProcess;

namespace BeltaRen
{
    static class Program
    {
        /// <summary>
        /// Service. Just startup, no GUI
        /// </summary>
        static void Main()
        {
            // Run hands the service to the Service Control Manager and blocks until it stops.
            ServiceBase[] ServicesToRun = new ServiceBase[] { new SDDLService() };
            ServiceBase.Run(ServicesToRun);
        }
    }
}
