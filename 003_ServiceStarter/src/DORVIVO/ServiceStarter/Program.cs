/*
 * Starts or stops the Windows service "DORVIVO-Service" according to the first command-line
 * argument, reporting results in message boxes. Only "--start" or "--stop", after trimming
 * whitespace, selects an action; any other argument does nothing. Each branch checks the current
 * status, then waits up to 30 seconds for the target state.
 */
using System;
using System.Windows.Forms;
using System.ServiceProcess;

namespace EvnoTix
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // This check must come first, since args[0] is read below.
            if (args.Length == 0) { MessageBox.Show("No Argument"); return; }
            if (args[0].Trim() == "--start")
            {
                try
                {
                    ServiceController service = new ServiceController("DORVIVO-Service");
                    // Only Running counts as started; a pending or paused service still gets
                    // Start.
                    if (service.Status == ServiceControllerStatus.Running)
                    {
                        MessageBox.Show("Dienst läuft bereits");
                        return;
                    }
                    service.Start();
                    // If the service is not Running within 30 seconds, a TimeoutException is
                    // thrown and caught below.
                    service.WaitForStatus(ServiceControllerStatus.Running, new TimeSpan(0, 0, 30));
                }
                catch (System.ServiceProcess.TimeoutException)
                {
                    MessageBox.Show("Fehler: Dienst konnte nicht gestartet werden");
                }
                catch (Exception exc)
                {
                    // Any other failure, such as a service that does not exist, shows just the
                    // exception message.
                    MessageBox.Show(exc.Message);
                }
            }
            else if(args[0].Trim() == "--stop")
            {
                try
                {
                    ServiceController service = new ServiceController("DORVIVO-Service");
                    // Only Stopped counts as stopped; a service in StopPending still gets Stop.
                    if (service.Status == ServiceControllerStatus.Stopped)
                    {
                        MessageBox.Show("Dienst ist bereits beendet");
                        return;
                    }
                    service.Stop();
                    service.WaitForStatus(ServiceControllerStatus.Stopped, new TimeSpan(0, 0, 30));
                }
                catch (System.ServiceProcess.TimeoutException)
                {
                    MessageBox.Show("Fehler: Dienst konnte nicht beendet werden");
                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message);
                }
            }
        }
    }
}
