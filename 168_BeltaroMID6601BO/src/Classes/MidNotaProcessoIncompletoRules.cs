/*
 * Keeps a queue of incomplete note processes in the MID_NOTA_PROCESSO_INCOMPLETO table. Rows are
 * created or updated through Insert_Update, claimed in batches by
 * Seleciona_Registros_Processamento, checked or read per note, and later pruned through
 * Seleciona_Registros_Limpeza and Delete_Nota_Processo_Incompleto. A row goes from
 * AGUARDANDO_PROCESSAMENTO to PROCESSANDO when it is selected, and a reprocessing pass first puts
 * PROCESSANDO rows back to waiting. Most methods share one tracked context, and raw SQL is shaped
 * per provider by testing the connection string for "SqlClient" or "Oracle". Most query failures
 * are appended to a ref message string instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.MID6601.EDM;
using System.Data.SqlClient;
using Beltaro.Tools;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.Classes;
using Beltaro.TCS0101_AUTORIZACAO.EDM;
using System.Net.Mail;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Amazon.S3;
using Ionic.Zip;
using BelneVo.Library;

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// Owns the edm context, so callers must dispose each instance to release its connection.
    /// </summary>
    public class MidNotaProcessoIncompletoRules : IDisposable
    {
        /// <summary>
        /// Target type for raw single-column queries that return only ID_NOTA_PROCESSO_INCOMPLETO
        /// values.
        /// </summary>
        private class ListaIdPrioritario
        {
            public int ID_NOTA_PROCESSO_INCOMPLETO { get; set; }
        }
        /// <summary>
        /// Shared by every method except Delete_Nota_Processo_Incompleto, so entities loaded by one
        /// call stay tracked for the next call on the same instance.
        /// </summary>
        private ExtendedMID6601 edm = new ExtendedMID6601();
        #region Atualiza_Processo_Incompleto

        public void Dispose()
        {
            edm.Dispose();
        }

        /// <summary>
        /// Creates or updates one queue row and saves at once. Callers that pass a null record must
        /// pass a nonzero id and bSomente_Update true, because only the lookup by natural key and
        /// the insert read the record.
        /// </summary>
        public void Insert_Update(bool bSolicitacao_PDV, int IdNotaProcessoIncompleto, byte LxStatusProcessoIncompleto, MidNotaProcessoIncompletoDS.MidNotaProcessoIncompleto midnotaprocessoincompleto, string sMensagem, bool bSomente_Update, int iProrrogar_Data_Alteracao, bool bAlterar_Data = true)
        {
            MID_NOTA_PROCESSO_INCOMPLETO midprocinc = null;
            // With no id, the row is found by its natural key: emitter, start and end number,
            // series and product.
            if (IdNotaProcessoIncompleto == 0)
                midprocinc = edm.MID_NOTA_PROCESSO_INCOMPLETO.FirstOrDefault(f => f.ID_CADASTRO_EMISSOR == midnotaprocessoincompleto.IdCadastroEmissor && f.NF_NUMERO == midnotaprocessoincompleto.NfNumero && f.NF_NUMERO_FIM == midnotaprocessoincompleto.NfNumeroFim && f.NF_SERIE == midnotaprocessoincompleto.NfSerie && f.ID_PRODUTO == midnotaprocessoincompleto.IdProduto);
            else
                midprocinc = edm.MID_NOTA_PROCESSO_INCOMPLETO.FirstOrDefault(f => f.ID_NOTA_PROCESSO_INCOMPLETO == IdNotaProcessoIncompleto);
            // Any new status date is pushed forward by iProrrogar_Data_Alteracao hours. With 2,
            // DATA_ALTERACAO lands two hours ahead, and the row stays out of selection until
            // dtAgora passes it.
            var dtincludata = DateTime.Now.AddHours(iProrrogar_Data_Alteracao);

            if (midprocinc == null)
            {
                // An update-only call never creates a missing row.
                if (bSomente_Update)
                    return;
                midprocinc = new MID_NOTA_PROCESSO_INCOMPLETO
                {
                    ID_CADASTRO_EMISSOR = midnotaprocessoincompleto.IdCadastroEmissor
                    , NF_NUMERO = midnotaprocessoincompleto.NfNumero
                    , NF_NUMERO_FIM = midnotaprocessoincompleto.NfNumeroFim
                    , NF_SERIE = midnotaprocessoincompleto.NfSerie
                    , ID_PRODUTO = midnotaprocessoincompleto.IdProduto
                    , JUSTIFICATIVA = midnotaprocessoincompleto.Justificativa.IsNullOrEmpty() ? null : midnotaprocessoincompleto.Justificativa
                    , PERMITE_INUT_CONT = midnotaprocessoincompleto.PermiteInutCont
                    , LX_STATUS_PROCESSO_INCOMPLETO = LxStatusProcessoIncompleto
                    , INDICA_INUTILIZACAO = midnotaprocessoincompleto.IndicaInutilizacao
                    , DATA_INCLUSAO = DateTime.Now
                    , DATA_ALTERACAO = DateTime.Now
                    , MENSAGEM = sMensagem.IsNullOrEmpty() ? null : sMensagem
                };
                edm.AddToMID_NOTA_PROCESSO_INCOMPLETO(midprocinc);
            }
            else if (midprocinc.LX_STATUS_PROCESSO_INCOMPLETO == Convert.ToByte(dmvLxStatusProcessoIncompleto.FINALIZADO.Value) || midprocinc.LX_STATUS_PROCESSO_INCOMPLETO == Convert.ToByte(dmvLxStatusProcessoIncompleto.NAO_REPROCESSAR.Value))
            {
                if (bSomente_Update)
                    midprocinc.LX_STATUS_PROCESSO_INCOMPLETO = LxStatusProcessoIncompleto;
                midprocinc.DATA_ALTERACAO = DateTime.Now;
            }
            else
            {
                // && binds tighter than ||, so a PDV request changes nothing on a row that is
                // already waiting or processing, while any other caller always overwrites it.
                if (!bSolicitacao_PDV || midprocinc.LX_STATUS_PROCESSO_INCOMPLETO != Convert.ToByte(dmvLxStatusProcessoIncompleto.AGUARDANDO_PROCESSAMENTO.Value) && midprocinc.LX_STATUS_PROCESSO_INCOMPLETO != Convert.ToByte(dmvLxStatusProcessoIncompleto.PROCESSANDO.Value))
                {
                    midprocinc.LX_STATUS_PROCESSO_INCOMPLETO = LxStatusProcessoIncompleto;
                    if (bAlterar_Data)
                        midprocinc.DATA_ALTERACAO = dtincludata;
                    // Once a message is longer than 3000 characters it is cleared before the new
                    // text is added, so the stored text stays bounded.
                    if (!midprocinc.MENSAGEM.IsNullOrEmpty() && midprocinc.MENSAGEM.Length > 3000)
                        midprocinc.MENSAGEM = "";
                    if (!sMensagem.IsNullOrEmpty())
                        midprocinc.MENSAGEM = midprocinc.MENSAGEM + sMensagem;
                }
            }
            // Saves every pending change on the shared context, not only this row.
            edm.SaveChanges();
        }

        /// <summary>
        /// Insert_Update pelo processamento (não é solicitação do PDV): prorrogação em horas e somente atualização por último.
        /// </summary>
        public void Insert_Update(int IdNotaProcessoIncompleto, byte LxStatusProcessoIncompleto, MidNotaProcessoIncompletoDS.MidNotaProcessoIncompleto midnotaprocessoincompleto, string sMensagem, int iProrrogar_Data_Alteracao, bool bSomente_Update)
        {
            Insert_Update(false, IdNotaProcessoIncompleto, LxStatusProcessoIncompleto, midnotaprocessoincompleto, sMensagem, bSomente_Update, iProrrogar_Data_Alteracao);
        }

        /// <summary>
        /// Chave de acesso da NFC-e do emissor com a série e o número informados (a gerada pelo MID, ou a recebida), que o
        /// cancelamento por substituição cancela; null quando a nota não existe.
        /// </summary>
        public string GetNfcChaveNotaParaCancelamentoPorSubstituicao(int idCadastroEmissor, string nfSerie, long nfNumero)
        {
            return edm.MID_NOTA_NFC.AsNoTracking()
                      .Where(o => o.ID_CADASTRO_EMISSOR_FK == idCadastroEmissor && o.NF_SERIE == nfSerie && o.NF_NUMERO == nfNumero)
                      .Select(o => o.CHAVE_ACESSO_MID == null ? o.CHAVE_ACESSO_RECEBIDA : o.CHAVE_ACESSO_MID)
                      .FirstOrDefault();
        }

        /// <summary>
        /// Returns the id of a single-number queue row (NF_NUMERO equal to NF_NUMERO_FIM) that
        /// matches the note IdNota by emitter, number and series, or 0. Query errors are appended
        /// to sMensagem and also give 0.
        /// </summary>
        public int Verifica_Existe_Processo_Incompleto(int IdNota, ref string sMensagem)
        {
            string sSql = "";
            try
            {
                sSql = " SELECT ID_NOTA_PROCESSO_INCOMPLETO FROM LX_MID.MID_NOTA_PROCESSO_INCOMPLETO inco INNER JOIN LX_MID.MID_NOTA_NFC nota ON inco.ID_CADASTRO_EMISSOR=nota.ID_CADASTRO_EMISSOR AND inco.NF_NUMERO=nota.NF_NUMERO AND inco.NF_SERIE=nota.NF_SERIE WHERE ID_NOTA=" + IdNota.ToString() + " AND inco.NF_NUMERO=inco.NF_NUMERO_FIM";
                IList<ListaIdPrioritario> lstIdPrioritario = edm.ExecuteStoreQuery<ListaIdPrioritario>(sSql).ToList();

                if (lstIdPrioritario != null && lstIdPrioritario.Count() > 0)
                    return lstIdPrioritario.Select(t => t.ID_NOTA_PROCESSO_INCOMPLETO).FirstOrDefault();
            }
            catch (Exception ex)
            {
                sMensagem = sMensagem + "Verificando se Existe Processo Incompleto solicitado. Erro=" + ex.Message + " SQL=" + sSql;
            }
            return 0;
        }

        /// <summary>
        /// Claims up to 100 waiting rows whose DATA_ALTERACAO is earlier than dtAgora, oldest
        /// first, marks them PROCESSANDO and returns them. The reprocessing pass can replace that
        /// batch with a priority list that has no limit.
        /// </summary>
        public List<MidNotaProcessoIncompletoDS.MidNotaProcessoIncompleto> Seleciona_Registros_Processamento(bool bReprocessar, DateTime dtAgora, ref string sMensagem)
        {
            sMensagem = "";
            byte lxStatusAguardando = Convert.ToByte(dmvLxStatusProcessoIncompleto.AGUARDANDO_PROCESSAMENTO.Value);
            byte lxStatusProc = Convert.ToByte(dmvLxStatusProcessoIncompleto.PROCESSANDO.Value);
            string q = "";
            var lstIdAutorizacao = new List<int>();

            // Reprocessing first moves every PROCESSANDO row back to waiting so rows left behind
            // by an interrupted run can be picked again.
            if (bReprocessar)
            {
                try
                {
                    q = "UPDATE LX_MID.MID_NOTA_PROCESSO_INCOMPLETO SET LX_STATUS_PROCESSO_INCOMPLETO=" + lxStatusAguardando.ToString() + " WHERE LX_STATUS_PROCESSO_INCOMPLETO=" + lxStatusProc.ToString();
                    edm.ExecuteStoreCommand(q);
                }
                catch (Exception ex)
                {
                    sMensagem = " Atualização Geral. Erro=" + ex.Message + " SQL=" + q;
                    // A timeout is rethrown. Any other error falls back to updating each row
                    // through Insert_Update, keeping its DATA_ALTERACAO.
                    if (sMensagem.ToUpper().Contains("TIMED OUT"))
                    {
                        throw new Exception(sMensagem);
                    }
                    else
                    {
                        var lstProcIncompleto = edm.MID_NOTA_PROCESSO_INCOMPLETO.AsNoTracking().Where(t => t.LX_STATUS_PROCESSO_INCOMPLETO == lxStatusProc).ToList();
                        var lstIdProcIncompleto = lstProcIncompleto.Select(t => t.ID_NOTA_PROCESSO_INCOMPLETO).ToList();
                        foreach (var IdProcIncompleto in lstIdProcIncompleto)
                        {
                            Insert_Update(false, IdProcIncompleto, lxStatusAguardando, null, null, true, 0, false);
                        }
                    }
                }
            }
            var lstMidNotaProcessoIncompleto = new List<MidNotaProcessoIncompletoDS.MidNotaProcessoIncompleto>();
            bool bErro = false;
            IList<ListaIdPrioritario> lstIdPrioritario;
            // DATEDIFF and GETDATE exist only in SQL Server, so the priority lookup runs only on
            // SqlClient connections.
            if (bReprocessar && edm.Connection.ConnectionString.Contains("SqlClient"))
            {
                try /*Verifica se Existe Priorizacao de Autorizacao para Processamento e seleciona estes primeiros */
                {
                    // Priority rows are single-number rows with status literal 1 joined to notes
                    // with LX_STATUS_NOTA 2 whose DATA_HORA_AUTORIZACAO is no more than 1440
                    // minutes old.
                    q = " SELECT ID_NOTA_PROCESSO_INCOMPLETO FROM LX_MID.MID_NOTA_PROCESSO_INCOMPLETO inco INNER JOIN LX_MID.MID_NOTA_NFC nota ON inco.ID_CADASTRO_EMISSOR=nota.ID_CADASTRO_EMISSOR AND inco.NF_NUMERO=nota.NF_NUMERO AND inco.NF_SERIE=nota.NF_SERIE WHERE LX_STATUS_PROCESSO_INCOMPLETO=1 AND LX_STATUS_NOTA=2 AND 1440-DATEDIFF(MINUTE, DATA_HORA_AUTORIZACAO, GETDATE())>=0 AND inco.NF_NUMERO=inco.NF_NUMERO_FIM";
                    lstIdPrioritario = edm.ExecuteStoreQuery<ListaIdPrioritario>(q).ToList();
                    lstIdAutorizacao = lstIdPrioritario.Select(t => t.ID_NOTA_PROCESSO_INCOMPLETO).ToList();
                }
                catch (Exception ex)
                {
                    sMensagem = sMensagem + "Seleção de Autorizações. Erro=" + ex.Message + " SQL=" + q;
                }
            }
            try
            {
                // TOP (100) is left out for Oracle, which is limited by ROWNUM below, and for a
                // priority list, which is fetched whole.
                q = " SELECT " + (lstIdAutorizacao.Count() > 0 || edm.Connection.ConnectionString.Contains("Oracle") ? "" : "TOP (100)");
                q = q + " ID_NOTA_PROCESSO_INCOMPLETO AS IdNotaProcessoIncompleto, ID_CADASTRO_EMISSOR AS IdCadastroEmissor, NF_NUMERO AS NfNumero, NF_NUMERO_FIM AS NfNumeroFim, NF_SERIE AS NfSerie, ID_PRODUTO AS IdProduto, JUSTIFICATIVA AS Justificativa, PERMITE_INUT_CONT AS PermiteInutCont, DATA_ALTERACAO AS DataAlteracao, DATA_INCLUSAO AS DataInclusao, NF_NUMERO_SUBS AS NfNumeroSubs, NF_SERIE_SUBS AS NfSerieSubs FROM LX_MID.MID_NOTA_PROCESSO_INCOMPLETO WHERE 1 = 1";
                // Priority ids 5 and 9 add " AND ID_NOTA_PROCESSO_INCOMPLETO IN(5,9)" with no
                // status or date filter.
                if (lstIdAutorizacao.Count() > 0)
                {
                    string s = "";
                    foreach (var i in lstIdAutorizacao)
                    {
                        if (s != "")
                            s = s + ",";
                        s = s + i.ToString();
                    }
                    q = q + " AND ID_NOTA_PROCESSO_INCOMPLETO IN(" + s + ")";
                }
                else
                    q = (edm.Connection.ConnectionString.Contains("SqlClient") ? "" : "SELECT * FROM (") + q + " AND LX_STATUS_PROCESSO_INCOMPLETO=" + lxStatusAguardando.ToString() + " AND DATA_ALTERACAO < '" + dtAgora.ToString("yyyy-MM-dd HH:mm:ss") + "'"
                + " ORDER BY DATA_ALTERACAO" + (edm.Connection.ConnectionString.Contains("SqlClient") ? "" : ") WHERE ROWNUM <= 100");
                lstMidNotaProcessoIncompleto = edm.ExecuteStoreQuery<MidNotaProcessoIncompletoDS.MidNotaProcessoIncompleto>(q).ToList();
            }
            catch (Exception ex)
            {
                bErro = true;
                sMensagem = sMensagem + " Seleção de Processamento. Erro=" + ex.Message + " SQL=" + q;
            }

            // If the raw query fails, LINQ repeats the same filter, order and limit. Neither path
            // reads INDICA_INUTILIZACAO.
            if (bErro)
            {
                var lstProcIncompleto = edm.MID_NOTA_PROCESSO_INCOMPLETO.AsNoTracking().Where(t => t.LX_STATUS_PROCESSO_INCOMPLETO == lxStatusAguardando && (t.DATA_ALTERACAO < dtAgora) && (lstIdAutorizacao.Count() > 0 ? lstIdAutorizacao.Contains(t.ID_NOTA_PROCESSO_INCOMPLETO) : true)).OrderBy(f => f.DATA_ALTERACAO).Take(100);
                lstMidNotaProcessoIncompleto = lstProcIncompleto.Select(o => new MidNotaProcessoIncompletoDS.MidNotaProcessoIncompleto
                {
                    IdNotaProcessoIncompleto = o.ID_NOTA_PROCESSO_INCOMPLETO
                    , IdCadastroEmissor = o.ID_CADASTRO_EMISSOR
                    , NfNumero = o.NF_NUMERO
                    , NfNumeroFim = o.NF_NUMERO_FIM
                    , NfSerie = o.NF_SERIE
                    , IdProduto = o.ID_PRODUTO
                    , Justificativa = o.JUSTIFICATIVA
                    , PermiteInutCont = o.PERMITE_INUT_CONT
                    , IndicaInutilizacao = false
                    , DataAlteracao = o.DATA_ALTERACAO
                    , DataInclusao = o.DATA_INCLUSAO
                    , NfNumeroSubs = o.NF_NUMERO_SUBS
                    , NfSerieSubs = o.NF_SERIE_SUBS
                }).ToList();
            }

            // Each returned row is marked PROCESSANDO without changing its date. The rows then
            // stay out of later selections until their status changes or a reprocessing pass
            // resets them.
            foreach (var midprocincompleto in lstMidNotaProcessoIncompleto)
            {
                Insert_Update(false, midprocincompleto.IdNotaProcessoIncompleto, lxStatusProc, null, null, true, 0, false);/*Atualizando para Processando*/
            }

            return lstMidNotaProcessoIncompleto;
        }

        /// <summary>
        /// True when the note and product have a row that is waiting or processing.
        /// </summary>
        public bool Verifica_Nota_Pendente(long nfnumero, string nfserie, int idcadastroemissor, int iIdProduto)
        {
            var lxStatusProc = Convert.ToByte(dmvLxStatusProcessoIncompleto.PROCESSANDO.Value);
            var lxStatusAguardando = Convert.ToByte(dmvLxStatusProcessoIncompleto.AGUARDANDO_PROCESSAMENTO.Value);
            var midprocincompleto = edm.MID_NOTA_PROCESSO_INCOMPLETO.AsNoTracking().FirstOrDefault(t => (((t.LX_STATUS_PROCESSO_INCOMPLETO == lxStatusAguardando) || (t.LX_STATUS_PROCESSO_INCOMPLETO == lxStatusProc)) && t.NF_NUMERO == nfnumero && t.NF_SERIE == nfserie && t.ID_CADASTRO_EMISSOR == idcadastroemissor && t.ID_PRODUTO == iIdProduto));
            if (midprocincompleto != null && !midprocincompleto.IsNullOrEmpty())
                return true;
            return false;
        }

        /// <summary>
        /// Returns the first row for the note and product, mapped to the DS type, or null.
        /// </summary>
        public MidNotaProcessoIncompletoDS.MidNotaProcessoIncompleto Seleciona_Nota(long nfnumero, string nfserie, int idcadastroemissor, int iIdProduto)
        {
            var lstMidNota = edm.MID_NOTA_PROCESSO_INCOMPLETO.AsNoTracking().Where(t => (t.NF_NUMERO == nfnumero && t.NF_SERIE == nfserie && t.ID_CADASTRO_EMISSOR == idcadastroemissor && t.ID_PRODUTO == iIdProduto)).Select(o => new MidNotaProcessoIncompletoDS.MidNotaProcessoIncompleto
            {
                IdNotaProcessoIncompleto = o.ID_NOTA_PROCESSO_INCOMPLETO
                , IdCadastroEmissor = o.ID_CADASTRO_EMISSOR
                , NfNumero = o.NF_NUMERO
                , NfNumeroFim = o.NF_NUMERO_FIM
                , NfSerie = o.NF_SERIE
                , IdProduto = o.ID_PRODUTO
                , Justificativa = o.JUSTIFICATIVA
                , PermiteInutCont = o.PERMITE_INUT_CONT
                , IndicaInutilizacao = o.INDICA_INUTILIZACAO
                , DataAlteracao = o.DATA_ALTERACAO
                , DataInclusao = o.DATA_INCLUSAO
                , NfNumeroSubs = o.NF_NUMERO_SUBS
                , NfSerieSubs = o.NF_SERIE_SUBS
            }).FirstOrDefault();
            if (lstMidNota != null && !lstMidNota.IsNullOrEmpty())
                return lstMidNota;
            return null;
        }
        #endregion

        /// <summary>
        /// Returns up to iQuantidade ids greater than IdNotaProcessoIncompleto whose status is
        /// above 2 and whose DATA_ALTERACAO is more than 30 days before today, in id order. A
        /// caller can page by passing the last id returned. Returns null on error.
        /// </summary>
        public List<int> Seleciona_Registros_Limpeza(int iQuantidade, int IdNotaProcessoIncompleto, string sFormato, ref string sMensagem)
        {
            sMensagem = "";
            string q = "";
            DateTime dtLimpeza = DateTime.Today.AddDays(-30);
            try
            {
                // On Oracle the cutoff is passed to TO_DATE with sFormato, with quotes doubled.
                // The other providers compare with the 'yyyy-MM-dd' literal directly.
                q = (edm.Connection.ConnectionString.Contains("SqlClient") ? "" : "SELECT * FROM (") + " SELECT " + (edm.Connection.ConnectionString.Contains("Oracle") ? "" : "TOP (" + iQuantidade.ToString() + ")") + " ID_NOTA_PROCESSO_INCOMPLETO FROM LX_MID.MID_NOTA_PROCESSO_INCOMPLETO WHERE ID_NOTA_PROCESSO_INCOMPLETO>" + IdNotaProcessoIncompleto.ToString() + " AND LX_STATUS_PROCESSO_INCOMPLETO > 2 AND DATA_ALTERACAO < " + (edm.Connection.ConnectionString.Contains("Oracle") ? "TO_DATE(" : "")
                       + "'" + dtLimpeza.ToString("yyyy-MM-dd") + "'" + (edm.Connection.ConnectionString.Contains("Oracle") ? ", '" + (sFormato ?? "").Replace("'", "''") + "')" : "") + " ORDER BY ID_NOTA_PROCESSO_INCOMPLETO" + (edm.Connection.ConnectionString.Contains("SqlClient") ? "" : ") WHERE ROWNUM <= " + iQuantidade.ToString());
                IList<ListaIdPrioritario> lstIdProcesso = edm.ExecuteStoreQuery<ListaIdPrioritario>(q).ToList();
                if (lstIdProcesso == null)
                    return null;
                return lstIdProcesso.Select(t => t.ID_NOTA_PROCESSO_INCOMPLETO).ToList();
            }
            catch (Exception ex)
            {
                sMensagem = sMensagem + "Seleção de registros para Limpeza de Processo Incompleto. Erro=" + ex.Message + " SQL=" + q;
            }
            return null;
        }

        /// <summary>
        /// Deletes the rows in a comma-separated id list through a separate context, so edm and its
        /// tracked entities are not touched.
        /// </summary>
        public void Delete_Nota_Processo_Incompleto(string IdNotaProcessoIncompleto, ref string sMensagem)
        {
            sMensagem = "";
            string q = "";
            using (var dbContext = new ExtendedMID6601())
            {
                try
                {
                    // Any part that is not an integer, including an empty or null string, makes
                    // int.Parse throw. Nothing is deleted and the error goes into sMensagem.
                    var lstId = (IdNotaProcessoIncompleto ?? "").Split(',').Select(t => int.Parse(t.Trim())).ToList();
                    q = "DELETE FROM LX_MID.MID_NOTA_PROCESSO_INCOMPLETO WHERE ID_NOTA_PROCESSO_INCOMPLETO IN(" + string.Join(",", lstId) + ");";
                    dbContext.ExecuteStoreCommand(q);
                }
                catch (Exception ex)
                {
                    sMensagem = "Exclusão de Processo Incompleto. Erro=" + ex.Message + " SQL= " + q;
                }
            }
        }

        /// <summary>
        /// Sets the status of entry IdNotaProcessoIncompleto (048's ProcessoIncompletoTask marks it
        /// PROCESSANDO before running it). An unknown id changes nothing.
        /// </summary>
        public void FinalizaCheck(int IdNotaProcessoIncompleto, byte LxStatusProcessoIncompleto)
        {
            var midprocinc = edm.MID_NOTA_PROCESSO_INCOMPLETO.FirstOrDefault(f => f.ID_NOTA_PROCESSO_INCOMPLETO == IdNotaProcessoIncompleto);
            if (midprocinc == null)
                return;
            // Sets only the status, with no check of the current status and no change to the date
            // or the message.
            midprocinc.LX_STATUS_PROCESSO_INCOMPLETO = LxStatusProcessoIncompleto;
            edm.SaveChanges();
        }
    }
}
