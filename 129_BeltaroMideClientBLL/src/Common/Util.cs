/*
 * Helpers for the client business layer: they compress and expand stored SAT return fields, copy
 * JSON records between two model types, and cut fields out of fiscal keys and compact date strings
 * by fixed positions. They also expose host and network details, Base64 conversion and XML
 * serialization. Most network, text and compression helpers only forward to DAL.Util, adding
 * empty-input guards in the ZIP pair. The instance method Salva_Retorno_Autorizacao turns a
 * returned status code into a note situation. It then inserts or updates the matching
 * RetornoAutorizacoes record, storing compressed JSON and XML and logging any failure without
 * rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.IO;
using System.Linq;
using Beltaro.MID6600.BO.DadosPdvDS;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.Mid_e.Client.BLL;
using Beltaro.Mid_e.Client.BLL.Common;
using Beltaro.Tools;
using System.Xml;
using System.Xml.Serialization;

namespace Beltaro.Mid_e.Client.BLL.Common
{
    /// <summary>
    /// Static helpers plus one instance method, Salva_Retorno_Autorizacao, so that method needs a
    /// Util instance; the class holds no fields of its own.
    /// </summary>
    public class Util
    {
        /// <summary>
        /// Native wininet call used only by IsInternetConnected; its out flags are discarded and
        /// only the boolean result is used.
        /// </summary>
        [DllImport("wininet.dll")]
        private static extern bool InternetGetConnectedState(out Int32 Description, Int32 ReservedValue);
       
        #region Conversores
        /// <summary>
        /// Compresses retornoSAT and xmlSAT in place and returns the same instance; when retJSON is
        /// null the object is returned untouched, and any null or empty field becomes "" through
        /// EncodeToZIP.
        /// </summary>
        public static RetornoJSONConcentradorSAT CompactaCamposRetornoPadraoConcentradorSAT(RetornoJSONConcentradorSAT oRetorno)
        {
            if (oRetorno.retJSON != null)
            {
                oRetorno.retJSON.retornoSAT = Util.EncodeToZIP(oRetorno.retJSON.retornoSAT);
                oRetorno.retJSON.xmlSAT = Util.EncodeToZIP(oRetorno.retJSON.xmlSAT);
            }

            return oRetorno;
        }
        /// <summary>
        /// Inverse of the overload above: expands both fields in place through DecodeFromZIP, so a
        /// null or empty field comes back as "" instead of reaching the DAL.
        /// </summary>
        public static RetornoJSONConcentradorSAT DescompactaCamposRetornoPadraoConcentradorSAT(RetornoJSONConcentradorSAT oRetorno)
        {
            if (oRetorno.retJSON != null)
            {
                oRetorno.retJSON.retornoSAT = Util.DecodeFromZIP(oRetorno.retJSON.retornoSAT);
                oRetorno.retJSON.xmlSAT = Util.DecodeFromZIP(oRetorno.retJSON.xmlSAT);
            }

            return oRetorno;
        }
        /// <summary>
        /// Overload for RetornoPadraoConcentradorSAT; oJSON is checked for null, but ret_padrao is
        /// dereferenced without a check, so ret_padrao must already be set by the caller.
        /// </summary>
        public static RetornoPadraoConcentradorSAT CompactaCamposRetornoPadraoConcentradorSAT(RetornoPadraoConcentradorSAT oRetorno)
        {
            if (oRetorno.oJSON != null)
            {
                oRetorno.oJSON.retornoSAT = Util.EncodeToZIP(oRetorno.oJSON.retornoSAT);
                oRetorno.oJSON.xmlSAT = Util.EncodeToZIP(oRetorno.oJSON.xmlSAT);
            }

            oRetorno.ret_padrao.Arquivo_XML = Util.EncodeToZIP(oRetorno.ret_padrao.Arquivo_XML);

            return oRetorno;
        }
        /// <summary>
        /// Mirrors the compress overload field for field, so a value passed through both returns
        /// its text, with null or empty turned into "".
        /// </summary>
        public static RetornoPadraoConcentradorSAT DescompactaCamposRetornoPadraoConcentradorSAT(RetornoPadraoConcentradorSAT oRetorno)
        {
            if (oRetorno.oJSON != null)
            {
                oRetorno.oJSON.retornoSAT = Util.DecodeFromZIP(oRetorno.oJSON.retornoSAT);
                oRetorno.oJSON.xmlSAT = Util.DecodeFromZIP(oRetorno.oJSON.xmlSAT);
            }

            oRetorno.ret_padrao.Arquivo_XML = Util.DecodeFromZIP(oRetorno.ret_padrao.Arquivo_XML);

            return oRetorno;
        }


        /// <summary>
        /// Copies every field into a new DadosPdvDS.json; data and Session are read through .Value,
        /// so both nullable values must be set or InvalidOperationException is thrown. The
        /// authorization key moves from chave_Autorizacao to chave_autorizacao.
        /// </summary>
        public static Beltaro.MID6600.BO.DadosPdvDS.json ConvertObjectBMDjson2DSjson(Beltaro.Mid_e.Client.VALNENEX.json oJSON)
        {
            Beltaro.MID6600.BO.DadosPdvDS.json oRetorno = new Beltaro.MID6600.BO.DadosPdvDS.json
            {
                API = oJSON.API,
                chave_autorizacao = oJSON.chave_Autorizacao,
                data = oJSON.data.Value,
                Id_json = oJSON.Id_json,
                jsonRecebido = oJSON.jsonRecebido,
                nCFe_SAT = oJSON.nCFe_SAT,
                numeroNota = oJSON.numeroNota,
                protocolo = oJSON.protocolo,
                retornoSAT = oJSON.retornoSAT,
                serie = oJSON.serie,
                Session = oJSON.Session.Value,
                status = oJSON.status,
                URL_Autorizacao = oJSON.URL_Autorizacao,
                xmlSAT = oJSON.xmlSAT

            };

            return oRetorno;
        }
        /// <summary>
        /// Reverse copy; a null input returns null rather than throwing, and Id_json is narrowed
        /// with an explicit int cast.
        /// </summary>
        public static Beltaro.Mid_e.Client.VALNENEX.json ConvertObjectDSjson2BMDjson(Beltaro.MID6600.BO.DadosPdvDS.json oJSON)
        {
            if (oJSON == null)
                return null;

            Beltaro.Mid_e.Client.VALNENEX.json oRetorno = new Beltaro.Mid_e.Client.VALNENEX.json
            {
                API = oJSON.API,
                chave_Autorizacao = oJSON.chave_autorizacao,
                data = oJSON.data,
                Id_json = (int)oJSON.Id_json,
                jsonRecebido = oJSON.jsonRecebido,
                nCFe_SAT = oJSON.nCFe_SAT,
                numeroNota = oJSON.numeroNota,
                protocolo = oJSON.protocolo,
                retornoSAT = oJSON.retornoSAT,
                serie = oJSON.serie,
                Session = oJSON.Session,
                status = oJSON.status,
                URL_Autorizacao = oJSON.URL_Autorizacao,
                xmlSAT = oJSON.xmlSAT

            };

            return oRetorno;
        }

        

        /// <summary>
        /// Function to convert ANSI to UTF-8 string encoding.
        /// </summary>
        /// <param name="text">The text for convert.</param>
        /// <returns>The converted text string.</returns>
        public static string ConvertStringToUTF8Encoding(string text)
        {
            // Delegates to the DAL implementation; no conversion happens at this layer.
            return Beltaro.Mid_e.Client.DAL.Util.ConvertStringToUTF8Encoding(text);
        }

        /// <summary>
        /// Function to remove accents from a string.
        /// </summary>
        /// <param name="text">The text for convert.</param>
        /// <returns>The text without accents.</returns>
        public static string RemoveAccents(string text)
        {
            // Delegates to the DAL implementation unchanged.
            return Beltaro.Mid_e.Client.DAL.Util.RemoveAccents(text);
        }


        /// <summary>
        /// Obtém o CNPJ de uma chave NFe
        /// </summary>
        public static string GetCNPJByChave(string chave)
        {
            // Strips both "CFe" and "NFe" before cutting 14 characters; a 44-character key reads
            // from index 6 (characters 6 to 19), any other length reads from index 4. Short, null
            // or malformed input makes Substring throw, which is caught and turned into "".
            try
            {
                // The length test runs on the original string, before the prefixes are removed.
                if (chave.Length == 44)
                    return chave.Replace("CFe","").Replace("NFe", "").Substring(6, 14);
                else
                    return chave.Replace("CFe", "").Replace("NFe", "").Substring(4, 14);
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Obtém o número da nota de uma chave NFe
        /// </summary>
        public static string GetnfNumeroByChave(string chave)
        {
            // Removes only "NFe", not "CFe"; takes 9 characters from index 25 for a 44-character
            // key, otherwise from index 23; any exception yields "".
            try
            {
                if (chave.Length == 44)
                    return chave.Replace("NFe", "").Substring(25, 9);
                else
                    return chave.Replace("NFe", "").Substring(23, 9);
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Obtém o número da nota de uma chave SAT
        /// </summary>
        public static string GetnfNumeroSATByChave(string chave)
        {
            // Removes "CFe" and takes 6 characters from index 31 whatever the length; too short or
            // null input yields "".
            try
            {
                return chave.Replace("CFe", "").Substring(31, 6);
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Obtém o modelo de uma chave
        /// </summary>
        public static string GetModeloByChave(string chave)
        {
            // Same offset for every length: 2 characters at index 20 after removing both prefixes;
            // failures yield "".
            try
            {
                return chave.Replace("CFe", "").Replace("NFe", "").Substring(20, 2);
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Obtém o série de uma chave
        /// </summary>
        public static string GetSerieByChave(string chave)
        {
            // Takes 3 characters from index 22 for a 44-character key, otherwise from index 20,
            // after removing "NFe" only; failures yield "".
            try
            {
                if (chave.Length == 44)
                    return chave.Replace("NFe", "").Substring(22, 3);
                else
                    return chave.Replace("NFe", "").Substring(20, 3);
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Converte uma data no formato Ano + Mes + Dia (yyyyMMdd) para (dd/MM/yyyy)
        /// </summary>
        public static string Converte_Data(string sData)
        {
            // Reorders by position only, with no date validation: characters 6-7, then 4-5, then
            // 0-3, joined by "/". Input shorter than 8 characters makes Substring throw and the
            // original string is returned unchanged; null comes back as null.
            try
            {
                return sData.Substring(6, 2) + "/"
                      + sData.Substring(4, 2) + "/"
                      + sData.Substring(0, 4);
            }
            catch
            {
                return sData;
            }
        }


        /// <summary>
        /// Converte uma data no formato Ano + Mes + Dia (yyyyMMddHHmmss) para (dd/MM/yyyy HH:mm:ss)
        /// </summary>
        public static string Converte_Data_Hora(string sData_Hora)
        {
            // Same positional reordering, adding characters 8-9, 10-11 and 12-13 as the time, so
            // at least 14 characters are needed; otherwise the input is returned as it was.
            try
            {
                return sData_Hora.Substring(6, 2) + "/"
                       + sData_Hora.Substring(4, 2) + "/"
                       + sData_Hora.Substring(0, 4) + " "
                       + sData_Hora.Substring(8, 2) + ":"
                       + sData_Hora.Substring(10, 2) + ":"
                       + sData_Hora.Substring(12, 2);
            }
            catch
            {
                return sData_Hora;
            }
        }


        /// <summary>
        /// Obtém informação do host
        /// </summary>
        /// <returns>lista contendo { HostName, HostIp, HostMac }</returns>
        public static IList<string> GetHostInfo()
        {
            // The DAL returns a host info object; its parts are flattened into a list in fixed
            // order.
            Beltaro.Mid_e.Client.DAL.MyHostInfo hostInfo = Beltaro.Mid_e.Client.DAL.Util.GetHostInfo();

            IList<string> info = new List<string>();

            // Callers index this list positionally: 0 is the host name, 1 the IP and 2 the MAC
            // address.
            info.Add(hostInfo.HostName);
            info.Add(hostInfo.Ip);
            info.Add(hostInfo.MacAddress);

            return info;
        }


        /// <summary>
        /// Obtém o endereço Mac da máquina
        /// </summary>
        public static string GetMacAddress()
        {
            // Delegates to DAL.Util without change.
            return Beltaro.Mid_e.Client.DAL.Util.GetMacAddress();
        }

        /// <summary>
        /// Obtém o ip da maquina
        /// </summary>
        public static string GetLocalIPAddress()
        {
            // Delegates to DAL.Util without change.
            return Beltaro.Mid_e.Client.DAL.Util.GetLocalIPAddress();
        }

        /// <summary>
        /// Obtém o Mac da placa de rede com o ip informado
        /// </summary>
        public static string GetMacAddressUsedByIp(string ipAddress)
        {
            // Delegates to DAL.Util, passing the IP string as given.
            return Beltaro.Mid_e.Client.DAL.Util.GetMacAddressUsedByIp(ipAddress);
        }


        /// <summary>
        /// Descompacta de Zip o arquivo para string
        /// </summary>
        public static string DecodeFromZIP(string binario)
        {
            // Null or empty input returns "" without calling the DAL, so the ZIP helpers never
            // pass it an empty payload.
            if (string.IsNullOrEmpty(binario))
                return "";

            return Beltaro.Mid_e.Client.DAL.Util.DecodeFromZIP(binario);
        }

        /// <summary>
        /// Compacta a string em Zip
        /// </summary>
        public static string EncodeToZIP(string toEncode)
        {

            // Same guard as DecodeFromZIP: null or empty is stored as "" rather than as a
            // compressed empty string.
            if (string.IsNullOrEmpty(toEncode))
                return "";

            return Beltaro.Mid_e.Client.DAL.Util.EncodeToZIP(toEncode);
        }


        /// <summary>
        /// Despite the parameter name, the input is Base64 text; it is decoded to bytes and read as
        /// UTF-8.
        /// </summary>
        public static string Base64Decode(string base64DecodedData)
        {
            // Invalid Base64 or null input throws inside Convert.FromBase64String; the catch turns
            // any failure into string.Empty, so callers cannot tell bad input from an empty
            // payload.
            try
            {
                byte[] encodedData = Convert.FromBase64String(base64DecodedData);
                return Encoding.UTF8.GetString(encodedData);
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Encodes the UTF-8 bytes of the input as Base64; null makes GetBytes throw and
        /// string.Empty is returned.
        /// </summary>
        public static string Base64Encode(string base64EncodedData)
        {
            try
            {
                byte[] encodedData = Encoding.UTF8.GetBytes(base64EncodedData);
                return Convert.ToBase64String(encodedData);
            }
            catch
            {
                return string.Empty;
            }
        }
        #endregion

        #region métodos
        /// <summary>
        /// Função que verifica se tem internet
        /// </summary>
        public static bool IsInternetConnected()
        {
            // Any exception from the native call, for example when wininet cannot be loaded, is
            // reported as not connected.
            try
            {
                int desc;
                return InternetGetConnectedState(out desc, 0);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Salva o retorno do processamento da nota e atualiza sua situação
        /// </summary>
        public void Salva_Retorno_Autorizacao(string sThread, Common.Produto iid_produto, Tipo_Processamento iTipo_Processamento, long inNF, int iserie, string sCNPJ,
                                                     string xml_gerado, Beltaro.MID6600.BO.DadosPdvDS.RetornoPadrao oretorno, string sURL_Autorizacao = "")
        {
            // The situation is decided first from cStat alone, then refined, and only afterwards
            // is the record loaded and changed.
            int isituacao;

            // Starts as Autorizada; the check below downgrades it to Rejeitada when cStat is not
            // in the accepted list.
            isituacao = (int)Common.Situacao_Nota.Autorizada;

            // Accepted list: every code named here keeps Autorizada for now and any other code,
            // including null, means Rejeitada. The empty block is intentional.
            if (oretorno.cStat == "100" || oretorno.cStat == "101" || oretorno.cStat == "102" || oretorno.cStat == "110" || oretorno.cStat == "135"
                || oretorno.cStat == "150" || oretorno.cStat == "151" || oretorno.cStat == "155" || oretorno.cStat == "205" || oretorno.cStat == "301" || 
                oretorno.cStat == "302" || oretorno.cStat == "501" || oretorno.cStat == "770" ||
                oretorno.cStat == "M0009" || oretorno.cStat == "M0013" || oretorno.cStat == "M0014" || oretorno.cStat == "M0015" || oretorno.cStat == "M0019" || 
                oretorno.cStat == "M0025" || oretorno.cStat == "M0026" || oretorno.cStat == "M0027" || oretorno.cStat == "M0034")
            { }
            else
                isituacao = (int)Common.Situacao_Nota.Rejeitada;



            #region "SITUACAO DA NOTA PROCESSADA"
            // Refinements run in sequence and a later match overwrites an earlier one, though the
            // code sets do not overlap. Example: "M0025" becomes Inutilizada, and "135" becomes
            // Cancelada only when xMotivo contains CANCELAMENTO, otherwise it stays Autorizada.
            if (isituacao != (int)Common.Situacao_Nota.Rejeitada)
            {
                //inutilização
                if (oretorno.cStat == "102" || oretorno.cStat == "M0025")
                    isituacao = (int)Common.Situacao_Nota.Inutilizada;

                //cancelamento
                if (oretorno.cStat == "101" ||
                    (oretorno.cStat == "135" &&  oretorno.xMotivo.ToUpper().Contains("CANCELAMENTO") ) ||
                    oretorno.cStat == "151" ||
                    oretorno.cStat == "155" ||
                    oretorno.cStat == "501" ||
                    oretorno.cStat == "770" ||
                    oretorno.cStat == "M0026")
                    isituacao = (int)Common.Situacao_Nota.Cancelada;

                //Denegada
                if (iTipo_Processamento == Tipo_Processamento.Autorizacao || iTipo_Processamento == Tipo_Processamento.Cancelamento)
                {
                    // Denial codes count only for Autorizacao or Cancelamento processing; for
                    // example "110" under Inutilizacao stays Autorizada.
                    if (oretorno.cStat == "110" || oretorno.cStat == "205" || oretorno.cStat == "301" || oretorno.cStat == "302")
                        isituacao = (int)Common.Situacao_Nota.Denegado;
                }

                //Pendente
                if (oretorno.cStat == "M0009" || oretorno.cStat == "M0013" || oretorno.cStat == "M0014" || oretorno.cStat == "M0015" || oretorno.cStat == "M0019" || 
                    oretorno.cStat == "M0034")
                    isituacao = (int)Common.Situacao_Nota.Pendente;
            }
            #endregion

            #region "ATUALIZA BASE DE DADOS"
            // Data access object used both for the lookup and for the final insert or update.
            RetornoAutorizacoesBLL oRetornoAutorizacoesBLL = new RetornoAutorizacoesBLL();
            Beltaro.Mid_e.Client.VALNENEX.RetornoAutorizacoes oRetornoAutorizacoes = null;

            // The product enum's hash code is what is stored as id_produto and used in the lookup.
            int idproduto = iid_produto.GetHashCode();
            try
            {
                bool isUpdate = true;

                // Loads every record and filters in memory by product, note number, series and
                // CNPJ, taking the first match; null means the note has no record yet.
                oRetornoAutorizacoes = oRetornoAutorizacoesBLL.GetRetornoAutorizacoes().Where(f => f.id_produto == idproduto &&
                                                                                                   f.numeroNota == inNF &&
                                                                                                   f.serie == iserie &&
                                                                                                   f.cnpj == sCNPJ).FirstOrDefault();

                if (oRetornoAutorizacoes == null)
                {
                    // A new record gets its key fields and data_solicitacao only here; an existing
                    // record keeps its original request time.
                    isUpdate = false;
                    oRetornoAutorizacoes = new RetornoAutorizacoes();
                    oRetornoAutorizacoes.id_produto = idproduto;
                    oRetornoAutorizacoes.cnpj = sCNPJ;
                    oRetornoAutorizacoes.numeroNota = inNF;
                    oRetornoAutorizacoes.serie = iserie;
                    oRetornoAutorizacoes.data_solicitacao = DateTime.Now;
                }

                // Situation and change time are overwritten on every call, insert or update.
                oRetornoAutorizacoes.situacao = isituacao;
                oRetornoAutorizacoes.data_alteracao = DateTime.Now;

                // The URL is written only when one is supplied, so an empty default keeps the
                // stored URL.
                if(!sURL_Autorizacao.IsNullOrEmpty())
                    oRetornoAutorizacoes.URL_Autorizacao = sURL_Autorizacao;

                // Non-rejected returns store compressed JSON in the column for the processing
                // type; rejected ones only clear the consulta JSON and record the code.
                if (isituacao != (int)Common.Situacao_Nota.Rejeitada)
                {


                    if (iTipo_Processamento == Tipo_Processamento.Autorizacao)
                    {
                        // Every authorization return is serialized without null properties,
                        // compressed and kept in jsonretornoAutorizacao.
                        oRetornoAutorizacoes.jsonretornoAutorizacao = Util.EncodeToZIP(JsonConvert.SerializeObject(oretorno,
                                                                                                                   new JsonSerializerSettings()
                                                                                                                   {
                                                                                                                       NullValueHandling = NullValueHandling.Ignore
                                                                                                                   }));

                        // Pending codes also store CodStatus and a copy of the return as consulta
                        // JSON.
                        if (oretorno.cStat == "M0009" || oretorno.cStat == "M0013" || oretorno.cStat == "M0014" || oretorno.cStat == "M0015" || oretorno.cStat == "M0019" ||
                            oretorno.cStat == "M0034")
                        {
                            oRetornoAutorizacoes.CodStatus = oretorno.cStat;
                            oRetornoAutorizacoes.jsonretornoConsulta = Util.EncodeToZIP(JsonConvert.SerializeObject(oretorno,
                                                                                                                    new JsonSerializerSettings()
                                                                                                                    {
                                                                                                                        NullValueHandling = NullValueHandling.Ignore
                                                                                                                    }));
                        }

                        // Codes 100 and 150 likewise store CodStatus and a consulta copy.
                        if (oretorno.cStat == "100" || oretorno.cStat == "150")
                        {
                            oRetornoAutorizacoes.CodStatus = oretorno.cStat;
                            oRetornoAutorizacoes.jsonretornoConsulta = Util.EncodeToZIP(JsonConvert.SerializeObject(oretorno,
                                                                                                                    new JsonSerializerSettings()
                                                                                                                    {
                                                                                                                        NullValueHandling = NullValueHandling.Ignore
                                                                                                                    }));
                        }

                        // Clearing xml_gerado here keeps the later step from storing the generated
                        // XML for these two codes.
                        if (oretorno.cStat == "M0025" || oretorno.cStat == "M0026")
                        {
                            xml_gerado = "";
                            oRetornoAutorizacoes.xml_enviado = null;
                        }
                    }
                    else
                        if (iTipo_Processamento == Tipo_Processamento.Cancelamento)
                        {
                            // Cancellation stores its own JSON column and drops the stored sent
                            // XML.
                            oRetornoAutorizacoes.jsonretornoCancelamento = Util.EncodeToZIP(JsonConvert.SerializeObject(oretorno,
                                                                                                                        new JsonSerializerSettings()
                                                                                                                        {
                                                                                                                            NullValueHandling = NullValueHandling.Ignore
                                                                                                                        }));
                            oRetornoAutorizacoes.xml_enviado = null;

                            // An earlier consulta JSON is expanded and read; it is kept only when
                            // its code is 101, 135, 155 or 151, otherwise it is cleared. The empty
                            // block is the keep branch.
                            if (!oRetornoAutorizacoes.jsonretornoConsulta.IsNullOrEmpty())
                            {
                                Beltaro.MID6600.BO.DadosPdvDS.RetornoPadrao oJsonConsulta;
                                oJsonConsulta = (Beltaro.MID6600.BO.DadosPdvDS.RetornoPadrao)(JsonConvert.DeserializeObject(Util.DecodeFromZIP(oRetornoAutorizacoes.jsonretornoConsulta), typeof(Beltaro.MID6600.BO.DadosPdvDS.RetornoPadrao)));

                                if (oJsonConsulta.cStat == "101" || oJsonConsulta.cStat == "135" || oJsonConsulta.cStat == "155" ||
                                    oJsonConsulta.cStat == "151") 
                                {

                                }
                                else
                                    oRetornoAutorizacoes.jsonretornoConsulta = null;
                            }
                        }
                        else
                            if (iTipo_Processamento == Tipo_Processamento.Inutilizacao)
                            {
                                // Inutilization stores its JSON and drops the sent XML, like
                                // cancellation.
                                oRetornoAutorizacoes.jsonretornoInutilizacao = Util.EncodeToZIP(JsonConvert.SerializeObject(oretorno,
                                                                                                                            new JsonSerializerSettings()
                                                                                                                            {
                                                                                                                                NullValueHandling = NullValueHandling.Ignore
                                                                                                                            }));
                                oRetornoAutorizacoes.xml_enviado = null;

                                if (!oRetornoAutorizacoes.jsonretornoConsulta.IsNullOrEmpty())
                                {
                                    Beltaro.MID6600.BO.DadosPdvDS.RetornoPadrao oJsonConsulta;
                                    oJsonConsulta = (Beltaro.MID6600.BO.DadosPdvDS.RetornoPadrao)(JsonConvert.DeserializeObject(Util.DecodeFromZIP(oRetornoAutorizacoes.jsonretornoConsulta), typeof(Beltaro.MID6600.BO.DadosPdvDS.RetornoPadrao)));

                                    // The earlier consulta JSON survives only when its code is
                                    // 102.
                                    if (oJsonConsulta.cStat != "102")
                                        oRetornoAutorizacoes.jsonretornoConsulta = null;
                                }
                            }
                            else
                            {
                                // Any other processing type treats the return as a query result:
                                // some pending codes set CodStatus and the return becomes the new
                                // consulta JSON.
                                if (oretorno.cStat == "M0014" || oretorno.cStat == "M0015" || oretorno.cStat == "M0019" || oretorno.cStat == "M0034")
                                    oRetornoAutorizacoes.CodStatus = oretorno.cStat;

                                oRetornoAutorizacoes.jsonretornoConsulta = Util.EncodeToZIP(JsonConvert.SerializeObject(oretorno,
                                                                                                                        new JsonSerializerSettings()
                                                                                                                        {
                                                                                                                            NullValueHandling = NullValueHandling.Ignore
                                                                                                                        }));

                                // For cancel and inutilization codes the sent XML is dropped.
                                if (oretorno.cStat == "101" || oretorno.cStat == "102" || oretorno.cStat == "135" || oretorno.cStat == "151" || oretorno.cStat == "155")
                                    oRetornoAutorizacoes.xml_enviado = null;
                            }

                    // Outside the pending codes, a non-empty xml_gerado is compressed into
                    // xml_enviado, which replaces any null set above in the cancel or
                    // inutilization branch.
                    if (oretorno.cStat != "M0009" && oretorno.cStat != "M0013" && oretorno.cStat != "M0014" && oretorno.cStat != "M0015" && oretorno.cStat != "M0019" && oretorno.cStat != "M0034")
                    {
                        if (!xml_gerado.IsNullOrEmpty())
                            oRetornoAutorizacoes.xml_enviado = Util.EncodeToZIP(xml_gerado);
                    }
                }
                else
                {
                    // A rejection discards the consulta JSON and keeps only the rejection code.
                    oRetornoAutorizacoes.jsonretornoConsulta = null;

                    oRetornoAutorizacoes.CodStatus = oretorno.cStat;
                }

                // Whitelist that decides whether the consulta JSON may remain on the record.
                List<string> lstCodRej = new List<string>();

                lstCodRej.Add("101");
                lstCodRej.Add("102");
                lstCodRej.Add("110");
                lstCodRej.Add("135");
                lstCodRej.Add("151");
                lstCodRej.Add("155");
                lstCodRej.Add("205");
                lstCodRej.Add("301");
                lstCodRej.Add("302");
                lstCodRej.Add("M0025");
                lstCodRej.Add("M0026");

                // jsonretornoConsulta survives only when cStat is one of these eleven codes; any
                // other code, including 100, 150 and the pending M codes, leaves it null when
                // saved.
                if (oretorno != null &&
                    !lstCodRej.Contains(oretorno.cStat))
                    oRetornoAutorizacoes.jsonretornoConsulta = null;

                // isUpdate was set by the lookup: existing records are updated, new ones inserted.
                if (isUpdate)
                    oRetornoAutorizacoesBLL.AtualizarRetornoAutorizacoes(oRetornoAutorizacoes);
                else
                    oRetornoAutorizacoesBLL.Salvar(oRetornoAutorizacoes);
            }
            catch (Exception ex)
            {
                // Failures are logged with the caller's thread label and not rethrown, so the
                // caller gets no sign that nothing was saved.
                Beltaro.Mid_e.Client.Proxy.Util.GravaLog(sThread, "Util.Salva_Retorno_Autorizacao", "Não foi possível salvar Retorno de Autorizações. Mensagem=" + ex.Message +
                                                             " Erro=" + ex.ToString(), true);
            }
            #endregion

        }

        /// <summary>
        /// Serializes with the runtime type of the argument, indented and without an XML
        /// declaration; null throws on GetType.
        /// </summary>
        public static string ObjectToStringXML(object toXml)
        {
            var xmlWriterSettings = new XmlWriterSettings()
            {
                Indent = true,
                Encoding = Encoding.UTF8,
                OmitXmlDeclaration = true
            };

            using (var textWriter = new StringWriter())
            {
                // The writer is disposed before textWriter is read, so everything buffered is
                // flushed into the string.
                using (var writer = System.Xml.XmlWriter.Create(textWriter, xmlWriterSettings))
                {
                    var serializer = new System.Xml.Serialization.XmlSerializer(toXml.GetType());
                    serializer.Serialize(writer, toXml);
                }
                return textWriter.ToString();
            }
        }

        public static object StringXMLToObject(string xml)
        {
            // The serializer is built for typeof(object), so the root element must fit what
            // XmlSerializer maps to object.
            var serializer = new XmlSerializer(typeof(object));
            object result;

            using (var reader = new XmlTextReader(new StringReader(xml)))
            {
                // Namespace processing is off and no resolver is set, so external resources are
                // not fetched while reading.
                reader.Namespaces = false;
                reader.XmlResolver = null;
                result = serializer.Deserialize(reader);
            }

            return result;
        }

        #endregion
    }
}
