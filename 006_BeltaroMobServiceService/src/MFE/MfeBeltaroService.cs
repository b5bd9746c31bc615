/*
 * Wraps calls to a local fiscal integrator HTTP service, whose base address is given at
 * construction, and adds database lookups used when reading its replies. Sale start, payment
 * validation and integrator status each send JSON to a path under UrlMide and deserialize the
 * reply into RetornoMfeResponse. ValidarRetornoMFE then judges such a reply, and for a cStat other
 * than "MC010" asks GetMessageStatusSefaz to turn the code into text from the status table of the
 * current environment. Each method logs failures and returns a fallback result rather than letting
 * the exception reach the caller.
 */
using Beltaro.MobHelper.Extensions;
using Beltaro.MobHelper.Helpers;
using Beltaro.MobService.Model.MFE;
using Beltaro.POSConector.BM;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;

namespace Beltaro.MobService.Service.MFE
{
    public class MfeBeltaroService : IMfeBeltaroService
    {
        /// <summary>
        /// One static logger shared by every instance.
        /// </summary>
        public static log4net.ILog Log = log4net.LogManager.GetLogger(typeof(MfeBeltaroService));
        /// <summary>
        /// Read on each HTTP call, not cached, so changing it redirects later requests. It must be
        /// an absolute URI, or building the Uri throws and the method returns a failure message in
        /// xMotivo.
        /// </summary>
        public string UrlMide { get; set; }

        public MfeBeltaroService(string urlMide)
        {
            UrlMide = urlMide;
        }

        /// <summary>
        /// Only checks whether a process named "Integrador" is running. xMotivo is filled only when
        /// that check throws, and IsExecutedByIntegradorFiscal then keeps the new object's initial
        /// value.
        /// </summary>
        public RetornoConsultaIntegrador IntegradorFiscalAberto()
        {
            RetornoConsultaIntegrador retorno = new RetornoConsultaIntegrador();

            try
            {
                if (!ProcessToolsHelper.ProcessIsRunning("Integrador"))
                {
                    retorno.IsExecutedByIntegradorFiscal = false;
                }
                else
                {
                    retorno.IsExecutedByIntegradorFiscal = true;
                }

                return retorno;
            }
            catch (Exception ex)
            {
                Log.Error($"A rotina ConsultarIntegradorFiscal gerou a seguinte exceção: {ex.Message}. Tente novamente mais tarde.", ex);
                retorno.xMotivo = $"A rotina ConsultarIntegradorFiscal gerou a seguinte exceção: {ex.Message}. Tente novamente mais tarde.";
                return retorno;
            }
        }

        /// <summary>
        /// Posts the parameter object to Integrador/IniciarVenda and returns the deserialized
        /// reply, which ValidarRetornoMFE can then check.
        /// </summary>
        public RetornoMfeResponse IniciarVendaMFE(IniciarVendaParamMFE iniciarVendaParamMFE)
        {
            RetornoMfeResponse retorno = new RetornoMfeResponse();
            try
            {
                string url = new Uri(UrlMide).Append("Integrador/IniciarVenda").AbsoluteUri;
                string responseJson = new MobHelper.JsonRestApi().Post(url, iniciarVendaParamMFE);
                // A reply body of JSON null deserializes to null, so the caller can receive null
                // instead of the pre-built object.
                retorno = JsonConvert.DeserializeObject<RetornoMfeResponse>(responseJson);

                return retorno;
            }
            catch (Exception ex)
            {
                Log.Error($"A rotina Iniciar Venda gerou a seguinte exceção: {ex.Message}. Tente novamente mais tarde.", ex);
                // Any failure before deserialization completes leaves retorno as the freshly built
                // object, so xMotivo is the only field that carries the error.
                retorno.xMotivo = $"A rotina Iniciar Venda gerou a seguinte exceção: {ex.Message}. Tente novamente mais tarde.";
                return retorno;
            }
        }

        /// <summary>
        /// Same request pattern as IniciarVendaMFE, posting to Integrador/ValidarPagamento.
        /// </summary>
        public RetornoMfeResponse ValidarPagamento(ValidarPagamentoParamMFE validarPagamentoParamMFE)
        {
            RetornoMfeResponse retorno = new RetornoMfeResponse();
            try
            {
                string url = new Uri(UrlMide).Append("Integrador/ValidarPagamento").AbsoluteUri;
                string responseJson = new MobHelper.JsonRestApi().Post(url, validarPagamentoParamMFE);
                retorno = JsonConvert.DeserializeObject<RetornoMfeResponse>(responseJson);

                return retorno;
            }
            catch (Exception ex)
            {
                Log.Error($"A rotina Validar Pagamento gerou a seguinte exceção: {ex.Message}. Tente novamente mais tarde.", ex);
                retorno.xMotivo = $"A rotina Validar Pagamento gerou a seguinte exceção: {ex.Message}. Tente novamente mais tarde.";
                return retorno;
            }
        }

        /// <summary>
        /// Uses GET with no body to ask the integrator for its status; the reply has the same shape
        /// as the sale calls.
        /// </summary>
        public RetornoMfeResponse ConsultarWebApiIntegrador()
        {
            RetornoMfeResponse retorno = new RetornoMfeResponse();
            try
            {
                string url = new Uri(UrlMide).Append("Integrador/ConsultaIntegrador").AbsoluteUri;
                string responseJson = new MobHelper.JsonRestApi().Get(url);
                retorno = JsonConvert.DeserializeObject<RetornoMfeResponse>(responseJson);

                return retorno;
            }
            catch (Exception ex)
            {
                Log.Error($"A rotina Validar Pagamento gerou a seguinte exceção: {ex.Message}. Tente novamente mais tarde.", ex);
                retorno.xMotivo = $"Consulta Integrador gerou a seguinte exceção: {ex.Message}. Tente novamente mais tarde.";
                return retorno;
            }
        }

        /// <summary>
        /// Runs checks in a fixed order and returns at the first one that fails, so which message
        /// the caller sees depends on that order. A null argument throws on the first property
        /// access, and the catch turns that into Resultado false with the exception text.
        /// </summary>
        public ValidarRetornoResultMfe ValidarRetornoMFE(RetornoMfeResponse retornoMfeResponse)
        {
            ValidarRetornoResultMfe validarRetorno = new ValidarRetornoResultMfe();
            // Success is the default, and the reply is attached whether or not a check fails.
            validarRetorno.Resultado = true;
            validarRetorno.RetornoMfeResponse = retornoMfeResponse;
            try
            {
                if(retornoMfeResponse.RetornoIntegradorList == null)
                {
                    validarRetorno.Resultado = false;
                    validarRetorno.Mensagem = "Não foi possível iniciar o processo de pagamento eletrônico.\r\nVerifique as configurações.";
                    return validarRetorno;
                }

                // Any status other than "MC010" fails here, with text looked up in the database
                // rather than the reply's xMotivo. Later checks therefore see only a null cStat or
                // "MC010".
                if (retornoMfeResponse.cStat != null && retornoMfeResponse.cStat != "MC010")
                {
                    validarRetorno.Resultado = false;
                    validarRetorno.Mensagem = GetMessageStatusSefaz(retornoMfeResponse.cStat);
                    validarRetorno.cStat = retornoMfeResponse.cStat;
                    return validarRetorno;
                }

                // A reply with a status and a reason but no integrator entries fails with the
                // reply's own reason.
                if (retornoMfeResponse.cStat != null && retornoMfeResponse.xMotivo != null && retornoMfeResponse.RetornoIntegradorList.Count == 0)
                {
                    validarRetorno.Resultado = false;
                    validarRetorno.Mensagem = retornoMfeResponse.xMotivo;
                    validarRetorno.cStat = retornoMfeResponse.cStat;
                    return validarRetorno;
                }

                // Only the first entry is tested for null here; null entries further down are
                // skipped by the loop below.
                if (retornoMfeResponse.RetornoIntegradorList != null && retornoMfeResponse.RetornoIntegradorList.Count > 0 && retornoMfeResponse.RetornoIntegradorList[0] == null)
                {
                    validarRetorno.Resultado = false;
                    validarRetorno.Mensagem = retornoMfeResponse.xMotivo;
                    validarRetorno.cStat = retornoMfeResponse.cStat;
                    return validarRetorno;
                }

                if (retornoMfeResponse.RetornoIntegradorList != null)
                {
                    foreach (RetornoIntegradorMFE r in retornoMfeResponse.RetornoIntegradorList)
                    {
                        if(r != null)
                        {
                            // Entry codes are compared trimmed and upper-cased, so " ap " passes
                            // and "NE" fails with that entry's Retorno. This applies only when
                            // cStat is null, so with cStat "MC010" every non-null entry passes. A
                            // null CodigoResposta throws and ends in the catch.
                            if (retornoMfeResponse.cStat == null && r.CodigoResposta.Trim().ToUpper() != "AP")
                            {
                                validarRetorno.Resultado = false;
                                validarRetorno.Mensagem = r.Retorno;
                                validarRetorno.cStat = retornoMfeResponse.cStat;
                                return validarRetorno;
                            }
                        }
                    }
                }

                // Reached only when no check failed, so Resultado is still true.
                return validarRetorno;
            }
            catch (Exception ex)
            {
                Log.Error("ValidaRetornoMFE gerou uma exceção: " + ex.Message + ". ", ex);
                validarRetorno.Resultado = false;
                validarRetorno.Mensagem = $"ValidaRetornoMFE gerou uma exceção: {ex.Message}";
                return validarRetorno;
            }
        }

        /// <summary>
        /// Confirms the environment's status table exists, then reads the description for the code
        /// from it. It returns text in every case: the description, a "not found" note, a "table
        /// missing" note, or the "not found" note on any database error.
        /// </summary>
        private static string GetMessageStatusSefaz(string codStatusSefaz)
        {
            try
            {
                ConectorPOS conectorPOS = new ConectorPOS();
                //Ux aponta para a tabela LJV_STATUS_SEFAZ, NUNO aponta para LX_STATUS_NFCE_MSG
                int isBeltaroUX = ContextStartEvents._Ambiente == "UX" ? conectorPOS.Database.SqlQuery<int>("SELECT 1 AS 'Result' FROM sqlite_master WHERE type='table' AND name='LJV_STATUS_SEFAZ';").FirstOrDefault() : conectorPOS.Database.SqlQuery<int>(" SELECT 1 AS 'Result' FROM SYS.TABLES WHERE NAME = 'LX_STATUS_NFCE_MSG' ").FirstOrDefault();
                // isBeltaroUX is 1 whenever the environment's table exists, in either UX or Nuno;
                // FirstOrDefault yields 0 when the probe returns no row, so any other value means
                // the table is missing.
                if (isBeltaroUX == 1)
                {
                    StringBuilder strQuery = new StringBuilder();

                    // Both queries alias their columns to the same names, so LjvStatusSefazModel
                    // maps rows from either table. Any _Ambiente other than "UX" takes the SQL
                    // Server path.
                    strQuery.Append((ContextStartEvents._Ambiente == "UX") ? 
                        // Query para trazer os valores pelo Beltaro UX
                            "Select COD_STATUS_SEFAZ as CodStatusSefaz, DESCR_STATUS_SEFAZ as DescrStatusSefaz, AUTORIZACAO as Autorizacao," +
                            "CANC_INUT as CancInut, CONSULTA as Consulta " +
                            "From LJV_STATUS_SEFAZ where cod_status_sefaz = @p0" 
                        :  // Query para trazer os valores pelo Beltaro Nuno
                            "Select CODIGO_STATUS_RET as CodStatusSefaz, MSG_1 as DescrStatusSefaz, COMPORTAMENTO_AUTORIZACAO as Autorizacao, " +
                            "COMPORTAMENTO_CANCELAMENTO as CancInut, COMPORTAMENTO_CONSULTA as Consulta " +
                            "From LX_STATUS_NFCE_MSG where CODIGO_STATUS_RET = @p0");
                      
                    Log.Debug(strQuery.ToString());
                    LjvStatusSefazModel result = null;
                    // The code is passed as a query parameter for @p0 rather than written into the
                    // SQL text, and only the first matching row is used.
                    result = conectorPOS.Database.SqlQuery<LjvStatusSefazModel>(strQuery.ToString(), codStatusSefaz).FirstOrDefault();
                    if (result != null)
                        return result.DescrStatusSefaz;
                    else
                        return $"Código status sefaz {codStatusSefaz} não encontrado na base.";
                }
                else
                    return $"A tabela {(ContextStartEvents._Ambiente == "UX" ? "LJV_STATUS_SEFAZ" : "LX_STATUS_NFCE_MSG")} não existe no banco de dados.";
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao buscar dados de Status da Sefaz no banco de dados", ex);
                return $"Código status sefaz {codStatusSefaz} não encontrado na base.";
            }
        }

        /// <summary>
        /// Lists registered POS terminals from the environment's table. It returns an empty list
        /// both when the table is missing, which is not logged, and on any error, so the caller
        /// cannot tell these cases apart.
        /// </summary>
        public List<LjvEquipamentoPosModel> RetornarEquipamentosPos()
        {
            List<LjvEquipamentoPosModel> result = new List<LjvEquipamentoPosModel>();
            try
            {
                ConectorPOS conectorPOS = new ConectorPOS();
                //Ux aponta para a tabela LJV_EQUIPAMENTO_POS, NUNO aponta para LJ_CADASTRO_MAQUINA_POS
                int isBeltaroUX = ContextStartEvents._Ambiente == "UX" ? conectorPOS.Database.SqlQuery<int>("SELECT 1 AS 'Result' FROM sqlite_master WHERE type='table' AND name='LJV_EQUIPAMENTO_POS';").FirstOrDefault() : conectorPOS.Database.SqlQuery<int>("SELECT 1 AS 'Result' FROM sys.tables WHERE type='U' AND name='LJ_CADASTRO_MAQUINA_POS';").FirstOrDefault();
                if (isBeltaroUX == 1)
                {
                    StringBuilder strQuery = new StringBuilder();
                    // The non-UX query builds a GUID from NUMERO_DE_SERIE by splitting it
                    // 8-4-4-4-12, e.g. "0123456789abcdef0123456789abcdef" becomes
                    // 01234567-89ab-cdef-0123-456789abcdef. Only a 32-character serial maps each
                    // character once, and non-hex content makes CONVERT fail, which ends in the
                    // catch.
                    strQuery.Append((ContextStartEvents._Ambiente == "UX") ? 
                        // Query para trazer os valores pelo Beltaro UX
                            "Select ID_EQUIPAMENTO_POS as IdEquipamentoPos, Descricao, serial from LJV_EQUIPAMENTO_POS"
                        :  // Query para trazer os valores pelo Beltaro Nuno
                            "SELECT CONVERT(uniqueidentifier,LEFT(NUMERO_DE_SERIE, 8) + '-' +RIGHT(LEFT(NUMERO_DE_SERIE, 12), 4) + '-' +RIGHT(LEFT(NUMERO_DE_SERIE, 16), 4) + '-' +RIGHT(LEFT(NUMERO_DE_SERIE, 20), 4) + '-' +RIGHT(NUMERO_DE_SERIE, 12)) AS IdEquipamentoPos, " +
                            "Descricao, NUMERO_DE_SERIE as serial from LJ_CADASTRO_MAQUINA_POS");

                    Log.Debug(strQuery.ToString());
                    // The empty list is replaced only after ToList completes, so the catch always
                    // returns the empty list and never a partial one.
                    result = conectorPOS.Database.SqlQuery<LjvEquipamentoPosModel>(strQuery.ToString()).ToList();
                }
                return result;
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao buscar dados dos equipamentos POS cadastrados no banco de dados", ex);
                return result;
            }
        }
    }
}
