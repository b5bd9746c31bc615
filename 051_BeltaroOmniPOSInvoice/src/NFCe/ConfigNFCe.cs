using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Runtime.Serialization;
using Beltaro.OmniPOS.Base.Business;

namespace Beltaro.OmniPOS.Invoice.NFCe
{
    /// <summary>
    /// Classe para solicitar a situação do serviço de NFC-e.
    /// </summary>
    public class ConfigNFCe : BindableBase
    {
        /// <summary>
        /// Retorna o valor que indica se o status do serviço de NFC-e está em contingência OffLine.
        /// </summary>
        [DataMember]
        public bool modoOffline
        {
            get { return _modoOffline; }
            set { SetProperty(ref _modoOffline, value); }
        }
        private bool _modoOffline;

        /// <summary>
        /// Retorna o valor que indica se o modo OffLine do serviço de NFC-e está desabilitado.
        /// </summary>
        [DataMember]
        public bool modoOfflineDesabilitado
        {
            get { return _modoOfflineDesabilitado; }
            set { SetProperty(ref _modoOfflineDesabilitado, value); }
        }
        private bool _modoOfflineDesabilitado;

        /// <summary>
        /// Retorna o valor que permite alterar o status de contingencia na tela do AutoAtendimento.
        /// </summary>
        [DataMember]
        public bool Permite_Contingencia
        {
            get { return _Permite_Contingencia; }
            set { SetProperty(ref _Permite_Contingencia, value); }
        }
        private bool _Permite_Contingencia;

        /// <summary>
        /// Retorna o Json das configurações do emissor de NFCe.
        /// </summary>
        [DataMember]
        public string dadosEmissor
        {
            get { return _dadosEmissor; }
            set { SetProperty(ref _dadosEmissor, value); }
        }
        private string _dadosEmissor;

        /// <summary>
        /// Retorna a versão instalada do serviço Midia Client
        /// </summary>
        [DataMember]
        public string Versao 
        {
            get { return _Versao; }
            set { SetProperty(ref _Versao, value); }
        }
        private string _Versao;

        /// <summary>
        /// Metodo para solicitar a situação do serviço de NFC-e.
        /// </summary>
        /// <param name="errorMessage"></param>
        /// <returns></returns>
        public static ConfigNFCe ConsultaSituacao(out string errorMessage)
        {
            // Failures are caught. The caller then gets a new ConfigNFCe with false flags and null
            // strings, and errorMessage gives the reason. On success errorMessage stays empty.
            string retJson = string.Empty;
            ConfigNFCe _retDados = new ConfigNFCe();
            errorMessage = "";

            // Without this timeout the HttpClient default of 100 s would apply.
            using (var client = new HttpClient
            {
                Timeout = new TimeSpan(0, 0, 5) //Tempo maximo de espera de resposta do serviço de NFC-e
            })
            {
                var erro = "";
                try
                {
                    // This is inside the try, so a URL that cannot be parsed ends up in
                    // errorMessage instead of throwing. The leading slash in the request path
                    // keeps only the scheme, host and port of this address.
                    client.BaseAddress = new Uri(Parameter.GetParameter<string>("NFCE_CLIENT_URL"));

                    HttpResponseMessage response = null;

                    // .Result blocks the calling thread until the response arrives or the timeout
                    // ends. A failure arrives wrapped in an AggregateException.
                    response = client.GetAsync("/Client/GetConfig").Result;
                    
                    if (response.IsSuccessStatusCode)
                    {
                        retJson = response.Content.ReadAsStringAsync().Result;
                        _retDados = (ConfigNFCe)new ConfigNFCe().FromJson(retJson);
                    }
                    else
                    {
                        // Read before EnsureSuccessStatusCode throws, so the service's own error
                        // text can go into the message.
                        erro = response.Content.ReadAsStringAsync().Result;

                        response.EnsureSuccessStatusCode();
                    }
                }
                catch (Exception ex)
                {
                    // Joins the service body and the exception text and upper-cases the result, so
                    // the checks below ignore case. The checks match English framework message
                    // text, and the first match wins. For a 500 status the exception text normally
                    // carries the reason phrase Internal Server Error, which maps to (4).
                    var erroEx = (erro + "\r\n" + ex.GetCompleteExceptionMessage()).ToUpper();

                    if (erroEx.Contains("THE HOST WAS NOT FOUND") || erroEx.Contains("THE REMOTE NAME COULD NOT BE RESOLVED"))
                        errorMessage = "O serviço de NFC-e está indisponível. Verifique as configurações do aplicativo (1).";
                    else if (erroEx.Contains("UNABLE TO CONNECT TO THE REMOTE SERVER"))
                        errorMessage = "O serviço de NFC-e está indisponível. Verifique as configurações do aplicativo (2).";
                    else if (erroEx.Contains("CONNECTION REFUSED"))
                        errorMessage = "O serviço de NFC-e está indisponível. Verifique as configurações do aplicativo (3).";
                    else if (erroEx.Contains("INTERNAL SERVER ERROR"))
                        errorMessage = "O serviço de NFC-e retornou erro durante a solicitação. Entre em contato com o suporte técnico (4).";
                    else
                    {
                        // Fallback. The service body, when present, goes on its own line, and the
                        // exception text is appended right after it.
                        errorMessage = "Ocorreu um erro ao consultar aas configurações do MID-e Client";

                        if (!string.IsNullOrEmpty(erro))
                            errorMessage += "\r\n" + erro;

                        errorMessage += ex.GetCompleteExceptionMessage();
                    }
                }
            }

            return _retDados;
        }

        /// <summary>
        /// Metodo para solicitar os dados do emissor de NFC-e.
        /// </summary>
        /// <returns></returns>
        public ConfigNFCe ConsultaDadosEmissor(out string errorMessage)
        {
            // Leaves this instance untouched and returns a new ConfigNFCe parsed from the
            // response. Errors are handled the same way as in ConsultaSituacao.
            string retJson = string.Empty;
            ConfigNFCe _retDados = new ConfigNFCe();
            errorMessage = "";

            using (var client = new HttpClient
            {
                Timeout = new TimeSpan(0, 0, 5) //Tempo maximo de espera de resposta do serviço de NFC-e
            })
            {
                var erro = "";
                try
                {
                    client.BaseAddress = new Uri(Parameter.GetParameter<string>("NFCE_CLIENT_URL"));

                    HttpResponseMessage response = null;

                    // Same endpoint as ClientSAT.GetEmissorCNPJ, but here the body is parsed into
                    // ConfigNFCe.
                    response = client.GetAsync("/Client/GetEmissorCNPJ").Result;

                    if (response.IsSuccessStatusCode)
                    {
                        retJson = response.Content.ReadAsStringAsync().Result;
                        _retDados = (ConfigNFCe)new ConfigNFCe().FromJson(retJson);
                    }
                    else
                    {
                        erro = response.Content.ReadAsStringAsync().Result;

                        response.EnsureSuccessStatusCode();
                    }
                }
                catch (Exception ex)
                {
                    var erroEx = (erro + "\r\n" + ex.GetCompleteExceptionMessage()).ToUpper();

                    if (erroEx.Contains("THE HOST WAS NOT FOUND") || erroEx.Contains("THE REMOTE NAME COULD NOT BE RESOLVED"))
                        errorMessage = "O serviço de NFC-e está indisponível. Verifique as configurações do aplicativo (1).";
                    else if (erroEx.Contains("UNABLE TO CONNECT TO THE REMOTE SERVER"))
                        errorMessage = "O serviço de NFC-e está indisponível. Verifique as configurações do aplicativo (2).";
                    else if (erroEx.Contains("CONNECTION REFUSED"))
                        errorMessage = "O serviço de NFC-e está indisponível. Verifique as configurações do aplicativo (3).";
                    else if (erroEx.Contains("INTERNAL SERVER ERROR"))
                        errorMessage = "O serviço de NFC-e retornou erro durante a solicitação. Entre em contato com o suporte técnico (4).";
                    else
                    {
                        errorMessage = "Ocorreu um erro ao consultar aas configurações do MID-e Client";

                        if (!string.IsNullOrEmpty(erro))
                            errorMessage += "\r\n" + erro;

                        errorMessage += ex.GetCompleteExceptionMessage();
                    }
                }
            }

            return _retDados;
        }

        /// <summary>
        /// Método para ativar ou desativar o modo offline do Midia Client 
        /// </summary>
        /// <param name="indicaOffline">Variavel para setar true para ativar o modo offLine ou false para desativar o modo offLine</param>
        public async static void AtivaModoOffline(bool indicaOffline)
        {
            // Being async void, this method cannot be awaited. The request may still be running
            // after the call returns, and the caller gets no confirmation of the new mode. No
            // timeout is set, so the 100 s default applies.
            using (var client = new HttpClient())
            {
                client.BaseAddress = new Uri(Parameter.GetParameter<string>("NFCE_CLIENT_URL"));
                // A canceled request, including one that reaches the timeout, ends the method
                // without reporting anything.
                try
                {
                    // The bool is appended as text: true gives modooffline=True and false gives
                    // modooffline=False. The request has no body.
                    var cancelResponse = await client.PostAsync("/Client/SetContingenciaOffLine?modooffline=" + indicaOffline, null);
                }
                catch (OperationCanceledException) { return; }
                catch (HttpRequestException) { return; }
            }
        }
    }
}
