/*
 * Registers a Windows service named BeltaroUpdateVersionService that starts automatically under
 * the LocalService account; RunInstaller(true) lets installation tools find and run this
 * installer.
 */
using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

namespace Beltaro.UpdateVersion
{
    /// <summary>
    /// Classe de instalação do serviço de atualização de versão.
    /// </summary>
    [RunInstaller(true)]
    public class ProjectInstaller : Installer
    {
        private System.ServiceProcess.ServiceInstaller OmniServiceInstaller;
        private System.ServiceProcess.ServiceProcessInstaller OmniServiceProcessInstaller;

        public ProjectInstaller()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both installers go into Installers so that install and uninstall handle the service
        /// entry and its process account together; the null Username and Password suit
        /// LocalService, which needs no credentials.
        /// </summary>
        private void InitializeComponent()
        {
            this.OmniServiceInstaller = new System.ServiceProcess.ServiceInstaller();
            this.OmniServiceProcessInstaller = new System.ServiceProcess.ServiceProcessInstaller();
            this.OmniServiceInstaller.Description = "Beltaro UpdateVersion";
            this.OmniServiceInstaller.DisplayName = "Beltaro UpdateVersion";
            this.OmniServiceInstaller.ServiceName = "BeltaroUpdateVersionService";
            this.OmniServiceInstaller.StartType = System.ServiceProcess.ServiceStartMode.Automatic;
            this.OmniServiceProcessInstaller.Account = System.ServiceProcess.ServiceAccount.LocalService;
            this.OmniServiceProcessInstaller.Password = null;
            this.OmniServiceProcessInstaller.Username = null;
            this.Installers.AddRange(new System.Configuration.Install.Installer[] {
            this.OmniServiceInstaller,
            this.OmniServiceProcessInstaller});
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed.</param>
        protected override void Dispose(bool disposing)
        {
            // The null check lets disposal go straight to the base when no container was created.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
    }
}
