/*
 * Installer that the managed installer runs for this assembly. It registers the service
 * PrilaRio.dnaFusion.Engage with delayed automatic start. InitializeComponent sets LocalSystem,
 * and the constructor then switches the account to User when Service1.UseUserAccount was set while
 * the install options were parsed, so that parsing must come first.
 */
using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

namespace PrilaRio.dnaFusion.Engage
{
    [RunInstaller(true)]
    public partial class ProjectInstaller : Installer
    {
        public ProjectInstaller()
        {
            InitializeComponent();

            serviceProcessInstaller1.Account = Service1.UseUserAccount ? ServiceAccount.User : ServiceAccount.LocalSystem;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Used to describe the applications service environment. 
        /// </summary>
        private void InitializeComponent()
        {
            this.serviceInstaller1 = new System.ServiceProcess.ServiceInstaller();
            this.serviceProcessInstaller1 = new System.ServiceProcess.ServiceProcessInstaller();

            // 
            // serviceInstaller1
            // 
            this.serviceInstaller1.DelayedAutoStart = true;
            this.serviceInstaller1.Description = "dnaFusion Engage";
            this.serviceInstaller1.DisplayName = "dnaFusion Engage";
            this.serviceInstaller1.ServiceName = "PrilaRio.dnaFusion.Engage";
            this.serviceInstaller1.StartType = System.ServiceProcess.ServiceStartMode.Automatic;

            // 
            // serviceProcessInstaller1
            // 
            this.serviceProcessInstaller1.Account = System.ServiceProcess.ServiceAccount.LocalSystem;
            this.serviceProcessInstaller1.Password = null;
            this.serviceProcessInstaller1.Username = null;

            // 
            // ProjectInstaller
            // 
            this.Installers.AddRange(new System.Configuration.Install.Installer[] {
            this.serviceInstaller1,
            this.serviceProcessInstaller1});
        }

        private IContainer components = null;
        private ServiceInstaller serviceInstaller1;
        private ServiceProcessInstaller serviceProcessInstaller1;
    }
}
