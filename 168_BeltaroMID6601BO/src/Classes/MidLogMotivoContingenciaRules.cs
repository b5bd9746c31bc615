using Beltaro.MID6601.EDM;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.Text;

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// Writes and purges contingency-reason log rows. It holds no state of its own, so Dispose has
    /// nothing to release and every call opens its own context.
    /// </summary>
    public class MidLogMotivoContingenciaRules : IDisposable
    {
        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// Insere um novo registro de log motivo de contingÍncia em MID_LOG_MOTIVO_CONTINGENCIA
        /// </summary>
        /// <param name="idCadastro">ID CADASTRO do Emissor</param>
        /// <param name="motivo">Motivo da Contingência</param>
        /// <param name="tipo">Tipo de Contingência</param>
        public void Add(int? idCadastro, string motivo, TipoLogMotivoContingencia tipo)
        {
            using (ExtendedMID6601 model = new ExtendedMID6601())
            {
                // The timestamp is the local server clock at insert time, and Delete compares
                // DATA_HORA against its cutoff on that same basis. LX_TIPO stores the enum as a
                // byte, so TipoLogMotivoContingencia values must stay within 0 to 255.
                model.AddToMID_LOG_MOTIVO_CONTINGENCIA(new MID_LOG_MOTIVO_CONTINGENCIA()
                                                        {
                                                            DATA_HORA = DateTime.Now,
                                                            ID_CADASTRO_EMISSOR = idCadastro,
                                                            MOTIVO = motivo,
                                                            LX_TIPO = (byte)tipo
                                                        });
                model.SaveChanges();
            }
        }

        /// <summary>
        /// Deleta de MID_LOG_MOTIVO_CONTINGENCIA a quantidade de registros requeridos que tenham a data menor ou igual a data de inÌcio da limpeza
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
                    // Builds one batch query for either SQL Server or Oracle. SQL Server caps the
                    // batch with TOP (n). Oracle caps it with ROWNUM <= n and parses the date
                    // through TO_DATE with sFormato passed as parameter {0}. The comparison is
                    // strictly less than the cutoff, so rows stamped exactly at the cutoff are
                    // kept. Example: n = 500 on SQL Server gives "SELECT TOP (500)
                    // ID_LOG_MOTIVO_CONTINGENCIA ... WHERE DATA_HORA< '2020-01-31 00:00:00'".
                    sSQL = "SELECT " +
                        (cEntities.Connection.ConnectionString.Contains("Oracle") ? "" : "TOP (" + iQuantidade_Registros.ToString() + ")") +
                        " ID_LOG_MOTIVO_CONTINGENCIA FROM LX_MID.MID_LOG_MOTIVO_CONTINGENCIA WHERE DATA_HORA< " +
                        (cEntities.Connection.ConnectionString.Contains("Oracle") ? "TO_DATE(" : "") +
                        "'" + dtInicio_Limpeza.ToString("yyyy-MM-dd HH:mm:ss") + "'" +
                        (cEntities.Connection.ConnectionString.Contains("Oracle") ? ", {0})" : "") +
                        (cEntities.Connection.ConnectionString.Contains("SqlClient") ? "" : " AND ROWNUM <= " + iQuantidade_Registros.ToString());

                    // On SQL Server the query has no {0} placeholder, so sFormato becomes an
                    // unused parameter there.
                    List<RegistrosMidLogMotivoContingencia> lstRegistros = cEntities.ExecuteStoreQuery<RegistrosMidLogMotivoContingencia>(sSQL, sFormato).ToList();

                    if (lstRegistros == null || lstRegistros.Count() == 0)
                    {
                        return 0;
                    }

                    // Selected IDs are joined into a comma list for a single IN (...) delete.
                    // Example: IDs 7, 9 and 12 give "7,9,12".
                    StringBuilder sbIDs = new StringBuilder();

                    foreach (RegistrosMidLogMotivoContingencia cRegistro in lstRegistros)
                    {
                        if (sbIDs.ToString() != "")
                        {
                            sbIDs.Append(",");
                        }

                        sbIDs.Append(cRegistro.ID_LOG_MOTIVO_CONTINGENCIA.ToString());
                    }

                    if (sbIDs.ToString() != "")
                    {
                        sSQL = "DELETE FROM LX_MID.MID_LOG_MOTIVO_CONTINGENCIA WHERE ID_LOG_MOTIVO_CONTINGENCIA IN(" + sbIDs.ToString() + ")";
                        cEntities.ExecuteStoreCommand(sSQL);

                        // The count returned is the number of IDs selected, not the number of rows
                        // the DELETE reported.
                        return lstRegistros.Count();
                    }
                }
                catch (Exception ex)
                {
                    // Any failure, in the select or the delete, is swallowed and the method
                    // returns 0. The caller sees the error text plus the SQL that was being run at
                    // that moment through sMensagem_SQL.
                    sMensagem_SQL = ex.Message + " SQL=" + sSQL;
                }
            }

            return 0;
        }
    }

    /// <summary>
    /// Row shape for ExecuteStoreQuery. The property name must match the selected column name so it
    /// gets filled.
    /// </summary>
    public class RegistrosMidLogMotivoContingencia
    {
        public int ID_LOG_MOTIVO_CONTINGENCIA { get; set; }
    }
}
