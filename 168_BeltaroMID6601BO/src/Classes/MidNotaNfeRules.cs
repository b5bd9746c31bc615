/*
 * Reads and updates note rows, mainly in LX_MID.MID_NOTA_NFE, for batch routines such as
 * reprocessing, rejection alerts, XML export and status corrections. Two paths reach the data:
 * MidNotaNfeDSDomainService, which returns MidNotaNfe objects under IsSecure, and the
 * ExtendedMID6601 context, used for LINQ and for SQL built by concatenation. That SQL adapts by
 * inspecting the connection string: TOP unless it mentions Oracle, ROWNUM unless it mentions
 * SqlClient, and TO_DATE with a caller-given format or SYSDATE versus GETDATE(). Many readers run
 * the SQL first and, on any non-timeout error, rebuild the result with LINQ, reporting the error
 * through a ref string. The only shared state is serviceNota.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.MID6601.BO.Classes.Contracts;
using Beltaro.MID6601.BO.MidNotaNfeDS;
using Beltaro.MID6601.BO.MidNotaDownloadXmlDS;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.EDM;
using System.Data.SqlClient;
using System.Data;
using System.Data.Entity;
using Beltaro.TCS0101.BO;

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// The constructor sets nothing. Every method that opens an ExtendedMID6601 context closes it
    /// in its own using block, so Dispose has only the domain service in serviceNota to release.
    /// </summary>
    public class MidNotaNfeRules : IMidNotaNfeRules, IDisposable
    {
        /// <summary>
        /// Holds the domain service created by the most recent call to GetNotas, Update,
        /// GetNotaNFe(bool) or GetNotasNfeEvento. GetNotasNFe and the fallbacks that use it also go
        /// through GetNotaNFe. Each such call replaces the field, and Dispose releases whatever it
        /// holds at that time.
        /// </summary>
        private MidNotaNfeDSDomainService serviceNota;

        /// <summary>
        /// Row shape for ExecuteStoreQuery, which maps result columns to properties by name. A
        /// column or alias renamed in the raw SELECTs must be renamed here as well.
        /// </summary>
        public class NotaReprocessar
        {
            public int ID_NOTA { get; set; }
            public int ID_CADASTRO_EMISSOR { get; set; }
        }

        private class MonitorNotas
        {
            public int QUANTIDADE { get; set; }
            public string SIGLA_UF { get; set; }
        }

        public MidNotaNfeRules(bool secure = true)
        {
        }

        /// <summary>
        /// Doubles every single quote so a value can sit inside a '...' literal in the hand-built
        /// SQL, so A'B becomes A''B. Null comes back as null, and C# concatenation adds nothing for
        /// null, so a null argument ends up as '' in the SQL text.
        /// </summary>
        private static string EscapaTextoSql(string texto)
        {
            return texto == null ? null : texto.Replace("'", "''");
        }

        /// <summary>
        /// Creates a secure domain service, keeps it in serviceNota instead of disposing it, and
        /// returns its query. Callers therefore keep this instance alive while they use the query
        /// and dispose the instance afterwards.
        /// </summary>
        public IQueryable<MidNotaNfeDS.MidNotaNfe> GetNotas()
        {
            serviceNota = new MidNotaNfeDSDomainService();
            serviceNota.IsSecure = true;
            return serviceNota.GetMidNotaNfe();
        }
        public void Update(MidNotaNfeDS.MidNotaNfe midNotaNFE)
        {
            // This second object passed to AddCustomChanges is built only from the incoming
            // IdNota, with LxStatusHubfiscal = 0 and NfSerie = ""; it is not read from the
            // database, and every other field keeps its default.
            MidNotaNfeDS.MidNotaNfe midNotaNfeOld = new MidNotaNfeDS.MidNotaNfe
            {
                IdNota = midNotaNFE.IdNota,
                LxStatusHubfiscal = 0,
                NfSerie = ""
            };
            // A null series on the incoming note is turned into "" before saving, the same value
            // placed in midNotaNfeOld.
            if (midNotaNFE.NfSerie == null)
                midNotaNFE.NfSerie = midNotaNfeOld.NfSerie;
            serviceNota = new MidNotaNfeDSDomainService();
            serviceNota.IsSecure = true;
            // Unlike UpdateNotaNFe, this path neither truncates DescrStatus nor disposes the
            // service; the service stays in serviceNota until Dispose.
            serviceNota.AddCustomChanges(midNotaNFE, midNotaNfeOld, ChangeOperation.Update);
            serviceNota.SaveCustomChanges();
        }

        /// <summary>
        /// Static variant that owns its service in a using block and lets the caller choose
        /// IsSecure. AtualizaStatus also uses it as its fallback writer.
        /// </summary>
        public static void UpdateNotaNFe(MidNotaNfeDS.MidNotaNfe midNotaNFe, bool secure = true)
        {
            MidNotaNfeDS.MidNotaNfe midNotaNfeOld = new MidNotaNfeDS.MidNotaNfe
            {
                IdNota = midNotaNFe.IdNota,
                LxStatusHubfiscal = 0,
                NfSerie = ""
            };
            if (midNotaNFe.NfSerie == null)
                midNotaNFe.NfSerie = midNotaNfeOld.NfSerie;
            using (MidNotaNfeDSDomainService service = new MidNotaNfeDSDomainService())
            {
                service.IsSecure = secure;
                // DescrStatus is cut to its first 250 characters before saving. A 300-character
                // text keeps characters 0 to 249, while a null, empty or shorter text is left
                // unchanged.
                if (!string.IsNullOrEmpty(midNotaNFe.DescrStatus) && midNotaNFe.DescrStatus.Length > 250)
                    midNotaNFe.DescrStatus = midNotaNFe.DescrStatus.Substring(0, 250);
                service.AddCustomChanges(midNotaNFe, midNotaNfeOld, ChangeOperation.Update);
                service.SaveCustomChanges();
            }
        }

        /// <summary>
        /// Writes LX_STATUS_NOTA with one UPDATE and returns true. On a non-timeout error it
        /// retries through the domain service: it loads the note via GetNotasNFe and saves it with
        /// UpdateNotaNFe. sMensagem keeps the first error text even when that retry succeeds and
        /// the method returns true.
        /// </summary>
        public bool AtualizaStatus(int idNota, string lxStatusNota, ref string sMensagem)
        {
            bool bRetorno = false;
            sMensagem = "";
            string sSQL = "";
            try
            {
                using (ExtendedMID6601 db = new ExtendedMID6601())
                {
                    // lxStatusNota arrives as text and goes through Convert.ToByte, so "7" is
                    // written as 7 and null as 0. Text that is not numeric or is outside 0 to 255
                    // throws into the catch. If the note exists, the second conversion in the
                    // retry raises that error again and it leaves the method.
                    sSQL = "UPDATE LX_MID.MID_NOTA_NFE SET LX_STATUS_NOTA = " + Convert.ToByte(lxStatusNota).ToString() + " WHERE ID_NOTA = " + idNota;
                    db.ExecuteStoreCommand(sSQL);
                    bRetorno = true;
                }
            }
            catch (Exception ex)
            {
                sMensagem = ex.Message + " SQL=" + sSQL;
                // Faz a verificação para identificar se o erro é de Timed out. Quando ocorre esse erro o comando de atualização pode ser efetuado no banco de dados
                if (sMensagem.ToUpper().Contains("TIMED OUT"))
                {
                    // On a timeout, a new Exception carrying the error text plus the SQL is raised
                    // and the retry is skipped. Any other error continues to the retry below.
                    throw new Exception(sMensagem);
                }
                // Retry path: when no note has this IdNota, nothing is written and the method
                // returns false, with sMensagem holding the SQL error.
                MidNotaNfeDS.MidNotaNfe nota2 = GetNotasNFe().Where(x => x.IdNota == idNota).FirstOrDefault();
                if (nota2 != null)
                {
                    nota2.LxStatusNota = Convert.ToByte(lxStatusNota);
                    UpdateNotaNFe(nota2, true);
                    bRetorno = true;
                }
            }
            return bRetorno;
        }


        /// <summary>
        /// Same as GetNotas but with a selectable IsSecure flag; the new service also replaces
        /// serviceNota.
        /// </summary>
        public IQueryable<MidNotaNfeDS.MidNotaNfe> GetNotaNFe(bool secure = true)
        {
            serviceNota = new MidNotaNfeDSDomainService();
            serviceNota.IsSecure = secure;
            return serviceNota.GetMidNotaNfe();
        }

        public List<MidNotaDownloadXmlDS.Notas> GetNotasNFe_DownloadXML(int idNota, int? idCadastro, long? nfNumeroInicial, long? nfNumeroFinal, DateTime? nfEmissaoInicial, DateTime? nfEmissaoFinal, int idGpecon, byte? lxStatusNota, int take)
        {
            List<MidNotaDownloadXmlDS.Notas> query = null;
            IQueryable<MidNotaDownloadXmlDS.Notas> querySelect = null;
            using (var db = new ExtendedMID6601())
            {
                // CommandTimeout is in seconds, so this query may run for up to five minutes
                // before failing.
                db.CommandTimeout = 300;
                // A null idCadastro, number bound or date bound means no restriction on that
                // field; ID_NOTA > idNota lets the caller page forward.
                querySelect = from n in db.MID_NOTA_NFE.AsNoTracking() where n.ID_NOTA > idNota && (idCadastro == null || n.ID_CADASTRO_EMISSOR_FK == idCadastro) && (nfNumeroInicial == null || n.NF_NUMERO >= nfNumeroInicial) && (nfNumeroFinal == null || n.NF_NUMERO <= nfNumeroFinal) && (nfEmissaoInicial == null || n.NF_EMISSAO >= nfEmissaoInicial) && (nfEmissaoFinal == null || n.NF_EMISSAO <= nfEmissaoFinal) && n.ID_GPECON_FK == idGpecon select new Notas { IdNota = n.ID_NOTA, ChaveAcessoRecebida = n.CHAVE_ACESSO_RECEBIDA, ChaveAcessoMid = n.CHAVE_ACESSO_MID, XmlDistribuicao = n.XML_DISTRIBUICAO, LxStatusNota = n.LX_STATUS_NOTA, XmlExportPath = n.XML_EXPORT_PATH };
                // The status filter applies to the projected LxStatusNota only when a value is
                // given; a null lxStatusNota returns notes of every status.
                if (lxStatusNota != null)
                {
                    querySelect = querySelect.Where(w => w.LxStatusNota == lxStatusNota);
                }
                // Sorting before Take is what makes the paging sound. With take = 100 the batch
                // holds the 100 smallest matching ids, and its last IdNota becomes the next call's
                // idNota. take = 0 returns an empty list.
                querySelect = querySelect.OrderBy(o => o.IdNota).Take(take);
                query = querySelect.ToList();
            }
            return query;
        }

        /// <summary>
        /// Loads every note matching the example object through GetMidNotaNfeByExample, then
        /// returns the first one, or null when none match. The service is scoped to this call and
        /// does not touch serviceNota.
        /// </summary>
        public static MidNotaNfeDS.MidNotaNfe GetNotaNFe(MidNotaNfeDS.MidNotaNfe midNotaNFE, bool secure = true)
        {
            using (MidNotaNfeDSDomainService service = new MidNotaNfeDSDomainService())
            {
                service.IsSecure = secure;
                List<MidNotaNfeDS.MidNotaNfe> nfes = service.GetMidNotaNfeByExample(midNotaNFE).ToList();
                if (nfes.Count == 0)
                {
                    return null;
                }
                else
                {
                    return nfes.FirstOrDefault();
                }
            }
        }

        /// <summary>
        /// Shortcut for GetNotaNFe() with IsSecure = true. It replaces serviceNota, and several
        /// fallbacks in this class reach the domain service through it.
        /// </summary>
        public IQueryable<MidNotaNfeDS.MidNotaNfe> GetNotasNFe()
        {
            return this.GetNotaNFe();
        }

        /// <summary>
        /// Reads one note joined to its issuer's MID_PFJ row to fill CnpjCpf; the inner join drops
        /// notes whose ID_CADASTRO_EMISSOR_FK has no MID_PFJ match. With idNota 0 or below no id
        /// filter is applied and there is no ordering, so the note returned is whichever row the
        /// database yields first. Returns null when nothing matches.
        /// </summary>
        public MidNotaNfeDS.MidNotaNfe GetNotaNFe_AWS(int idNota = 0)
        {
            IQueryable<MidNotaNfeDS.MidNotaNfe> queryNota = null;
            MidNotaNfeDS.MidNotaNfe query = null;
            using (ExtendedMID6601 db = new ExtendedMID6601())
            {
                queryNota = from n in db.MID_NOTA_NFE
                            join p in db.MID_PFJ on n.ID_CADASTRO_EMISSOR_FK equals p.ID_MID_PFJ
                            select new MidNotaNfeDS.MidNotaNfe
                            {
                                IdNota = n.ID_NOTA,
                                ChaveAcessoMid = n.CHAVE_ACESSO_MID,
                                ChaveAcessoRecebida = n.CHAVE_ACESSO_RECEBIDA,
                                CnpjCpf = p.CNPJ_CPF,
                                DataHoraInutilizacao = n.DATA_HORA_INUTILIZACAO,
                                LxStatusNota = (byte)n.LX_STATUS_NOTA,
                                XmlDistribuicao = n.XML_DISTRIBUICAO
                            };
                if (idNota > 0)
                {
                    queryNota = queryNota.Where(x => x.IdNota == idNota);
                }
                query = queryNota.FirstOrDefault();
            }
            return query;
        }

        /// <summary>
        /// Event-table counterpart of GetNotaNFe(bool), with the same service lifetime: the new
        /// service is stored in serviceNota.
        /// </summary>
        public IQueryable<MidNotaNfeDS.MidNotaNfeEvento> GetNotasNfeEvento(bool secure = true)
        {
            serviceNota = new MidNotaNfeDSDomainService();
            serviceNota.IsSecure = secure;
            return serviceNota.GetMidNotaNfeEvento();
        }

        /// <summary>
        /// Inserts through a service scoped to this call, saves, and then calls RefreshKeys on the
        /// same object. The object passed in is the one returned.
        /// </summary>
        public static MidNotaNfeDS.MidNotaNfe InsertNotaNFe(MidNotaNfeDS.MidNotaNfe midNotaNfe, bool secure = true)
        {
            using (MidNotaNfeDSDomainService service = new MidNotaNfeDSDomainService())
            {
                service.IsSecure = secure;
                service.InsertMidNotaNfe(midNotaNfe);
                service.SaveCustomChanges();
                midNotaNfe.RefreshKeys();
            }
            return midNotaNfe;
        }
        #region Métodos HUBFISCAL

        /// <summary>
        /// For a comma-separated list of issuer ids, returns one row per note whose LX_STATUS_NOTA
        /// equals AUTORIZADO; only ID_CADASTRO_EMISSOR is selected. There is no DISTINCT, so an
        /// issuer with three such notes appears three times.
        /// </summary>
        public List<NotaReprocessar> GetNotasNFe_Emissor_com_Autorizacao(string sEmissores)
        {
            byte lxStatusNota_Autorizado = Convert.ToByte(dmvLxStatusNota.AUTORIZADO.Value);
            List<NotaReprocessar> query = null;
            // The id list is normalised before it enters the IN clause, so "12, 7,,30" becomes
            // "12,7,30". A piece that is not a whole number makes Convert.ToInt64 throw before any
            // query runs, and a null or blank input leaves the list empty.
            string sIdsEmissores = string.Join(",", (sEmissores ?? "").Split(',').Select(s => s.Trim()).Where(s => s != "").Select(s => Convert.ToInt64(s)));
            using (ExtendedMID6601 db = new ExtendedMID6601())
            {
                query = db.ExecuteStoreQuery<NotaReprocessar>("SELECT ID_CADASTRO_EMISSOR FROM LX_MID.MID_NOTA_NFE WHERE ID_CADASTRO_EMISSOR IN(" + sIdsEmissores + ") AND LX_STATUS_NOTA=" + lxStatusNota_Autorizado.ToString()).ToList();
            }
            return query;
        }

        #region Métodos Reprocesso CN 393

        /// <summary>
        /// Lists the distinct COD_STATUS values of notes whose LX_STATUS_NOTA equals
        /// dmvLxStatusNota.REJEITADO, in no set order; a null code can appear as one entry. On a
        /// non-timeout SQL error, the same list is built with LINQ and sMensagem keeps the SQL
        /// error text.
        /// </summary>
        public List<string> GetNotasNFe_Inutilizar_Lista_Codigos(ref string sMensagem)
        {
            List<string> query = null;
            byte lxInutilizacao_Reprovada = Convert.ToByte(dmvLxStatusNota.REJEITADO.Value);
            string sSQL = "";
            sMensagem = "";
            using (ExtendedMID6601 db = new ExtendedMID6601())
            {
                try
                {
                    sSQL = " SELECT DISTINCT COD_STATUS FROM LX_MID.MID_NOTA_NFE WHERE LX_STATUS_NOTA=" + lxInutilizacao_Reprovada.ToString();
                    var queryExecute = db.ExecuteStoreQuery<Dados_Nota>(sSQL).ToList();
                    if (queryExecute != null)
                        query = queryExecute.Select(t => t.COD_STATUS).ToList();
                    else
                        return null;
                }
                catch (Exception ex)
                {
                    sMensagem = ex.Message + " SQL=" + sSQL;
                    if (sMensagem.ToUpper().Contains("TIMED OUT"))
                    {
                        throw new Exception(sMensagem);
                    }
                    query = (from t in db.MID_NOTA_NFE.AsNoTracking()
                             where t.LX_STATUS_NOTA == lxInutilizacao_Reprovada
                             select t.COD_STATUS).Distinct().ToList();
                }
            }
            return query;
        }

        /// <summary>
        /// Returns up to iQuantidade_Registros ids above iidNota in ascending order. When
        /// bAguardando is true, only AGUARDANDO_INUTILIZACAO matches and sCodStatus and
        /// lxstatusnota are ignored. When it is false, LX_STATUS_NOTA must equal lxstatusnota and
        /// COD_STATUS must equal sCodStatus, or be NULL when sCodStatus is null.
        /// </summary>
        public List<int> GetNotasNFe_Inutilizar(int iidNota, string sCodStatus, int iQuantidade_Registros,bool bAguardando, int lxstatusnota, ref string sMensagem)
        {
            List<int> query = null;
            string sSQL = "";
            sMensagem = "";
            byte lxAguardando = Convert.ToByte(dmvLxStatusNota.AGUARDANDO_INUTILIZACAO.Value);
            using (ExtendedMID6601 db = new ExtendedMID6601())
            {
                try
                {
                    // Example on a connection string with SqlClient, using iidNota 500, 20 rows,
                    // bAguardando false, lxstatusnota 5 and sCodStatus "A1": SELECT TOP (20)
                    // ID_NOTA FROM LX_MID.MID_NOTA_NFE WHERE  ID_NOTA>500 AND LX_STATUS_NOTA=5 AND
                    // COD_STATUS= 'A1' ORDER BY ID_NOTA. With Oracle and no SqlClient, TOP is
                    // dropped and AND ROWNUM <= 20 precedes ORDER BY. An iidNota of 0 or below
                    // drops the id condition.
                    sSQL = " SELECT " + (db.Connection.ConnectionString.Contains("Oracle") ? "" : "TOP (" + iQuantidade_Registros.ToString() + ")") + " ID_NOTA FROM LX_MID.MID_NOTA_NFE WHERE " +
                        (iidNota > 0 ? " ID_NOTA>" + iidNota.ToString() + " AND" : "") +
                        (bAguardando ? " LX_STATUS_NOTA=" + lxAguardando.ToString() : " LX_STATUS_NOTA=" + lxstatusnota.ToString() + " AND COD_STATUS" + (sCodStatus == null ? " IS NULL" : "= '" + EscapaTextoSql(sCodStatus) + "'")) +
                        (db.Connection.ConnectionString.Contains("SqlClient") ? "" : " AND ROWNUM <= " + iQuantidade_Registros.ToString()) + " ORDER BY ID_NOTA";
                    var queryExecute = db.ExecuteStoreQuery<NotaReprocessar>(sSQL).ToList();
                        query = queryExecute.Select(t => t.ID_NOTA).ToList();
                }
                catch (Exception ex)
                {
                    sMensagem = ex.Message + " SQL=" + sSQL;
                    // Faz a verificação para identificar se o erro é de Timed out. Quando ocorre esse erro o comando de atualização pode ser efetuado no banco de dados
                    if (sMensagem.ToUpper().Contains("TIMED OUT"))
                    {
                        throw new Exception(sMensagem);
                    }
                    // The LINQ fallback uses its own filter: it accepts REJEITADO,
                    // INUTILIZACAO_REPROVADA or AGUARDANDO_INUTILIZACAO and requires COD_STATUS to
                    // equal sCodStatus, whatever bAguardando and lxstatusnota hold.
                    byte lxRejeitado = Convert.ToByte(dmvLxStatusNota.REJEITADO.Value);
                    byte lxInutilizacaoReprovada = Convert.ToByte(dmvLxStatusNota.INUTILIZACAO_REPROVADA.Value);
                    List<byte> lxStatus = new List<byte>();
                    lxStatus.Add(lxRejeitado);
                    lxStatus.Add(lxInutilizacaoReprovada);
                    query = (from t in db.MID_NOTA_NFE.AsNoTracking()
                                                       where t.ID_NOTA > iidNota && (lxStatus.Contains(t.LX_STATUS_NOTA) || t.LX_STATUS_NOTA==lxAguardando) && t.COD_STATUS==sCodStatus
                                                       orderby t.ID_NOTA
                                                       select t.ID_NOTA).Take(iQuantidade_Registros).ToList();

                }
            }
            return query;
        }

        /// <summary>
        /// Returns ids above iidNota in ascending order, with COD_STATUS equal to sCodStatus and
        /// any status except PROCESSO_INCOMPLETO. A positive iQuantidade_Registros limits the count
        /// through TOP or ROWNUM, while 0 or less omits both and returns every match. There is no
        /// try/catch, so database errors reach the caller.
        /// </summary>
        public List<int> GetNotasNFe_Reprocessar(int iidNota, string sCodStatus, int iQuantidade_Registros)
        {
            List<int> query = null;
            byte lxStatusNota_ProcessoIncompleto = Convert.ToByte(dmvLxStatusNota.PROCESSO_INCOMPLETO.Value);
            using (ExtendedMID6601 db = new ExtendedMID6601())
            {
                // A null sCodStatus becomes COD_STATUS='' here, because EscapaTextoSql returns
                // null and concatenation treats it as empty. It therefore matches empty codes and
                // never NULL ones.
                List<NotaReprocessar> queryExecute = db.ExecuteStoreQuery<NotaReprocessar>("SELECT " + (iQuantidade_Registros > 0 ? (db.Connection.ConnectionString.Contains("Oracle") ? "" : "TOP (" + iQuantidade_Registros.ToString() + ")") : "") + " ID_NOTA FROM LX_MID.MID_NOTA_NFE WHERE" + ((iidNota > 0) ? " ID_NOTA>" + iidNota.ToString() + " AND" : "") + " LX_STATUS_NOTA<>" + lxStatusNota_ProcessoIncompleto.ToString() + " AND COD_STATUS='" + EscapaTextoSql(sCodStatus) + "'" + (iQuantidade_Registros > 0 ? (db.Connection.ConnectionString.Contains("SqlClient") ? "" : " AND ROWNUM <= " + iQuantidade_Registros.ToString()) : "") + " ORDER BY ID_NOTA").ToList();
                if (queryExecute == null)
                {
                    return null;
                }
                query = queryExecute.Select(t => t.ID_NOTA).ToList();
            }
            return query;
        }

        /// <summary>
        /// CN233 - BTQ-8930 Adaptar rotina de Configuração do produto em 402
        /// Retorna as notas a serem reprocessadas junto com o emissor de cada uma.
        /// NotaReprocessar só retorna ID_CADASTRO_EMISSOR e ID_NOTA.
        /// </summary>
        /// <param name="iidNota"></param>
        /// <param name="sCodStatus"></param>
        /// <param name="iQuantidade_Registros"></param>
        /// <returns></returns>
        public List<NotaReprocessar> GetNotasNFe_Reprocessar402(int iidNota, string sCodStatus, int iQuantidade_Registros)
        {
            // Filter, ordering and limit rules are those of GetNotasNFe_Reprocessar, including the
            // null sCodStatus case; the only change is the extra ID_CADASTRO_EMISSOR column.
            List<NotaReprocessar> query = null;
            byte lxStatusNota_ProcessoIncompleto = Convert.ToByte(dmvLxStatusNota.PROCESSO_INCOMPLETO.Value);
            using (ExtendedMID6601 db = new ExtendedMID6601())
            {
                query = db.ExecuteStoreQuery<NotaReprocessar>("SELECT " + (iQuantidade_Registros > 0 ? (db.Connection.ConnectionString.Contains("Oracle") ? "" : "TOP (" + iQuantidade_Registros.ToString() + ")") : "") + " ID_NOTA, ID_CADASTRO_EMISSOR FROM LX_MID.MID_NOTA_NFE WHERE" + ((iidNota > 0) ? " ID_NOTA>" + iidNota.ToString() + " AND" : "") + " LX_STATUS_NOTA<>" + lxStatusNota_ProcessoIncompleto.ToString() + " AND COD_STATUS='" + EscapaTextoSql(sCodStatus) + "'" + (iQuantidade_Registros > 0 ? (db.Connection.ConnectionString.Contains("SqlClient") ? "" : " AND ROWNUM <= " + iQuantidade_Registros.ToString()) : "") + " ORDER BY ID_NOTA").ToList();
            }
            return query;
        }

        /// <summary>
        /// Per-issuer form of the overload below. Errors never escape: they are appended to
        /// sMensagemErro and an empty list comes back. A successful call returns at least the
        /// placeholder row, so callers can tell a failure (empty list) from an issuer with nothing
        /// to report (placeholder).
        /// </summary>
        public List<MidNotaNfeDS.MidNotaNfe> GetNotasNFe_Rejeitadas(List<string> codigosExcecaoContingencia, int IdEmissor, ref string sMensagemErro)
        {
            sMensagemErro = "";
            List<Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfe> notasRejeitadasFinal = new List<Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfe>();
            try
            {
                using (var db = new ExtendedMID6601())
                {
                    // The window is the previous local calendar day, from yesterday 00:00
                    // inclusive to today 00:00 exclusive, taken from DateTime.Now. A note received
                    // yesterday at 23:59:59 counts, while one received today at 00:00 does not.
                    var ontem = DateTime.Now.Date.AddDays(-1);
                    var hoje = DateTime.Now.Date;
                    var lstStatusNota = new List<byte>();
                    lstStatusNota.Add(Convert.ToByte(dmvLxStatusNota.REJEITADO.Value));
                    lstStatusNota.Add(Convert.ToByte(dmvLxStatusNota.INUTILIZACAO_REPROVADA.Value));
                    var query = from n in db.MID_NOTA_NFE.AsNoTracking()
                                where (lstStatusNota.Contains(n.LX_STATUS_NOTA) &&
                                n.DATA_HORA_RECEPCAO >= ontem && n.DATA_HORA_RECEPCAO < hoje &&
                                n.ID_CADASTRO_EMISSOR_FK == IdEmissor)
                                select new Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfe
                                {
                                    IdCadastro = n.ID_CADASTRO_EMISSOR_FK,
                                    CodStatus = n.COD_STATUS,
                                    DescrStatus = n.DESCR_STATUS,
                                    NfSerie = n.NF_SERIE,
                                    NfNumero = n.NF_NUMERO,
                                    CnpjCpf = n.CADASTRO_EMISSOR.CADASTRO.CNPJ_CPF
                                };

                    // The exception-code filter runs in memory after the rows are loaded; a null
                    // codigosExcecaoContingencia throws here and ends in the catch.
                    notasRejeitadasFinal = query.ToList().Where(o => !(codigosExcecaoContingencia.Contains(o.CodStatus))).ToList();
                    if (notasRejeitadasFinal.Count() == 0)
                    {
                        // Placeholder row with only IdCadastro and an empty NfSerie set, so a
                        // successful result is never empty.
                        notasRejeitadasFinal.Add(new Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfe() { IdCadastro = IdEmissor, NfSerie = "" });
                    }
                    sMensagemErro = "";
                    // The final copy strips every letter E from CodStatus, not only a leading one,
                    // so "E12" becomes "12" and "E1E" becomes "1". Null codes, including the
                    // placeholder's, stay null.
                    return notasRejeitadasFinal.Select(o => new Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfe()
                    {
                        IdCadastro = o.IdCadastro,
                        CodStatus = o.CodStatus == null ? o.CodStatus : o.CodStatus.Replace("E", ""),
                        DescrStatus = o.DescrStatus,
                        NfSerie = o.NfSerie,
                        NfNumero = o.NfNumero,
                        CnpjCpf = o.CnpjCpf
                    }).ToList();

                }
            }
            catch (Exception ex)
            {
                // sMensagemErro was reset to "" before the return, so it ends up as a space
                // followed by the full exception text, including its stack trace.
                sMensagemErro = sMensagemErro + " " + ex.ToString();
            }
            return new List<Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfe>();
        }

        /// <summary>
        /// As NF-e do emissor (CNPJ/CPF e grupo econômico) emitidas no período que entraram em contingência.
        /// </summary>
        public List<DadosNotaContingencia> GetNotaNFeCont(string cnpjCpf, int idGpecon, DateTime dataIni, DateTime dataFim)
        {
            // Both dates are inclusive, so a dataFim at 00:00 leaves out later hours of that day.
            // ModalidadeOperacao is derived per row: "Offline" when LX_TIPO_AUTORIZACAO equals the
            // CONTINGENCIA value, otherwise "Online". The rows are read without change tracking.
            byte lxContingencia = Convert.ToByte(dmvLxTipoAutorizacao.CONTINGENCIA.Value);
            using (ExtendedMID6601 objDM = new ExtendedMID6601())
            {
                return (from o in objDM.MID_NOTA_NFE.AsNoTracking()
                        where o.CADASTRO_EMISSOR.CADASTRO.CNPJ_CPF == cnpjCpf &&
                              o.ID_GPECON_FK == idGpecon &&
                              o.NF_EMISSAO >= dataIni && o.NF_EMISSAO <= dataFim &&
                              o.DATA_HORA_CONTINGENCIA != null
                        select new DadosNotaContingencia
                        {
                            IdNota = o.ID_NOTA,
                            NfSerie = o.NF_SERIE,
                            NfNumero = o.NF_NUMERO,
                            NfEmissao = o.NF_EMISSAO,
                            LxTipoAutorizacao = o.LX_TIPO_AUTORIZACAO,
                            ModalidadeOperacao = o.LX_TIPO_AUTORIZACAO == lxContingencia ? "Offline" : "Online"
                        }).ToList();
            }
        }

        /// <summary>
        /// BTQ-8202: Sistemático de Contingência
        /// Retorna, por emissor, as notas rejeitadas no dia anterior que não estejam entre os códigos de exceção da contingência.
        /// Quando o emissor não tiver nenhuma nota nessa condição, retorna um registro apenas com o emissor.
        /// </summary>
        /// <param name="codigosExcecaoContingencia"></param>
        /// <returns></returns>
        public List<MidNotaNfeDS.MidNotaNfe> GetNotasNFe_Rejeitadas(List<string> codigosExcecaoContingencia)
        {
            List<Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfe> notasRejeitadasFinal = new List<Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfe>();
            // Unlike the per-issuer overload, this one has no catch, so a null exception list or a
            // database error reaches the caller.
            using (var db = new ExtendedMID6601())
            {
                var ontem = DateTime.Now.Date.AddDays(-1);
                var hoje = DateTime.Now.Date;
                var lstStatusNota = new List<byte>();
                lstStatusNota.Add(Convert.ToByte(dmvLxStatusNota.REJEITADO.Value));
                lstStatusNota.Add(Convert.ToByte(dmvLxStatusNota.INUTILIZACAO_REPROVADA.Value));
                var query = from n in db.MID_NOTA_NFE.AsNoTracking()
                            where (lstStatusNota.Contains(n.LX_STATUS_NOTA) &&
                            n.DATA_HORA_RECEPCAO >= ontem && n.DATA_HORA_RECEPCAO < hoje
                            )
                            select new Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfe
                            {
                                IdCadastro = n.ID_CADASTRO_EMISSOR_FK,
                                CodStatus = n.COD_STATUS,
                                DescrStatus = n.DESCR_STATUS,
                                NfSerie = n.NF_SERIE,
                                NfNumero = n.NF_NUMERO,
                                CnpjCpf = n.CADASTRO_EMISSOR.CADASTRO.CNPJ_CPF
                            };
                // Issuers come from the rejected rows themselves. An issuer with no rejected note
                // yesterday is absent from the result, while one whose rejections all carry
                // exception codes gets the placeholder. Example: issuer 10 with two notes whose
                // codes are both in the list yields {IdCadastro 10, NfSerie ""}, and issuer 11
                // with one other code yields that note.
                var emissores = query.ToList().Select(o => o.IdCadastro).Distinct().ToList();
                notasRejeitadasFinal = new List<Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfe>();

                foreach (var emissor in emissores)
                {
                    // query is an unexecuted LINQ query, so each ToList here reads the database
                    // again, once per issuer, before filtering in memory.
                    var notas = query.ToList().Where(o => o.IdCadastro == emissor).ToList().Where(o => !(codigosExcecaoContingencia.Contains(o.CodStatus))).ToList();
                    if (notas.Count() == 0)
                    {
                        notasRejeitadasFinal.Add(new Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfe() { IdCadastro = emissor, NfSerie = "" });
                    }
                    else
                    {
                        notasRejeitadasFinal.AddRange(notas);
                    }
                }
                // Same copy as the per-issuer overload: every E is removed from non-null codes.
                return notasRejeitadasFinal.Select(o => new Beltaro.MID6601.BO.MidNotaNfeDS.MidNotaNfe()
                {
                    IdCadastro = o.IdCadastro,
                    CodStatus = o.CodStatus == null ? o.CodStatus : o.CodStatus.Replace("E", ""),
                    DescrStatus = o.DescrStatus,
                    NfSerie = o.NfSerie,
                    NfNumero = o.NfNumero,
                    CnpjCpf = o.CnpjCpf
                }).ToList();

            }
        }

        /// <summary>
        /// CN150
        /// Retorna os emissores com alerta de rejeição ativo que tiveram notas rejeitadas no dia anterior
        /// e que ainda não foram alertados no dia atual.
        /// </summary>
        /// <param name="sMensagemErro"></param>
        /// <returns></returns>
        public List<int> PossiveisEmissoresNFe_Rejeitadas(ref string sMensagemErro)
        {
            List<int> possiveisEmissores = new List<int>();
            sMensagemErro = "";

            try
            {
                using (var db = new ExtendedMID6601())
                {
                    // sMensagemErro is set to a label before each step and cleared only at the
                    // end. If a step throws, the catch appends the exception to the label of the
                    // step that failed.
                    sMensagemErro = "service.MID_NOTAS_REJEITADAS_LOG.ToList()";
                    var hoje = DateTime.Now.Date;
                    var ontem = DateTime.Now.Date.AddDays(-1);
                    // Loads the whole MID_NOTAS_REJEITADAS_LOG table into memory; the filter on it
                    // runs in C#.
                    List<MID_NOTAS_REJEITADAS_LOG> notasRejeitadasLog = db.MID_NOTAS_REJEITADAS_LOG.ToList();

                    sMensagemErro = "notasRejeitadasLog.Where(o => o.DATA_ULTIMO_ENVIO_EMAIL.HasValue && o.DATA_ULTIMO_ENVIO_EMAIL.Value == hoje).Select(o => o.ID_CADASTRO).ToList()";
                    // An issuer counts as already alerted only when DATA_ULTIMO_ENVIO_EMAIL equals
                    // today's midnight exactly. A value with a time of day, such as today at
                    // 08:30, does not match, and that issuer stays a candidate.
                    var jaDispararam = notasRejeitadasLog.Where(o => o.DATA_ULTIMO_ENVIO_EMAIL.HasValue && o.DATA_ULTIMO_ENVIO_EMAIL.Value == hoje).Select(o => o.ID_CADASTRO).ToList();

                    // Recupera todas as Notas Rejeitadas/Inutilizadas e com este campo marcado no cadastro do Emissor.
                    var lstStatusNota = new List<byte>();
                    lstStatusNota.Add(Convert.ToByte(dmvLxStatusNota.REJEITADO.Value));
                    lstStatusNota.Add(Convert.ToByte(dmvLxStatusNota.INUTILIZACAO_REPROVADA.Value));

                    sMensagemErro = "possiveisEmissores";
                    // Candidates are the distinct issuers flagged USA_ALERTA_REJEICAO that have at
                    // least one REJEITADO or INUTILIZACAO_REPROVADA note received in yesterday's
                    // window.
                    var possiveisEmissoress = (from n in db.MID_NOTA_NFE.AsNoTracking().Include(o => o.CADASTRO_EMISSOR)
                                              where
                                                  n.CADASTRO_EMISSOR.USA_ALERTA_REJEICAO == true &&
                                                  lstStatusNota.Contains(n.LX_STATUS_NOTA) &&
                                                  n.DATA_HORA_RECEPCAO >= ontem && n.DATA_HORA_RECEPCAO < hoje
                                              select n.ID_CADASTRO_EMISSOR_FK
                                                    ).Distinct().ToList();
                    foreach (int idEmissor in possiveisEmissoress)
                    {
                        if (!(jaDispararam.Contains(idEmissor)))
                        {
                            // For each candidate not yet alerted, one query looks for a
                            // MID_CADASTRO_PRODUTO row with ID_PRODUTO_FK equal to 1. The issuer
                            // is kept only when IsNullOrEmpty returns false for that row.
                            MID_CADASTRO_PRODUTO cadastro_produto = db.MID_CADASTRO_PRODUTO.Where(f => f.ID_CADASTRO_FK == idEmissor && f.ID_PRODUTO_FK == 1).FirstOrDefault();
                            if (!cadastro_produto.IsNullOrEmpty())
                            {
                                possiveisEmissores.Add(idEmissor);
                            }
                        }
                    }
                    sMensagemErro = "";
                }
            }
            catch (Exception ex)
            {
                sMensagemErro = sMensagemErro + " " + ex.ToString();
            }
            return possiveisEmissores;
        }

        /// <summary>
        /// Returns up to iQuantidade_Registros ids above iidNota whose status is
        /// AGUARDANDO_AUTORIZACAO or REJEITADO and whose COD_STATUS is NULL or '0'. The limit
        /// always applies, so 0 returns nothing: TOP (0) or ROWNUM &lt;= 0 on the SQL path, and
        /// Take(0) on the fallback.
        /// </summary>
        public List<int> GetNotasNFe_Processo_Incompleto(int iidNota, int iQuantidade_Registros, ref string sMensagem)
        {
            List<int> query = null;
            string sSQL = "";
            sMensagem = "";
            byte lxStatusNota_AguardandoAutorizacao = Convert.ToByte(dmvLxStatusNota.AGUARDANDO_AUTORIZACAO.Value);
            byte lxStatusNota_Rejeitado = Convert.ToByte(dmvLxStatusNota.REJEITADO.Value);
            using (ExtendedMID6601 db = new ExtendedMID6601())
            {
                try
                {
                    sSQL = " SELECT " + (db.Connection.ConnectionString.Contains("Oracle") ? "" : "TOP (" + iQuantidade_Registros.ToString() + ")") + " ID_NOTA FROM LX_MID.MID_NOTA_NFE WHERE" +
                        ((iidNota > 0) ? " ID_NOTA>" + iidNota.ToString() + " AND" : "") +
                            " (LX_STATUS_NOTA=" + lxStatusNota_AguardandoAutorizacao.ToString() +
                            " OR LX_STATUS_NOTA=" + lxStatusNota_Rejeitado.ToString() + ") AND " +
                            "(COD_STATUS IS NULL OR COD_STATUS = '0')" +
                    (db.Connection.ConnectionString.Contains("SqlClient") ? "" : " AND ROWNUM <= " + iQuantidade_Registros.ToString()) + " ORDER BY ID_NOTA";
                    var queryNotas = db.ExecuteStoreQuery<NotaReprocessar>(sSQL).ToList();
                    if (queryNotas == null)
                    {
                        return null;
                    }
                    query = queryNotas.Select(t => t.ID_NOTA).ToList();
                }
                catch (Exception ex)
                {
                    sMensagem = ex.Message + " SQL=" + sSQL;
                    // Faz a verificação para identificar se o erro é de Timed out. Quando ocorre esse erro o comando de atualização pode ser efetuado no banco de dados
                    if (sMensagem.ToUpper().Contains("TIMED OUT"))
                    {
                        throw new Exception(sMensagem);
                    }
                    // The fallback matches the SQL: the conditional adds ID_NOTA > iidNota only
                    // for a positive iidNota, and the rows are sorted before Take.
                    query = (from t in db.MID_NOTA_NFE
                             where ((iidNota > 0) ? t.ID_NOTA > iidNota && (t.LX_STATUS_NOTA == lxStatusNota_Rejeitado || t.LX_STATUS_NOTA == lxStatusNota_AguardandoAutorizacao) && (t.COD_STATUS == null || t.COD_STATUS == "0") : (t.LX_STATUS_NOTA == lxStatusNota_Rejeitado || t.LX_STATUS_NOTA == lxStatusNota_AguardandoAutorizacao) && (t.COD_STATUS == null || t.COD_STATUS == "0"))
                             orderby t.ID_NOTA
                             select t.ID_NOTA).Take(iQuantidade_Registros).ToList();
                }
            }
            return query;
        }

        /// <summary>
        /// Método para buscar o MainId das notas com status alterado para utilizar na consulta DADOSNFIDENTIFIER no SCNE.
        /// </summary>
        /// <param name="cnpj"></param>
        /// <param name="serie"></param>
        /// <returns></returns>
        public IEnumerable<MidNotaNfeDS.MidNotaNfe> GetByStatusAlterado(string cnpj, string serie)
        {
            // Batch size defaults to 100 and is replaced by the NOTA_STATUS_ALTERADO_QTD parameter
            // when Parametro returns one. A non-numeric value makes Convert.ToInt32 throw, while a
            // null value gives 0 and so an empty result.
            int numRegistros = 100;
            TcsParametrosRules regras = new TcsParametrosRules();
            var dadosParametros = regras.Parametro("NOTA_STATUS_ALTERADO_QTD", true);
            if (dadosParametros != null)
            {
                numRegistros = Convert.ToInt32(dadosParametros.ValorParametro);
            }
            List<MidNotaNfeDS.MidNotaNfe> notas = new List<MidNotaNfeDS.MidNotaNfe>();
            using(ExtendedMID6601 db = new ExtendedMID6601())
            {
                // Matches notes whose INDICA_ALTERACAO is true (null counts as false) for the
                // issuer with this CNPJ_CPF; a null serie accepts any series. Only IdNota,
                // NfNumero and NfSerie are filled.
                var query = from n in db.MID_NOTA_NFE.AsNoTracking().Include(o => o.CADASTRO_EMISSOR).Include(o => o.CADASTRO_EMISSOR.CADASTRO)
                            where(n.INDICA_ALTERACAO.HasValue && n.INDICA_ALTERACAO.Value &&
                            n.CADASTRO_EMISSOR.CADASTRO.CNPJ_CPF.Equals(cnpj) && (serie == null || n.NF_SERIE.Equals(serie)))
                            select new MidNotaNfeDS.MidNotaNfe
                            {
                                IdNota = n.ID_NOTA,
                                NfNumero = n.NF_NUMERO,
                                NfSerie = n.NF_SERIE
                            };
                // Take runs on an unordered query, so when more than numRegistros notes are
                // flagged the database decides which come back. The flag stays set until
                // ConfirmaChamadaClienteExterno clears it, so notes not returned now remain
                // eligible on later calls.
                query.Take(numRegistros).ToList().ForEach(o => notas.Add(o));
            }
            return notas;
        }

        /// <summary>
        /// Método para confirmar que o cliente externo foi notificado sobre a alteração do status da nota e deve passar a desconsiderar esta nota do retorno do método DADOSNFIDENTIFIER.
        /// </summary>
        /// <param name="idNota"></param>
        public void ConfirmaChamadaClienteExterno(int idNota, string macAddress, string hostName, string ipOrigem, string ipDestino)
        {
            // Loads the note with change tracking, because it is modified and saved here. A
            // missing note, or one whose INDICA_ALTERACAO is already false or null, leaves the
            // method with no change and no history written.
            using(ExtendedMID6601 db = new ExtendedMID6601())
            {
                MID_NOTA_NFE nfe = db.MID_NOTA_NFE.Where(o => o.ID_NOTA == idNota && (o.INDICA_ALTERACAO.HasValue && o.INDICA_ALTERACAO.Value)).FirstOrDefault();
                if(nfe != null)
                {
                    nfe.INDICA_ALTERACAO = false;

                    TcsParametrosRules regras = new TcsParametrosRules();
                    try
                    {
                        var dadosParametros = regras.Parametro("GRAVA_HISTORICO_CONSULTA_NOTA", true);
                        if (dadosParametros != null)
                        {
                            bool grava = false;
                            // Boolean.TryParse accepts true or false in any letter case. Any other
                            // text, or a missing parameter, leaves grava false and skips the
                            // history.
                            Boolean.TryParse(dadosParametros.ValorParametro, out grava);
                            if(grava)
                            {
                                MidHistoricoConsultaRules rules = new MidHistoricoConsultaRules();
                                rules.Add(idNota, macAddress, hostName, ipOrigem, ipDestino);
                            }
                        }
                    }
                    finally
                    {
                        regras.Dispose();                        
                    }

                    // SaveChanges runs after the history step. If recording the history throws,
                    // the exception leaves the method after the finally disposes regras, and
                    // INDICA_ALTERACAO stays true in the database.
                    db.SaveChanges();
                }
            }
        }

        #endregion


        #endregion
        #region Métodos Inutilizar Números

        /// <summary>
        /// Returns every id with COD_STATUS equal to sCodStatus and LX_STATUS_NOTA equal to
        /// REJEITADO or the literal 14, with no limit and no paging. The SQL has no ORDER BY, so
        /// that path returns rows in the database's order; only the LINQ fallback sorts by ID_NOTA.
        /// </summary>
        public List<int> GetNotasNFe_Autorizadas_Rejeitadas(string sCodStatus, ref string sMensagem)
        {
            List<int> query = null;
            string sSQL = "";
            byte lxRejeitado = Convert.ToByte(dmvLxStatusNota.REJEITADO.Value);
            sMensagem = "";
            using (ExtendedMID6601 db = new ExtendedMID6601())
            {
                try
                {
                    sSQL = "SELECT  ID_NOTA  FROM LX_MID.MID_NOTA_NFE WHERE (LX_STATUS_NOTA=" + lxRejeitado.ToString() + " OR LX_STATUS_NOTA=" + 14 + ") AND COD_STATUS='" + EscapaTextoSql(sCodStatus) + "'";
                    var queryExecute = db.ExecuteStoreQuery<NotaReprocessar>(sSQL).ToList();
                    if (queryExecute == null)
                    {
                        return null;
                    }
                    query = queryExecute.Select(t => t.ID_NOTA).ToList();
                }
                catch (Exception ex)
                {
                    sMensagem = ex.Message + " SQL=" + sSQL;
                    // Faz a verificação para identificar se o erro é de Timed out. Quando ocorre esse erro o comando de atualização pode ser efetuado no banco de dados
                    if (sMensagem.ToUpper().Contains("TIMED OUT"))
                    {
                        throw new Exception(sMensagem);
                    }
                    query = (from t in db.MID_NOTA_NFE
                             where (t.LX_STATUS_NOTA == lxRejeitado || t.LX_STATUS_NOTA == 14) && t.COD_STATUS == sCodStatus
                             orderby t.ID_NOTA
                             select t.ID_NOTA).ToList();
                }
            }
            return query;
        }

        /// <summary>
        /// Reads one note's fields by id into a new MidNotaNfe, mapping ID_CADASTRO_EMISSOR to
        /// IdCadastro. Returns null for an unknown id on both the SQL path and the fallback.
        /// </summary>
        public MidNotaNfeDS.MidNotaNfe GetNotasNFe_Dados_Nota(int iidNota, ref string sMensagem)
        {
            MidNotaNfeDS.MidNotaNfe query = null;
            sMensagem = "";
            string sSQL = "";
            using (ExtendedMID6601 db = new ExtendedMID6601())
            {
                try
                {
                    sSQL = "SELECT COD_STATUS, XML_RECEBIDO, ID_CADASTRO_EMISSOR, NF_NUMERO, NF_EMISSAO, DATA_HORA_RECEPCAO, LX_STATUS_NOTA " +
                        " FROM LX_MID.MID_NOTA_NFE WHERE ID_NOTA=" + iidNota.ToString();
                    var queryExecute = db.ExecuteStoreQuery<Dados_Nota>(sSQL).ToList();
                    if (queryExecute == null)
                    {
                        return null;
                    }
                    query = queryExecute.Select(t => new MidNotaNfeDS.MidNotaNfe()
                    {
                        CodStatus = t.COD_STATUS,
                        XmlRecebido = t.XML_RECEBIDO,
                        IdCadastro = t.ID_CADASTRO_EMISSOR,
                        NfNumero = t.NF_NUMERO,
                        NfEmissao = t.NF_EMISSAO,
                        DataHoraRecepcao = t.DATA_HORA_RECEPCAO,
                        LxStatusNota = t.LX_STATUS_NOTA
                    }).FirstOrDefault();
                }
                catch (Exception ex)
                {
                    sMensagem = ex.Message + " SQL=" + sSQL;
                    // Faz a verificação para identificar se o erro é de Timed out. Quando ocorre esse erro o comando de atualização pode ser efetuado no banco de dados
                    if (sMensagem.ToUpper().Contains("TIMED OUT"))
                    {
                        throw new Exception(sMensagem);
                    }

					query = (from t in db.MID_NOTA_NFE.AsNoTracking()
							 where t.ID_NOTA == iidNota
							 select new MidNotaNfeDS.MidNotaNfe()
							 {
								 CodStatus = t.COD_STATUS,
								 XmlRecebido = t.XML_RECEBIDO,
								 IdCadastro = t.ID_CADASTRO_EMISSOR_FK,
								 NfNumero = t.NF_NUMERO,
								 NfEmissao = t.NF_EMISSAO,
								 DataHoraRecepcao = t.DATA_HORA_RECEPCAO,
								 LxStatusNota = t.LX_STATUS_NOTA
							 }).FirstOrDefault();
				}
			}
            return query;
        }

        /// <summary>
        /// Returns up to iQuantidade_Registros ids above iidNota with COD_STATUS equal to
        /// sCodStatus. When sCodStatus is exactly "102", the status must equal
        /// INUTILIZACAO_REPROVADA; for any other code, it must differ from PROCESSO_INCOMPLETO.
        /// </summary>
        public List<int> GetNotasNFe_Duplicadas(int iidNota, int iQuantidade_Registros, string sCodStatus, ref string sMensagem)
        {
            List<int> query = null;
            string sSQL = "";
            sMensagem = "";
            byte lxInutilizacaoReprovada = Convert.ToByte(dmvLxStatusNota.INUTILIZACAO_REPROVADA.Value);
            byte lxProcessoIncompleto = Convert.ToByte(dmvLxStatusNota.PROCESSO_INCOMPLETO.Value);
            using (ExtendedMID6601 db = new ExtendedMID6601())
            {
                try
                {
                    // Example for "102", iidNota 0 and 10 rows on SqlClient: SELECT TOP (10)
                    // ID_NOTA  FROM LX_MID.MID_NOTA_NFE WHERE COD_STATUS='102' AND LX_STATUS_NOTA=
                    // followed by the INUTILIZACAO_REPROVADA value and ORDER BY ID_NOTA. Here the
                    // statuses come from dmvLxStatusNota.Value as text, while the fallback uses
                    // the byte conversions above.
                    sSQL = "SELECT " + (db.Connection.ConnectionString.Contains("Oracle") ? "" : "TOP (" + iQuantidade_Registros.ToString() + ")") + " ID_NOTA  FROM LX_MID.MID_NOTA_NFE WHERE"
                        + ((iidNota > 0) ? " ID_NOTA>" + iidNota.ToString() + " AND" : "") + " COD_STATUS='" + EscapaTextoSql(sCodStatus) + "' AND LX_STATUS_NOTA" + ((sCodStatus == "102") ? "=" + dmvLxStatusNota.INUTILIZACAO_REPROVADA.Value : "<>" + dmvLxStatusNota.PROCESSO_INCOMPLETO.Value) +
                    (db.Connection.ConnectionString.Contains("SqlClient") ? "" : " AND ROWNUM <= " + iQuantidade_Registros.ToString()) + " ORDER BY ID_NOTA";
                    var queryExecute = db.ExecuteStoreQuery<NotaReprocessar>(sSQL).ToList();
                    if (queryExecute == null)
                    {
                        return null;
                    }
                    query = queryExecute.Select(t => t.ID_NOTA).ToList();
                }
                catch (Exception ex)
                {
                    // Unlike the other readers, the message here holds only the exception text,
                    // without the SQL.
                    sMensagem = ex.Message;
                    // Faz a verificação para identificar se o erro é de Timed out. Quando ocorre esse erro o comando de atualização pode ser efetuado no banco de dados
                    if (sMensagem.ToUpper().Contains("TIMED OUT"))
                    {
                        throw new Exception(sMensagem);
                    }

                    // The fallback always excludes PROCESSO_INCOMPLETO and, for "102", also
                    // requires INUTILIZACAO_REPROVADA. For that code it selects the same rows as
                    // the SQL as long as those two status values differ.
                    IQueryable<MID_NOTA_NFE> queryNota = (from t in db.MID_NOTA_NFE.AsNoTracking()
                                     where ((iidNota > 0) ? (t.ID_NOTA > iidNota && t.COD_STATUS == sCodStatus && t.LX_STATUS_NOTA != lxProcessoIncompleto) : (t.COD_STATUS == sCodStatus && t.LX_STATUS_NOTA != lxProcessoIncompleto))
                                     orderby t.ID_NOTA
                                     select t);
                    if (sCodStatus == "102")
                    {
                        queryNota = queryNota.Where(t => t.LX_STATUS_NOTA == lxInutilizacaoReprovada);
                    }
                    query = queryNota.Take(iQuantidade_Registros).Select(t => t.ID_NOTA).ToList();
                }
            }
            return query;
        }

        /// <summary>
        /// Returns up to iQuantidade_Registros ids above iidNota whose COD_STATUS equals
        /// sCodStatus, with no status filter at all. Both paths sort by ID_NOTA.
        /// </summary>
        public List<int> GetNotasNFe_Duplicidade_Rejeitada(int iidNota, int iQuantidade_Registros, string sCodStatus, ref string sMensagem)
        {
            List<int> query = null;
            string sSQL = "";
            sMensagem = "";
            using (ExtendedMID6601 db = new ExtendedMID6601())
            {
                try
                {
                    sSQL = "SELECT " + (db.Connection.ConnectionString.Contains("Oracle") ? "" : "TOP (" + iQuantidade_Registros.ToString() + ")") + " ID_NOTA  FROM LX_MID.MID_NOTA_NFE WHERE" +
                        ((iidNota > 0) ? " ID_NOTA>" + iidNota.ToString() + " AND" : "") + " COD_STATUS='" + EscapaTextoSql(sCodStatus) + "'" +
                    (db.Connection.ConnectionString.Contains("SqlClient") ? "" : " AND ROWNUM <= " + iQuantidade_Registros.ToString()) + " ORDER BY ID_NOTA";
                    var queryExecute = db.ExecuteStoreQuery<NotaReprocessar>(sSQL).ToList();
                    if (queryExecute == null)
                    {
                        return null;
                    }
                    query = queryExecute.Select(t => t.ID_NOTA).ToList();
                }
                catch (Exception ex)
                {
                    sMensagem = ex.Message + " SQL=" + sSQL;
                    // Faz a verificação para identificar se o erro é de Timed out. Quando ocorre esse erro o comando de atualização pode ser efetuado no banco de dados
                    if (sMensagem.ToUpper().Contains("TIMED OUT"))
                    {
                        throw new Exception(sMensagem);
                    }
                    query = (from t in db.MID_NOTA_NFE
                             where ((iidNota > 0) ? t.ID_NOTA > iidNota && t.COD_STATUS == sCodStatus : t.COD_STATUS == sCodStatus)
                             orderby t.ID_NOTA
                             select t.ID_NOTA).Take(iQuantidade_Registros).ToList();
                }
            }
            return query;
        }

        /// <summary>
        /// Same paging as GetNotasNFe_Duplicidade_Rejeitada, restricted to notes whose
        /// XML_EXPORT_PATH is neither NULL nor an empty string.
        /// </summary>
        public List<int> GetNotasNFe_Duplicidade_Rejeitada_XMLExportPath(int iidNota, int iQuantidade_Registros, string sCodStatus, ref string sMensagem)
        {
            List<int> query = null;
            string sSQL = "";
            sMensagem = "";
            using (ExtendedMID6601 db = new ExtendedMID6601())
            {
                try
                {
                    sSQL = "SELECT " + (db.Connection.ConnectionString.Contains("Oracle") ? "" : "TOP (" + iQuantidade_Registros.ToString() + ")") + " ID_NOTA FROM" +
                        " LX_MID.MID_NOTA_NFE WHERE" + ((iidNota > 0) ? " ID_NOTA>" + iidNota.ToString() + " AND" : "") +
                        " COD_STATUS='" + EscapaTextoSql(sCodStatus) + "' AND XML_EXPORT_PATH IS" +
                        " NOT NULL AND XML_EXPORT_PATH <> ''" +
                    (db.Connection.ConnectionString.Contains("SqlClient") ? "" : " AND ROWNUM <= " + iQuantidade_Registros.ToString()) + " ORDER BY ID_NOTA";
                    var queryExecute = db.ExecuteStoreQuery<NotaReprocessar>(sSQL).ToList();

                    if (queryExecute == null)
                    {
                        return null;
                    }
                    query = queryExecute.Select(t => t.ID_NOTA).ToList();
                }
                catch (Exception ex)
                {
                    sMensagem = ex.Message + " SQL=" + sSQL;
                    // Faz a verificação para identificar se o erro é de Timed out. Quando ocorre esse erro o comando de atualização pode ser efetuado no banco de dados
                    if (sMensagem.ToUpper().Contains("TIMED OUT"))
                    {
                        throw new Exception(sMensagem);
                    }
                    query = query = (from t in db.MID_NOTA_NFE
                                     where ((iidNota > 0) ? t.ID_NOTA > iidNota && t.COD_STATUS == sCodStatus
                                     && t.XML_EXPORT_PATH != null && t.XML_EXPORT_PATH != "" : t.COD_STATUS == sCodStatus
                                     && t.XML_EXPORT_PATH != null && t.XML_EXPORT_PATH != "")
                                     orderby t.ID_NOTA
                                     select t.ID_NOTA).Take(iQuantidade_Registros).ToList();
                }
            }
            return query;
        }

        /// <summary>
        /// Stamps CONSULTA_EXTERNA with the database server's clock (SYSDATE on Oracle, GETDATE()
        /// otherwise), not the application's. Returns true once the command runs, even if no row
        /// has that id. Any error, a timeout included, returns false with the message, and there is
        /// no fallback.
        /// </summary>
        public bool Atualiza_Consulta_Externa(int idNota, ref string sMensagem)
        {
            bool bRetorno = false;
            sMensagem = "";
            string sSQL = "";
            using (ExtendedMID6601 db = new ExtendedMID6601())
            {
                try
                {
                    sSQL = "UPDATE LX_MID.MID_NOTA_NFE SET CONSULTA_EXTERNA=" + (db.Connection.ConnectionString.Contains("Oracle") ? "SYSDATE" : "GETDATE()") +
                    " WHERE ID_NOTA=" + idNota.ToString();
                    db.ExecuteStoreCommand(sSQL);
                    bRetorno = true;
                }
                catch (Exception ex)
                {
                    sMensagem = ex.Message + " SQL= " + sSQL;
                }
            }
            return bRetorno;
        }
        #endregion
        #region Métodos Cidades Integradoras

        /// <summary>
        /// Método para buscar os dados necessários para montar o objeto exportaXMLs que será utilizado para gerar o arquivo ZIP com os XMLs
        /// </summary>
        /// <param name="idGpecon"></param>
        /// <param name="IdMidPfj"></param>
        /// <param name="dtProximaGeracaoGrupo"></param>
        /// <param name="sFormato"></param>
        /// <returns></returns>
        public List<Notas> GetExportaXMLsGrupoData(int idGpecon, int IdMidPfj, DateTime dtProximaGeracaoGrupo, string sFormato)
        {
            string sSQL = "", sSQL_AND;
            List<Notas> query = null;
            DateTime dtPlus1;
            sFormato = EscapaTextoSql(sFormato);
            using (ExtendedMID6601 db = new ExtendedMID6601())
            {
                // Three SELECTs share the idGpecon and issuer filter, and each compares one
                // timestamp (authorization, cancellation or DATA_HORA_INUTILIZACAO) against the
                // same one-day span. UNION merges them and drops identical rows, so a note
                // authorized and cancelled on that day is returned once. The query may run for up
                // to 300 seconds.
                db.CommandTimeout = 300;
                dtPlus1= dtProximaGeracaoGrupo.AddDays(1);
                sSQL = " SELECT ID_NOTA as IdNota, DATA_HORA_RECEPCAO as DataHoraRecepcao, XML_DISTRIBUICAO AS XmlDistribuicao, CHAVE_ACESSO_MID AS ChaveAcessoMid, CHAVE_ACESSO_RECEBIDA AS ChaveAcessoRecebida, LX_STATUS_NOTA AS LxStatusNota, XML_EXPORT_PATH AS XmlExportPath FROM LX_MID.MID_NOTA_NFE WHERE ID_GPECON = {0} AND ID_CADASTRO_EMISSOR = {1}";
                sSQL_AND = sSQL + " AND DATA_HORA_AUTORIZACAO>=" + (db.Connection.ConnectionString.Contains("Oracle") ? "TO_DATE(" : "") + "'{2}'" + (db.Connection.ConnectionString.Contains("Oracle") ? ", '" + sFormato + "')": "") + 
                " AND DATA_HORA_AUTORIZACAO<" + (db.Connection.ConnectionString.Contains("Oracle") ? "TO_DATE(" : "") + " '{3}'" + (db.Connection.ConnectionString.Contains("Oracle") ? ", '" + sFormato + "')" : "") + " UNION" + sSQL +
                " AND DATA_HORA_CANCELAMENTO>=" + (db.Connection.ConnectionString.Contains("Oracle") ? "TO_DATE(" : "") + "'{2}'" + (db.Connection.ConnectionString.Contains("Oracle") ? ", '" + sFormato + "')" : "") +
                " AND DATA_HORA_CANCELAMENTO<" + (db.Connection.ConnectionString.Contains("Oracle") ? "TO_DATE(" : "") + " '{3}'" + (db.Connection.ConnectionString.Contains("Oracle") ? ", '" + sFormato + "')" : "") + " UNION" + sSQL +
                " AND DATA_HORA_INUTILIZACAO>=" + (db.Connection.ConnectionString.Contains("Oracle") ? "TO_DATE(" : "") + "'{2}'" + (db.Connection.ConnectionString.Contains("Oracle") ? ", '" + sFormato + "')" : "") +
                " AND DATA_HORA_INUTILIZACAO<" + (db.Connection.ConnectionString.Contains("Oracle") ? "TO_DATE(" : "") + " '{3}'" + (db.Connection.ConnectionString.Contains("Oracle") ? ", '" + sFormato + "')" : "");


                // String.Format fills {0} to {3}. Both dates are written as yyyy-MM-dd, dropping
                // any time of day, and on Oracle they are wrapped in TO_DATE with the escaped
                // sFormato. Example: a value at 15:00 on day D selects timestamps from D 00:00 up
                // to, but excluding, D+1 00:00.
                query = db.ExecuteStoreQuery<Notas>(String.Format(sSQL_AND, idGpecon.ToString(), IdMidPfj.ToString(), dtProximaGeracaoGrupo.ToString("yyyy-MM-dd"), dtPlus1.ToString("yyyy-MM-dd"))).ToList();
            }
            return query;
        }


        /// <summary>
        /// Lists notes still in AGUARDANDO_AUTORIZACAO or RECEBIDA that were received before
        /// dtHoraRecepcao, with the issuer's CNPJ_CPF joined from MID_PFJ and no row limit. The
        /// cut-off is written to the second, so any fraction of a second in dtHoraRecepcao is
        /// ignored on the SQL path.
        /// </summary>
        public List<Dados_Nota> GetNotasNFe_Notas_Aguardando_Autorizacao(DateTime dtHoraRecepcao, string sFormato, ref string sMensagem)
        {
            List<Dados_Nota> query = null;
            sMensagem = "";
            string sSQL = "";
            sFormato = EscapaTextoSql(sFormato);
            byte lxStatusNota_Aguardando_Autorizacao = Convert.ToByte(dmvLxStatusNota.AGUARDANDO_AUTORIZACAO.Value);
            byte lxStatusNota_Recebida = Convert.ToByte(dmvLxStatusNota.RECEBIDA.Value);
            using (ExtendedMID6601 db = new ExtendedMID6601())
            {
                try
                {
                    sSQL = " SELECT ID_NOTA, COD_STATUS, CNPJ_CPF, NF_NUMERO, NF_SERIE, DATA_HORA_RECEPCAO FROM LX_MID.MID_NOTA_NFE nfe INNER JOIN" +
                        " LX_MID.MID_PFJ pfj ON nfe.ID_CADASTRO_EMISSOR=pfj.ID_MID_PFJ WHERE" +
                        " (LX_STATUS_NOTA=" + lxStatusNota_Aguardando_Autorizacao.ToString() + " OR" +
                        " LX_STATUS_NOTA=" + lxStatusNota_Recebida.ToString() + ") AND DATA_HORA_RECEPCAO < " + (db.Connection.ConnectionString.Contains("Oracle") ? "TO_DATE(" : "") + "'" +
                        dtHoraRecepcao.ToString("yyyy-MM-dd HH:mm:ss") + "'" + (db.Connection.ConnectionString.Contains("Oracle") ? ", '" + sFormato + "')" : "");

                    query = db.ExecuteStoreQuery<Dados_Nota>(sSQL).ToList();
                }
                catch (Exception ex)
                {
                    sMensagem = ex.Message + " SQL=" + sSQL;
                    // Faz a verificação para identificar se o erro é de Timed out. Quando ocorre esse erro o comando de atualização pode ser efetuado no banco de dados
                    if (sMensagem.ToUpper().Contains("TIMED OUT"))
                    {
                        throw new Exception(sMensagem);
                    }
                    // The fallback goes through GetNotasNFe, so it queries the domain service,
                    // replacing serviceNota, instead of the context opened above.
                    query = (from f in GetNotasNFe()
                             where (f.LxStatusNota == lxStatusNota_Aguardando_Autorizacao || f.LxStatusNota == lxStatusNota_Recebida) && f.DataHoraRecepcao < dtHoraRecepcao
                             select new Dados_Nota()
                             {
                                 ID_NOTA = f.IdNota,
                                 COD_STATUS = f.CodStatus,
                                 CNPJ_CPF = f.CnpjCpf,
                                 NF_NUMERO = f.NfNumero,
                                 NF_SERIE = f.NfSerie,
                                 DATA_HORA_RECEPCAO = f.DataHoraRecepcao
                             }).ToList();
                }
            }
            return query;
        }

        #endregion
        #region Métodos Cidades Alterna

        /// <summary>
        /// Returns the highest NF_NUMERO for the issuer with this CNPJ_CPF and series, or 0 when
        /// there is none. MAX over no rows yields NULL, which leaves ultimaNota at 0.
        /// </summary>
        public long GetUltimaNota(string cnpj, string serie, ref string sMensagem)
        {
            string sSQL = "";
            long ultimaNota = 0;
            sMensagem = "";
            using (ExtendedMID6601 db = new ExtendedMID6601())
            {
                try
                {
                    sSQL = " SELECT MAX(NF_NUMERO) AS NF_NUMERO_MAX FROM LX_MID.MID_NOTA_NFE nfe INNER JOIN " +
                        " LX_MID.MID_PFJ pfj ON nfe.ID_CADASTRO_EMISSOR = pfj.ID_MID_PFJ WHERE " +
                        " pfj.CNPJ_CPF='" + EscapaTextoSql(cnpj) + "' AND nfe.NF_SERIE='" + EscapaTextoSql(serie) + "'";
                    Dados_Nota queryNota = db.ExecuteStoreQuery<Dados_Nota>(sSQL).FirstOrDefault();
                    if (queryNota != null && queryNota.NF_NUMERO_MAX.IsNotNullOrEmpty())
                    {
                        ultimaNota = queryNota.NF_NUMERO_MAX.Value;
                    }
                }
                catch (Exception ex)
                {
                    sMensagem = ex.Message + " SQL=" + sSQL;
                    // Faz a verificação para identificar se o erro é de Timed out. Quando ocorre esse erro o comando de atualização pode ser efetuado no banco de dados
                    if (sMensagem.ToUpper().Contains("TIMED OUT"))
                    {
                        throw new Exception(sMensagem);
                    }
                    // Fallback through the domain-service query; ultimaNota is reset to 0 whenever
                    // IsNullOrEmpty returns true for the value from MaxOrDefault.
                    IQueryable<MidNotaNfeDS.MidNotaNfe> queryNota = GetNotasNFe();
                    var queryUltimaNota = queryNota.Where(f => f.CnpjCpf == cnpj && f.NfSerie == serie);
                    var numerosNotas = queryUltimaNota.Select(f => f.NfNumero);
                    ultimaNota = numerosNotas.MaxOrDefault();
                    if (ultimaNota.IsNullOrEmpty())
                    {
                        ultimaNota = 0;
                    }
                }
            }
            return ultimaNota;
        }
        /// <summary>
        /// Searches LX_MID.MID_NOTA_NFC for a number range of one issuer and series in up to three
        /// widening steps, stopping at the first step that finds rows. sSQL returns the last
        /// statement run. NOTA_ENCONTRADA_EM_INTERVALO is 0 only for an exact match and 1
        /// otherwise. No match gives an empty list, not null.
        /// </summary>
        public IList<Dados_Nota> GetNotasByIntervalo(int idCadastro, string serie, long numeroInicial, long numeroFinal, ref string sSQL)
        {
            var query = new List<Dados_Nota>();
            serie = EscapaTextoSql(serie);
            using (ExtendedMID6601 db = new ExtendedMID6601())
            {
                // Step 1 is an exact match: NF_NUMERO equals numeroInicial and NF_NUMERO_FINAL
                // equals numeroFinal. The LEFT JOIN adds ID_REFERENCIA, so a note with several
                // MID_CONCILIACAO_INTEGRADOR rows comes back once per row, and a note with none
                // has a null ID_REFERENCIA.
                sSQL = "SELECT nfe.ID_NOTA, LX_STATUS_NOTA, COD_STATUS, XML_DISTRIBUICAO, XML_EXPORT_PATH, CHAVE_ACESSO_RECEBIDA, CHAVE_ACESSO_MID, ID_REFERENCIA, 0 AS NOTA_ENCONTRADA_EM_INTERVALO " +
                    "FROM LX_MID.MID_NOTA_NFC nfe LEFT OUTER JOIN LX_MID.MID_CONCILIACAO_INTEGRADOR conc ON nfe.ID_NOTA=conc.ID_NOTA " +
                    "WHERE ID_CADASTRO_EMISSOR = " + idCadastro.ToString() + " AND NF_NUMERO = " + numeroInicial.ToString() + " AND NF_NUMERO_FINAL = " + numeroFinal.ToString() + " AND NF_SERIE = '" + serie + "'";
                query = db.ExecuteStoreQuery<Dados_Nota>(sSQL).ToList();
                if (query != null && query.Count() > 0)
                {
                    return query;
                }
                // Step 2 is containment: a stored range that covers the whole request. With a
                // stored row 100–150, a request for 110–120, or for the single number 120, is
                // found here.
                sSQL = "SELECT nfe.ID_NOTA, LX_STATUS_NOTA, COD_STATUS, XML_DISTRIBUICAO, XML_EXPORT_PATH, CHAVE_ACESSO_RECEBIDA, CHAVE_ACESSO_MID, ID_REFERENCIA, 1 AS NOTA_ENCONTRADA_EM_INTERVALO " +
                    "FROM LX_MID.MID_NOTA_NFC nfe LEFT OUTER JOIN LX_MID.MID_CONCILIACAO_INTEGRADOR conc ON nfe.ID_NOTA=conc.ID_NOTA " +
                    "WHERE ID_CADASTRO_EMISSOR = " + idCadastro.ToString() + " AND " + numeroInicial.ToString() + " >= NF_NUMERO AND " + numeroFinal.ToString() + " <= NF_NUMERO_FINAL AND NF_SERIE = '" + serie + "'";
                query = db.ExecuteStoreQuery<Dados_Nota>(sSQL).ToList();
                if (query != null && query.Count() > 0)
                {
                    return query;
                }
                if (numeroInicial != numeroFinal)
                {
                    // Step 3 is overlap and runs only when the request spans more than one number.
                    // It matches a stored start inside the request, or either requested end inside
                    // a stored range. Against 100–150, a request for 140–160 matches through 140,
                    // while 90–95 matches nothing and the method returns an empty list.
                    sSQL = "SELECT nfe.ID_NOTA, LX_STATUS_NOTA, COD_STATUS, XML_DISTRIBUICAO, XML_EXPORT_PATH, CHAVE_ACESSO_RECEBIDA, CHAVE_ACESSO_MID, ID_REFERENCIA, 1 AS NOTA_ENCONTRADA_EM_INTERVALO " +
                        "FROM LX_MID.MID_NOTA_NFC nfe LEFT OUTER JOIN LX_MID.MID_CONCILIACAO_INTEGRADOR conc ON nfe.ID_NOTA=conc.ID_NOTA " +
                        "WHERE ID_CADASTRO_EMISSOR = " + idCadastro.ToString() + " AND NF_SERIE = '" + serie + "' " +
                        "AND ((NF_NUMERO >= " + numeroInicial.ToString() + " AND NF_NUMERO <= " + numeroFinal.ToString() + ") OR " +
                        "(" + numeroInicial.ToString() + " >= NF_NUMERO AND " + numeroInicial.ToString() + " <= NF_NUMERO_FINAL) OR " +
                        "(" + numeroFinal.ToString() + " >= NF_NUMERO AND " + numeroFinal.ToString() + " <= NF_NUMERO_FINAL))";
                    query = db.ExecuteStoreQuery<Dados_Nota>(sSQL).ToList();
                }
                if (query != null && query.Count() > 0)
                {
                    return query;
                }
            }
            return new List<Dados_Nota>();
        }
        #endregion
        #region PDE
        /// <summary>
        /// Returns XML_DISTRIBUICAO, XML_EXPORT_PATH, LX_STATUS_NOTA and ID_CADASTRO_EMISSOR of one
        /// note, or null for an unknown id; errors are not caught.
        /// </summary>
        public Dados_Nota GetNotasNFe_Dados_Limpeza_PDE(int iidNota)
        {
            string sSQL = "";
            using (ExtendedMID6601 db = new ExtendedMID6601())
            {
                sSQL = "SELECT XML_DISTRIBUICAO, XML_EXPORT_PATH, LX_STATUS_NOTA, " +
                    "ID_CADASTRO_EMISSOR FROM LX_MID.MID_NOTA_NFE WHERE ID_NOTA=" + iidNota.ToString();
                return db.ExecuteStoreQuery<Dados_Nota>(sSQL).FirstOrDefault();
            }
        }

        #endregion
        #region Métodos Controle Incompleto
        /// <summary>
        /// Picks notes in PROCESSO_INCOMPLETO or RECEBIDA emitted before dtHoraEmissao, in two
        /// passes. The second pass runs only when the first returns nothing. Any error returns null
        /// with the message in sMensagem, with no timeout rethrow and no LINQ fallback.
        /// </summary>
        public List<Dados_Nota> GetNotasNFe_Controle_Incompleto(int iQuantidade, DateTime dtHoraEmissao, DateTime dtReenvio, string sFormato, ref string sMensagem)
        {
            sMensagem = "";
            string sSQL = "";
            sFormato = EscapaTextoSql(sFormato);

            byte lxStatusNota_Processo_Incompleto = Convert.ToByte(dmvLxStatusNota.PROCESSO_INCOMPLETO.Value);
            byte lxStatusNota_Recebida = Convert.ToByte(dmvLxStatusNota.RECEBIDA.Value);
            // Only notes received more than two minutes before the call qualify in the first pass;
            // the second pass does not apply this check.
            DateTime dtQueimaArquivo = System.DateTime.Now.AddMinutes(-2);
            using (ExtendedMID6601 db = new ExtendedMID6601())
            {
                try
                {
                    // The LEFT JOIN with DATA_ALTERACAO IS NULL keeps notes that have no
                    // MID_CONTROLE_INCOMPLETO row, or one with no date. Example: with iQuantidade
                    // 50, if three such notes exist, the method returns those three and never
                    // looks at notes with older control dates.
                    sSQL = "SELECT " + (db.Connection.ConnectionString.Contains("Oracle") ? "" : "TOP (" + iQuantidade.ToString() + ")") + " nfe.ID_NOTA, ID_CADASTRO_EMISSOR, DATA_ALTERACAO, NF_EMISSAO FROM LX_MID.MID_NOTA_NFE nfe LEFT OUTER JOIN LX_MID.MID_CONTROLE_INCOMPLETO inco ON nfe.ID_NOTA=inco.ID_NOTA WHERE" +
                        " (LX_STATUS_NOTA = " + lxStatusNota_Processo_Incompleto.ToString() + " OR" +
                        "     LX_STATUS_NOTA = " + lxStatusNota_Recebida.ToString() + ") AND NF_EMISSAO < " + (db.Connection.ConnectionString.Contains("Oracle") ? "TO_DATE(" : "") + "'" +
                        dtHoraEmissao.ToString("yyyy-MM-dd HH:mm:ss") + "'" + (db.Connection.ConnectionString.Contains("Oracle") ? ", '" + sFormato + "')" : "") +
                        " AND DATA_HORA_RECEPCAO < " + (db.Connection.ConnectionString.Contains("Oracle") ? "TO_DATE(" : "") + "'" +
                        dtQueimaArquivo.ToString("yyyy-MM-dd HH:mm:ss") + "'" + (db.Connection.ConnectionString.Contains("Oracle") ? ", '" + sFormato + "')" : "") +
                        " AND DATA_ALTERACAO IS NULL" + (db.Connection.ConnectionString.Contains("SqlClient") ? "" : " AND ROWNUM <= " + iQuantidade.ToString()) + " ORDER BY DATA_ALTERACAO, NF_EMISSAO";
                    List<Dados_Nota> notas = db.ExecuteStoreQuery<Dados_Nota>(sSQL).ToList();
                    if (notas != null && notas.Count() > 0)
                    {
                        return notas;
                    }
                    // The INNER JOIN requires a control row, and only notes whose DATA_ALTERACAO
                    // there is earlier than dtReenvio come back, oldest NF_EMISSAO first.
                    sSQL = "SELECT " + (db.Connection.ConnectionString.Contains("Oracle") ? "" : "TOP (" + iQuantidade.ToString() + ")") + " nfe.ID_NOTA, ID_CADASTRO_EMISSOR, DATA_ALTERACAO, NF_EMISSAO FROM LX_MID.MID_NOTA_NFE nfe INNER JOIN" +
                        " LX_MID.MID_CONTROLE_INCOMPLETO inco ON nfe.ID_NOTA=inco.ID_NOTA WHERE" +
                        " (LX_STATUS_NOTA = " + lxStatusNota_Processo_Incompleto.ToString() + " OR" +
                        "     LX_STATUS_NOTA = " + lxStatusNota_Recebida.ToString() + ") AND NF_EMISSAO < " +
                        (db.Connection.ConnectionString.Contains("Oracle") ? "TO_DATE(" : "") + "'" + dtHoraEmissao.ToString("yyyy-MM-dd HH:mm:ss") + "'" +
                        (db.Connection.ConnectionString.Contains("Oracle") ? ", '" + sFormato + "')" : "") + " AND DATA_ALTERACAO < " +
                        (db.Connection.ConnectionString.Contains("Oracle") ? "TO_DATE(" : "") + "'" + dtReenvio.ToString("yyyy-MM-dd HH:mm:ss") + "'" +
                        (db.Connection.ConnectionString.Contains("Oracle") ? ", '" + sFormato + "')" : "") +
                        (db.Connection.ConnectionString.Contains("SqlClient") ? "" : " AND ROWNUM <= " + iQuantidade.ToString()) + " ORDER BY NF_EMISSAO";
                    notas = db.ExecuteStoreQuery<Dados_Nota>(sSQL).ToList();
                    return notas;
                }
                catch (Exception ex)
                {
                    sMensagem = ex.Message + " SQL= " + sSQL;
                }
            }
            // Reached only after an exception, since both passes return inside the try.
            return null;
        }
        #endregion
        #region Métodos Contingência NFCe
        /// <summary>
        /// Sets LX_STATUS_NOTA and, when IsNullOrEmpty returns false for CodStatus, COD_STATUS as
        /// well; a null or empty CodStatus leaves the stored code as it is. The empty catch
        /// discards any exception, so the method returns the same way whether or not the row
        /// changed.
        /// </summary>
        public void Atualiza_Status_nota(int idNota, int LxStatusNota, String CodStatus)
        {
            string sSQL = "";

            using (ExtendedMID6601 db = new ExtendedMID6601())
            {
                try
                {
                    sSQL = "UPDATE LX_MID.MID_NOTA_NFE SET LX_STATUS_NOTA=" + LxStatusNota.ToString() + (CodStatus.IsNullOrEmpty() ? "" : ", COD_STATUS='" + EscapaTextoSql(CodStatus) + "'") +
                    " WHERE ID_NOTA=" + idNota.ToString();
                    db.ExecuteStoreCommand(sSQL);
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Three-way result: the id of one note of idCadastro with COD_STATUS '100', or -1 when
        /// none exists, or 0 when the query throws, with the error in sMensagem. Unless
        /// dtHoraEmissao is DateTime.MinValue, DATA_HORA_AUTORIZACAO must also be later than it.
        /// With no ORDER BY, the database picks which matching note is returned.
        /// </summary>
        public int GetNota_NFE_Autorizada(int idCadastro, DateTime dtHoraEmissao, string sFormato, ref string sMensagem)
        {
            sMensagem = "";
            string sSQL = "";
            sFormato = EscapaTextoSql(sFormato);

            using (ExtendedMID6601 db = new ExtendedMID6601())
            {
                try
                {
                    sSQL = "SELECT " + (db.Connection.ConnectionString.Contains("Oracle") ? "" : "TOP (1)") + "ID_NOTA FROM LX_MID.MID_NOTA_NFE WHERE" +
                        " ID_CADASTRO_EMISSOR=" + idCadastro.ToString() + " AND COD_STATUS = '100'" + (dtHoraEmissao != DateTime.MinValue ? " AND DATA_HORA_AUTORIZACAO > " +
                        (db.Connection.ConnectionString.Contains("Oracle") ? "TO_DATE(" : "") + "'" + dtHoraEmissao.ToString("yyyy-MM-dd HH:mm:ss") + "'" +
                        (db.Connection.ConnectionString.Contains("Oracle") ? ", '" + sFormato + "')" : "")
                        : "") + (db.Connection.ConnectionString.Contains("SqlClient") ? "" : " AND ROWNUM <= 1");
                    Dados_Nota dadosNota = db.ExecuteStoreQuery<Dados_Nota>(sSQL).FirstOrDefault();
                    if (dadosNota != null && dadosNota.ID_NOTA > 0)
                        return dadosNota.ID_NOTA;
                    else
                        return -1;
                }
                catch (Exception ex)
                {
                    sMensagem = ex.Message + " SQL= " + sSQL;
                }
            }
            // Reached only when the query threw, since both outcomes of a successful query return
            // inside the try.
            return 0;
        }

        /// <summary>
        /// Writes the fixed values LX_STATUS_NOTA = 2 and COD_STATUS = '100' to the note. An
        /// unknown id changes nothing and reports nothing, and errors go only to sMensagem.
        /// </summary>
        public void Forcar_Reintegracao_Nota_Cancelada(int idNota, ref string sMensagem)
        {
            sMensagem = "";
            string sSQL = "";

            using (ExtendedMID6601 db = new ExtendedMID6601())
            {
                try
                {
                    sSQL = "UPDATE LX_MID.MID_NOTA_NFE SET LX_STATUS_NOTA=2, COD_STATUS='100' WHERE ID_NOTA=" + idNota.ToString();
                    db.ExecuteStoreCommand(sSQL);
                }
                catch (Exception ex)
                {
                    sMensagem = ex.Message + " SQL= " + sSQL;
                }
            }
        }
        #endregion

        /// <summary>
        /// Releases only the domain service held in serviceNota at the time of the call; services
        /// opened in using blocks were already closed by their own methods.
        /// </summary>
        public void Dispose()
        {
            if (serviceNota != null)
            {
                serviceNota.Dispose();
            }
        }
    }
}
