/*
 * Registers a Windows service for installation: InitializeComponent builds a process installer
 * that runs the service under the NetworkService account and a service installer that names the
 * service, then adds both to Installers so they are applied together.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

namespace Beltaro.OmniPOS.Microterminal.PortMonitor.Service
{
    /// <summary>
    /// RunInstaller(true) lets installation tools find and run this installer.
    /// </summary>
    [RunInstaller(true)]
    public class ProjectInstaller : Installer
    {
        private ServiceProcessInstaller MicroterminalServiceProcessInstaller;
        private ServiceInstaller BeltaroOmniPOSMicroterminalService;

        public ProjectInstaller()
        {
            InitializeComponent();
        }

        private void BeltaroOmniPOSMicroterminalService_AfterInstall(object sender, InstallEventArgs e)
        {

        }

        private void MicroterminalServiceProcessInstaller_AfterInstall(object sender, InstallEventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Username and Password stay null because the built-in NetworkService account needs no
        /// credentials.
        /// </summary>
        private void InitializeComponent()
        {
            this.MicroterminalServiceProcessInstaller = new System.ServiceProcess.ServiceProcessInstaller();
            this.BeltaroOmniPOSMicroterminalService = new System.ServiceProcess.ServiceInstaller();
            // 
            // ServiceProcessInstaller
            // 
            this.MicroterminalServiceProcessInstaller.Account = System.ServiceProcess.ServiceAccount.NetworkService;
            this.MicroterminalServiceProcessInstaller.Password = null;
            this.MicroterminalServiceProcessInstaller.Username = null;
            this.MicroterminalServiceProcessInstaller.AfterInstall += new System.Configuration.Install.InstallEventHandler(this.MicroterminalServiceProcessInstaller_AfterInstall);
            // 
            // ServiceInstaller
            // 
            this.BeltaroOmniPOSMicroterminalService.Description = "Beltaro OmniPOS Microterminal Service";
            this.BeltaroOmniPOSMicroterminalService.DisplayName = "Beltaro OmniPOS Microterminal Service";
            this.BeltaroOmniPOSMicroterminalService.ServiceName = "BeltaroOmniPOSMicroterminalService";
            this.BeltaroOmniPOSMicroterminalService.AfterInstall += new System.Configuration.Install.InstallEventHandler(this.BeltaroOmniPOSMicroterminalService_AfterInstall);
            // 
            // ProjectInstaller
            // 
            this.Installers.AddRange(new System.Configuration.Install.Installer[] {
            this.MicroterminalServiceProcessInstaller,
            this.BeltaroOmniPOSMicroterminalService});

        }
    }
}
