/*
 * Records change-history entries through the entity model and purges old ones in batches with raw
 * SQL. Insert stamps an entity with the current time and saves it through a fresh context. Delete
 * selects up to iQuantidade_Registros ids older than the cutoff, removes them in one statement,
 * and reports failures through sMensagem_SQL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.Classes
{
    public class MidLogHistoricoAlteracaoRules : IDisposable
    {
        /// <summary>
        /// Holds only the last entity built by the insert, and Dispose clears it.
        /// </summary>
        private Beltaro.MID6601.EDM.MID_LOG_HISTORICO_ALTERACAO midLogHistoricoAlteracao;

        public void InsertMidLogHistoricoAlteracao(string usuario, string operacao, string log, string detalhe)
        {
            midLogHistoricoAlteracao = new Beltaro.MID6601.EDM.MID_LOG_HISTORICO_ALTERACAO
            {
                DATA_HORA = DateTime.Now
                ,
                USUARIO = usuario
                ,
                OPERACAO = operacao
                ,
                LOG = log
                ,
                DETALHE = detalhe
            };

            using (ExtendedMID6601 mid6601 = new ExtendedMID6601())
            {
                mid6601.AddToMID_LOG_HISTORICO_ALTERACAO(midLogHistoricoAlteracao);
                mid6601.SaveChanges();
            }
        }

        /// <summary>
        /// Deletar os logs do historico de alterações do MID
        /// </summary>
        public int Delete(int iQuantidade_Registros, DateTime dtInicio_Limpeza, string sFormato, ref string sMensagem_SQL)
        {
            string sSql = "";
            // Quote doubling for the Oracle TO_DATE mask. sMensagem_SQL is not cleared here, so on
            // success it keeps whatever the caller passed in.
            sFormato = sFormato == null ? null : sFormato.Replace("'", "''");

            using (ExtendedMID6601 mid6601 = new ExtendedMID6601())
            {
                try
                {
                    // TOP (n) limits non-Oracle connections, and ROWNUM <= n is added when the
                    // string lacks "SqlClient".
                    sSql = "SELECT "
                            + (mid6601.Connection.ConnectionString.Contains("Oracle") == true ? "" : "TOP (" + iQuantidade_Registros.ToString() + ")") + " ID_LOG_HISTORICO_ALTERACAO "
                           + "FROM LX_MID.MID_LOG_HISTORICO_ALTERACAO "
                           + "WHERE DATA_HORA< " + (mid6601.Connection.ConnectionString.Contains("Oracle") == true ? "TO_DATE(" : "") + "'" + dtInicio_Limpeza.ToString("yyyy-MM-dd HH:mm:ss") + "'" + (mid6601.Connection.ConnectionString.Contains("Oracle") == true ? ", '" + sFormato + "')" : "") + (mid6601.Connection.ConnectionString.Contains("SqlClient") == true ? "" : " AND ROWNUM <= " + iQuantidade_Registros.ToString());

                    List<RegistrosMidLogHistoricoAlteracao> lstRegistros = mid6601.ExecuteStoreQuery<RegistrosMidLogHistoricoAlteracao>(sSql).ToList();
                    if (lstRegistros == null || lstRegistros.Count() == 0)
                    {
                        return 0;
                    }

                    StringBuilder sbId = new StringBuilder();
                    foreach (RegistrosMidLogHistoricoAlteracao MyRegistro in lstRegistros)
                    {
                        if (sbId.ToString() != "")
                        {
                            sbId.Append(",");
                        }
                        // Ids are written as quoted literals, for example '7','9'.
                        sbId.Append("'" + MyRegistro.ID_LOG_HISTORICO_ALTERACAO.ToString() + "'");
                    }

                    if (sbId.ToString() != "")
                    {
                        sSql = "DELETE FROM LX_MID.MID_LOG_HISTORICO_ALTERACAO WHERE ID_LOG_HISTORICO_ALTERACAO IN(" + sbId.ToString() + ")";
                        mid6601.ExecuteStoreCommand(sSql);
                        // Returns how many ids were selected, not the count reported by the
                        // DELETE.
                        return lstRegistros.Count();
                    }
                }
                catch (Exception ex1)
                {
                    sMensagem_SQL = ex1.Message + " SQL=" + sSql;
                }
            }
            return 0;
        }

        public void Dispose()
        {
            midLogHistoricoAlteracao = null;
        }
    }

    public class RegistrosMidLogHistoricoAlteracao
    {
        public int ID_LOG_HISTORICO_ALTERACAO { get; set; }
    }
}
