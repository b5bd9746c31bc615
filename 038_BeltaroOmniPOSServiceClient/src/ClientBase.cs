using Beltaro.OmniPOS.Base.Business;
using System;
using System.Net;
using System.Runtime.InteropServices;

namespace Beltaro.OmniPOS.ServiceClient
{
    /// <summary>
    /// Representa informações comuns de uso dos métodos da conexão com Renlatia/Beltaro Varejo
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("PriviNia.ServiceClient.ClientBase")]
    public class ClientBase : BindableBase, IDisposable
    {

        /// <summary>
        /// Construtor Padrão
        /// </summary>
        public ClientBase()
        {
            // Adicionando proxy para acesso ao webservice caso esteja utilizando proxy e atribuido na rede local
            if (WebRequest.DefaultWebProxy != null)
            {
                // The process-wide default proxy gets the logged-in Windows credentials, so an
                // authenticating proxy on the local network does not reject the calls; this
                // affects every WebRequest in the process.
                WebRequest.DefaultWebProxy.Credentials = CredentialCache.DefaultCredentials;
            }

            // Se informado incorretamente, apenas não preenche
            try
            {
                // Endereço depende da função do terminal
                if (DatabaseModel.IsMasterTerminal)
                {
                    // The master terminal talks to the service bus directly; other terminals use
                    // the primary bus address.
                    this.ServiceBusAddress = Beltaro.OmniPOS.Base.Business.Parameter.GetParameter<string>("UX_SERVICE_BUS");
                }
                else
                {
                    // Any failure while reading the settings is swallowed, so the properties read
                    // so far are kept and the rest stay null; calls then fail inside each method's
                    // catch and are reported in the result.
                    this.ServiceBusAddress = Beltaro.OmniPOS.Base.Business.Parameter.GetParameter<string>("UX_PRIMARY_BUS");
                }

                this.UserName = Beltaro.OmniPOS.Base.Business.Parameter.GetParameter<string>("UX_POS_USUARIO");
                this.Password = Beltaro.OmniPOS.Base.Business.Parameter.GetParameter<string>("UX_POS_SENHA");
                this.AppId = Beltaro.OmniPOS.Base.Business.Parameter.GetParameter<string>("UX_POS_APPID");
                // Only this constructor fills FiscoAddress; the alternative constructor leaves it
                // null.
                this.FiscoAddress = Beltaro.OmniPOS.Base.Business.Parameter.GetParameter<string>("PAF_ECF_URL_SERVICOS");
            }
            catch { }
        }

        /// <summary>
        /// Construtor Alternativo
        /// </summary>
        /// <param name="serviceBusAddress">Endereco: http://priviNia:8050</param>
        /// <param name="userName">Usuario</param>
        /// <param name="password">Senha</param>
        /// <param name="appId">AppId</param>
        /// <param name="authenticationAddress">Endereco de autenticacao: http://priviNia:8050/security</param>
        public ClientBase(string serviceBusAddress, string userName, string password, string appId, string authenticationAddress = null)
        {
            // This constructor skips both the proxy setup and the configuration lookup, so only
            // the values passed in are used.
            this.ServiceBusAddress = serviceBusAddress;
            this.UserName = userName;
            this.Password = password;
            this.AppId = appId;
            // AuthenticationAddress is set only here; the default constructor leaves it null.
            this.AuthenticationAddress = authenticationAddress;
        }

        /// <summary>
        /// Endereço host do ServiceBus
        /// </summary>
        public string ServiceBusAddress { get; set; }

        /// <summary>
        /// Nome do usuário para consultas
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// Senha do usuário para consultas
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// Identificador da aplicação que esta acessando a biblioteca
        /// </summary>
        public string AppId { get; set; }

        /// <summary>
        /// Endereco de autenticacao: http://priviNia:8050/security
        /// </summary>
        public string AuthenticationAddress { get; set; }

        /// <summary>
        /// Endereço host dos serviços BI do FISCO
        /// http://address:port/PriviNiaService/rest/Resource/
        /// </summary>
        public string FiscoAddress { get; set; }

        /// <summary>
        /// Se true, dispara exceção em caso de timeout.
        /// </summary>
        public bool ThrowTimeout { get; set; }

        /// <summary>
        /// Passed to the log as databaseLoggin with the errors of the calls.
        /// </summary>
        public bool EnableLogDatabase { get; set; }

        #region Dispose

        /// <summary>
        /// Libera os recursos
        /// </summary>
        public void Dispose()
        {
        }

        #endregion
    }
}
