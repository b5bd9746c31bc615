/*
 * Removes old rows from several log tables and runs a note correction pass for the MID class.
 * DeleteLog and DeleteLogProcessoServidor work the same way. Each uses a flag field to block a
 * second run while one is active. Each takes a cutoff 93 days before today and calls a rules class
 * in a loop, passing 100 and the cutoff, until it returns 0, reports an error or 60 minutes pass.
 * After that loop, a domain service deletes up to 100 more matching rows.
 * DeleteLogProcessoServidor then purges the consulta sefaz log the same way, with a 30-day cutoff.
 * CorrecaoNotas has its own flag and calls the product corrections in a fixed order.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Beltaro.Tools;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.MidLogDS;
using Beltaro.MID6601.BO.MidProcessoServidorLogDS;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.Comunicacao;

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    public partial class MID : InterfaceMID
    {
        #region Excluir Log
        /// <summary>
        /// Exclui Log Antigo das tabelas MID_LOG e MID_PROCESSO_SERVIDOR_LOG
        /// </summary>
        /// <param name="sNada">n/a</param>
        /// <returns>True/False</returns>
        public bool DeleteLog(string sNada = "")
        {
            // While a previous call still has the flag set, this call only logs that run's start
            // time and returns true, so the caller sees success even though nothing was removed.
            if (LOG_EM_PROCESSAMENTO)
            {
                Funcoes.GravaLog_Obrigatorio(sThread, MethodBase.GetCurrentMethod().DeclaringType.FullName, "Delete Log ainda em processamento", HORA_INICIAL_LOG.ToString("HH:mm:ss"), "", "");
                return true;
            }

            // This start time is the base for the 60-minute limit checked inside the batch loop,
            // so it must be set before the loop begins.
            HORA_INICIAL_LOG = DateTime.Now;
            LOG_EM_PROCESSAMENTO = true;

            Boolean bRetorno = false;
            // Rows whose DataLog is on or before this cutoff are removed; the message logs the day
            // before the cutoff.
            DateTime dtLog = DateTime.Today.AddDays(-93);
            Funcoes.GravaLog_Obrigatorio(sThread, MethodBase.GetCurrentMethod().DeclaringType.FullName, "Limpeza de Logs de Mid Log", dtLog.AddDays(-1).ToString("dd/MM/yyyy"), sNome_Arquivo_Log, "");

            int iTotalLog = 0;

            try
            {
                { //Primeiro recurso, exclusão via SQL
                    //Tornando a data no formato americano para utilizar nos comandos de delete
                    util.Formato_Data_Oracle(true);
                    // bErro is the loop condition. The loop also stops through break when a call
                    // returns 0 or the time limit is passed.
                    Boolean bErro;
                    do
                    {
                        bErro = false;
                        using (MidLogRules midLogR = new MidLogRules())
                        {
                            // The shared field sMensagem_Erro is passed by ref, and a non-empty
                            // value after the call is treated as a failed batch.
                            int iRetorno = midLogR.Limpeza_Mid_Log(100, dtLog, util.Formato_Data_Oracle(false), ref sMensagem_Erro);
                            if (sMensagem_Erro != "")
                            {
                                bErro = true;
                                Funcoes.GravaLog_Erro(sThread, MethodBase.GetCurrentMethod().DeclaringType.FullName, "Erro Seleção MID_LOG", sMensagem_Erro, true, "", "");
                            }
                            else if (iRetorno == 0)
                                break;

                            // This running total is logged after each batch and again once the
                            // method finishes.
                            iTotalLog += iRetorno;

                            bRetorno = true;
                            Funcoes.GravaLog(sThread, MethodBase.GetCurrentMethod().DeclaringType.FullName, "Selecionados", iTotalLog.ToString(), sNome_Arquivo_Log, "");

                            // Elapsed minutes are counted from HORA_INICIAL_LOG. Past 60 the loop
                            // stops even if more old rows remain, and later calls continue from
                            // there.
                            if (Funcoes.Tempo_Minutos(HORA_INICIAL_LOG) > 60)
                                break;
                        }
                    } while (bErro == false);
                }

                { //Como o PLSQL2003 não permite vários comando delete seguidos, temos que resolver por outra lugar.
                    // Second pass through the domain service. It selects at most 100 IdLog values
                    // with DataLog on or before the cutoff and deletes each one through an entity
                    // that holds only its key. This pass runs even when the SQL loop above ended
                    // on an error.
                    MidLogDSDomainService objMidLog = new MidLogDSDomainService();
                    objMidLog.IsSecure = true;
                    var lLog = objMidLog.GetMidLog()
                                        .Where(f => f.DataLog <= (dtLog))
                                        .Take(100)
                                        .Select(f => new { f.IdLog })
                                        .ToList();

                    Funcoes.GravaLog_Obrigatorio(sThread, MethodBase.GetCurrentMethod().DeclaringType.FullName, "Selecionados", lLog.Count.ToString(), sNome_Arquivo_Log, "");

                    foreach (var itemLog in lLog)
                    {
                        bRetorno = true;
                        objMidLog.DeleteMidLog(new MidLog { IdLog = itemLog.IdLog });
                    }
                    // The deletions queued above take effect only when SaveCustomChanges runs, and
                    // the service is disposed after that.
                    objMidLog.SaveCustomChanges();
                    objMidLog.Dispose();
                }
            }
            catch (Exception ex)
            {
                // Any exception makes the result false, even if earlier batches already removed
                // rows.
                bRetorno = false;
                Funcoes.GravaLog_Erro(sThread, MethodBase.GetCurrentMethod().DeclaringType.FullName, "Erro", ex.ToString(), true, "", "");
            }
            Funcoes.GravaLog(sThread, MethodBase.GetCurrentMethod().DeclaringType.FullName, "Selecionados", iTotalLog.ToString(), sNome_Arquivo_Log, "");
            // The flag is cleared after the catch, so the next scheduled call can run again. The
            // result is true when any batch returned rows or the domain service selected any.
            LOG_EM_PROCESSAMENTO = false;
            return bRetorno;
        }

        /// <summary>
        /// Exclui Log Antigo da tabela MID_PROCESSO_SERVIDOR_LOG
        /// </summary>
        /// <param name="sNada">n/a</param>
        /// <returns>True/False</returns>
        public bool DeleteLogProcessoServidor(string sNada = "")
        {
            // Uses its own flag and start time, separate from DeleteLog, so the two purges do not
            // block each other.
            if (LOG_PROCESSO_SERVIDOR_EM_PROCESSAMENTO)
            {
                Funcoes.GravaLog_Obrigatorio(sThread, MethodBase.GetCurrentMethod().DeclaringType.FullName, "Limpeza de Logs de Processo Servidor ainda em processamento", HORA_INICIAL_LOG_PROCESSO_SERVIDOR.ToString("HH:mm:ss"), "", "");
                return true;
            }

            HORA_INICIAL_LOG_PROCESSO_SERVIDOR = DateTime.Now;
            LOG_PROCESSO_SERVIDOR_EM_PROCESSAMENTO = true;

            Boolean bRetorno = false;
            DateTime dtLog = DateTime.Today.AddDays(-93);
            Funcoes.GravaLog_Obrigatorio(sThread, MethodBase.GetCurrentMethod().DeclaringType.FullName, "Limpeza de Logs de Processo Servidor", dtLog.AddDays(-1).ToString("dd/MM/yyyy"), sNome_Arquivo_Log, "");

            int iTotalLog = 0;

            try
            {
                { //Primeiro recurso, exclusão via SQL
                    //Tornando a data no formato americano para utilizar nos comandos de delete
                    util.Formato_Data_Oracle(true);
                    Boolean bErro;
                    do
                    {
                        bErro = false;
                        using (MidProcessoServidorLogRules objLog = new MidProcessoServidorLogRules())
                        {
                            // Same batch contract as in DeleteLog: a non-empty sMensagem_Erro ends
                            // the loop, and a returned 0 means nothing is left before the cutoff.
                            int iRetorno = objLog.Limpeza_Mid_Processo_Servidor_Log(100, dtLog, util.Formato_Data_Oracle(false), ref sMensagem_Erro); ;
                            if (sMensagem_Erro != "")
                            {
                                bErro = true;
                                Funcoes.GravaLog_Erro(sThread, MethodBase.GetCurrentMethod().DeclaringType.FullName, "Erro Seleção MID_PROCESSO_SERVIDOR_LOG", sMensagem_Erro, true, "", "");
                            }
                            else if (iRetorno == 0)
                                break;

                            iTotalLog += iRetorno;
                            bRetorno = true;

                            // The 60-minute budget for this batch loop is measured from
                            // HORA_INICIAL_LOG_PROCESSO_SERVIDOR, the start time set above.
                            if (Funcoes.Tempo_Minutos(HORA_INICIAL_LOG_PROCESSO_SERVIDOR) > 60)
                                break;
                        }
                    } while (bErro == false);
                }

                { //Como o PLSQL2003 não permite vários comando delete seguidos, temos que resolver por outra lugar.
                    // Follows the same rules as the second pass in DeleteLog: at most 100 keys are
                    // selected, each is deleted by key only, and the changes are saved once at the
                    // end.
                    MidProcessoServidorLogDSDomainService objMidLog = new MidProcessoServidorLogDSDomainService();
                    objMidLog.IsSecure = true;
                    var lLog = objMidLog.GetMidProcessoServidorLog()
                                        .Where(f => f.DataLog <= (dtLog))
                                        .Take(100)
                                        .Select(f => new { f.IdProcessoServidorLog })
                                        .ToList();

                    Funcoes.GravaLog_Obrigatorio(sThread, MethodBase.GetCurrentMethod().DeclaringType.FullName, "Selecionados", lLog.Count.ToString(), sNome_Arquivo_Log, "");

                    foreach (var itemLog in lLog)
                    {
                        bRetorno = true;
                        objMidLog.DeleteMidProcessoServidorLog(new MidProcessoServidorLog { IdProcessoServidorLog = itemLog.IdProcessoServidorLog });
                    }
                    objMidLog.SaveCustomChanges();
                    objMidLog.Dispose();
                }
            }
            catch (Exception ex)
            {
                bRetorno = false;
                Funcoes.GravaLog_Erro(sThread, MethodBase.GetCurrentMethod().DeclaringType.FullName, "Erro", ex.ToString(), true, "", "");
            }

            Funcoes.GravaLog(sThread, MethodBase.GetCurrentMethod().DeclaringType.FullName, "Selecionados", iTotalLog.ToString(), sNome_Arquivo_Log, "");

            // The consulta sefaz purge runs whatever the outcome of the steps above. It has its
            // own try/catch and success flag, so a failure here does not change bRetorno.
            Boolean bRetEliminaConsultaSefaz = false;
            {
                // This table keeps 30 days of rows instead of 93, counted back from today.
                DateTime dtLogCSLX = DateTime.Today.AddDays(-30);
                Funcoes.GravaLog_Obrigatorio(sThread, MethodBase.GetCurrentMethod().DeclaringType.FullName, "Limpeza de Logs de Consulta Sefaz", dtLogCSLX.AddDays(-1).ToString("dd/MM/yyyy"), sNome_Arquivo_Log, "");

                int iTotalCSLx = 0;
                try
                {
                    do
                    {
                        String sErroSQL = "";
                        // A new rules object is created on each pass. Errors come back through the
                        // out parameter, and a non-empty message stops the loop at once.
                        MidConsultaSefazLogRules mg = new MidConsultaSefazLogRules();
                        {
                            int iRetorno = mg.Delete(100, dtLogCSLX, util.Formato_Data_Oracle(false), out sErroSQL);
                            if (sErroSQL.IsNullOrEmpty() == false)
                            {
                                Funcoes.GravaLog_Erro(sThread, MethodBase.GetCurrentMethod().DeclaringType.FullName, "Erro no SQL", sErroSQL, true, "", "");
                                break;
                            }

                            // A count of 0 means no rows at or before the cutoff were left to
                            // remove, which ends the loop normally.
                            if (iRetorno == 0)
                                break;

                            iTotalCSLx += iRetorno;
                            bRetEliminaConsultaSefaz = true;
                        }
                        // This budget is also counted from HORA_INICIAL_LOG_PROCESSO_SERVIDOR, the
                        // start time set at the beginning of this method.
                        if (Funcoes.Tempo_Minutos(HORA_INICIAL_LOG_PROCESSO_SERVIDOR) > 60)
                            break;
                    } while (true);
                }
                catch (Exception ex)
                {
                    bRetEliminaConsultaSefaz = false;
                    Funcoes.GravaLog_Erro(sThread, MethodBase.GetCurrentMethod().DeclaringType.FullName, "Erro", ex.ToString(), true, "", "");
                }

                Funcoes.GravaLog(sThread, MethodBase.GetCurrentMethod().DeclaringType.FullName, "Selecionados", iTotalCSLx.ToString(), sNome_Arquivo_Log, "");
            }

            LOG_PROCESSO_SERVIDOR_EM_PROCESSAMENTO = false;

            // Returns true if either the processo servidor purge or the consulta sefaz purge
            // reported rows; false only when both did not.
            if (bRetorno == true)
                return true;
            return bRetEliminaConsultaSefaz;
        }
        #endregion

        protected bool Valida_Email(string sEmail)
        {
            if (String.IsNullOrEmpty(sEmail))
                return false;

            Regex re = new Regex(@"^(?("")("".+?""@)|(([0-9a-zA-Z]((\.(?!\.))|[-!#\$%&'\*\+/=\?\^`\{\}\|~\w])*)(?<=[0-9a-zA-Z])@))(?(\[)(\[(\d{1,3}\.){3}\d{1,3}\])|(([0-9a-zA-Z][-\w]*[0-9a-zA-Z]\.)+[a-zA-Z]{2,6}))$");

            return re.IsMatch(sEmail);
        }


        /// <summary>
        /// Altera os valores da nota já gravados no MID a partir do produto
        /// </summary>
        /// <param name="sNada">Não existe</param>
        public void CorrecaoNotas(string sNada = "")
        {
            #region Controle de Processamento
            //Caso entre no meio do processamento a proxima vez que chamar esta funcao a rotina aborta.
            if (CORRECAO_NOTAS_EM_PROCESSAMENTO)
            {
                // Writes to the audit log under a fixed method name string instead of the
                // reflected type name used by the purge methods.
                Funcoes.GravaLog_Auditoria(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.CorrecaoNotasProduto", "Correção de Notas ainda em processamento", HORA_INICIAL_CORRECAO.ToString("HH:mm:ss"), "");
                return;
            }

            HORA_INICIAL_CORRECAO = DateTime.Now;
            CORRECAO_NOTAS_EM_PROCESSAMENTO = true;
            #endregion

            // Records a processo servidor log entry of type CorrecaoCest before any correction
            // runs.
            InsereLogProcessoServidor((int)TipoLogProcessoServidor.CorrecaoCest, null);

            // General products are corrected first, then MG, and lot exclusion runs only after
            // both calls return.
            CorrecaoNotasProduto((int)TipoProduto.Geral);
            CorrecaoNotasProduto((int)TipoProduto.MG);

            Exclusao_Lotes();
            CORRECAO_NOTAS_EM_PROCESSAMENTO = false;
        }

    }
}
