/*
 * Keeps a queue of MID_ATUALIZA_STATUS_CFE rows, one per issuer and SAT series, and reads and
 * purges them. SalvaAtualizaStatusCFe first asks GetAtualizaStatusCFePendentes for existing
 * pending rows and then either updates the oldest one or inserts a new one, both through the
 * shared domain service. The read methods each open their own EDM context and return materialized
 * lists filtered by status and age. Delete and DeleteDuplicados remove rows with
 * LX_STATUS_PROCESSO equal to 3 using hand-built SQL and report failures through a ref string
 * instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Beltaro.MID6601.BO.MidAtualizaStatusCFeDS;
using Beltaro.MID6601.BO.Domains;

namespace Beltaro.MID6601.BO.Classes
{
    public class MidAtualizaStatusCFeRules : IDisposable
    {
        /// <summary>
        /// Created in the constructor and released in Dispose. Its IsSecure flag is set by the
        /// constructor and set again by every InsertAtualizaStatusCFe call, so the last value
        /// written stays in effect for later calls on this instance.
        /// </summary>
        MidAtualizaStatusCFeDS.MidAtualizaStatusCFeDSDomainService service;

        public MidAtualizaStatusCFeRules(bool secure = true)
        {
            service = new MidAtualizaStatusCFeDS.MidAtualizaStatusCFeDSDomainService();
            service.IsSecure = secure;
        }

        /// <summary>
        /// Looks up pending rows for the issuer and series. If any are found, it resets the oldest
        /// one to pending with the new number; otherwise it inserts a fresh row. A null or empty
        /// serieSAT applies no series filter, so in that case a pending row of any series of that
        /// issuer can be the one overwritten.
        /// </summary>
        public void SalvaAtualizaStatusCFe(int idCadastroEmissor, long nrUltimoCFe, string serieSAT)
        {
            List<MidAtualizaStatusCfe> listaAtualizacoesPendentes = GetAtualizaStatusCFePendentes(idCadastroEmissor, serieSAT);
            MidAtualizaStatusCfe midAtualizaStatusCFeAtualizar;
            if (listaAtualizacoesPendentes != null && listaAtualizacoesPendentes.Any())
            {
                // Index 0 is the row with the earliest DATA_CADASTRO because the query sorts
                // ascending. Any other pending rows for the same pair are left unchanged.
                midAtualizaStatusCFeAtualizar = listaAtualizacoesPendentes[0];
                midAtualizaStatusCFeAtualizar.NrUltimoCfe = nrUltimoCFe;
                midAtualizaStatusCFeAtualizar.DataCadastro = DateTime.Now;
                midAtualizaStatusCFeAtualizar.LxStatusProcesso = Convert.ToByte(dmvLxStatusProcesso.PENDENTE.Value);
                // Cleared so that a note from an earlier attempt does not stay on a row that is
                // pending again.
                midAtualizaStatusCFeAtualizar.Obs = null;
                UpdateMidAtualizaStatusCFe(midAtualizaStatusCFeAtualizar);
            }
            else
            {
                // IdAtualizaStatusCfe, DataInicio, DataFim and Obs are left at their defaults
                // here. Only the fields listed are filled before the insert.
                midAtualizaStatusCFeAtualizar = new MidAtualizaStatusCfe
                {
                    IdCadastroEmissor = idCadastroEmissor,
                    NrUltimoCfe = nrUltimoCFe,
                    SerieSat = serieSAT,
                    DataCadastro = DateTime.Now,
                    LxStatusProcesso = Convert.ToByte(dmvLxStatusProcesso.PENDENTE.Value)
                };

                InsertAtualizaStatusCFe(midAtualizaStatusCFeAtualizar);
            }
        }

        /// <summary>
        /// Overwrites the service's IsSecure with the secure argument, and that value stays on the
        /// service after the call. RefreshKeys is called only after SaveCustomChanges has run, and
        /// the same instance is returned to the caller.
        /// </summary>
        public MidAtualizaStatusCfe InsertAtualizaStatusCFe(MidAtualizaStatusCfe midAtualizaStatusCFe, bool secure = true)
        {
            service.IsSecure = secure;
            service.InsertMidAtualizaStatusCfe(midAtualizaStatusCFe);
            service.SaveCustomChanges();
            midAtualizaStatusCFe.RefreshKeys();

            return midAtualizaStatusCFe;
        }

        /// <summary>
        /// Loads the stored row with the same id and passes it to AddCustomChanges as the original,
        /// with the argument as the changed entity, as an Update. If no row has that id, split is
        /// null.
        /// </summary>
        public void UpdateMidAtualizaStatusCFe(MidAtualizaStatusCfe midAtualizaStatusCFe)
        {
            MidAtualizaStatusCfe split = service.GetMidAtualizaStatusCfe().Where(x => x.IdAtualizaStatusCfe == midAtualizaStatusCFe.IdAtualizaStatusCfe).FirstOrDefault();
            service.AddCustomChanges(midAtualizaStatusCFe, split, System.ServiceModel.DomainServices.Server.ChangeOperation.Update);
            service.SaveCustomChanges();
        }

        /// <summary>
        /// Método para buscar todas as Atualizacoes de Status do CFe pendentes, limitadas por qtde de registros
        /// </summary>
        public List<MidAtualizaStatusCfe> GetAtualizaStatusCFePendentesProcesso(int qtdeRegistros)
        {
            // Same query with no issuer or series filter. The only limit is the row count, so the
            // caller gets the oldest qtdeRegistros pending rows.
            return GetAtualizaStatusCFePendentes(qtdeRegistros: qtdeRegistros);
        }

        /// <summary>
        /// Método para buscar todas as Atualizacoes de Status do CFe pendentes
        /// </summary>
        public List<MidAtualizaStatusCfe> GetAtualizaStatusCFePendentes(int? idCadastroEmissor = null, string serieSAT = null, int? qtdeRegistros = null)

        {
            // Each call opens and disposes its own context. ToList must run inside the using block
            // because the query runs lazily, and enumerating it after disposal would use a closed
            // context.
            using (var dc = new EDM.ExtendedMID6601())
            {
                var lxStatusProcessoPendente = Convert.ToByte(dmvLxStatusProcesso.PENDENTE.Value);
                // Projects the table columns into MidAtualizaStatusCfe, ordered by DATA_CADASTRO
                // ascending, so the oldest pending rows come first.
                IQueryable<MidAtualizaStatusCfe> query = (from t in dc.MID_ATUALIZA_STATUS_CFE
                                                          where t.LX_STATUS_PROCESSO == lxStatusProcessoPendente
                                                          orderby t.DATA_CADASTRO
                                                          select new MidAtualizaStatusCfe
                                                          {
                                                              IdAtualizaStatusCfe = t.ID_ATUALIZA_STATUS_CFE,
                                                              IdCadastroEmissor = t.ID_CADASTRO_EMISSOR,
                                                              NrUltimoCfe = t.NR_ULTIMO_CFE,
                                                              SerieSat = t.SERIE_SAT,
                                                              LxStatusProcesso = t.LX_STATUS_PROCESSO,
                                                              DataCadastro = t.DATA_CADASTRO,
                                                              DataInicio = t.DATA_INICIO,
                                                              DataFim = t.DATA_FIM,
                                                              Obs = t.OBS
                                                          }).AsQueryable();


                // Optional filters are appended to the query, so when both are given they combine
                // as AND conditions.
                if (idCadastroEmissor != null)
                {
                    query = query.Where(w => w.IdCadastroEmissor == idCadastroEmissor);
                }

                // A null or empty serieSAT means no series filter at all, not a match on an empty
                // series.
                if (!string.IsNullOrEmpty(serieSAT))
                {
                    query = query.Where(w => w.SerieSat == serieSAT);
                }

                // Take is applied after the ordering, so it keeps the oldest rows. A value of 0
                // returns an empty list, and null returns every match.
                if (qtdeRegistros != null)
                {
                    query = query.Take(qtdeRegistros.Value);
                }

                return query.ToList();
            }
        }

        /// <summary>
        /// Método para buscar todas as Atualizacoes de Status do CFe que estão erradas por algum motivo, limitadas 
        /// por qtde de registros
        /// </summary>
        public List<MidAtualizaStatusCfe> GetAtualizaStatusCFeErro(int qtdeHoras, int? qtdeRegistros = null) 
        {
            // Selects error-status rows whose DATA_INICIO is older than the cutoff, oldest
            // DATA_CADASTRO first, optionally capped at qtdeRegistros.
            using (var dc = new EDM.ExtendedMID6601())
            {
                var lxStatusProcessoErro = Convert.ToByte(dmvLxStatusProcesso.ERRO.Value);
                // Cutoff example: with qtdeHoras 2 called at 10:00, only rows with DATA_INICIO
                // before 08:00 qualify. A negative qtdeHoras moves the cutoff into the future.
                var dataPesquisa = DateTime.Now.AddHours(-qtdeHoras);
                IQueryable<MidAtualizaStatusCfe> query = (from t in dc.MID_ATUALIZA_STATUS_CFE
                                                          where t.LX_STATUS_PROCESSO == lxStatusProcessoErro && t.DATA_INICIO < dataPesquisa
                                                          orderby t.DATA_CADASTRO
                                                          select new MidAtualizaStatusCfe
                                                          {
                                                              IdAtualizaStatusCfe = t.ID_ATUALIZA_STATUS_CFE,
                                                              IdCadastroEmissor = t.ID_CADASTRO_EMISSOR,
                                                              NrUltimoCfe = t.NR_ULTIMO_CFE,
                                                              SerieSat = t.SERIE_SAT,
                                                              LxStatusProcesso = t.LX_STATUS_PROCESSO,
                                                              DataCadastro = t.DATA_CADASTRO,
                                                              DataInicio = t.DATA_INICIO,
                                                              DataFim = t.DATA_FIM,
                                                              Obs = t.OBS
                                                          }).AsQueryable();

                if (qtdeRegistros != null)
                {
                    query = query.Take(qtdeRegistros.Value);
                }

                return query.ToList();
            }
        }
        
        /// <summary>
        /// Método para buscar todas as Atualizacoes de Status do CFe que estão em geração há mais de qtdeHoras, limitadas 
        /// por qtde de registros
        /// </summary>
        public List<MidAtualizaStatusCfe> GetAtualizaStatusCFeGerando(int qtdeHoras, int? qtdeRegistros = null) 
        {
            // Same shape as GetAtualizaStatusCFeErro, but it selects rows in GERANDO status whose
            // DATA_INICIO is older than the cutoff.
            using (var dc = new EDM.ExtendedMID6601())
            {
                var lxStatusProcessoGerando = Convert.ToByte(dmvLxStatusProcesso.GERANDO.Value);
                // With qtdeHoras 3 at 15:00, only rows with DATA_INICIO before 12:00 are returned.
                var dataPesquisa = DateTime.Now.AddHours(-qtdeHoras);
                IQueryable<MidAtualizaStatusCfe> query = (from t in dc.MID_ATUALIZA_STATUS_CFE
                                                          where t.LX_STATUS_PROCESSO == lxStatusProcessoGerando && t.DATA_INICIO < dataPesquisa
                                                          orderby t.DATA_CADASTRO
                                                          select new MidAtualizaStatusCfe
                                                          {
                                                              IdAtualizaStatusCfe = t.ID_ATUALIZA_STATUS_CFE,
                                                              IdCadastroEmissor = t.ID_CADASTRO_EMISSOR,
                                                              NrUltimoCfe = t.NR_ULTIMO_CFE,
                                                              SerieSat = t.SERIE_SAT,
                                                              LxStatusProcesso = t.LX_STATUS_PROCESSO,
                                                              DataCadastro = t.DATA_CADASTRO,
                                                              DataInicio = t.DATA_INICIO,
                                                              DataFim = t.DATA_FIM,
                                                              Obs = t.OBS
                                                          }).AsQueryable();

                if (qtdeRegistros != null)
                {
                    query = query.Take(qtdeRegistros.Value);
                }

                return query.ToList();
            }
        }
        
        /// <summary>
        /// Exclui os registros de MID_ATUALIZA_STATUS_CFE em Status Sucesso
        /// </summary>
        public int Delete(int iQuantidade_Registros, DateTime dtInicio_Limpeza, string sFormato, ref string sMensagem_SQL)
        {
            // Declared outside the try so the catch block can report the last SQL text that was
            // built.
            string sSql = "";

            using (var dc = new EDM.ExtendedMID6601())
            {
                try
                {
                    // The dialect is chosen by inspecting the connection string. Without "Oracle"
                    // the query gets TOP (n) and a quoted date literal. With "Oracle" it gets
                    // TO_DATE(date, sFormato) with sFormato's quotes doubled. Without "SqlClient"
                    // it gets AND ROWNUM <= n. For example, n=500 on SqlClient gives SELECT TOP
                    // (500) ID_ATUALIZA_STATUS_CFE ... WHERE DATA_CADASTRO < 'yyyy-MM-dd HH:mm:ss'
                    // AND LX_STATUS_PROCESSO=3.
                    sSql = "SELECT " + (dc.Connection.ConnectionString.Contains("Oracle") ? "" : "TOP (" + iQuantidade_Registros.ToString() + ")") + " ID_ATUALIZA_STATUS_CFE FROM LX_MID.MID_ATUALIZA_STATUS_CFE WHERE DATA_CADASTRO < " + (dc.Connection.ConnectionString.Contains("Oracle") ? "TO_DATE(" : "") + "'" + dtInicio_Limpeza.ToString("yyyy-MM-dd HH:mm:ss") + "'" + (dc.Connection.ConnectionString.Contains("Oracle") ? ", '" + (sFormato ?? "").Replace("'", "''") + "')" : "") + (dc.Connection.ConnectionString.Contains("SqlClient") ? "" : " AND ROWNUM <= " + iQuantidade_Registros.ToString()) + " AND LX_STATUS_PROCESSO=3";
                    // ExecuteStoreQuery maps result columns to properties by name. Only
                    // ID_ATUALIZA_STATUS_CFE is selected, so it is the only property filled on
                    // each item.
                    List<MidAtualizaStatusCFE> lista = dc.ExecuteStoreQuery<MidAtualizaStatusCFE>(sSql).ToList();

                    if (lista == null || lista.Count() == 0) return 0;
                    else
                    {
                        // Builds a comma-separated id list, for example ids 7, 9 and 12 give
                        // "7,9,12". A comma is added only when the builder already has text.
                        System.Text.StringBuilder sb = new System.Text.StringBuilder();
                        foreach (MidAtualizaStatusCFE reg in lista)
                        {
                            if (sb.ToString() != "") sb.Append(",");
                            sb.Append(reg.ID_ATUALIZA_STATUS_CFE.ToString());
                        }

                        if (sb.ToString() != "")
                        {
                            // Deletes all selected ids in one statement. The value returned is the
                            // number of ids selected, not the row count reported by the database.
                            sSql = "DELETE FROM LX_MID.MID_ATUALIZA_STATUS_CFE WHERE ID_ATUALIZA_STATUS_CFE IN(" + sb.ToString() + ")";
                            dc.ExecuteStoreCommand(sSql);
                            return lista.Count();
                        }
                    }
                }
                catch (Exception e)
                {
                    // Exceptions are not rethrown. The message plus the failing SQL is written to
                    // sMensagem_SQL and the method returns 0. On success sMensagem_SQL is left
                    // untouched.
                    sMensagem_SQL = e.Message + " SQL=" + sSql;
                }
                return 0;
            }
        }

        /// <summary>
        /// Exclui os registros de MID_ATUALIZA_STATUS_CFE duplicados em Status Sucesso e deixa apenas o último
        /// </summary>
        public int DeleteDuplicados(ref string sMensagem_SQL)
        {
            string sSql = "";

            using (var dc = new EDM.ExtendedMID6601())
            {
                // On an Oracle connection the method returns 0 and does nothing, and sMensagem_SQL
                // is not changed.
                if (dc.Connection.ConnectionString.Contains("Oracle"))
                {
                    return 0;
                }
                else
                {
                    try
                    {
                        // Finds each issuer and series pair that has more than one row with
                        // LX_STATUS_PROCESSO=3. These pairs drive the per-group deletes below.
                        sSql = "SELECT COUNT(*) AS QUANT, ID_CADASTRO_EMISSOR, SERIE_SAT FROM LX_MID.MID_ATUALIZA_STATUS_CFE WHERE LX_STATUS_PROCESSO=3 GROUP BY ID_CADASTRO_EMISSOR, SERIE_SAT HAVING COUNT(*) > 1";
                        List<MidAtualizaStatusCFE> lista = dc.ExecuteStoreQuery<MidAtualizaStatusCFE>(sSql).ToList();

                        if (lista == null || lista.Count() == 0) return 0;
                        else
                        {
                            foreach (MidAtualizaStatusCFE d in lista)
                            {
                                // Runs once per issuer and series group that has more than one
                                // status-3 row. It deletes every status-3 row of that pair except the most recent one.
                                sSql = "DELETE FROM LX_MID.MID_ATUALIZA_STATUS_CFE WHERE LX_STATUS_PROCESSO=3 AND ID_CADASTRO_EMISSOR=" + d.ID_CADASTRO_EMISSOR.ToString() + " AND SERIE_SAT='" + (d.SERIE_SAT ?? "").Replace("'", "''") + "'" + " AND ID_ATUALIZA_STATUS_CFE <> (SELECT TOP (1) ID_ATUALIZA_STATUS_CFE FROM LX_MID.MID_ATUALIZA_STATUS_CFE WHERE LX_STATUS_PROCESSO=3 AND ID_CADASTRO_EMISSOR=" + d.ID_CADASTRO_EMISSOR.ToString() + " AND SERIE_SAT='" + (d.SERIE_SAT ?? "").Replace("'", "''") + "' ORDER BY DATA_CADASTRO DESC, ID_ATUALIZA_STATUS_CFE DESC)";
                                // Each group runs its own DELETE. If a later group fails, the
                                // deletes already executed for earlier groups stay in place, and
                                // the catch block reports only the failing statement. When
                                // DATA_CADASTRO ties, the highest id is the row kept.
                                dc.ExecuteStoreCommand(sSql);
                            }
                            // Returns the number of groups processed, not the number of rows
                            // deleted. For example, groups of 3 and 2 rows return 2 while 3 rows
                            // are removed.
                            return lista.Count();
                        }
                    }
                    catch (Exception e)
                    {
                        // Same reporting as Delete: the message plus the SQL goes to sMensagem_SQL
                        // and the method returns 0.
                        sMensagem_SQL = e.Message + " SQL=" + sSql;
                    }
                }
                return 0;
            }
        }

        /// <summary>
        /// Releases only the shared domain service. The EDM contexts are created and disposed
        /// within each method, so they need nothing here.
        /// </summary>
        public void Dispose()
        {
            if (service != null)
            {
                service.Dispose();
            }
        }
    }
}
