/*
 * Queries an NFC-e through the MID-e client and asks it for the last used number of a series.
 * FromImpressaoNFCe loads the printed-invoice record, fills the data-contract fields and leaves
 * the request JSON in StrJson. Consulta then posts that state, encrypted or plain depending on
 * CryptoTools, parses the reply and adds status details looked up in the database.
 * ConsultaSequenciaisSeries sends a GET request for each series and extracts UltimoDocumento.
 * Failures are mostly reported through sError together with a null or false result.
 */
using Microsoft.Win32;
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace Beltaro.NFCe.FoxPro
{
    /// <summary>
    /// Only members marked DataMember belong to the data contract. Those with EmitDefaultValue =
    /// false are left out while they hold 0 or null, so an unset tpAmb or serie is omitted.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [DataContract]
    public class ConsultaNFCe : BindableBase
    {
        #region [INICIANDO PROPRIEDADES E DADOS UTILIZADOS PELA ROTINA]
        /// <summary>
        /// Used only to convert the series reply from JSON to XML in ConsultaSequenciaisSeries.
        /// </summary>
        private NFCEUtil nfceUtil = new NFCEUtil();

        /// <summary>
        /// Used both for the entity context and, through the static SQLTools.connectionString, for
        /// the status lookup in Consulta.
        /// </summary>
        private string _connectionString;
        [IgnoreDataMember]
        public string ConnectionString
        {
            get { return _connectionString; }
            set { SetProperty(ref _connectionString, value); }
        }

        private string _StrJson;
        [IgnoreDataMember]
        public string StrJson
        {
            get { return _StrJson; }
            set { SetProperty(ref _StrJson, value); }
        }

        private string _StrJsonRetorn;
        [IgnoreDataMember]
        public string StrJsonRetorn
        {
            get { return _StrJsonRetorn; }
            set { SetProperty(ref _StrJsonRetorn, value); }
        }

        private string _sError;
        [IgnoreDataMember]
        public string sError
        {
            get { return _sError; }
            set { SetProperty(ref _sError, value); }
        }

        private string _sErrorConnection;
        [IgnoreDataMember]
        public string sErrorConnection
        {
            get { return _sErrorConnection; }
            set { SetProperty(ref _sErrorConnection, value); }
        }

        private string _PathFileNFCe;
        [IgnoreDataMember]
        public string PathFileNFCe
        {
            get { return _PathFileNFCe; }
            set { SetProperty(ref _PathFileNFCe, value); }
        }

        private string _GeraDanfe;
        [DataMember(EmitDefaultValue = false)]
        public string GeraDanfe
        {
            get { return _GeraDanfe; }
            set { SetProperty(ref _GeraDanfe, value); }
        }

        private string _DevolveXml;
        [DataMember(EmitDefaultValue = false)]
        public string DevolveXml
        {
            get { return _DevolveXml; }
            set { SetProperty(ref _DevolveXml, value); }
        }

        /// <summary>
        /// Declared long but filled by int.Parse, so a number above int.MaxValue fails in
        /// FromImpressaoNFCe.
        /// </summary>
        private long _nNF;
        [DataMember(EmitDefaultValue = false)]
        public long nNF
        {
            get { return _nNF; }
            set { SetProperty(ref _nNF, value); }
        }

        private int _serie;
        [DataMember(EmitDefaultValue = false)]
        public int serie
        {
            get { return _serie; }
            set { SetProperty(ref _serie, value); }
        }

        private string _CNPJ;
        [DataMember(EmitDefaultValue = false)]
        public string CNPJ
        {
            get { return _CNPJ; }
            set { SetProperty(ref _CNPJ, value); }
        }

        private string _TpDanfe;
        [DataMember(EmitDefaultValue = false)]
        public string TpDanfe
        {
            get { return _TpDanfe; }
            set { SetProperty(ref _TpDanfe, value); }
        }

        private int _tpAmb;
        [DataMember(EmitDefaultValue = false)]
        public int tpAmb
        {
            get { return _tpAmb; }
            set { SetProperty(ref _tpAmb, value); }
        }

        private string _versao;
        [DataMember(EmitDefaultValue = false)]
        public string versao
        {
            get { return _versao; }
            set { SetProperty(ref _versao, value); }
        }

        /// <summary>
        /// Folder for the PDF. Consulta builds PathFileNFCe from FileName, a backslash, the access
        /// key and .pdf; for a key K that gives FileName\K.pdf.
        /// </summary>
        private string _FileName;
        [IgnoreDataMember]
        public string FileName
        {
            get { return _FileName; }
            set { SetProperty(ref _FileName, value); }
        }

        private string _protocolo;
        [DataMember(EmitDefaultValue = false)]
        public string Protocolo
        {
            get { return _protocolo; }
            set { SetProperty(ref _protocolo, value); }
        }

        /// <summary>
        /// The DataMember attribute sits on the private field, so the contract member is _LxAcao
        /// rather than the property. The setter does not call SetProperty.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        private String _LxAcao;
        public String LxAcao
        {
            get { return this._LxAcao; }
            set { _LxAcao = value; }
        }

        #endregion

        /// <summary>
        /// Returns true with StrJson filled only when the record is found and its series and number
        /// parse. On failure sError explains why.
        /// </summary>
        public bool FromImpressaoNFCe(string filial, string nf, string serieNf, string bGeraDanfe, string bDevolveXml, string tipoDANFE, string versaoNFCe, int TipoAmbiente, string filePdfName = null)
        {
            using (NFCeEntities _ctx = new NFCeEntities(_connectionString))
            {
                try
                {
                    // Looks up the invoice by branch, number and series together and takes the
                    // first match.
                    W_IMPRESSAO_NFE prontoParaImpressaoNFCe = _ctx.W_IMPRESSAO_NFE
                        .Where(it => it.FILIAL == filial && it.NF == nf && it.SERIE_NF == serieNf)
                        .FirstOrDefault();

                    if (prontoParaImpressaoNFCe == null)
                    {
                        sError = $"Não existem registros para consulta: \nFilial: {filial}\nNF: {nf}\nSerie: {serieNf}";
                        return false;
                    }

                    GeraDanfe = bGeraDanfe;
                    DevolveXml = bDevolveXml;

                    // Opens the configuration file next to this assembly, which is its path plus
                    // .config, not the host process's file.
                    Configuration configuration = ConfigurationManager.OpenExeConfiguration(GetType().Assembly.Location);

                    string cnpjWSAT = configuration.GetAppSetting("CNPJEMITENTESAT");
                    // A CNPJEMITENTESAT setting overrides the record's issuer CNPJ. An empty or
                    // missing setting falls back to the trimmed CNPJ_EMITENTE.
                    this.CNPJ = string.IsNullOrEmpty(cnpjWSAT) ? prontoParaImpressaoNFCe.CNPJ_EMITENTE.Trim() : cnpjWSAT;

                    this.serie = int.Parse(prontoParaImpressaoNFCe.SERIE_NF.Trim());
                    this.nNF = int.Parse(prontoParaImpressaoNFCe.NF.Trim());
                    // Without a PDF name, the system temp folder becomes the base for
                    // PathFileNFCe.
                    this.FileName = filePdfName ?? Path.GetTempPath();
                    this.TpDanfe = tipoDANFE;
                    this.tpAmb = TipoAmbiente;
                    this.versao = versaoNFCe;
                }
                catch (Exception ex)
                {
                    this.sError = $"Ocorreu um erro ao converter os dados da nota para json.{RetornaMsgExcessao(ex)}";
                    LogTools.GravaErroArquivo("ConsultaNFCe.FromImpressaoNFCe", ex.ToString(), "Não chegou a criar o json", "");
                    return false;
                }
            }

            StrJson = this.AsJson().ToString();
            return true;
        }

        /// <summary>
        /// Recurses down InnerException to the innermost exception. For an AggregateException from
        /// .Result that wraps an HttpRequestException wrapping a WebException, it returns the
        /// WebException's message.
        /// </summary>
        public static string RetornaMsgExcessao(Exception ex)
        {
            string errorMessage = string.Empty;
            try
            {
                if (ex.InnerException != null)
                {
                    errorMessage = RetornaMsgExcessao(ex.InnerException);
                }
                else
                {
                    errorMessage = ex.Message;
                }
            }
            catch
            {
                errorMessage = ex.Message;
            }
            return errorMessage;
        }

        /// <summary>
        /// O objetivo desse método é pegar o objeto convertido para Json e enviar para o MIDe a consulta e traz o retorno em string.
        /// </summary>
        /// <returns>Retorna um objeto com o campo de retorno em Json</returns>
        public RetornoNFCe Consulta(string baseUrl, string basePrint = null)
        {
            string beltaroResponse = string.Empty;
            HttpResponseMessage oReturn = null;

            try
            {
                // A failure to store the URL under CurrentUser only sets sError and logs the
                // error; the query still goes out.
                RegistryUtil.GravaValorRegistry("urlBaseMidE", baseUrl, Registry.CurrentUser);
            }
            catch (Exception ex)
            {
                this.sError = $"Ocorreu um erro ao tentar se comunicar com MID-e Client!";
                LogTools.GravaErroArquivo("RetornoNFCe", ex.ToString(), AsJson(), "");
            }

            // The client is disposed when this block ends, which is before the reply is parsed.
            // beltaroResponse already holds the body by then.
            using (HttpClient clienteHttp = new HttpClient())
            {
                try
                {
                    // Log steps 1/5 to 5/5 trace the query. CNPJ.ToString() throws on a null CNPJ,
                    // so CNPJ has to be set first, for example by FromImpressaoNFCe.
                    LogTools.GravaLogComponente(nNF.ToString(), serie.ToString(), CNPJ.ToString(), "ConsultaNFCe.Consulta", "1/5", "Inicio do Processo de Consulta");
                    // The activation code and index are read on both paths, so a CryptoTools
                    // failure ends the query even when encryption is off.
                    string _CodigoAtivacao = CryptoTools.GetCodigoAtivacao(baseUrl);
                    int indice = CryptoTools.GetIndice();
                    LogTools.GravaLogComponente(nNF.ToString(), serie.ToString(), CNPJ.ToString(), "ConsultaNFCe.Consulta", "2/5", "Json de envio Consulta :" + this.AsJson().ToString());
                    var conteudo = new StringContent(this.AsJson(), Encoding.UTF8, "application/json");
                    StrJson = this.AsJson().ToString();
                    clienteHttp.BaseAddress = new Uri(baseUrl);
                    // Plain JSON goes to /NFCe/Consulta. Otherwise the encrypted text and its
                    // index are wrapped in a small JSON object and sent to /NFCeCripto/Consulta.
                    if (CryptoTools.NoUseCryptoMethod())
                    {
                        oReturn = clienteHttp.PostAsync("/NFCe/Consulta", conteudo).Result;
                        LogTools.GravaLogComponente("", "", "", "Cryptografia", "Utiliza Criptografia ? ", "False");
                    }
                    else
                    {
                        string crypto = CryptoTools.EncryptJson(this.AsJson().ToString(), indice, _CodigoAtivacao, baseUrl);
                        var jsonEnvioCripto = "{\"texto\":\"" + crypto + "\",\"indice\":" + indice.ToString() + "}";
                        LogTools.GravaLogComponente(nNF.ToString(), serie.ToString(), CNPJ.ToString(), "ConsultaNFCe.Consulta", "3/5", "Json de envio Criptografado Consulta :" + jsonEnvioCripto);
                        var conteudoCripto = new StringContent(jsonEnvioCripto, Encoding.UTF8, "application/json");
                        oReturn = clienteHttp.PostAsync("/NFCeCripto/Consulta", conteudoCripto).Result;
                        LogTools.GravaLogComponente("", "", "", "Cryptografia", "Utiliza Criptografia ? ", "True");
                    }

                    if (oReturn.IsSuccessStatusCode)
                    {
                        beltaroResponse = oReturn.Content.ReadAsStringAsync().Result;
                    }
                    else
                    {
                        // Throws on a non-success status, so the catch below sets sError and
                        // returns null.
                        oReturn.EnsureSuccessStatusCode();
                    }

                    StrJsonRetorn = beltaroResponse;
                }
                catch (Exception ex)
                {
                    try
                    {
                        this.sError = $"Ocorreu um erro ao tentar se comunicar com MID-e Client! \n{RetornaMsgExcessao(ex)}";
                    }
                    catch
                    {
                        this.sError = $"Ocorreu um erro ao tentar se comunicar com MID-e Client!";
                    }
                    LogTools.GravaErroArquivo("DadosNFCe.Consulta", ex.ToString(), AsJson(), "");
                    return null;
                }
            }



            try
            {
                // A null parse result makes the next line throw. That exception, like any lookup
                // error, lands in the catch and returns null with sError set.
                RetornoNFCe retorno = new RetornoNFCe().FromJson(beltaroResponse) as RetornoNFCe;

                PathFileNFCe = (FileName + "\\" + retorno.chNFe + ".pdf").ToString();

                //PESQUISA O STATUS SEFAZ PARA PEGAR AS INFORMAÇÕES DA NOTA
                SQLTools.connectionString = _connectionString;
                // Looks up the returned cStat in the status table. Columns 0 to 4 map in order to
                // CodStatusSefaz, DescStatusSefaz, Autorizacao, CancInut and ConsultaNFCE. Without
                // a matching row, those fields keep the values parsed from the reply.
                System.Data.DataRow StatusSefaz = SQLTools.PesquisarPorStatus(retorno.cStat.ToString());
                if (StatusSefaz != null)
                {
                    retorno.CodStatusSefaz = Convert.ToString(StatusSefaz.ItemArray[0]);
                    retorno.DescStatusSefaz = Convert.ToString(StatusSefaz.ItemArray[1]);
                    retorno.Autorizacao = Convert.ToString(StatusSefaz.ItemArray[2]);
                    retorno.CancInut = Convert.ToString(StatusSefaz.ItemArray[3]);
                    retorno.ConsultaNFCE = Convert.ToString(StatusSefaz.ItemArray[4]);
                }
                string strDadosRetorno = " Retorno Status SEFAZ   : " + retorno.CodStatusSefaz + " Descrição Status SEFAZ : " + retorno.DescStatusSefaz + " Autorização : " + retorno.Autorizacao + " CancInut : " + retorno.CancInut + " ConsultaNFCE : " + retorno.ConsultaNFCE;
                LogTools.GravaLogComponente(nNF.ToString(), serie.ToString(), CNPJ.ToString(), "ConsultaNFCe.Consulta", "4/5", "RetornoNFCe :" + strDadosRetorno);
                LogTools.GravaLogComponente(nNF.ToString(), serie.ToString(), CNPJ.ToString(), "ConsultaNFCe.Consulta", "5/5", "Fim do Processo Consulta NFCe");

                return retorno;
            }
            catch (Exception ex)
            {
                this.sError = $"Ocorreu um ao emitir o DANF!";
                LogTools.GravaErroArquivo("ConsultaNFCe.Consulta", ex.ToString(), AsJson(), beltaroResponse);
                return null;
            }
        }

        public string ConsultaSequenciaisSeries(string cnpj, string content, string baseUrl)
        {
            string response = "";
            // Each series is appended after SERIE=. Content '1;2' sends one request for series 1
            // and one for series 2, and an empty content still sends one request with an empty
            // series.
            var baseURLWithParam = baseUrl.Trim() + "/NFCe/GetUltimaNota?CNPJ=" + cnpj.Trim() + "&SERIE=";
            // response is overwritten on each pass, so only the last series' reply reaches the
            // UltimoDocumento lookup. Any failed request returns null at once.
            foreach (var serie in Regex.Split(content, ";"))
            {
                using (HttpClient client = new HttpClient())
                {
                    try
                    {
                        var result = client.GetAsync(baseURLWithParam + serie).Result;
                        if (result.IsSuccessStatusCode)
                        {
                            response = result.Content.ReadAsStringAsync().Result;
                        }
                        else
                        {
                            result.EnsureSuccessStatusCode();
                        }
                    }
                    catch (Exception ex)
                    {
                        try
                        {
                            this.sError = $"Ocorreu um erro ao tentar se comunicar com MID-e Client! \n{RetornaMsgExcessao(ex)}";
                        }
                        catch
                        {
                            this.sError = $"Ocorreu um erro ao tentar se comunicar com MID-e Client!";
                        }
                        LogTools.GravaErroArquivo("ConsultaNFCe.ConsultaSequenciaisSeries", ex.ToString(), response, "");
                        return null;
                    }
                }
            }

            // Without an UltimoDocumento element in the reply, null is returned with sError set.
            var numbElement = nfceUtil.JsonToXml(response).Descendants().FirstOrDefault(a => a.Name.LocalName == "UltimoDocumento");
            if (numbElement == null)
            {
                this.sError = $"Retorno do MID-e Client sem UltimoDocumento!";
                return null;
            }
            var numbReturn = numbElement.Value;

            // A blank UltimoDocumento also gives null; otherwise the trimmed value is returned.
            return !string.IsNullOrEmpty(numbReturn) ? numbReturn.Trim() : null;
        }
    }
}
