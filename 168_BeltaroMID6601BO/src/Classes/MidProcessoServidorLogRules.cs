/*
 * Inserts server-process log records and purges old ones. InsertLogProcessoServidor saves one log
 * through its own domain service and returns the same instance. Limpeza_Mid_Processo_Servidor_Log
 * builds raw SQL to select up to iQuantidade log ids older than a given date. It then deletes
 * those ids in a single statement and reports failures through sMensagem instead of throwing. The
 * private Registros_Limpeza class only receives the selected ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ServiceModel.DomainServices.Server;
using Beltaro.MID6601.BO.MidProcessoServidorLogDS;
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.Classes
{
    public class MidProcessoServidorLogRules : IDisposable
    {
        public MidProcessoServidorLogRules()
        {
        }

        public static MidProcessoServidorLog InsertLogProcessoServidor(MidProcessoServidorLog midProcessoServidorLog,
                                                                            bool secure = true)
        {
            using (MidProcessoServidorLogDSDomainService midProcessoServidorLogDSDomainService = new MidProcessoServidorLogDSDomainService())
            {
                midProcessoServidorLogDSDomainService.IsSecure = secure;
                midProcessoServidorLogDSDomainService.InsertMidProcessoServidorLog(midProcessoServidorLog);
                midProcessoServidorLogDSDomainService.SaveCustomChanges();
                // RefreshKeys runs after SaveCustomChanges and before the service is disposed.
                midProcessoServidorLog.RefreshKeys();
            }
            return midProcessoServidorLog;
        }

        /// <summary>
        /// The property name matches the selected column, so ExecuteStoreQuery can map each row to
        /// it by name.
        /// </summary>
        private class Registros_Limpeza {
            public Guid ID_PROCESSO_SERVIDOR_LOG { get; set; }
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Realiza a limpeza da tabela de proccessos servidor LOG
        /// </summary>
        /// <param name="iQuantidade">Quantidade de registros ser~ao limpados</param>
        /// <param name="dtLimpeza">Data inicial a partir da qual serão limpados os registros</param>
        /// <param name="sMensagem">Parametro-Saida com mensagem de erro para ser verificada no monitoramento</param>
        /// <returns>Int - Quantidade de registros eliminados de fato</returns>
        public int Limpeza_Mid_Processo_Servidor_Log(Int32 iQuantidade, DateTime dtLimpeza, string sFormato, ref string sMensagem)
        {
            sMensagem = "";
            string sSQL = "";
            using (ExtendedMID6601 edmid6601 = new ExtendedMID6601())
            {
                try
                {
                    // The test is a substring match on the connection string. Any connection whose
                    // string contains "Oracle" gets 0 and a message, and nothing is deleted.
                    if (edmid6601.Connection.ConnectionString.Contains("Oracle"))
                    {
                        sMensagem = "Limpeza não realizada em BD Oracle";
                        return 0;
                    }

                    // With Oracle excluded above, the text built is SELECT TOP (n)
                    // ID_PROCESSO_SERVIDOR_LOG ... WHERE DATA_LOG < 'yyyy-MM-dd HH:mm:ss'. For
                    // example, iQuantidade 500 gives TOP (500). sFormato only enters the Oracle
                    // form, and AND ROWNUM <= n is appended when the string lacks "SqlClient".
                    sSQL = "SELECT " + (edmid6601.Connection.ConnectionString.Contains("Oracle") ? "" : "TOP (" + iQuantidade.ToString() + ")") + " ID_PROCESSO_SERVIDOR_LOG " +
                                            "FROM LX_MID.MID_PROCESSO_SERVIDOR_LOG " +
                                            "WHERE DATA_LOG < " + (edmid6601.Connection.ConnectionString.Contains("Oracle") ? "TO_DATE(" : "") +
                                            "'" + dtLimpeza.ToString("yyyy-MM-dd HH:mm:ss") + "'" + (edmid6601.Connection.ConnectionString.Contains("Oracle") ? ", '" + sFormato + "')" : "") + (edmid6601.Connection.ConnectionString.Contains("SqlClient") ? "" : " AND ROWNUM <= " + iQuantidade.ToString());

                    List<Registros_Limpeza> retorno = edmid6601.ExecuteStoreQuery<Registros_Limpeza>(sSQL).ToList();

                    // When no log is older than the date, nothing is deleted and 0 is returned.
                    if (retorno == null || retorno.Count() == 0)
                    {
                        return 0;
                    }

                    // Builds a quoted, comma-separated Guid list for the IN clause; two ids give
                    // 'id1','id2'. The comma is added only once the builder already has text.
                    StringBuilder sInClause = new StringBuilder();
                    foreach (Registros_Limpeza regLimpeza in retorno)
                    {
                        if (sInClause.ToString() != "")
                        {
                            sInClause.Append(",");
                        }
                        sInClause.Append("'" + regLimpeza.ID_PROCESSO_SERVIDOR_LOG.ToString() + "'");
                    }


                    if (sInClause.ToString() != "")
                    {
                        sSQL = "DELETE FROM LX_MID.MID_PROCESSO_SERVIDOR_LOG WHERE ID_PROCESSO_SERVIDOR_LOG IN(" + sInClause.ToString() + ")";
                        edmid6601.ExecuteStoreCommand(sSQL);
                    }

                    // The count returned is the number of ids selected, not the row count reported
                    // by ExecuteStoreCommand.
                    return retorno.Count();
                }
                catch (Exception ex)
                {
                    // Any failure, including one in the DELETE, returns 0. sMensagem then holds
                    // the exception message plus the last SQL text built, for the caller to check.
                    sMensagem = ex.Message + " SQL= " + sSQL;
                    return 0;
                }
            }
        }
        
    }
}
