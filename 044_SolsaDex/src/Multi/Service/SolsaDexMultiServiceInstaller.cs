/*
 * Defines how the Windows service is installed when installer tooling runs this assembly. The
 * constructor builds a process installer that sets the run account and a service installer that
 * sets the service name and automatic start, then adds both to the Installers collection. Both
 * settings come from appSettings in the assembly's own config file, with built-in fallbacks when a
 * key is absent.
 */
using System.Configuration;
using System.Configuration.Install;
using System.Reflection;
using System.ServiceProcess;
using System;

namespace SolsaDex.Multi.Service
{
    [System.ComponentModel.RunInstaller(true)]
    public class SolsaDexMultiServiceInstaller : Installer
    {

        private readonly ServiceProcessInstaller processInstaller;
        private readonly ServiceInstaller serviceInstaller;
        private System.ComponentModel.IContainer components;

        public SolsaDexMultiServiceInstaller()
        {
            //This call is required by the Designer
            InitializeComponent();

            //Instantiate installers for process and services
            processInstaller = GetServiceProcessInstaller();
            serviceInstaller = GetServiceInstaller();

            //Add installer to collection. Order is not important
            Installers.Add(serviceInstaller);
            Installers.Add(processInstaller);
        }

        private ServiceInstaller GetServiceInstaller()
        {
            return new ServiceInstaller
            {
                ServiceName = GetConfigurationValue("serviceName"),
                StartType = ServiceStartMode.Automatic
            };
        }

        private ServiceProcessInstaller GetServiceProcessInstaller()
        {

            var processInstaller = new ServiceProcessInstaller();

            // The comparison is exact and case-sensitive, so any other configured value, e.g.
            // "localsystem" or "NetworkService", selects ServiceAccount.User.
            if (GetConfigurationValue("serviceAccount") == "LocalSystem")
            {
                processInstaller.Account = ServiceAccount.LocalSystem;
            }
            else
            {
                processInstaller.Account = ServiceAccount.User;
            }
            return processInstaller;
        }
        
        #region ConfigurationManager
        private string GetConfigurationValue(string key)
        {
            var ourAssemblyLocation = System.Reflection.Assembly.GetAssembly(typeof(SolsaDexMultiServiceInstaller));
            // Passing the assembly path opens that assembly's .config file, not the config of
            // whichever process hosts the installer.
            var configFile = ConfigurationManager.OpenExeConfiguration(ourAssemblyLocation.Location);
            if (configFile.AppSettings.Settings[key] != null)
                return configFile.AppSettings.Settings[key].Value;

            // Fallbacks exist only for the two keys this class asks for; with no setting,
            // serviceName gets a built-in name and serviceAccount gets LocalSystem.
            switch (key)
            {
                case "serviceName":
                    return "Beltaro Omni client";
                case "serviceAccount":
                    return "LocalSystem";
            }
            // Any other key that is missing from the settings ends here with an exception.
            throw new IndexOutOfRangeException("Settings collection does not contain the requested key: serviceName or serviceAccount ");
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose; base cleanup runs in both
            // cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

    }

}
