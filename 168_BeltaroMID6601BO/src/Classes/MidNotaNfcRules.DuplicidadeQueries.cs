/*
 * Finds the IDs of MID_NOTA_NFC rows to reprocess for a given status code, with each method adding
 * its own filter on note status or export path. Each method builds raw SQL and runs it through
 * ExecuteStoreQuery into NotaReprocessar, keeping only ID_NOTA. If that throws, the error text and
 * the SQL go into sMensagem. A timeout is rethrown; any other error reruns the same filter as a
 * LINQ query. The three paged methods return at most iQuantidade_Registros IDs above iidNota in
 * ascending order, so passing back the largest ID returned fetches the next batch.
 */
using System.Collections.Generic;
using Beltaro.MID6601.EDM;
using Beltaro.MID6601.BO.Domains;
using System;
using System.Linq;
using System.Linq.Expressions;
using NotaReprocessar = Beltaro.MID6601.BO.Classes.MidNotaNfeRules.NotaReprocessar;

namespace Beltaro.MID6601.BO.Classes
{
    public partial class MidNotaNfcRules
    {
        ///<summary>
        ///   Buscar notas aguardando autorização ou rejeitadas
        ///</summary>
        ///<param name="sCodStatus">Código de retorno SEFAZ para reprocessamento</param>
        ///<param name="sMensagem">Mensagem de exceção, caso ocorra</param>
        ///<returns>Lista de notas</returns>
        public List<int> GetNotasNFC_Autorizadas_Rejeitadas(string sCodStatus, ref string sMensagem)
        {
            List<int> iLstNotasReprocessar = null;
            string sSql = string.Empty;
            // These byte values are used only by the LINQ fallback; the SQL text embeds the domain
            // Value directly.
            byte lxAguardandoAutorizacao = Convert.ToByte(dmvLxStatusNota.AGUARDANDO_AUTORIZACAO.Value),
                 lxRejeitado = Convert.ToByte(dmvLxStatusNota.REJEITADO.Value);
            sMensagem = "";

            using (var db = new MID6601.EDM.ExtendedMID6601())
            {
                try
                {
                    // Quotes in sCodStatus are doubled, so O'X becomes 'O''X', and null becomes an
                    // empty literal. This query has no row limit and no ORDER BY.
                    sSql = "SELECT ID_NOTA " +
                           " FROM LX_MID.MID_NOTA_NFC" +
                           " WHERE (LX_STATUS_NOTA=" + dmvLxStatusNota.REJEITADO.Value +
                                 " OR LX_STATUS_NOTA=" + dmvLxStatusNota.AGUARDANDO_AUTORIZACAO.Value +
                                 ") AND COD_STATUS='" + (sCodStatus ?? "").Replace("'", "''") + "'";
                    // The store query must return a column named ID_NOTA to fill NotaReprocessar.
                    var lstRetorno = db.ExecuteStoreQuery<NotaReprocessar>(sSql).ToList();

                    if (lstRetorno == null)
                        return null;

                    iLstNotasReprocessar = lstRetorno.Select(t => t.ID_NOTA).ToList();
                }
                catch (System.Exception ex)
                {
                    // The SQL text is appended so the caller can see which statement failed, even
                    // when the fallback succeeds.
                    sMensagem = ex.Message + " SQL=" + sSql; 
                    // The check ignores case. A timeout is rethrown as a plain Exception carrying
                    // the combined message, while every other error goes to the LINQ fallback
                    // below.
                    if (sMensagem.ToUpper().Contains("TIMED OUT"))
                        throw new Exception(sMensagem);

                    // Same filter as the SQL, but the comparison uses sCodStatus as given instead
                    // of the null-to-empty replacement, and the result is sorted by ID.
                    var notas = db.MID_NOTA_NFC.Where(t =>
                            (t.LX_STATUS_NOTA == lxRejeitado || t.LX_STATUS_NOTA == lxAguardandoAutorizacao)
                            && t.COD_STATUS == sCodStatus
                         ).OrderBy(t => t.ID_NOTA)
                         .AsNoTracking();

                    iLstNotasReprocessar = notas.Select(t => t.ID_NOTA).ToList();
                }
            }
            return iLstNotasReprocessar;
        }

        ///<summary>
        ///   Buscar notas em duplicidade ou inutilização recusada pela SEFAZ
        ///</summary>
        ///<param name="iQuantidade_Registros">Máximo de registros</param>
        ///<param name="iidNota">Ultima nota pesquisada</param>
        ///<param name="sCodStatus">Código de retorno SEFAZ para reprocessamento</param>
        ///<param name="sMensagem">Mensagem de exceção, caso ocorra</param>
        ///<returns>Lista de notas</returns>
        public List<int> GetNotasNFC_Duplicadas(int iidNota, int iQuantidade_Registros, string sCodStatus, ref string sMensagem)
        {
            List<int> iLstNotasReprocessar = null;
            string sSql = string.Empty;
            sMensagem = "";
            // Byte copies of the two statuses, used only by the LINQ fallback.
            byte lxInutilizacaoReprovada = Convert.ToByte(dmvLxStatusNota.INUTILIZACAO_REPROVADA.Value),
                 lxProcessoIncompleto = Convert.ToByte(dmvLxStatusNota.PROCESSO_INCOMPLETO.Value);

            using (var db = new EDM.ExtendedMID6601())
            {
                try
                {
                    // The dialect is chosen from the connection string. With "SqlClient" the query
                    // is SELECT TOP (n) ... ORDER BY ID_NOTA. With "Oracle" the ordered query is
                    // wrapped and limited by ROWNUM outside, so the limit applies after sorting.
                    // For iidNota=100, n=50 and code 204 on SQL Server: SELECT TOP (50) ID_NOTA
                    // ... WHERE ID_NOTA>100 AND COD_STATUS='204' AND LX_STATUS_NOTA<>(incomplete)
                    // ORDER BY ID_NOTA. When iidNota is 0 or negative, the ID condition is left
                    // out.
                    sSql = (db.Connection.ConnectionString.Contains("SqlClient") ? "" : "SELECT ID_NOTA FROM (") +
                           "SELECT " + (db.Connection.ConnectionString.Contains("Oracle") ? "" : "TOP (" + iQuantidade_Registros + ")") +
                           " ID_NOTA " +
                           " FROM LX_MID.MID_NOTA_NFC" +
                           " WHERE" + (iidNota > 0 ? " ID_NOTA>" + iidNota + " AND" : "")
                           + " COD_STATUS='" + (sCodStatus ?? "").Replace("'", "''") + "' "
                           + "AND LX_STATUS_NOTA" + (sCodStatus == "102" ? string.Concat("=", dmvLxStatusNota.INUTILIZACAO_REPROVADA.Value) : string.Concat("<>", dmvLxStatusNota.PROCESSO_INCOMPLETO.Value)) +
                    " ORDER BY ID_NOTA" +
                    (db.Connection.ConnectionString.Contains("SqlClient") ? "" : ") WHERE ROWNUM <= " + iQuantidade_Registros);

                    // Any row limit has already been applied in SQL, so no Take is needed here.
                    var lstRetorno = db.ExecuteStoreQuery<NotaReprocessar>(sSql).ToList();

                    if (lstRetorno == null)
                        return null;

                    iLstNotasReprocessar = lstRetorno.Select(t => t.ID_NOTA).ToList();
                }
                catch (Exception ex)
                {
                    // As in the other methods, the SQL text is kept in the message for diagnosis.
                    sMensagem = ex.Message + " SQL=" + sSql;
                    if (sMensagem.ToUpper().Contains("TIMED OUT"))
                        throw new Exception(sMensagem);

                    // The fallback always applies ID_NOTA > iidNota, while the SQL path omits that
                    // condition when iidNota is 0 or less.
                    IQueryable<MID_NOTA_NFC> notas = db.MID_NOTA_NFC.Where(t =>
                            t.ID_NOTA > iidNota
                            && t.COD_STATUS == sCodStatus
                            && t.LX_STATUS_NOTA != lxProcessoIncompleto
                         ).OrderBy(t => t.ID_NOTA)
                     .AsNoTracking();

                    // For "102" the equality is added on top of the <> PROCESSO_INCOMPLETO
                    // condition, which narrows the result to the rejected-voiding status as in the
                    // SQL path.
                    if (sCodStatus == "102")
                        notas = notas.Where(t => t.LX_STATUS_NOTA == lxInutilizacaoReprovada);

                    // Take runs after OrderBy, so the batch holds the lowest IDs above iidNota,
                    // the same as TOP or ROWNUM.
                    iLstNotasReprocessar = notas.Select(t => t.ID_NOTA).Take(iQuantidade_Registros).ToList();
                }
            }
            return iLstNotasReprocessar;
        }

        ///<summary>
        ///   Buscar notas em duplicidade ou rejeitada
        ///</summary>
        ///<param name="iQuantidade_Registros">Máximo de registros</param>
        ///<param name="iidNota">Ultima nota pesquisada</param>
        ///<param name="sCodStatus">Código de retorno SEFAZ para reprocessamento</param>
        ///<param name="sMensagem">Mensagem de exceção, caso ocorra</param>
        ///<returns>Lista de notas</returns>
        public List<int> GetNotasNFC_Duplicidade_Rejeitada(int iidNota, int iQuantidade_Registros, string sCodStatus, ref string sMensagem)
        {
            List<int> iLstNotasReprocessar = null;
            string sSql = string.Empty;
            sMensagem = "";

            using (var db = new EDM.ExtendedMID6601())
            {
                try
                {
                    // Same dialect handling and paging as GetNotasNFC_Duplicadas, but the only
                    // filter is the status code. Rows of every LX_STATUS_NOTA are returned.
                    sSql = (db.Connection.ConnectionString.Contains("SqlClient") ? "" : "SELECT ID_NOTA FROM (") +
                           "SELECT " + (db.Connection.ConnectionString.Contains("Oracle") ? "" : "TOP (" + iQuantidade_Registros + ")") +
                           " ID_NOTA " +
                           " FROM LX_MID.MID_NOTA_NFC" +
                           " WHERE" + (iidNota > 0 ? " ID_NOTA>" + iidNota + " AND" : "")
                           + " COD_STATUS='" + (sCodStatus ?? "").Replace("'", "''") + "'" +
                    " ORDER BY ID_NOTA" +
                    (db.Connection.ConnectionString.Contains("SqlClient") ? "" : ") WHERE ROWNUM <= " + iQuantidade_Registros);

                    // Rows come back in ID_NOTA order, so the last element is the next iidNota for
                    // paging.
                    var lstRetorno = db.ExecuteStoreQuery<NotaReprocessar>(sSql).ToList();

                    if (lstRetorno == null)
                        return null;

                    iLstNotasReprocessar = lstRetorno.Select(t => t.ID_NOTA).ToList();
                }
                catch (Exception ex)
                {
                    // A timeout stops the method; other failures fall back to LINQ with the same
                    // filter.
                    sMensagem = ex.Message + " SQL=" + sSql;
                    if (sMensagem.ToUpper().Contains("TIMED OUT"))
                        throw new Exception(sMensagem);

                    // The fallback filter mirrors the SQL: IDs above iidNota with a matching code,
                    // in ascending order.
                    var notas = db.MID_NOTA_NFC.Where(t =>
                            t.ID_NOTA > iidNota
                            && t.COD_STATUS == sCodStatus 
                         ).OrderBy(t => t.ID_NOTA)
                     .AsNoTracking();

                    // Take after ordering keeps the same batch boundary as the SQL limit.
                    iLstNotasReprocessar = notas.Select(t => t.ID_NOTA).Take(iQuantidade_Registros).ToList();
                }
            }
            return iLstNotasReprocessar;
        }

        ///<summary>
        ///   Buscar notas em duplicidade ou rejeitada com XML_EXPORT_PATH preenchido
        ///</summary>
        ///<param name="iQuantidade_Registros">Máximo de registros</param>
        ///<param name="iidNota">Ultima nota pesquisada</param>
        ///<param name="sCodStatus">Código de retorno SEFAZ para reprocessamento</param>
        ///<param name="sMensagem">Mensagem de exceção, caso ocorra</param>
        ///<returns>Lista de notas</returns>
        public List<int> GetNotasNFC_Duplicidade_Rejeitada_XMLExportPath(int iidNota, int iQuantidade_Registros, string sCodStatus, ref string sMensagem)
        {
            List<int> iLstNotasReprocessar = null;
            string sSql = string.Empty;
            sMensagem = "";

            using (var db = new EDM.ExtendedMID6601())
            {
                try
                {
                    // Like GetNotasNFC_Duplicidade_Rejeitada, but it also requires XML_EXPORT_PATH
                    // to be neither NULL nor empty.
                    sSql = (db.Connection.ConnectionString.Contains("SqlClient") ? "" : "SELECT ID_NOTA FROM (") +
                           "SELECT " + (db.Connection.ConnectionString.Contains("Oracle") ? "" : "TOP (" + iQuantidade_Registros + ")") +
                           " ID_NOTA" +
                           " FROM LX_MID.MID_NOTA_NFC" +
                           " WHERE" + (iidNota > 0 ? " ID_NOTA>" + iidNota + " AND" : "")
                           + " COD_STATUS='" + (sCodStatus ?? "").Replace("'", "''") + "' AND XML_EXPORT_PATH IS NOT NULL AND XML_EXPORT_PATH <> ''" +
                    " ORDER BY ID_NOTA" +
                    (db.Connection.ConnectionString.Contains("SqlClient") ? "" : ") WHERE ROWNUM <= " + iQuantidade_Registros);

                    // Only ID_NOTA is read, so the path value itself is not returned.
                    var lstRetorno = db.ExecuteStoreQuery<NotaReprocessar>(sSql).ToList();

                    if (lstRetorno == null)
                        return null;

                    iLstNotasReprocessar = lstRetorno.Select(t => t.ID_NOTA).ToList();
                }
                catch (Exception ex)
                {
                    // The failed SQL text is kept in the message for diagnosis.
                    sMensagem = ex.Message + " SQL=" + sSql;
                    if (sMensagem.ToUpper().Contains("TIMED OUT"))
                        throw new Exception(sMensagem);

                    // Both null and empty paths are excluded in the fallback, matching the two SQL
                    // conditions.
                    var notas = db.MID_NOTA_NFC.Where(t =>
                            t.ID_NOTA > iidNota
                            && t.COD_STATUS == sCodStatus
                            && t.XML_EXPORT_PATH != null
                            && t.XML_EXPORT_PATH != ""
                         ).OrderBy(t => t.ID_NOTA)
                     .AsNoTracking();

                    // At most iQuantidade_Registros IDs are returned. A count of 0 gives an empty
                    // list here, and TOP (0) does the same in SQL.
                    iLstNotasReprocessar = notas.Select(t => t.ID_NOTA).Take(iQuantidade_Registros).ToList();
                }
            }
            return iLstNotasReprocessar;
        }
    }
}
