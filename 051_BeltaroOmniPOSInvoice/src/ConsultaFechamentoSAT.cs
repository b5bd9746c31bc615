/*
 * Holds one closing summary of a SAT series as a bindable data contract (series, date range,
 * number range, counts of authorized and cancelled documents, message), and queries a remote
 * service for a list of them. ConsultaSintetica posts the query as JSON to the base address read
 * from parameter NFCE_CLIENT_URL and deserializes the reply into a list. It does not throw for
 * HTTP or network failures: they are caught and turned into a Portuguese message in the out
 * parameter, and the caller receives whatever list was built, empty on failure.
 */
namespace Beltaro.OmniPOS.Invoice
{
    using System;
    using System.Collections.Generic;
    using Base.Business;
    using System.Net.Http;
    using System.Text;
    using System.Runtime.Serialization;

    /// <summary>
    /// A collection of information in a retorno structure.
    /// </summary>
    [DataContract]
    public class ConsultaFechamentoSAT : BindableBase
    {
        /// <summary>
        /// Each property writes its backing field through SetProperty from BindableBase, and the
        /// serialized member names are the property names, not these fields.
        /// </summary>
        private string _CNPJ;

        /// <summary>Gets or sets the cnpj.</summary>
        /// <value>The cnpj.</value>
        [DataMember]
        public string CNPJ
        {
            get { return _CNPJ; }
            set { SetProperty(ref _CNPJ, value); }
        }

        /// <summary>
        /// Dates come back as plain strings in whatever format the service sends, although the
        /// query takes DateTime values.
        /// </summary>
        private string _DataInicial;

        /// <summary>Gets or sets the data inicial.</summary>
        /// <value>The data inicial.</value>
        [DataMember]
        public string DataInicial
        {
            get { return _DataInicial; }
            set { SetProperty(ref _DataInicial, value); }
        }

        private string _DataFinal;

        /// <summary>Gets or sets the data final.</summary>
        /// <value>The data final.</value>
        [DataMember]
        public string DataFinal
        {
            get { return _DataFinal; }
            set { SetProperty(ref _DataFinal, value); }
        }

        private int _nInicial;

        /// <summary>Gets or sets the n inicial.</summary>
        /// <value>The n inicial.</value>
        [DataMember]
        public int nInicial
        {
            get { return _nInicial; }
            set { SetProperty(ref _nInicial, value); }
        }

        private int _nFinal;

        /// <summary>Gets or sets the n final.</summary>
        /// <value>The n final.</value>
        [DataMember]
        public int nFinal
        {
            get { return _nFinal; }
            set { SetProperty(ref _nFinal, value); }
        }

        private int _Autorizadas;

        /// <summary>Gets or sets the authorizadas.</summary>
        /// <value>The authorizadas.</value>
        [DataMember]
        public int Autorizadas
        {
            get { return _Autorizadas; }
            set { SetProperty(ref _Autorizadas, value); }
        }

        private int _Canceladas;

        /// <summary>Gets or sets the canceladas.</summary>
        /// <value>The canceladas.</value>
        [DataMember]
        public int Canceladas
        {
            get { return _Canceladas; }
            set { SetProperty(ref _Canceladas, value); }
        }

        private string _Serie;

        /// <summary>Gets or sets the serie.</summary>
        /// <value>The serie.</value>
        [DataMember]
        public string Serie
        {
            get { return _Serie; }
            set { SetProperty(ref _Serie, value); }
        }

        private string _Mensagem;

        /// <summary>Gets or sets the mensagem.</summary>
        /// <value>The mensagem.</value>
        [DataMember]
        public string Mensagem
        {
            get { return _Mensagem; }
            set { SetProperty(ref _Mensagem, value); }
        }

        /// <summary>
        /// Consulta the sintetica.
        /// </summary>
        /// <param name="cnpj">The cnpj.</param>
        /// <param name="serie">The serie.</param>
        /// <param name="dataInicial">The data inicial.</param>
        /// <param name="dataFinal">The data final.</param>
        /// <param name="errorMessage">The error message.</param>
        /// <returns></returns>
        public static List<ConsultaFechamentoSAT> ConsultaSintetica(string cnpj, string serie, DateTime dataInicial, DateTime dataFinal, out string errorMessage)
        {
            // list starts as an empty, non-null list, so a caller never gets null because of a
            // caught exception.
            var result = string.Empty;
            var list = new List<ConsultaFechamentoSAT>();

            // errorMessage stays empty unless the catch block runs, so an empty value signals
            // success.
            errorMessage = "";
            using (var client = new HttpClient())
            {
                var response = "";
                // Only the date part is sent, in yyyy-MM-dd form, so any time of day on
                // dataInicial or dataFinal is dropped and the range is whole days.
                var content = new StringContent(new { CNPJ = cnpj, Serie = serie, DataInicial = dataInicial.ToString("yyyy-MM-dd"), DataFinal = dataFinal.ToString("yyyy-MM-dd") }.AsJson(), Encoding.UTF8, "application/json");

                // This runs outside the try block, so a null or malformed NFCE_CLIENT_URL makes
                // the Uri constructor throw to the caller instead of filling errorMessage.
                client.BaseAddress = new Uri(Parameter.GetParameter<string>("NFCE_CLIENT_URL"));
                // A request that exceeds one minute fails with an exception that is handled by the
                // catch below.
                client.Timeout = new TimeSpan(0, 1, 0);
                HttpResponseMessage responseMessage = null;

                try
                {
                    // The leading slash resolves the path against the root of the base address,
                    // replacing any path the configured URL has.
                    responseMessage = client.PostAsync("/Mid/ConsultaFechamento", content).Result;
                    if (responseMessage.IsSuccessStatusCode)
                    {
                        result = responseMessage.Content.ReadAsStringAsync().Result;

                        // If FromJson returns an object that is not a List<ConsultaFechamentoSAT>,
                        // the cast throws, the catch handles it, and list keeps its empty value.
                        list = (List<ConsultaFechamentoSAT>)list.FromJson(result);
                    }
                    else
                    {
                        // The error body is read before EnsureSuccessStatusCode throws, so the
                        // catch can include the server's own text.
                        response = responseMessage.Content.ReadAsStringAsync().Result;

                        responseMessage.EnsureSuccessStatusCode();
                    }
                }
                catch (Exception ex)
                {
                    // The server body and the full exception text are joined and upper-cased, so
                    // the checks below match regardless of case.
                    var responseContent = response + "\r\n" + ex.GetCompleteExceptionMessage();
                    // Checks run in order and the first match wins, and the suffixes (1) to (4)
                    // show which branch matched.
                    if (responseContent.ToUpper().Contains("THE HOST WAS NOT FOUND") || responseContent.ToUpper().Contains("THE REMOTE NAME COULD NOT BE RESOLVED"))
                    {
                        errorMessage = "O serviço de NFC-e está indisponível. Verifique as configurações do aplicativo (1).";
                    }
                    else if (responseContent.ToUpper().Contains("UNABLE TO CONNECT TO THE REMOTE SERVER"))
                    {
                        errorMessage = "O serviço de NFC-e está indisponível. Verifique as configurações do aplicativo (2).";
                    }
                    else if (responseContent.ToUpper().Contains("CONNECTION REFUSED"))
                    {
                        errorMessage = "O serviço de NFC-e está indisponível. Verifique as configurações do aplicativo (3).";
                    }
                    else if (responseContent.ToUpper().Contains("INTERNAL SERVER ERROR"))
                    {
                        errorMessage = "O serviço de NFC-e retornou erro durante a solicitação. Entre em contato com o suporte técnico (4).";
                    }
                    else
                    {
                        // The fallback message is the fixed text, then the server body on a new
                        // line if there is one, then the exception text appended with no
                        // separator.
                        errorMessage = "Ocorreu um erro na autorização da NFCe.";
                        if (!string.IsNullOrEmpty(response))
                        {
                            errorMessage += "\r\n" + response;
                        }
                        errorMessage += ex.GetCompleteExceptionMessage();

                    }
                }
            }
            // After a caught exception this is still the empty list from the start, and
            // errorMessage holds the reason.
            return list;
        }
    }
}
