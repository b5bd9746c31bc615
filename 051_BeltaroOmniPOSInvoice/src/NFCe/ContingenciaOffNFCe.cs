/*
 * Fetches the notes that the NFC-e service lists as pending in offline contingency, and returns
 * them as ContingenciaOffNFCe records. ConsultaNFCePendenteContingencia sends a GET with no body
 * to the service at the NFCE_CLIENT_URL parameter, waits synchronously for the answer, and
 * deserializes it into the list. Any error is caught and turned into a Portuguese message in the
 * out parameter, and the method then returns an empty list. The method reads no instance fields,
 * so any instance, even a fresh one, can call it.
 */
using Beltaro.OmniPOS.Base.Business;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Runtime.Serialization;

namespace Beltaro.OmniPOS.Invoice.NFCe
{
    /// <summary>
    /// Holds one pending note from the service: identifiers, a status code and its description, the
    /// note XML, number, series and two dates. Each setter goes through SetProperty with its
    /// property name.
    /// </summary>
    [DataContract]
    public class ContingenciaOffNFCe : BindableBase
    {
        private string _StatusDescricao;
        private string _Cnpj;
        private int _Id_autorizacao;
        private int _Id_produto;
        private string _xml;
        private DateTime _data;
        private DateTime _dataLimite;
        private string _numeroNota;
        private string _serie;
        private int _Lx_status;

        [DataMember]
        public string StatusDescricao { get { return _StatusDescricao; } set { this.SetProperty(ref _StatusDescricao, value, "StatusDescricao"); } }

        [DataMember]
        public string Cnpj { get { return _Cnpj; } set { this.SetProperty(ref _Cnpj, value, "Cnpj"); } }

        [DataMember]
        public int Id_autorizacao { get { return _Id_autorizacao; } set { this.SetProperty(ref _Id_autorizacao, value, "Id_autorizacao"); } }

        [DataMember]
        public int Id_produto { get { return _Id_produto; } set { this.SetProperty(ref _Id_produto, value, "Id_produto"); } }

        [DataMember]
        public string xml { get { return _xml; } set { this.SetProperty(ref _xml, value, "xml"); } }

        /// <summary>
        /// EmitDefaultValue = false leaves this member and the next three out of serialized output
        /// while they hold their default: DateTime.MinValue for the dates and null for the strings.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public DateTime data { get { return _data; } set { this.SetProperty(ref _data, value, "data"); } }

        [DataMember(EmitDefaultValue = false)]
        public DateTime dataLimite { get { return _dataLimite; } set { this.SetProperty(ref _dataLimite, value, "dataLimite"); } }

        [DataMember(EmitDefaultValue = false)]
        public string numeroNota { get { return _numeroNota; } set { this.SetProperty(ref _numeroNota, value, "numeroNota"); } }

        [DataMember(EmitDefaultValue = false)]
        public string serie { get { return _serie; } set { this.SetProperty(ref _serie, value, "serie"); } }

        [DataMember]
        public int Lx_status { get { return _Lx_status; } set { this.SetProperty(ref _Lx_status, value, "Lx_status"); } }


        /// <summary>
        /// Returns the parsed list, or an empty list on any failure. errorMessage stays "" only on
        /// success, so it, not the list count, tells the two cases apart.
        /// </summary>
        public List<ContingenciaOffNFCe> ConsultaNFCePendenteContingencia(out string errorMessage)
        {
            string response = string.Empty;
            List<ContingenciaOffNFCe> lstFeriado = new List<ContingenciaOffNFCe>();
            errorMessage = "";

            using (HttpClient client = new HttpClient())
            {
                string errResponse = "";
                // No Timeout is set here, so HttpClient's 100-second default applies, unlike the
                // five-minute limit in the incomplete-process query.
                client.BaseAddress = new Uri(Parameter.GetParameter<string>("NFCE_CLIENT_URL"));
                HttpResponseMessage result = null;
                try
                {
                    result = client.GetAsync("/Client/GetContingenciaOff").Result;

                    if (result.IsSuccessStatusCode)
                    {
                        response = result.Content.ReadAsStringAsync().Result;
                        lstFeriado = (List<ContingenciaOffNFCe>)lstFeriado.FromJson(response);
                    }
                    else
                    {
                        errResponse = result.Content.ReadAsStringAsync().Result;
                        // On a non-success status the body is saved first. EnsureSuccessStatusCode
                        // then throws HttpRequestException, so the catch sees both the server text
                        // and the status.
                        result.EnsureSuccessStatusCode();
                    }
                }
                catch (Exception ex)
                {
                    // Joining errResponse with the exception text and uppercasing the result lets
                    // one case-insensitive search cover both. The branches are tested in order, so
                    // text containing both "UNABLE TO CONNECT TO THE REMOTE SERVER" and
                    // "CONNECTION REFUSED" yields message (2).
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
                        // In the fallback for unmatched errors, the server body, when non-empty,
                        // goes on a new line, followed by the full exception text.
                        errorMessage = "Ocorreu um erro ao consultar as notas pendentes de envio.";
                        if (!string.IsNullOrEmpty(errResponse))
                            errorMessage += "\r\n" + errResponse;
                        errorMessage += ex.GetCompleteExceptionMessage();
                    }
                }
            }

            return lstFeriado;
        }
    }
}
