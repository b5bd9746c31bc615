/*
 * Authenticates a user against a SOAP authentication service over HTTP. Authenticate rebuilds the
 * binding and endpoint from the address it receives and opens a
 * TcsAutorizacaoDomainServicesoapClient proxy with them. It then sends UserName and Password and
 * keeps the returned dictionary in _Authentication for derived classes. UserName and Password must
 * be set before the call.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.ServiceModel;
using System.Xml;

namespace SolsaDex.Tools
{
    public class SolsaDexClient : IDisposable
    {
        #region Properties
        
        /// <summary>
        /// Filled only by a successful Authenticate call; it stays null until then and keeps its
        /// old value if a later call fails.
        /// </summary>
        protected Dictionary<Int32, String> _Authentication;
        private System.ServiceModel.Channels.Binding _Binding;
        private System.ServiceModel.EndpointAddress _Endpoint;
        
        public String UserName { get; set; }
        
        public String Password { get; set; }

        public String ServiceAddress { get; set; }

        #endregion

        #region Methods


        protected void CreateBinding(String serviceAddress)
        {
            // Open, close and send time out after one minute and receive after ten. Message,
            // buffer, string and array limits are raised to Int32.MaxValue so large replies are
            // not rejected by quotas. Security mode None sends messages without transport or
            // message security.
            this._Binding = new BasicHttpBinding()
            {
                Name = "BasicHttpBinding_ServicesDomainService",
                CloseTimeout = new TimeSpan(0, 1, 0),
                OpenTimeout = new TimeSpan(0, 1, 0),
                ReceiveTimeout = new TimeSpan(0, 10, 0),
                SendTimeout = new TimeSpan(0, 1, 0),
                AllowCookies = false,
                BypassProxyOnLocal = false,
                HostNameComparisonMode = HostNameComparisonMode.StrongWildcard,
                MaxBufferSize = Int32.MaxValue,
                MaxBufferPoolSize = Int32.MaxValue,
                MaxReceivedMessageSize = Int32.MaxValue,
                ReaderQuotas = new XmlDictionaryReaderQuotas()
                {
                    MaxDepth = 32,
                    MaxStringContentLength = Int32.MaxValue,
                    MaxArrayLength = Int32.MaxValue,
                    MaxBytesPerRead = 4096,
                    MaxNameTableCharCount = 16384
                },
                Security = new BasicHttpSecurity()
                {
                    Mode = BasicHttpSecurityMode.None,
                    Transport = new HttpTransportSecurity()
                    {
                        ClientCredentialType = HttpClientCredentialType.None,
                        ProxyCredentialType = HttpProxyCredentialType.None,
                        Realm = ""
                    },
                    Message = new BasicHttpMessageSecurity()
                    {
                        ClientCredentialType = BasicHttpMessageCredentialType.UserName,
                        AlgorithmSuite = System.ServiceModel.Security.SecurityAlgorithmSuite.Default
                    }
                },
                MessageEncoding = WSMessageEncoding.Text,
                TextEncoding = System.Text.Encoding.UTF8,
                TransferMode = TransferMode.Buffered,
                UseDefaultWebProxy = true
            };
            // An address that is not a valid absolute URI makes this constructor throw;
            // Authenticate catches that and returns false.
            this._Endpoint = new EndpointAddress(serviceAddress);
        }

        /// <summary>
        /// Realiza a autenticação do usuário
        /// </summary>
        public bool Authenticate(String serviceAddress)
        {
            // Any failure, from a bad address to a network error or a fault from the service, is
            // reported only as false, and the exception is discarded.
            try
            {
                this.CreateBinding(serviceAddress);
                // A new proxy is made for each call and disposed as soon as the reply arrives; the
                // address comes from the argument, not from the ServiceAddress property.
                using (SolsaDex.Tools.AuthenticationDomainService.TcsAutorizacaoDomainServicesoapClient proxy = new SolsaDex.Tools.AuthenticationDomainService.TcsAutorizacaoDomainServicesoapClient(this._Binding, this._Endpoint))
                {
                    // Assigned only when AuthenticatePos returns without throwing.
                    this._Authentication = proxy.AuthenticatePos(UserName, Password);
                }
            }
            catch
            {
                return false;
            }
            return true;
        }


        #endregion

        #region IDisposable

        /// <summary>
        /// Holds nothing to release, since the proxy is disposed inside Authenticate.
        /// </summary>
        public void Dispose()
        {

        }

        #endregion

    }
}
