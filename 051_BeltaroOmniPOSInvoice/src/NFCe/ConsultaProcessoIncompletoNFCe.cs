/*
 * Asks the NFC-e service for notes whose processing did not complete within a date range, and
 * returns them as ConsultaProcessoIncompletoNFCe records. The static Consulta posts both dates as
 * JSON to the service at the NFCE_CLIENT_URL parameter, blocks until the reply arrives, and
 * deserializes the body into the list. Errors do not propagate: each one is caught and turned into
 * a Portuguese message in the out parameter, and an empty list is returned.
 */
using Beltaro.OmniPOS.Base.Business;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Runtime.Serialization;
using System.Text;

namespace Beltaro.OmniPOS.Invoice.NFCe
{
    /// <summary>
    /// Holds one row returned by the service. Each setter goes through SetProperty with its own
    /// property name, and [DataMember] marks the properties for data-contract serialization.
    /// </summary>
    [DataContract]
    public class ConsultaProcessoIncompletoNFCe : BindableBase
    {
        private string _CNPJ;
        private string _Data;
        private string _NrNota;
        private string _Serie;
        private string _Status;
        private string _cStat;
        private string _xMotivo;

        [DataMember]
        public string CNPJ { get { return _CNPJ; } set { this.SetProperty(ref _CNPJ, value, "CNPJ"); } }

        [DataMember]
        public string Data { get { return _Data; } set { this.SetProperty(ref _Data, value, "Data"); } }

        [DataMember]
        public string NrNota { get { return _NrNota; } set { this.SetProperty(ref _NrNota, value, "NrNota"); } }

        [DataMember]
        public string Serie { get { return _Serie; } set { this.SetProperty(ref _Serie, value, "Serie"); } }

        [DataMember]
        public string Status { get { return _Status; } set { this.SetProperty(ref _Status, value, "Status"); } }

        [DataMember]
        public string cStat { get { return _cStat; } set { this.SetProperty(ref _cStat, value, "cStat"); } }

        [DataMember]
        public string xMotivo { get { return _xMotivo; } set { this.SetProperty(ref _xMotivo, value, "xMotivo"); } }


        /// <summary>
        /// Returns the parsed list, or an empty list when the call or the parsing fails. Callers
        /// must check errorMessage, which is "" on success, to tell an empty result from a failure.
        /// </summary>
        public static List<ConsultaProcessoIncompletoNFCe> Consulta(DateTime dataInicial, DateTime dataFinal, out string errorMessage )
        {
            string response = string.Empty;
            List<ConsultaProcessoIncompletoNFCe> lstNotas = new List<ConsultaProcessoIncompletoNFCe>();
            errorMessage = "";

            using (HttpClient client = new HttpClient())
            {
                string errResponse = "";
                // Only the date part is sent, as yyyy-MM-dd, so the time of day in both arguments
                // is ignored.
                var content = new StringContent(new { dataInicial = dataInicial.ToString("yyyy-MM-dd"), dataFinal = dataFinal.ToString("yyyy-MM-dd") }.AsJson(), Encoding.UTF8, "application/json");
                client.BaseAddress = new Uri(Parameter.GetParameter<string>("NFCE_CLIENT_URL"));
                // Sets a five-minute timeout instead of HttpClient's default of 100 seconds. If
                // the request times out, control ends in the catch below.
                client.Timeout = new TimeSpan(0, 5, 0);
                HttpResponseMessage result = null;
                try
                {
                    result = client.PostAsync("/Mid/ConsultaProcessoIncompleto", content).Result;

                    if (result.IsSuccessStatusCode)
                    {
                        response = result.Content.ReadAsStringAsync().Result;
                        lstNotas = (List<ConsultaProcessoIncompletoNFCe>)lstNotas.FromJson(response);
                    }
                    else
                    {
                        errResponse = result.Content.ReadAsStringAsync().Result;
                        // This branch runs only on a non-success status. The body is saved in
                        // errResponse first, then EnsureSuccessStatusCode throws, so the catch can
                        // build its message from both.
                        result.EnsureSuccessStatusCode();
                    }
                }
                catch (Exception ex)
                {
                    // Uppercasing makes the English phrase checks case-insensitive. For example,
                    // an inner "Connection refused" becomes "CONNECTION REFUSED" and selects
                    // message (3); the checks run in order and the first match wins.
                    string message = (errResponse + "\r\n" + ex.GetCompleteExceptionMessage()).ToUpper();

                    if (message.Contains("THE HOST WAS NOT FOUND") || message.Contains("THE REMOTE NAME COULD NOT BE RESOLVED"))
                    {
                        errorMessage = "O serviço de NFC-e está indisponível. Verifique as configurações do aplicativo (1).";
                    }
                    else if (message.Contains("UNABLE TO CONNECT TO THE REMOTE SERVER"))
                    {
                        errorMessage = "O serviço de NFC-e está indisponível. Verifique as configurações do aplicativo (2).";
                    }
                    else if (message.Contains("CONNECTION REFUSED"))
                    {
                        errorMessage = "O serviço de NFC-e está indisponível. Verifique as configurações do aplicativo (3).";
                    }
                    else if (message.Contains("INTERNAL SERVER ERROR"))
                    {
                        errorMessage = "O serviço de NFC-e retornou erro durante a solicitação. Entre em contato com o suporte técnico (4).";
                    }
                    else
                    {
                        // Errors that match no pattern keep the server body, if there is one, and
                        // the full exception text, so the cause stays visible.
                        errorMessage = "Ocorreu um erro na autorização da NFCe.";
                        if (!string.IsNullOrEmpty(errResponse))
                            errorMessage += "\r\n" + errResponse;
                        errorMessage += ex.GetCompleteExceptionMessage();
                    }
                }
            }
            return lstNotas;
        }
    }
}
