/*
 * Registers the service with install tools so that it runs under the LocalSystem account with the
 * name DORVIVO-Service, the same name the service class sets as its ServiceName.
 */
using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

namespace BeltaRen
{
    [RunInstaller(true)]
    public class SDDLServiceInstaller : Installer
    {
        private ServiceProcessInstaller serviceProcessInstallerDORVIVO;
        private ServiceInstaller serviceInstallerDORVIVO;

        private IContainer components = null;

        public SDDLServiceInstaller()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.serviceProcessInstallerDORVIVO = new ServiceProcessInstaller();
            this.serviceInstallerDORVIVO = new ServiceInstaller();

            // Determines the service type
            this.serviceProcessInstallerDORVIVO.Account = ServiceAccount.LocalSystem;
            this.serviceProcessInstallerDORVIVO.Password = null;
            this.serviceProcessInstallerDORVIVO.Username = null;

            // Sets the unique service name
            this.serviceInstallerDORVIVO.Description = "DORVIVO SD-Card Downloader";
            this.serviceInstallerDORVIVO.DisplayName = "DORVIVO-Service";
            this.serviceInstallerDORVIVO.ServiceName = "DORVIVO-Service";

            this.Installers.AddRange(new Installer[]
            {
                this.serviceProcessInstallerDORVIVO,
                this.serviceInstallerDORVIVO
            });
        }
    }
}
