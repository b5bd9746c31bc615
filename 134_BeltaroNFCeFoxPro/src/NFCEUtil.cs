using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Data.SqlClient;
using System.IO;
using System.Net.Http;
using System.ComponentModel.Design;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;
using Beltaro.NFCe.FoxPro; 
namespace Beltaro.NFCe.FoxPro
{
    [DataContract]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class NFCEUtil : BindableBase
    {
        private string _connectionString;
        private string _sError;
        private string _StrJsonRetorn;
        private string _XmlRetorno;
        private string _lxAcao;
        private string _StrJson;

        [IgnoreDataMember]
        public string ConnectionString
        {
            get => _connectionString;
            set => SetProperty(ref _connectionString, value);
        }

        [IgnoreDataMember]
        public string sError
        {
            get => _sError;
            set => SetProperty(ref _sError, value);
        }

        [IgnoreDataMember]
        public string StrJsonRetorn
        {
            get => _StrJsonRetorn;
            set => SetProperty(ref _StrJsonRetorn, value);
        }

        [IgnoreDataMember]
        public string XmlRetorno
        {
            get => _XmlRetorno;
            set => SetProperty(ref _XmlRetorno, value);
        }

        [DataMember(EmitDefaultValue = false)]
        public string lxAcao
        {
            get => _lxAcao;
            set => SetProperty(ref _lxAcao, value);
        }

        [IgnoreDataMember]
        public string StrJson
        {
            get => _StrJson;
            set => SetProperty(ref _StrJson, value);
        }

        #region Métodos de uso exclusivo NFC-e
        /// <summary>
        /// Flattens a JSON array of flat objects by plain text splitting: brackets and braces are
        /// stripped and records are split on "},{", fields on "," followed by a quoted key. Any
        /// value holding a colon, brace or bracket, or any nested object, will split wrongly.
        /// </summary>
        protected DataTable ConverteJsonParaDataTable(string jsonString)
        {
            DataTable dataTable = new DataTable();

            // For "[{"a":"1"},{"a":"2"}]" the split gives "{"a":"1"" and ""a":"2"}", and the
            // braces are removed afterwards per record.
            string[] jsonStringArray = Regex.Split(jsonString.Replace("[", "").Replace("]", ""), "},{").Where(s => !string.IsNullOrWhiteSpace(s)).ToArray();
            List<string> ColumnsName = new List<string>();
            foreach (string jSA in jsonStringArray)
            {
                string[] jsonStringData = Regex.Split(jSA.Replace("{", "").Replace("}", ""), ",(?=\\s*\"[^\"]*\"\\s*:)");
                foreach (string ColumnsNameData in jsonStringData)
                {
                    try
                    {
                        int idx = ColumnsNameData.IndexOf(":");
                        // The name ends at idx - 1 so the closing quote of the key is dropped. A
                        // field with no colon gives idx -1 and throws, which is caught and logged
                        // per field.
                        string ColumnsNameString = ColumnsNameData.Substring(0, idx - 1);
                        string ColumnsValueString = ColumnsNameData.Substring(idx + 1);
                        // The check runs on the name before quotes are stripped, while the list
                        // holds stripped names.
                        if (!ColumnsName.Contains(ColumnsNameString))
                        {
                            ColumnsName.Add(ColumnsNameString.Replace("\"", ""));
                        }
                    }
                    catch (Exception ex)
                    {
                        string sError = LogTools.RetornaMsgExcessao(ex).ToString();
                        try
                        {
                            this.sError = "NFCEUtil: ConverteJsonParaDataTable" + "\n" + sError;
                        }
                        catch
                        {
                            this.sError = "NFCEUtil: ConverteJsonParaDataTable";
                        }
                        LogTools.GravaErroArquivo("NFCEUtil: ConverteJsonParaDataTable", sError, "", "");
                    }
                }
                // Column names are taken from the first record only; fields that appear only in
                // later records have no column and are skipped when rows are filled.
                break;
            }
            foreach (string AddColumnName in ColumnsName)
            {
                dataTable.Columns.Add(AddColumnName);
            }
            // Every non-empty record becomes a row.
            foreach (string jSA in jsonStringArray)
            {
                string[] RowData = Regex.Split(jSA.Replace("{", "").Replace("}", ""), ",(?=\\s*\"[^\"]*\"\\s*:)");
                DataRow nr = dataTable.NewRow();
                foreach (string rowData in RowData)
                {
                    try
                    {
                        int idx = rowData.IndexOf(":");
                        // Field name is derived the same way as the header so it matches a column;
                        // quotes are also stripped from values, so every column holds text.
                        string RowColumns = rowData.Substring(0, idx - 1).Replace("\"", "");
                        string RowDataString = rowData.Substring(idx + 1).Replace("\"", "");
                        nr[RowColumns] = RowDataString;
                    }
                    catch (Exception ex)
                    {
                    }
                }
                dataTable.Rows.Add(nr);
            }
            return dataTable;
        }
        /// <summary>
        /// Retorno de dataTable do ListaCodigoStatusSefaz 
        /// </summary>
        /// <param name="jsonString"></param>
        /// <returns></returns>
        public DataTable ConverteJsonToTable(string jsonString)
        {
            return ConverteJsonParaDataTable(jsonString);
        }
        /// <summary>
        /// Retorno de dataTable do ListaCodigoStatusSefaz 
        /// </summary>
        /// <param name="baseUrl"></param>
        /// <returns></returns>
        public DataTable CarregaDataTable(string baseUrl)
        {
            try
            {
                // An empty or null URL returns null without contacting the service; a failed call
                // returns null and sets sError.
                if (!string.IsNullOrEmpty(baseUrl))
                {
                    // ListaCodigoStatusSefaz returns null on failure, and the parser would then
                    // throw on Replace, ending in this catch.
                    return ConverteJsonParaDataTable(ListaCodigoStatusSefaz(baseUrl));
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                string sError = LogTools.RetornaMsgExcessao(ex).ToString();
                try
                {
                    this.sError = "NFCEUtil: CargaStatusSefaz" + "\n" + sError;
                }
                catch
                {
                    this.sError = "NFCEUtil: CargaStatusSefaz";
                }
                LogTools.GravaErroArquivo("NFCEUtil: CargaStatusSefaz", sError, "", "");
                return null;
            }
        }
        /// <summary>
        /// Retorna uma lista de Informações dos codigos retornados pela SEFAZ no envio de uma NFC-e.
        /// </summary>
        /// <param name="baseUrl">Url que o MID-e Client esta rodando.</param>
        /// <returns></returns>
        public string ListaCodigoStatusSefaz(string baseUrl)
        {
            List<StatusSefaz> lstStatusSefaz = new List<StatusSefaz>();
            string strJson = "";
            using (var client = new HttpClient())
            {
                try
                {
                    // The body is this object serialized as JSON; only lxAcao is a data member,
                    // and it is left out when null.
                    var content = new StringContent(Beltaro.ObjectExtension.AsJson(this), Encoding.UTF8, "application/json");
                    client.BaseAddress = new Uri(baseUrl);
                    // .Result blocks the calling thread until the request completes.
                    var result = client.PostAsync("/Mid/ListaCodigosStatusSefaz", content).Result;
                    if (result.IsSuccessStatusCode)
                    {
                        strJson = result.Content.ReadAsStringAsync().Result;
                    }
                    else
                        result.EnsureSuccessStatusCode();

                    // The response is kept in XmlRetorno as well as returned.
                    this.XmlRetorno = strJson.ToString();

                    return XmlRetorno;
                }
                catch (Exception ex)
                {
                    try
                    {
                        this.sError = "Ocorreu um erro ao tentar se comunicar com MID-e Client! " + "\n" + DadosNFCe.RetornaMsgExcessao(ex);
                    }
                    catch
                    {
                        this.sError = "Ocorreu um erro ao tentar se comunicar com MID-e Client!";
                    }

                    return null;
                }
            }
        }
        /// <summary>
        /// Retorno dados do DataTable 2 para inserir o DataTable 1.
        /// </summary>
        /// <param name="json">Json de retorno do MID-e Client apenas o objeto JSon.</param>
        /// <param name="dt1">DataTable principal que o DataTable 2 vai acrescentar.</param>
        /// <param name="sColjoin1">Coluna do DataTable 1 que tera os dados do DataTable 2 de retorno do JSOn feita a bnusca para join</param>
        /// <param name="sColjoin2">Coluna do DataTable 2 que tera os dados do Datatable 1 de retorno do JSOn feita a bnusca para join</param>
        /// <param name="ColFiltro">Coluna do filtro do datatable 2 do json que tera retorno.</param>
        /// <param name="sTipo">Valor do filtro do datatable 2 do json que tera retorno.</param>
        /// <returns></returns>
        public DataTable RetornaDtNfs(string json, DataTable dt1, string sColjoin1, string sColjoin2, string ColFiltro, string sTipo)
        {
            // Rows of dt1 whose join column matches a row of dt2 that has sTipo in ColFiltro are
            // removed; dt1 is changed in place and also returned.
            DataTable dt2 = ConverteJsonParaDataTable(json);
            // ToArray materializes the matches before any row is deleted, since deleting while
            // enumerating the table would fail. A row matching several dt2 rows appears more than
            // once; deleting it again does no harm before AcceptChanges.
            foreach (DataRow d1 in dt1.AsEnumerable().SelectMany(r1 => dt2.AsEnumerable(), (r1, r2) => new { r1, r2 })
                .Where(t => t.r1.Field<string>(sColjoin1) == t.r2.Field<string>(sColjoin2) && t.r2.Field<string>(ColFiltro) == sTipo)
                .Select(u1 => u1.r1)
                .ToArray()
                )
            {
                d1.Delete();
            }
            // AcceptChanges turns the Deleted rows into actual removals.
            dt1.AcceptChanges();

            return dt1;
        }
        /// <summary>
        /// Converte um Json para Xml.
        /// </summary>
        /// <param name="json">Json que será convertido em Xml.</param>
        /// <returns></returns>
        public XDocument JsonToXml(string json)
        {
            // On a conversion error the empty document is returned and sError is set, so callers
            // must check sError.
            XDocument xml = new XDocument();
            try
            {
                using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(json)))
                {
                    // Default reader quotas apply, which limit string and array sizes in the JSON.
                    XmlDictionaryReaderQuotas quotas = new XmlDictionaryReaderQuotas();
                    XmlDictionaryReader jsonReader = JsonReaderWriterFactory.CreateJsonReader(stream, quotas);
                    xml = XDocument.Load(jsonReader);
                }
            }
            catch (Exception ex)
            {
                this.sError = "Ocorreu um erro ao converter o Json para Xml! " + "\n" + DadosNFCe.RetornaMsgExcessao(ex);
            }
            return xml;
        }
        /// <summary>
        /// Lista o CNPJ do Emissor da NFC-e no MID-e Client.
        /// </summary>
        /// <param name="baseUrl">Url que o MID-e Client esta rodando.</param>
        /// <returns></returns>
        public string ListaGetEmissores(string baseUrl)
        {
            string strRetorno = "";
            using (var client = new HttpClient())
            {
                try
                {
                    // The content is built but a GET sends no body.
                    var content = new StringContent(Beltaro.ObjectExtension.AsJson(this), Encoding.UTF8, "application/json");
                    client.BaseAddress = new Uri(baseUrl);
                    // The full address is passed, so the BaseAddress set above is not used here.
                    var result = client.GetAsync(baseUrl + "/Client/GetEmissorCNPJ").Result;
                    if (result.IsSuccessStatusCode)
                    {
                        strRetorno = result.Content.ReadAsStringAsync().Result;
                    }
                    else
                        result.EnsureSuccessStatusCode();
                    // Success gives an empty string at worst; only a failure gives null.
                    strRetorno = strRetorno ?? "";

                    return strRetorno;
                }
                catch (Exception ex)
                {
                    try
                    {
                        this.sError = "Ocorreu um erro ao tentar se comunicar com MID-e Client! " + "\n" + DadosNFCe.RetornaMsgExcessao(ex);
                    }
                    catch
                    {
                        this.sError = "Ocorreu um erro ao tentar se comunicar com MID-e Client!";
                    }

                    return null;
                }
            }
        }
        #endregion

    }
}
