namespace Beltaro.OmniPOS.Services
{
    partial class ProjectInstaller
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.OmniServiceProcessInstaller = new System.ServiceProcess.ServiceProcessInstaller();
            this.OmniServiceInstaller = new System.ServiceProcess.ServiceInstaller();
            // 
            // OmniServiceProcessInstaller
            // 
            this.OmniServiceProcessInstaller.Account = System.ServiceProcess.ServiceAccount.LocalSystem;
            this.OmniServiceProcessInstaller.Password = null;
            this.OmniServiceProcessInstaller.Username = null;
            // 
            // OmniServiceInstaller
            // 
            this.OmniServiceInstaller.Description = "Beltaro OmniPOS Services";
            this.OmniServiceInstaller.DisplayName = "Beltaro OmniPOS Services";
            this.OmniServiceInstaller.ServiceName = "BeltaroOmniPOSService";
            this.OmniServiceInstaller.StartType = System.ServiceProcess.ServiceStartMode.Automatic;
            // 
            // ProjectInstaller
            // 
            this.Installers.AddRange(new System.Configuration.Install.Installer[] {
            this.OmniServiceProcessInstaller,
            this.OmniServiceInstaller});
            this.AfterInstall += new System.Configuration.Install.InstallEventHandler(this.ProjectInstaller_AfterInstall);

        }

        #endregion

        private System.ServiceProcess.ServiceProcessInstaller OmniServiceProcessInstaller;
        private System.ServiceProcess.ServiceInstaller OmniServiceInstaller;
    }
}
