/*
 * Checks and configures the connection to the MID-e client that serves the SAT.
 * ConsultaStatusServico stores the base URL in the registry, probes the host part with a HEAD
 * request and then reads the status body from the full URL. If anything in that first attempt
 * throws, it falls back to a plain GET. GravaChaveMidE only stores the URL,
 * ParametrosDeConfiguracao reads the client's configuration JSON, and ParametroContigencia returns
 * constant contingency defaults. Results and errors are left in StrStatusMIDe, strRetError and
 * sError for the caller to read.
 */
using Beltaro.NFCe.FoxPro.Model;
using Microsoft.Win32;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Text;

namespace Beltaro.NFCe.FoxPro
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [DataContract]
    public class CheckMIDe : CancelaSAT
    {
        /// <summary>
        /// Public backing field for StrStatusMIDe. ConsultaStatusServico writes it directly, so
        /// SetProperty is not called.
        /// </summary>
        public string _StrStatusMIDe;
        [IgnoreDataMember]
        public string StrStatusMIDe
        {
            get { return _StrStatusMIDe; }
            set { SetProperty(ref _StrStatusMIDe, value); }
        }

        public string _strRetError;
        [IgnoreDataMember]
        public string strRetError
        {
            get { return _strRetError; }
            set { SetProperty(ref _strRetError, value); }
        }

        public string BaseUrl { get; set; }

        #region Consulta Status Mide
        public bool ConsultaStatusServico(string baseUrl, int Time = 100000, bool retorno_padrao = false, bool bChamadaInterna = false)
        {
            if (!retorno_padrao)
            {
                try
                {
                    string caller = RegistryUtil.RetornaValorRegistry("Caller", null);
                    retorno_padrao = (caller.Substring(0, 1) == "I") ? false : true;
                }
                catch
                {
                    retorno_padrao = true;
                }
            }

            BaseUrl = baseUrl;
            string[] baseMideSatSplit;

            // Internal calls split on '*' and other calls split on 'SAT'; element 0 is the part
            // that the HEAD request probes. When the separator is absent, Split returns the whole
            // URL, so the HEAD request goes to baseUrl itself.
            if (bChamadaInterna)
            {
                baseMideSatSplit = BaseUrl.Split(new String[] { "*" }, StringSplitOptions.None);
            }
            else
            {
                baseMideSatSplit = baseUrl.Split(new String[] { "SAT" }, StringSplitOptions.None);
            }

            try
            {
                // A failed registry write only sets sError and logs the error; the status check
                // still runs.
                RegistryUtil.GravaValorRegistry("urlBaseMidE", baseUrl, Registry.LocalMachine);
            }
            catch (Exception ex)
            {
                sError = "Ocorreu um erro ao tentar se comunicar com MID-e Client!";
                LogTools.GravaErroArquivo("RetornoNFCe", ex.ToString(), AsJson(), "");
            }

            try
            {
                HttpWebRequest checkSAT = (HttpWebRequest)WebRequest.Create(baseMideSatSplit[0]);
                checkSAT.Timeout = Time;
                checkSAT.Method = "HEAD";

                // GetResponse throws WebException for error statuses, so this test catches only
                // non-OK success codes such as 204. The using covers just the if statement.
                using (HttpWebResponse headResp = (HttpWebResponse)checkSAT.GetResponse())
                if (HttpStatusCode.OK != headResp.StatusCode)
                {
                    strRetError = "Equipamento SAT não Responde";
                    return false;
                }

                HttpWebRequest http = (HttpWebRequest)WebRequest.Create(baseUrl);
                http.Timeout = Time;

                using (WebResponse resp = http.GetResponse())
                using (StreamReader reader = new StreamReader(resp.GetResponseStream()))
                    _StrStatusMIDe = reader.ReadToEnd();

                // Parsing the body as Retorno_SAT serves as a check. If parsing throws, the catch
                // repeats the GET without parsing and returns true for any readable reply.
                new Retorno_SAT().FromJson(_StrStatusMIDe);
                if (!retorno_padrao)
                    _StrStatusMIDe = "\":";

                return true;
            }
            catch (Exception ex1)
            {
                // Second attempt: a plain GET of the full URL. Only if this also throws are both
                // messages combined in strRetError.
                try
                {
                    HttpWebRequest http = (HttpWebRequest)WebRequest.Create(baseUrl);
                    http.Timeout = Time;

                    using (WebResponse resp = http.GetResponse())
                    using (StreamReader reader = new StreamReader(resp.GetResponseStream()))
                        _StrStatusMIDe = reader.ReadToEnd();

                    return true;
                }
                catch (Exception ex2)
                {
                    strRetError = "Falha na captura das informações do MIDe: " + "\n" + "Tentativa1: " + ex1.Message.ToString() + "\n" + "Tentativa2: " + ex2.Message.ToString();
                    return false;
                }
            }
        }
        #endregion consulta MIDE



        #region Consulta Chave MidE

        /// <summary>
        /// Stores the URL under urlBaseMidE in LocalMachine; Consulta writes the same key under
        /// CurrentUser.
        /// </summary>
        public bool GravaChaveMidE(string baseUrl)
        {
            try
            {
                RegistryUtil.GravaValorRegistry("urlBaseMidE", baseUrl, Registry.LocalMachine);
                return true;
            }
            catch (Exception ex)
            {
                sError = "Ocorreu um erro ao tentar se comunicar com MID-e Client!";
                LogTools.GravaErroArquivo("RetornoNFCe", ex.ToString(), AsJson(), "");
                return false;
            }
        }


        #endregion Consulta Chave MidE



        /// <summary>
        /// Never throws to the caller. result is 0 on success and 1, with erro filled, on an empty
        /// URL, a non-OK status or any exception.
        /// </summary>
        public ConfigMideClient ParametrosDeConfiguracao(string baseUrl)
        {
            var result = new ConfigMideClient
            {
                modoOffline = 0,
                modoOfflineDesabilitado = 0
            };

            if (string.IsNullOrEmpty(baseUrl))
            {
                result.result = 1;
                result.erro = "A url ou cnpj estão em branco ou vazios";

                return result;
            }

            try
            {
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create($"{(baseUrl.ToLower().StartsWith("http") ? baseUrl : $"http://{baseUrl}")}/Client/GetConfig");
                req.Timeout = 6000;
                using (var response = (HttpWebResponse)req.GetResponse())
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    Stream stream = response.GetResponseStream();
                    // Both readers decode as UTF-8, which is also StreamReader's default.
                    var responseContentJson = response.CharacterSet == null ? new StreamReader(stream) : new StreamReader(stream, Encoding.UTF8);

                    string rstring = responseContentJson.ReadToEnd();

                    // Deserialization replaces the defaults set above, so modoOffline and
                    // modoOfflineDesabilitado come from the JSON. result becomes 1 only when the
                    // reply has a non-empty erro.
                    result = JsonConvert.DeserializeObject<ConfigMideClient>(rstring);
                    result.jsonResponse = rstring.ToString();
                    result.result = string.IsNullOrEmpty(result.erro) ? 0 : 1;
                }
                else
                {
                    result.result = 1;
                    result.erro = $"Falha na comunicação com MID-e Client.\nErro: {response.StatusCode.ToString()} - {response.StatusDescription.Trim()}";
                }
            }
            catch (Exception ex)
            {
                result.result = 1;
                result.erro = $"{ex.Message.Trim().ToUpper()}";
            }

            return result;
        }

        /// <summary>
        /// Returns a new object holding only constant defaults, and no request is made.
        /// </summary>
        public DadosParametrosNfceOff ParametroContigencia(string baseUrl, string cnpj)
        {
            var result = new DadosParametrosNfceOff()
            {
                ufUtilizaSerieContingencia = "FALSE",
                serieContingenciaPermitida = string.Empty,
                exigeIndentificacaoDestinatario = "FALSE",
                erro = ""
            };

            return result;
        }
    }
}
