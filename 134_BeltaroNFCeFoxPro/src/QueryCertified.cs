/*
 * Queries a local MID-e Client service over HTTP for the validity of the certificate registered
 * under a CNPJ and turns the JSON reply into a RetornoNFCe. Callers set VersaoMIDeClient and
 * VersaoMinMIDeClient, then call ReturnDatedCertified, which validates its inputs, posts this
 * object's own JSON and deserializes the response. Failures do not throw: they set sError and
 * return null. StrJson and StrJsonReturn are left holding the raw request and response text for
 * the caller to inspect.
 */
using System;
using System.Net.Http;
using System.Text;
using System.Runtime.InteropServices;
using Newtonsoft.Json;

namespace Beltaro.NFCe.FoxPro
{
    /// <summary>
    /// Exposed to COM with an auto-dual class interface. The data-contract attributes mark CNPJ as
    /// the only serialized member, and it is omitted when null.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [System.Runtime.Serialization.DataContract]
    public class QueryCertified : BindableBase
    {
        #region members

        private string _StrJson;
        private string _StrJsonReturn;
        private string _sError;
        private string _CNPJ;
        /// <summary>
        /// Both version fields use major.minor.patch form and must be set before
        /// ReturnDatedCertified is called.
        /// </summary>
        private string _versaoMIDeClient;
        private string _versaoMinMIDeClient;

        [System.Runtime.Serialization.IgnoreDataMember]
        public string StrJson
        {
            get { return _StrJson; }
            set { SetProperty(ref _StrJson, value); }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        public string StrJsonReturn
        {
            get { return _StrJsonReturn; }
            set { SetProperty(ref _StrJsonReturn, value); }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        public string sError
        {
            get { return _sError; }
            set { SetProperty(ref _sError, value); }
        }

        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false)]
        public string CNPJ
        {
            get { return _CNPJ; }
            set { SetProperty(ref _CNPJ, value); }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        public string VersaoMIDeClient
        {
            get { return _versaoMIDeClient; }
            set { SetProperty(ref _versaoMIDeClient, value); }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        public string VersaoMinMIDeClient
        {
            get { return _versaoMinMIDeClient; }
            set { SetProperty(ref _versaoMinMIDeClient, value); }
        }
        #endregion

        #region methods

        /// <summary>
        /// Extrai a mensagem da excessão.
        /// </summary>
        /// <returns>Retorna a mensagem da excessão.</returns>
        public static string RetornaMsgExcessao(Exception ex)
        {
            // Recurses down the InnerException chain and returns only the innermost message, so a
            // wrapper such as the AggregateException thrown by a blocking .Result reports the
            // underlying cause. If the recursion itself throws, the outer message is used.
            string strMsg = "";
            try
            {
                if (ex.InnerException != null)
                    strMsg = RetornaMsgExcessao(ex.InnerException);
                else
                    strMsg = ex.Message;
            }
            catch
            {
                strMsg = ex.Message;
            }

            return strMsg;
        }

        public static bool ValidaVersaoMinima(string strVersao, string strVersaoMinima)
        {
            string[] arrVersao = null;
            string[] arrVersaoMinima = null;
            bool bRetorno = false;

            arrVersao = strVersao.Split('.');
            arrVersaoMinima = strVersaoMinima.Split('.');

            // Compares the first three numeric parts in order and accepts equality. For example,
            // 1.4.0 against 1.3.9 passes on the minor part, and 1.3.9 against 1.3.9 passes through
            // the final >=. Missing parts or non-numeric parts make int.Parse or the indexer
            // throw.
            if (int.Parse(arrVersao[0]) > int.Parse(arrVersaoMinima[0]) ||
                (int.Parse(arrVersao[0]) == int.Parse(arrVersaoMinima[0]) &&
                int.Parse(arrVersao[1]) > int.Parse(arrVersaoMinima[1])) ||
                (int.Parse(arrVersao[0]) == int.Parse(arrVersaoMinima[0]) &&
                int.Parse(arrVersao[1]) == int.Parse(arrVersaoMinima[1]) &&
                int.Parse(arrVersao[2]) >= int.Parse(arrVersaoMinima[2])))
                bRetorno = true;

            return bRetorno;
        }

        public RetornoNFCe ReturnDatedCertified(string sCNPJ, string baseUrl)
        {
            if (string.IsNullOrWhiteSpace(sCNPJ))
            {
                sError = "Não foi informado o CNPJ para consulta do certificado.";
                return null;
            }

            if (string.IsNullOrWhiteSpace(baseUrl))
            {
                sError = "Não foi informado a url do serviço MIDe Client.";
                return null;
            }

            // This check sits outside any try block, so a null or malformed version string throws
            // to the caller instead of setting sError.
            if (!ValidaVersaoMinima(VersaoMIDeClient, VersaoMinMIDeClient))
            {
                sError = $"A versão do MIDe Client atual é menor que a versão minima.\n Utilize a versão {VersaoMinMIDeClient} ou superior.";
                return null;
            }

            // CNPJ is assigned before serializing because the request body is this object's own
            // JSON.
            CNPJ = sCNPJ;
            var result = "";
            using (var httpClient = new HttpClient())
            {
                try
                {
                    var content = new StringContent(this.AsJson(), Encoding.UTF8, "application/json");

                    StrJson = this.AsJson().ToString();
                    httpClient.BaseAddress = new Uri(baseUrl);
                    // .Result blocks the calling thread until the POST completes, and any failure
                    // surfaces wrapped in an AggregateException.
                    var response = httpClient.PostAsync("/Mid/GetValidadeCertificado", content).Result;

                    // For a non-success status, EnsureSuccessStatusCode throws
                    // HttpRequestException. Control then reaches the catch, which sets sError and
                    // returns null.
                    if (response.IsSuccessStatusCode)
                    {
                        result = response.Content.ReadAsStringAsync().Result;
                    }
                    else
                        response.EnsureSuccessStatusCode();

                    StrJsonReturn = result;
                }
                catch (Exception ex)
                {
                    try { sError = "Ocorreu um erro ao capturar o retorno do MID-e Client! \n" + RetornaMsgExcessao(ex); } catch { sError = "Ocorreu um erro ao capturar o retorno do MID-e Client!"; }
                    return null;
                }
            }
            try
            {
                // Deserialization has its own try block, so a malformed reply also ends with
                // sError set and null returned.
                return new RetornoNFCe().FromJson(result) as RetornoNFCe;
            }
            catch (Exception ex)
            {
                sError = "Ocorreu um erro ao capturar o retorno do MID-e Client! \n" + RetornaMsgExcessao(ex);
                return null;
            }
        }
        #endregion
    }
}
