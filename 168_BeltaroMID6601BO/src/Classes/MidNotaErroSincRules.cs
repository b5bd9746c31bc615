/*
 * Reads and writes note sync-error rows in MID_NOTA_ERRO_SINC, converting between the
 * NotaErroSincronizacao model and the entity. Each method opens and disposes its own
 * ExtendedMID6601 context, so the methods share no state and each write is saved on its own. Add,
 * Update and the single-record Delete work through the entity set. Get builds optional filters and
 * an optional row cap before loading. The purge overload of Delete skips the entity model: it
 * selects a batch of ids with provider-specific SQL, then deletes them in one IN statement.
 */
using Beltaro.Data;
using Beltaro.MID6601.BO.Classes.SincronizarNota;
using Beltaro.MID6601.EDM;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.MID6601.BO.Classes
{
    public class MidNotaErroSincRules
    {
        public void Add(NotaErroSincronizacao notaErroSincronizacao)
        {
            using (var ctx = new ExtendedMID6601())
            {
                // The key and DH_SINC are left unset; only the first-attempt fields are written
                // here.
                ctx.AddToMID_NOTA_ERRO_SINC(new MID_NOTA_ERRO_SINC
                {
                    ID_NOTA = notaErroSincronizacao.IdNota,
                    DH_TENTATIVA_SINC = notaErroSincronizacao.TentativaSincronizacao,
                    LX_STATUS_SINC = (Byte)notaErroSincronizacao.LxStatusSincronizacao,
                    LOCAL_ORIGEM = notaErroSincronizacao.LocalOrigem,
                    MSG_ERRO = notaErroSincronizacao.MensagemErro
                });

                ctx.SaveChanges();
            }
        }

        public void Update(NotaErroSincronizacao notaErroSincronizacao)
        {
            using (var ctx = new ExtendedMID6601())
            {
                // When no row has this id, nothing is changed and no error is raised.
                var oEntity = ctx.MID_NOTA_ERRO_SINC.Where(o => o.ID_NOTA_ERRO_SINC == notaErroSincronizacao.IdNotaErroSincronizacao).FirstOrDefault();
                if (oEntity != null)
                {
                    // Only the sync time and status change; the other fields keep their stored
                    // values.
                    oEntity.DH_SINC = notaErroSincronizacao.DataHoraSincronizacao;
                    oEntity.LX_STATUS_SINC = (Byte)notaErroSincronizacao.LxStatusSincronizacao;
                    ctx.SaveChanges();
                }

            }
        }

        public void Delete(NotaErroSincronizacao notaErroSincronizacao)
        {
            using (var ctx = new ExtendedMID6601())
            {
                // A missing id is ignored silently, as in Update.
                var oEntity = ctx.MID_NOTA_ERRO_SINC.Where(o => o.ID_NOTA_ERRO_SINC == notaErroSincronizacao.IdNotaErroSincronizacao).FirstOrDefault();
                if (oEntity != null)
                {
                    ctx.DeleteObject(oEntity);
                    ctx.SaveChanges();
                }

            }
        }

        public IEnumerable<NotaErroSincronizacao> Get(NotaErroSincronizacao notaErroSincronizacao, Int32 iQtdeRegistrosSincronizarNotas = 0)
        {
            using (var ctx = new ExtendedMID6601())
            {
                // Filters and ordering below are added to this query and only run at the final
                // ToList, after the entity has been mapped to the model.
                var lstNotas = ctx.MID_NOTA_ERRO_SINC.AsNoTracking()
                    .Select(o => new NotaErroSincronizacao
                    {
                        IdNotaErroSincronizacao = o.ID_NOTA_ERRO_SINC,
                        IdNota = o.ID_NOTA,
                        TentativaSincronizacao = o.DH_TENTATIVA_SINC,
                        DataHoraSincronizacao = o.DH_SINC,
                        LxStatusSincronizacao = (dmvLxStatusSincronizacao)o.LX_STATUS_SINC,
                        LocalOrigem = o.LOCAL_ORIGEM,
                        MensagemErro = o.MSG_ERRO
                    });

                if (notaErroSincronizacao != null)
                {
                    // Each filter field set to zero or an empty string means the field is not
                    // filtered on.
                    if (!notaErroSincronizacao.IdNotaErroSincronizacao.Equals(0))
                    {
                        lstNotas = lstNotas.Where(x => x.IdNotaErroSincronizacao == notaErroSincronizacao.IdNotaErroSincronizacao);
                    }

                    if (!notaErroSincronizacao.IdNota.Equals(0))
                    {
                        lstNotas = lstNotas.Where(x => x.IdNota == notaErroSincronizacao.IdNota);
                    }

                    if (!String.IsNullOrEmpty(notaErroSincronizacao.LocalOrigem))
                    {
                        lstNotas = lstNotas.Where(x => x.LocalOrigem == notaErroSincronizacao.LocalOrigem);
                    }

                    // A status whose hash code is zero leaves the status filter off.
                    if (!notaErroSincronizacao.LxStatusSincronizacao.GetHashCode().Equals(0))
                    {
                        lstNotas = lstNotas.Where(x => x.LxStatusSincronizacao == notaErroSincronizacao.LxStatusSincronizacao);
                    }
                }

                // With a cap, the oldest attempts are kept: 12 matches and a cap of 5 return the 5
                // earliest by TentativaSincronizacao.
                if (iQtdeRegistrosSincronizarNotas > 0)
                {
                    lstNotas = lstNotas.OrderBy(o => o.TentativaSincronizacao).Take(iQtdeRegistrosSincronizarNotas);
                }

                // The result is always ordered by attempt time, oldest first.
                return lstNotas.OrderBy(o => o.TentativaSincronizacao).ToList();
            }
        }

        /// <summary>
        /// Row shape for ExecuteStoreQuery, which fills the property from the column of the same
        /// name.
        /// </summary>
        public class MidNotaErroSinc
        {
            public int ID_NOTA_ERRO_SINC { get; set; }
        }

        /// <summary>
        /// Purges up to iQuantidade_Registros rows with the given status that were synced before
        /// dtInicio_Limpeza. It returns the count deleted, or 0 when none match or on error.
        /// </summary>
        public Int32 Delete(Int32 iQuantidade_Registros, Int32 LxStatusSincronizacao, DateTime dtInicio_Limpeza, String sFormato, ref String sMensagem_SQL)
        {
            String sSQL = "";
            using (var oMID6601Entities = new ExtendedMID6601())
            {
                try
                {
                    // The provider is picked from the connection string. SqlClient gets TOP (n)
                    // and the date as a plain literal. Oracle gets TO_DATE(literal, {0}), with
                    // sFormato as the format, and a ROWNUM cap. A string that contains neither
                    // name gets only the ROWNUM cap.
                    sSQL = "SELECT " + (oMID6601Entities.Connection.ConnectionString.Contains("Oracle") ? "" : "TOP (" + iQuantidade_Registros.ToString() + ")") + " ID_NOTA_ERRO_SINC " +
                        "FROM LX_MID.MID_NOTA_ERRO_SINC " +
                        "WHERE LX_STATUS_SINC=" + LxStatusSincronizacao.ToString() + " " +
                            "AND DH_SINC < " + (oMID6601Entities.Connection.ConnectionString.Contains("Oracle") ? "TO_DATE(" : "") + "'" + dtInicio_Limpeza.ToString("yyyy-MM-dd HH:mm:ss") + "'" +
                                (oMID6601Entities.Connection.ConnectionString.Contains("Oracle") ? ", {0})" : "") +
                                (oMID6601Entities.Connection.ConnectionString.Contains("SqlClient") ? "" : " AND ROWNUM <= " + iQuantidade_Registros.ToString());
                    // For Oracle, sFormato fills the {0} placeholder as a query parameter, with an
                    // empty string used when it is null.
                    var lst = oMID6601Entities.ExecuteStoreQuery<MidNotaErroSinc>(sSQL,
                        oMID6601Entities.Connection.ConnectionString.Contains("Oracle") ? new object[] { sFormato ?? "" } : new object[0]).ToList();

                    if (lst == null || lst.Count() == 0)
                    {
                        return 0;
                    }

                    // Builds a comma-separated id list: ids 7, 9 and 12 become "7,9,12".
                    System.Text.StringBuilder parametros = new System.Text.StringBuilder();
                    foreach (var r in lst)
                    {
                        if (parametros.ToString() != "")
                        {
                            parametros.Append(",");
                        }
                        parametros.Append(r.ID_NOTA_ERRO_SINC.ToString());
                    }
                    if (parametros.ToString() != "")
                    {
                        // All the selected ids are removed in one statement, and the method
                        // returns how many were selected.
                        sSQL = "DELETE FROM LX_MID.MID_NOTA_ERRO_SINC WHERE ID_NOTA_ERRO_SINC IN(" + parametros.ToString() + ")";
                        oMID6601Entities.ExecuteStoreCommand(sSQL);

                        return lst.Count();
                    }
                }
                catch (Exception ex)
                {
                    // sSQL holds whichever statement was built last, so the message shows the
                    // query that was running when the error occurred.
                    sMensagem_SQL = ex.Message + " SQL=" + sSQL;
                }
            }
            // Reached only after an exception, since every other path has already returned.
            return 0;
        }

    }

}
