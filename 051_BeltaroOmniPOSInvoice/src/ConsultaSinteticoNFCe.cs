using Beltaro.OmniPOS.Base.Business;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Runtime.Serialization;
using System.Text;

namespace Beltaro.OmniPOS.Invoice
{
    /// <summary>
    /// Used both as the request model and as the element type of the list that ConsultaSintetica
    /// returns. Every property is a DataMember, so the whole row round-trips through serialization.
    /// </summary>
    [DataContract]
    public class ConsultaSinteticoNFCe : BindableBase
    {
        private string _CNPJ;

        [DataMember]
        public string CNPJ
        {
            get { return _CNPJ; }
            set { SetProperty(ref _CNPJ, value, "CNPJ"); }
        }

        private int _Produto;
        /// <summary>
        ///     Código Interno do produto emissor
        /// </summary>
        [DataMember]
        public int Produto
        {
            get { return _Produto; }
            set { SetProperty(ref _Produto, value, "Produto"); }
        }

        private string _DataInicial;

        /// <summary>
        ///     Data mínima da emissão NFe
        /// </summary>
        [DataMember]
        public string DataInicial
        {
            get { return _DataInicial; }
            set { SetProperty(ref _DataInicial, value, "DataInicial"); }
        }

        private string _DataFinal;

        /// <summary>
        ///     Data máxima da emissão NFe
        /// </summary>
        [DataMember]
        public string DataFinal
        {
            get { return _DataFinal; }
            set { SetProperty(ref _DataFinal, value, "DataFinal"); }
        }

        private string _Serie;

        [DataMember]
        public string Serie
        {
            get { return _Serie; }
            set { SetProperty(ref _Serie, value, "Serie"); }
        }

        private int _Autorizadas;

        /// <summary>
        ///     Quantidade de NFCe com status "Autorizado o uso da NFC-e" do período informado
        /// </summary>
        [DataMember]
        public int Autorizadas
        {
            get { return _Autorizadas; }
            set { SetProperty(ref _Autorizadas, value, "Autorizadas"); }
        }

        private int _Canceladas;

        /// <summary>
        ///     Total de NFCe canceladas neste período
        /// </summary>
        [DataMember]
        public int Canceladas
        {
            get { return _Canceladas; }
            set { SetProperty(ref _Canceladas, value, "Canceladas"); }
        }

        private int _CanceladasOff;

        /// <summary>
        ///     Quantidade de NFCe com status "Cancelamento de NF-e homologado fora de prazo" do período informado
        /// </summary>
        [DataMember]
        public int CanceladasOff
        {
            get { return _CanceladasOff; }
            set { SetProperty(ref _CanceladasOff, value, "CanceladasOff"); }
        }

        private int _Denegadas;

        /// <summary>
        ///     Quantidade de NFCe com status "NF-e denegada" do período informado
        /// </summary>
        [DataMember]
        public int Denegadas
        {
            get { return _Denegadas; }
            set { SetProperty(ref _Denegadas, value, "Denegadas"); }
        }

        private int _Inutilizadas;

        /// <summary>
        ///     Quantidade de NFCe com status "Inutilização homologada" do período informado
        /// </summary>
        [DataMember]
        public int Inutilizadas
        {
            get { return _Inutilizadas; }
            set { SetProperty(ref _Inutilizadas, value, "Inutilizadas"); }
        }

        private int _Rejeitadas;

        /// <summary>
        ///     Quantidade de NFCe com status "Rejeitada" do período informado
        /// </summary>
        [DataMember]
        public int Rejeitadas
        {
            get { return _Rejeitadas; }
            set { SetProperty(ref _Rejeitadas, value, "Rejeitadas"); }
        }

        private int _SemProtocolo;

        /// <summary>
        ///     Quantidade de NFCe com status "Autorizado o uso da NFe, Porém DPEC não recebido pelo SCAN" do período informado
        /// </summary>
        [DataMember]
        public int SemProtocolo
        {
            get { return _SemProtocolo; }
            set { SetProperty(ref _SemProtocolo, value, "SemProtocolo"); }
        }

        private int _AutorizadasOnline;

        /// <summary>
        ///     Quantidade de NFCe Autorizadas em Tempo Real
        /// </summary>
        [DataMember]
        public int AutorizadasOnline
        {
            get { return _AutorizadasOnline; }
            set { SetProperty(ref _AutorizadasOnline, value, "AutorizadasOnline"); }
        }

        private int _AutorizadasOffline;

        /// <summary>
        ///     Quantidade de NFCe autorizadas transmitidas em Contingência Offline e recebidas
        ///     dentro do prazo máximo de 24 horas
        /// </summary>
        [DataMember]
        public int AutorizadasOffline
        {
            get { return _AutorizadasOffline; }
            set { SetProperty(ref _AutorizadasOffline, value, "AutorizadasOffline"); }
        }

        private int _AutorizadasForaPrazo;

        /// <summary>
        ///     Quantidade de NFCe autorizadas transmitidas em Contingência Offline e recebidas
        ///     fora do prazo máximo de 24 horas
        /// </summary>
        [DataMember]
        public int AutorizadasForaPrazo
        {
            get { return _AutorizadasForaPrazo; }
            set { SetProperty(ref _AutorizadasForaPrazo, value, "AutorizadasForaPrazo"); }
        }

        private int _TotalEmitidas;

        /// <summary>
        ///     Quantidade total de NFCe emitida no período (Total Emissões)
        /// </summary>
        [DataMember]
        public int TotalEmitidas
        {
            get { return _TotalEmitidas; }
            set { SetProperty(ref _TotalEmitidas, value, "TotalEmitidas"); }
        }

        private int _TotalAutorizadas;

        /// <summary>
        ///     Quantidade total de NFCe Autorizadas do período informado (Total Autorizadas)
        /// </summary>
        [DataMember]
        public int TotalAutorizadas
        {
            get { return _TotalAutorizadas; }
            set { SetProperty(ref _TotalAutorizadas, value, "TotalAutorizadas"); }
        }

        private int _Contingencia;

        /// <summary>
        ///     Quantidade total de NFCe emitidas em contingência no período informado (Contingência SVC-AN, Contingência FS-DA)
        /// </summary>
        [DataMember]
        public int Contingencia
        {
            get { return _Contingencia; }
            set { SetProperty(ref _Contingencia, value, "Contingencia"); }
        }

        /// <summary>
        ///     Consulta Sintética da NFC-e
        /// </summary>
        /// <param name="cnpj">CNPJ do emissor</param>
        /// <param name="serie">Número de série da NFC-e</param>
        /// <param name="dataInicial">Data inicial para a consulta sintética</param>
        /// <param name="dataFinal">Data final para a consulta sintética</param>
        /// <returns></returns>
        public static List<ConsultaSinteticoNFCe> ConsultaSintetica(string cnpj, string serie, DateTime dataInicial, DateTime dataFinal, string NfInicial, string NfFinal, out string errorMessage)
        {
            var responseJson = string.Empty;
            // Starts as an empty list, so every failure path returns an empty list rather than
            // null. Callers must check errorMessage to tell a failed call from a period with no
            // receipts.
            var ret = new List<ConsultaSinteticoNFCe>();
            errorMessage = "";

            using (var client = new HttpClient())
            {
                var messageError = "";

                // The body is an anonymous object, not this class. That lets it send NumeroInicial
                // and NumeroFinal, which this class does not have. Produto is always sent as 2,
                // whatever the Produto property holds.
                var jsonValue = new
                {
                    // CNPJ do Emissor (Preencher apenas um dos parâmetros CPF ou CNPJ)
                    CNPJ = cnpj,

                    Produto = 2,

                    DataInicial = dataInicial.ToString("yyyy-MM-dd"),
                    DataFinal = dataFinal.ToString("yyyy-MM-dd"),
                    Serie = serie,
                    NumeroInicial = NfInicial,
                    NumeroFinal = NfFinal
                }.AsJson();

                var content = new StringContent(jsonValue, Encoding.UTF8, "application/json");
                // Read from the NFCE_CLIENT_URL parameter on every call. This runs outside the
                // try, so a missing or non-absolute URL throws to the caller instead of becoming
                // errorMessage.
                client.BaseAddress = new Uri(Parameter.GetParameter<string>("NFCE_CLIENT_URL"));
                // One-minute limit. A timeout arrives in the catch as an exception and, unless its
                // text matches a branch, gets the generic message.
                client.Timeout = new TimeSpan(0, 1, 0);
                HttpResponseMessage response = null;

                try
                {
                    // Blocks on the async call. Errors are therefore matched below on message
                    // text, not on exception type.
                    response = client.PostAsync("/Mid/ConsultaNfSintetico", content).Result;

                    if (response.IsSuccessStatusCode)
                    {
                        responseJson = response.Content.ReadAsStringAsync().Result;
                        // The result is cast with "as", so if FromJson yields anything other than
                        // List<ConsultaSinteticoNFCe>, null is returned instead of the empty list.
                        ret = ret.FromJson(responseJson) as List<ConsultaSinteticoNFCe>;
                        return ret;
                    }

                    // The body is read before EnsureSuccessStatusCode, which always throws here,
                    // so the server's own error text is still available in the catch.
                    messageError = response.Content.ReadAsStringAsync().Result;
                    response.EnsureSuccessStatusCode();
                }
                catch (Exception e)
                {
                    // Server text and exception text are joined and upper-cased so the checks
                    // below are case-insensitive. The first matching branch wins, and the number
                    // in each message tells support which branch was hit.
                    var messageErrorUpper = (messageError + "\r\n" + e.GetCompleteExceptionMessage()).ToUpper();

                    if (messageErrorUpper.Contains("THE HOST WAS NOT FOUND") ||
                        messageErrorUpper.Contains("THE REMOTE NAME COULD NOT BE RESOLVED"))
                    {
                        // INTERNA USO: Sem internet
                        errorMessage =
                            "O serviço de NFC-e está indisponível. Verifique as configurações do aplicativo (1).";
                    }
                    else if (messageErrorUpper.Contains("UNABLE TO CONNECT TO THE REMOTE SERVER"))
                    {
                        // INTERNA USO: EndPoint errado 
                        errorMessage =
                            "O serviço de NFC-e está indisponível. Verifique as configurações do aplicativo (2).";
                    }
                    else if (messageErrorUpper.Contains("CONNECTION REFUSED"))
                    {
                        // INTERNA USO: Porta errada
                        errorMessage =
                            "O serviço de NFC-e está indisponível. Verifique as configurações do aplicativo (3).";
                    }
                    else if (messageErrorUpper.Contains("INTERNAL SERVER ERROR"))
                    {
                        // INTERNA USO: Rota errada
                        errorMessage =
                            "O serviço de NFC-e retornou erro durante a solicitação. Entre em contato com o suporte técnico (4).";
                    }
                    else
                    {
                        // Only this branch passes the server body and exception text on to the
                        // user. The numbered branches above replace them with a fixed message.
                        errorMessage = "Ocorreu um erro na autorização da NFCe.";

                        if (!string.IsNullOrEmpty(messageError))
                            errorMessage = errorMessage + "\r\n" + messageError;

                        errorMessage = errorMessage + e.GetCompleteExceptionMessage();
                    }
                }
            }

            // Reached only after the catch, where ret is still the empty list.
            return ret;

        }
    }
}
