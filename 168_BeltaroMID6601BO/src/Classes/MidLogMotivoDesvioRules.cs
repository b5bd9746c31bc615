/*
 * Logs deviation reasons through a domain service and purges old log rows in batches with raw SQL.
 * The constructor creates the service and sets its IsSecure flag. InsertMidLogMotivoDesvio fills
 * Ambiente from a parameter lookup, then inserts and saves through the service. Delete selects up
 * to N ids older than a cutoff and removes them in one statement. Dispose releases the service.
 */
using Beltaro.MID6601.BO.MidLogMotivoDesvio;
using Beltaro.MID6601.EDM;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.Text;

namespace Beltaro.MID6601.BO.Classes
{
    public class MidLogMotivoDesvioRules : IDisposable
    {
        /// <summary>
        /// Created once in the constructor and shared by every insert until Dispose.
        /// </summary>
        private MidLogMotivoDesvioDomainService service;
        public MidLogMotivoDesvioRules(bool secure = true)
        {
            service = new MidLogMotivoDesvioDomainService();
            service.IsSecure = secure;
        }

        /// <summary>
        /// The secure argument overrides the flag set in the constructor, for this call and any
        /// later ones. When midLogMotivoDesvio is null, the lookup is skipped and the null goes
        /// straight to the service.
        /// </summary>
        public MidLogMotivoDesvio.MidLogMotivoDesvio InsertMidLogMotivoDesvio(MidLogMotivoDesvio.MidLogMotivoDesvio midLogMotivoDesvio, bool secure = true)
        {
            if (midLogMotivoDesvio != null)
            {
                string parametro = "PDE_ID";

                using (ExtendedMID6601 m6601 = new ExtendedMID6601())
                {
                    // Takes the first value joined to the parameter titled PDE_ID, or null if none
                    // exists, reading without change tracking.
                    midLogMotivoDesvio.Ambiente = 
                    (from p in m6601.TCS_PARAMETRO.AsNoTracking()
                    join pv in m6601.TCS_PARAMETRO_VALOR.AsNoTracking()
                    on p.ID_PARAMETRO equals pv.ID_PARAMETRO
                    where (p.TITULO_PARAMETRO == parametro)
                    select pv.VALOR_PARAMETRO).FirstOrDefault();
                }
            }
            this.service.IsSecure = secure;
            this.service.InsertMidLogMotivoDesvio(midLogMotivoDesvio);
            service.SaveCustomChanges(); midLogMotivoDesvio.RefreshKeys();
            return midLogMotivoDesvio;
        }

        /// <summary>
        /// Deleta de MID_LOG_MOTIVO_DESVIO a quantidade de registros requeridos que tenham a data menor ou igual a data de inÌcio da limpeza
        /// </summary>
        /// <param name="iQuantidade_Registros">Quantidade de Registros a Deletar</param>
        /// <param name="dtInicio_Limpeza">Data de InÌcio da Limpeza de Registros</param>
        /// <param name="sFormato">Formato para evitar a notação científica ao converter a data para string</param>
        /// <param name="sMensagem_SQL">Mensagem de Erro com o código SQL para apoio a correção em caso de exception</param>
        public int Delete(int iQuantidade_Registros, DateTime dtInicio_Limpeza, string sFormato, ref string sMensagem_SQL)
        {
            string sSQL = "";

            using (ExtendedMID6601 cEntities = new ExtendedMID6601())
            {
                try
                {
                    // If the connection string contains "Oracle", there is no TOP, and the cutoff
                    // becomes TO_DATE('yyyy-MM-dd HH:mm:ss', {0}). Without "SqlClient", the row
                    // limit comes from AND ROWNUM <= N. With SqlClient and N = 500, the query is
                    // SELECT TOP (500) ... WHERE DATA_HORA< '...'. Rows match only when strictly
                    // earlier than the cutoff.
                    sSQL = "SELECT " +
                        (cEntities.Connection.ConnectionString.Contains("Oracle") ? "" : "TOP (" + iQuantidade_Registros.ToString() + ")") +
                        " ID_LOG_MOTIVO_DESVIO FROM LX_MID.MID_LOG_MOTIVO_DESVIO WHERE DATA_HORA< " +
                        (cEntities.Connection.ConnectionString.Contains("Oracle") ? "TO_DATE(" : "") +
                        "'" + dtInicio_Limpeza.ToString("yyyy-MM-dd HH:mm:ss") + "'" +
                        (cEntities.Connection.ConnectionString.Contains("Oracle") ? ", {0})" : "") +
                        (cEntities.Connection.ConnectionString.Contains("SqlClient") ? "" : " AND ROWNUM <= " + iQuantidade_Registros.ToString());

                    
                    // sFormato fills the {0} placeholder, the date format argument in the Oracle
                    // form.
                    List<RegistrosMidLogMotivoDesvio> lstRegistros = cEntities.ExecuteStoreQuery<RegistrosMidLogMotivoDesvio>(sSQL, sFormato).ToList();

                    if (lstRegistros == null || lstRegistros.Count() == 0)
                    {
                        return 0;
                    }

                    // Joins the ids with commas; ids 7, 9 and 12 give "7,9,12".
                    StringBuilder sbIDs = new StringBuilder();

                    foreach (RegistrosMidLogMotivoDesvio cRegistro in lstRegistros)
                    {
                        if (sbIDs.ToString() != "")
                        {
                            sbIDs.Append(",");
                        }

                        sbIDs.Append(cRegistro.ID_LOG_MOTIVO_DESVIO.ToString());
                    }

                    if (sbIDs.ToString() != "")
                    {
                        // Deletes every selected id in one statement and returns the number of ids
                        // selected.
                        sSQL = "DELETE FROM LX_MID.MID_LOG_MOTIVO_DESVIO WHERE ID_LOG_MOTIVO_DESVIO IN(" + sbIDs.ToString() + ")";
                        cEntities.ExecuteStoreCommand(sSQL);

                        return lstRegistros.Count();
                    }
                }
                catch (Exception ex)
                {
                    // The error text plus the last SQL built goes back through the ref parameter,
                    // and the method then returns 0.
                    sMensagem_SQL = ex.Message + " SQL=" + sSQL;
                }
            }

            return 0;
        }

        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose()
        {
            // The service is the only resource held, so Dispose releases just that.
            if (service != null)
                service.Dispose();
        }
    }

    public class RegistrosMidLogMotivoDesvio
    {
        public int ID_LOG_MOTIVO_DESVIO { get; set; }
    }
}
