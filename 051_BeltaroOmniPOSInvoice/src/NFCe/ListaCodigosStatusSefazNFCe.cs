/*
 * Fetches the table of SEFAZ authorization return codes from the NFC-e client service, one row per
 * instance. Consulta posts an empty JSON body to /Mid/ListaCodigosStatusSefaz at the
 * NFCE_CLIENT_URL base address, blocks on the result and deserializes the body into a list of
 * rows. Errors raised by the request or by reading the reply are caught and turned into a
 * Portuguese text in errorMessage, and the list stays empty.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using Beltaro.OmniPOS.Base.Business;
using System;
using System.Runtime.Serialization;

namespace Beltaro.OmniPOS.Invoice.NFCe
{
    /// <summary>
    /// Classe com a lista de codigos de retorno da Autorização da Sefaz
    /// </summary>
    [DataContract]
    public class ListaCodigosStatusSefazNFCe : BindableBase
    {
        /// <summary>
        /// Each of the five string members holds one field of a row from the service's JSON reply;
        /// none is parsed or validated here.
        /// </summary>
        [DataMember]
        public string cod_status_sefaz
        {
            get { return _cod_status_sefaz; }
            set { SetProperty(ref _cod_status_sefaz, value); }
        }
        private string _cod_status_sefaz;

        [DataMember]
        public string descr_status_sefaz
        {
            get { return _descr_status_sefaz; }
            set { SetProperty(ref _descr_status_sefaz, value); }
        }
        private string _descr_status_sefaz;

        [DataMember]
        public string autorizacao
        {
            get { return _autorizacao; }
            set { SetProperty(ref _autorizacao, value); }
        }
        private string _autorizacao;


        [DataMember]
        public string canc_inut
        {
            get { return _canc_inut; }
            set { SetProperty(ref _canc_inut, value); }
        }
        private string _canc_inut;

        [DataMember]
        public string consulta
        {
            get { return _consulta; }
            set { SetProperty(ref _consulta, value); }
        }
        private string _consulta;

        /// <summary>
        /// Metodo para solicitar a lista de status de retorno da sefaz.
        /// </summary>
        /// <returns></returns>
        public static List<ListaCodigosStatusSefazNFCe> Consulta(out string errorMessage)
        {
            string retJson = string.Empty;
            // Starts empty, so a failed call returns an empty list rather than null.
            List<ListaCodigosStatusSefazNFCe> _retDados = new List<ListaCodigosStatusSefazNFCe>();
            errorMessage = "";

            using (var client = new HttpClient())
            {
                var erro = "";

                var content = new StringContent("", Encoding.UTF8, "application/json");
                // This runs outside the try block, so a missing or malformed NFCE_CLIENT_URL value
                // makes the Uri constructor throw to the caller instead of filling errorMessage.
                client.BaseAddress = new Uri(Parameter.GetParameter<string>("NFCE_CLIENT_URL"));
                // Two minutes thirty seconds; it has to be set before the first request, because
                // HttpClient rejects timeout changes after a request has started.
                client.Timeout = new TimeSpan(0, 2, 30);

                HttpResponseMessage response = null;

                try
                {
                    response = client.PostAsync("/Mid/ListaCodigosStatusSefaz", content).Result;

                    if (response.IsSuccessStatusCode)
                    {
                        retJson = response.Content.ReadAsStringAsync().Result;
                        _retDados = (List<ListaCodigosStatusSefazNFCe>)new List<ListaCodigosStatusSefazNFCe>().FromJson(retJson);
                    }
                    else
                    {
                        // The error body is read before EnsureSuccessStatusCode throws, so the
                        // catch can search it and add it to the fallback message.
                        erro = response.Content.ReadAsStringAsync().Result;
                        response.EnsureSuccessStatusCode();
                    }
                }
                catch (Exception ex)
                {
                    // Body and exception text are upper-cased so the checks are case-insensitive,
                    // and the first match wins: a 500 reply whose exception text contains
                    // "Internal Server Error" yields message (4).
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
                        // The fallback puts the error body, if any, on a new line, then appends
                        // the exception text with no separator.
                        errorMessage = "Ocorreu um erro na autorização da NFCe.";

                        if (!string.IsNullOrEmpty(erro))
                            errorMessage += "\r\n" + erro;

                        errorMessage += ex.GetCompleteExceptionMessage();
                    }
                }
            }

            return _retDados;
        }
    }
}
