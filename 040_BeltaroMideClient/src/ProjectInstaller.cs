/*
 * Registers the program as a Windows service named "ClientService" that starts automatically under
 * the LocalSystem account. The constructor calls InitializeComponent, which builds a process
 * installer and a service installer and adds both to Installers, so install tooling applies both.
 */
using System.Collections.Generic;
using System.Configuration.Install;
using System.ServiceProcess;

namespace Beltaro.Mid_e.Client
{
    /// <summary>
    /// Marks this class for discovery by installer tooling such as installutil.
    /// </summary>
    [System.ComponentModel.RunInstaller(true)]
    public class ProjectInstaller : Installer
    {
        private System.ComponentModel.IContainer components;
        private ServiceProcessInstaller ClientServiceProcessInstaller;
        private ServiceInstaller ClientServiceInstaller;

        public ProjectInstaller()
        {
            InitializeComponent();
        }

        private void serviceInstaller1_AfterInstall(object sender, InstallEventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer container only on explicit disposal, then lets the base installer
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ClientServiceProcessInstaller = new ServiceProcessInstaller();
            this.ClientServiceInstaller = new ServiceInstaller();
            // 
            // ClientServiceProcessInstaller
            // 
            this.ClientServiceProcessInstaller.Account = ServiceAccount.LocalSystem;
            this.ClientServiceProcessInstaller.Password = null;
            this.ClientServiceProcessInstaller.Username = null;
            // 
            // ClientServiceInstaller
            // 
            this.ClientServiceInstaller.Description = "Beltaro Fiscal Flow Client";
            this.ClientServiceInstaller.DisplayName = "Beltaro Fiscal Flow Client";
            this.ClientServiceInstaller.ServiceName = "ClientService";
            this.ClientServiceInstaller.StartType = ServiceStartMode.Automatic;
            this.ClientServiceInstaller.AfterInstall += new InstallEventHandler(this.serviceInstaller1_AfterInstall);
            // 
            // ProjectInstaller
            // 
            this.Installers.AddRange(new Installer[] {
                this.ClientServiceProcessInstaller,
                this.ClientServiceInstaller});
        }
    }
}
