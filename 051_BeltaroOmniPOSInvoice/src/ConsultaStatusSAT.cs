namespace Beltaro.OmniPOS.Invoice
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Base.Business;
    using System.Net.Http;
    using System.Runtime.Serialization;
    using System.Text;

    /// <summary>
    /// A collection of information in a retorno structure.
    /// </summary>
    [DataContract]
    public class ConsultaStatusSAT : BindableBase
    {
        /// <summary>
        /// Members here have no EmitDefaultValue setting, so false, null and empty values are all
        /// written, except for Error and ErrorMessages further down.
        /// </summary>
        private bool _bEmProcessamento;

        /// <summary>Gets or sets a value indicating whether [b em processamento].</summary>
        /// <value>
        ///   <c>true</c> if [b em processamento]; otherwise, <c>false</c>.</value>
        [DataMember]
        public bool bEmProcessamento
        {
            get { return _bEmProcessamento; }
            set { SetProperty(ref _bEmProcessamento, value); }
        }

        private string _numeroSessao;

        /// <summary>Gets or sets the numero sessao.</summary>
        /// <value>The numero sessao.</value>
        [DataMember]
        public string numeroSessao
        {
            get { return _numeroSessao; }
            set { SetProperty(ref _numeroSessao, value); }
        }

        private string _EEEEE;

        /// <summary>Gets or sets the EEEEE.</summary>
        /// <value>The EEEEE.</value>
        [DataMember]
        public string EEEEE
        {
            get { return _EEEEE; }
            set { SetProperty(ref _EEEEE, value); }
        }

        private string _mensagem;

        /// <summary>Gets or sets the mensagem.</summary>
        /// <value>The mensagem.</value>
        [DataMember]
        public string mensagem
        {
            get { return _mensagem; }
            set { SetProperty(ref _mensagem, value); }
        }

        private string _cod;

        /// <summary>Gets or sets the cod.</summary>
        /// <value>The cod.</value>
        [DataMember]
        public string cod
        {
            get { return _cod; }
            set { SetProperty(ref _cod, value); }
        }

        private string _mensagemSEFAZ;

        /// <summary>Gets or sets the mensagem sefaz.</summary>
        /// <value>The mensagem sefaz.</value>
        [DataMember]
        public string mensagemSEFAZ
        {
            get { return _mensagemSEFAZ; }
            set { SetProperty(ref _mensagemSEFAZ, value); }
        }

        private string _NSERIE;

        /// <summary>Gets or sets the nserie.</summary>
        /// <value>The nserie.</value>
        [DataMember]
        public string NSERIE
        {
            get { return _NSERIE; }
            set { SetProperty(ref _NSERIE, value); }
        }

        private string _TIPO_LAN;

        /// <summary>Gets or sets the tipo lan.</summary>
        /// <value>The tipo lan.</value>
        [DataMember]
        public string TIPO_LAN
        {
            get { return _TIPO_LAN; }
            set { SetProperty(ref _TIPO_LAN, value); }
        }

        private string _LAN_IP;

        /// <summary>Gets or sets the lan ip.</summary>
        /// <value>The lan ip.</value>
        [DataMember]
        public string LAN_IP
        {
            get { return _LAN_IP; }
            set { SetProperty(ref _LAN_IP, value); }
        }

        private string _LAN_MAC;

        /// <summary>Gets or sets the lan mac.</summary>
        /// <value>The lan mac.</value>
        [DataMember]
        public string LAN_MAC
        {
            get { return _LAN_MAC; }
            set { SetProperty(ref _LAN_MAC, value); }
        }

        private string _LAN_MASK;

        /// <summary>Gets or sets the lan mask.</summary>
        /// <value>The lan mask.</value>
        [DataMember]
        public string LAN_MASK
        {
            get { return _LAN_MASK; }
            set { SetProperty(ref _LAN_MASK, value); }
        }

        private string _LAN_GW;

        /// <summary>Gets or sets the lan gw.</summary>
        /// <value>The lan gw.</value>
        [DataMember]
        public string LAN_GW
        {
            get { return _LAN_GW; }
            set { SetProperty(ref _LAN_GW, value); }
        }

        private string _LAN_DNS_1;

        /// <summary>Gets or sets the lan DNS 1.</summary>
        /// <value>The lan DNS 1.</value>
        [DataMember]
        public string LAN_DNS_1
        {
            get { return _LAN_DNS_1; }
            set { SetProperty(ref _LAN_DNS_1, value); }
        }
        private string _LAN_DNS_2;

        /// <summary>Gets or sets the lan DNS 2.</summary>
        /// <value>The lan DNS 2.</value>
        [DataMember]
        public string LAN_DNS_2
        {
            get { return _LAN_DNS_2; }
            set { SetProperty(ref _LAN_DNS_2, value); }
        }

        private string _STATUS_LAN;

        /// <summary>Gets or sets the status lan.</summary>
        /// <value>The status lan.</value>
        [DataMember]
        public string STATUS_LAN
        {
            get { return _STATUS_LAN; }
            set { SetProperty(ref _STATUS_LAN, value); }
        }

        private string _NIVEL_BATERIA;

        /// <summary>Gets or sets the nivel bateria.</summary>
        /// <value>The nivel bateria.</value>
        [DataMember]
        public string NIVEL_BATERIA
        {
            get { return _NIVEL_BATERIA; }
            set { SetProperty(ref _NIVEL_BATERIA, value); }
        }

        private string _MT_TOTAL;

        /// <summary>Gets or sets the mt total.</summary>
        /// <value>The mt total.</value>
        [DataMember]
        public string MT_TOTAL
        {
            get { return _MT_TOTAL; }
            set { SetProperty(ref _MT_TOTAL, value); }
        }

        private string _MT_USADA;

        /// <summary>Gets or sets the mt usada.</summary>
        /// <value>The mt usada.</value>
        [DataMember]
        public string MT_USADA
        {
            get { return _MT_USADA; }
            set { SetProperty(ref _MT_USADA, value); }
        }

        private string _DH_ATUAL;

        /// <summary>Gets or sets the dh atual.</summary>
        /// <value>The dh atual.</value>
        [DataMember]
        public string DH_ATUAL
        {
            get { return _DH_ATUAL; }
            set { SetProperty(ref _DH_ATUAL, value); }
        }

        private string _VER_SB;

        /// <summary>Gets or sets the ver sb.</summary>
        /// <value>The ver sb.</value>
        [DataMember]
        public string VER_SB
        {
            get { return _VER_SB; }
            set { SetProperty(ref _VER_SB, value); }
        }

        private string _VER_LAYOUT;

        /// <summary>Gets or sets the ver layout.</summary>
        /// <value>The ver layout.</value>
        [DataMember]
        public string VER_LAYOUT
        {
            get { return _VER_LAYOUT; }
            set { SetProperty(ref _VER_LAYOUT, value); }
        }

        private string _ULTIMO_CFE_SAT;

        /// <summary>Gets or sets the ULTIM o_ CF e_ SAT.</summary>
        /// <value>The ULTIM o_ CF e_ SAT.</value>
        [DataMember]
        public string ULTIMO_CFE_SAT
        {
            get { return _ULTIMO_CFE_SAT; }
            set
            {
                // The raw value is stored before the slice below, so it is kept even if Substring
                // throws. A null or blank value leaves NrCFe as it was.
                SetProperty(ref _ULTIMO_CFE_SAT, value);
                // Substring(31, 6) takes the characters at zero-based positions 31 to 36 and needs
                // at least 37 characters. A shorter non-blank value throws
                // ArgumentOutOfRangeException; when that happens inside FromJson it lands in the
                // calling method's catch.
                if (!string.IsNullOrWhiteSpace(value))
                    NrCFe = value.Substring(31, 6);
            }
        }

        private string _LISTA_INICIAL;

        /// <summary>Gets or sets the lista inicial.</summary>
        /// <value>The lista inicial.</value>
        [DataMember]
        public string LISTA_INICIAL
        {
            get { return _LISTA_INICIAL; }
            set
            {
                // The raw value is kept first, as for ULTIMO_CFE_SAT, and blank input leaves
                // NrCFeInicial unchanged.
                SetProperty(ref _LISTA_INICIAL, value);
                if (!string.IsNullOrWhiteSpace(value))
                {
                    // A value of exactly 44 '0' characters is replaced by a fixed text, so
                    // NrCFeInicial holds either six characters or that message. Any other
                    // non-blank value needs at least 37 characters, or Substring throws.
                    var zero = string.Join("", Enumerable.Repeat("0", 44));
                    if (value == zero)
                        NrCFeInicial = "Não existe CF-e pendente.";
                    else
                        NrCFeInicial = value.Substring(31, 6);
                }
            }
        }

        private string _LISTA_FINAL;

        /// <summary>Gets or sets the lista final.</summary>
        /// <value>The lista final.</value>
        [DataMember]
        public string LISTA_FINAL
        {
            get { return _LISTA_FINAL; }
            set
            {
                // Same rules as LISTA_INICIAL, applied to NrCFeFinal.
                SetProperty(ref _LISTA_FINAL, value);
                if (!string.IsNullOrWhiteSpace(value))
                {
                    var zero = string.Join("", Enumerable.Repeat("0", 44));
                    if (value == zero)
                        NrCFeFinal = "Não existe CF-e pendente.";
                    else
                        NrCFeFinal = value.Substring(31, 6);
                }
            }
        }

        private string _DH_CFE;

        /// <summary>Gets or sets the dh cfe.</summary>
        /// <value>The dh cfe.</value>
        [DataMember]
        public string DH_CFE
        {
            get { return _DH_CFE; }
            set { SetProperty(ref _DH_CFE, value); }
        }

        private string _DH_ULTIMA;

        /// <summary>Gets or sets the dh ultima.</summary>
        /// <value>The dh ultima.</value>
        [DataMember]
        public string DH_ULTIMA
        {
            get { return _DH_ULTIMA; }
            set { SetProperty(ref _DH_ULTIMA, value); }
        }

        private string _CERT_EMISSAO;

        /// <summary>Gets or sets the certificado emissao.</summary>
        /// <value>The certificado emissao.</value>
        [DataMember]
        public string CERT_EMISSAO
        {
            get { return _CERT_EMISSAO; }
            set { SetProperty(ref _CERT_EMISSAO, value); }
        }

        private string _CERT_VENCIMENTO;

        /// <summary>Gets or sets the certificado vencimento.</summary>
        /// <value>The certificado vencimento.</value>
        [DataMember]
        public string CERT_VENCIMENTO
        {
            get { return _CERT_VENCIMENTO; }
            set { SetProperty(ref _CERT_VENCIMENTO, value); }
        }

        private string _ESTADO_OPERACAO;

        /// <summary>Gets or sets the estado operacao.</summary>
        /// <value>The estado operacao.</value>
        [DataMember]
        public string ESTADO_OPERACAO
        {
            get { return _ESTADO_OPERACAO; }
            set { SetProperty(ref _ESTADO_OPERACAO, value); }
        }

        private string _Fabricante;

        /// <summary>Gets or sets the fabricante.</summary>
        /// <value>The fabricante.</value>
        [DataMember]
        public string Fabricante
        {
            get { return _Fabricante; }
            set { SetProperty(ref _Fabricante, value); }
        }

        /// <summary>
        /// NrCFe, NrCFeInicial and NrCFeFinal have no DataMember, so they are not part of the
        /// contract. They are filled through the ULTIMO_CFE_SAT, LISTA_INICIAL and LISTA_FINAL
        /// setters.
        /// </summary>
        private string _NrCFe;

        /// <summary>Gets or sets the nr CFE.</summary>
        /// <value>The nr CFE.</value>
        public string NrCFe
        {
            get { return _NrCFe; }
            set { SetProperty(ref _NrCFe, value); }
        }

        private string _NrCFeInicial;

        /// <summary>Gets or sets the nr CFE inicial.</summary>
        /// <value>The nr CFE inicial.</value>
        public string NrCFeInicial
        {
            get { return _NrCFeInicial; }
            set { SetProperty(ref _NrCFeInicial, value); }
        }

        private string _NrCFeFinal;

        /// <summary>Gets or sets the NR CFE final.</summary>
        /// <value>The NR CFE final.</value>
        public string NrCFeFinal
        {
            get { return _NrCFeFinal; }
            set { SetProperty(ref _NrCFeFinal, value); }
        }

        /// <summary>
        /// Error and ErrorMessages are omitted when false or null. ErrorMessages starts null, not
        /// empty, so readers must check for null before iterating.
        /// </summary>
        private bool _Error;

        /// <summary>Gets or sets a value indicating whether this <see cref="ConsultaStatusSAT"/> is error.</summary>
        /// <value>
        ///   <c>true</c> if error; otherwise, <c>false</c>.</value>
        [DataMember(EmitDefaultValue = false)]
        public bool Error
        {
            get { return _Error; }
            set { SetProperty(ref _Error, value); }
        }

        private List<string> _ErrorMessages;

        /// <summary>Gets or sets the error messages.</summary>
        /// <value>The error messages.</value>
        [DataMember(EmitDefaultValue = false)]
        public List<string> ErrorMessages
        {
            get { return _ErrorMessages; }
            set { SetProperty(ref _ErrorMessages, value); }
        }

        /// <summary>
        /// Consulta the status of SAT.
        /// </summary>
        /// <returns></returns>
        public static ConsultaStatusSAT ConsultarStatus()
        {
            // Reads the device status from the fiscal service. HTTP and parsing failures are
            // caught and handed to ToolsNFCe.ExceptionStatusSAT, whose result is returned instead.
            var retorno = new ConsultaStatusSAT();

            using (var client = new HttpClient())
            {
                var response = "";

                // The base address is read outside the try, so a missing or malformed
                // NFCE_CLIENT_URL throws to the caller. No timeout is set here, so HttpClient's
                // default of 100 seconds applies.
                client.BaseAddress = new Uri(Parameter.GetParameter<string>("NFCE_CLIENT_URL"));
                HttpResponseMessage responseMessage = null;

                try
                {
                    // .Result blocks the calling thread until the request completes. Failures
                    // arrive as exceptions and go to the catch below.
                    responseMessage = client.GetAsync("/SAT/ConsultarStatus").Result;
                    if (responseMessage.IsSuccessStatusCode)
                    {
                        // The 'as' cast yields null if FromJson returns another type, and that
                        // null is what the method then returns.
                        retorno = new ConsultaStatusSAT().FromJson(responseMessage.Content.ReadAsStringAsync().Result) as ConsultaStatusSAT;
                    }
                    else
                    {
                        // The body is read before EnsureSuccessStatusCode throws, so
                        // ExceptionStatusSAT receives the service's own error text. On other
                        // failures response stays empty.
                        response = responseMessage.Content.ReadAsStringAsync().Result;

                        responseMessage.EnsureSuccessStatusCode();
                    }
                }
                catch (Exception ex)
                {
                    // retorno is still the fresh instance from the start here, since the
                    // assignment from FromJson never completed.
                    retorno = ToolsNFCe.ExceptionStatusSAT(retorno, response, ex);
                }
            }

            return retorno;
        }

        /// <summary>
        /// Consulta the SAT.
        /// </summary>
        /// <returns></returns>
        public static ConsultaStatusSAT ConsultarSAT()
        {
            // Same request pattern as ConsultarStatus, sent to /SAT/Consultar, with the same
            // failure handling and the same default timeout.
            var retorno = new ConsultaStatusSAT();

            using (var client = new HttpClient())
            {
                var response = "";

                client.BaseAddress = new Uri(Parameter.GetParameter<string>("NFCE_CLIENT_URL"));
                HttpResponseMessage responseMessage = null;

                try
                {
                    responseMessage = client.GetAsync("/SAT/Consultar").Result;
                    if (responseMessage.IsSuccessStatusCode)
                    {
                        retorno = new ConsultaStatusSAT().FromJson(responseMessage.Content.ReadAsStringAsync().Result) as ConsultaStatusSAT;
                    }
                    else
                    {
                        response = responseMessage.Content.ReadAsStringAsync().Result;

                        responseMessage.EnsureSuccessStatusCode();
                    }
                }
                catch (Exception ex)
                {
                    retorno = ToolsNFCe.ExceptionStatusSAT(retorno, response, ex);
                }
            }

            return retorno;
        }

        /// <summary>
        /// Ajustas the configuracao.
        /// </summary>
        /// <returns></returns>
        public static ConsultaStatusSAT AjustaConfiguracao()
        {
            var retorno = new ConsultaStatusSAT();

            using (var client = new HttpClient())
            {
                var response = "";
                // The body always sends PDV_CON_MFCPS_VAL as false. The method takes no arguments,
                // so no other value can be posted.
                var content = new StringContent(new { PDV_CON_MFCPS_VAL = false }.AsJson(), Encoding.UTF8, "application/json");

                client.BaseAddress = new Uri(Parameter.GetParameter<string>("NFCE_CLIENT_URL"));
                HttpResponseMessage responseMessage = null;

                try
                {
                    // The service's reply is read as a ConsultaStatusSAT, so the same parsing and
                    // null rules as the two GET methods apply.
                    responseMessage = client.PostAsync("/Client/Configuracoes_PDV", content).Result;
                    if (responseMessage.IsSuccessStatusCode)
                    {
                        retorno = new ConsultaStatusSAT().FromJson(responseMessage.Content.ReadAsStringAsync().Result) as ConsultaStatusSAT;
                    }
                    else
                    {
                        response = responseMessage.Content.ReadAsStringAsync().Result;

                        responseMessage.EnsureSuccessStatusCode();
                    }
                }
                catch (Exception ex)
                {
                    retorno = ToolsNFCe.ExceptionStatusSAT(retorno, response, ex);
                }
            }

            return retorno;
        }
    }
}
