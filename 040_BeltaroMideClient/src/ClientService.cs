/*
 * Runs a Windows service that creates a Servico in its constructor, asks it to start everything in
 * OnStart and to stop everything in OnStop. Each step is wrapped in GravaLog calls, so the log
 * shows how far startup got. OnStart and OnStop both use the manager that the constructor set.
 */
using System;
using System.ServiceProcess;
using Beltaro.Mid_e.Client.Proxy;
using Beltaro.Mid_e.Client.Service;

namespace Beltaro.Mid_e.Client
{
    /// <summary>
    /// classe service do Windows
    /// </summary>
    partial class ClientService : System.ServiceProcess.ServiceBase
    {
        /// <summary>
        /// Set only by the constructor, and left null if construction threw before it was assigned.
        /// </summary>
        private Servico _manager;

        /// <summary>
        /// inicia o servico
        /// </summary>
        public ClientService()
        {
            try
            {
                Proxy.Util.GravaLog("XXXX", "ClientService.ClientService", "Antes de InitializeComponent", true);
                
                InitializeComponent();

                Proxy.Util.GravaLog("XXXX", "ClientService.ClientService", "Antes de new Service.Servico()", true);

                _manager = new Servico();

                Proxy.Util.GravaLog("XXXX", "ClientService.ClientService", "Após de new Service.Servico()", true);
                
            }
            catch (Exception e)
            {
                Proxy.Util.GravaLog("XXXX", "ClientService.ClientService", "Mensagem=" + e.Message + " Erro=" + e.ToString(), true);

                // Rethrows after logging, so a failed Servico construction stops the service from
                // being created.
                throw e;
            }

        }

        /// <summary>
        /// ao iniciar o windows service
        /// </summary>
        /// <param name="args"></param>
        protected override void OnStart(string[] args)
        {
            try
            {
                Proxy.Util.GravaLog("XXXX", "ClientService.OnStart", "Antes de _manager.IniciarTodos()", true);
                
                // Exceptions here are logged but not rethrown, so the service still reports as
                // started.
                _manager.IniciarTodos();
            }
            catch (Exception e)
            {
                Proxy.Util.GravaLog("XXXX", "ClientService.OnStart", "Mensagem=" + e.Message + " Erro=" + e.ToString(), true);            
            }
        }

        /// <summary>
        /// qando parar o windows service
        /// </summary>
        protected override void OnStop()
        {
            // Runs before the null check, so it happens even when there is no manager.
            Proxy.Util.Salva_Ultima_Thread_Utilizada();

            Proxy.Util.GravaLog("XXXX", "ClientService.OnStart", "Antes de _manager.PararTodos()", true);

            if (_manager != null) {
              Proxy.Util.GravaLog("XXXX", "ClientService.OnStart", "Antes de _manager.PararTodos() - Existe", true);
              _manager.PararTodos();
            }
        }
    }
}
