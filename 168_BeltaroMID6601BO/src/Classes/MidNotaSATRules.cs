/*
 * Reads and writes SAT note records, their email-dispatch rows, their stored XML and a
 * per-registration log of rejected notes. It also rebuilds a cancellation event XML from a stored
 * distribution XML. Entity inserts and updates go through MidNotaSATDSDomainService, while
 * targeted updates, deletes and joined queries are raw SQL strings run on an ExtendedMID6601
 * context. The SQL is adapted per database by checking the connection string for "Oracle" or
 * "SqlClient", which picks SYSDATE or GETDATE(), TO_DATE or a plain literal, and ROWNUM or TOP.
 * Failures are either returned as text through a ref sMensagem parameter or rethrown with the SQL
 * appended, depending on the method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.MID6601.BO.MidNotaSATDS;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.EDM;
using System.Transactions;
using System.Data.Objects;
using Beltaro.Tools;
using System.Text.RegularExpressions;

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// Each Insert/Update method opens and disposes its own domain service or context. The
    /// IQueryable getters instead keep their service in serviceNotaSAT, because those queries run
    /// only when enumerated, so the service has to outlive the call until Dispose.
    /// </summary>
    public class MidNotaSATRules : IDisposable
    {
        /// <summary>
        /// Set by GetNotaSAT(bool), GetNotaSATEmail and GetNotaSATXml, and released by Dispose;
        /// each of those calls assigns a new service to it.
        /// </summary>
        private MidNotaSATDSDomainService serviceNotaSAT;

        public MidNotaSATRules()
        {
        }

        /// <summary>
        /// Doubles every apostrophe so the value can sit inside a single-quoted SQL literal, e.g.
        /// O'Neil becomes O''Neil. Null stays null, and concatenating null into the SQL string adds
        /// nothing, so a null field is written as ''.
        /// </summary>
        internal static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Saves through a private domain service. Keys are refreshed only after SaveCustomChanges
        /// so that values generated on save are copied back into the same instance, which is then
        /// returned. The secure flag is passed on as IsSecure.
        /// </summary>
        public MidNotaSat InsertNotaSAT(MidNotaSat midNotaSAT, bool secure = true)
        {
            using (var service = new MidNotaSATDSDomainService())
            {
                service.IsSecure = secure;
                service.InsertMidNotaSat(midNotaSAT);
                service.SaveCustomChanges();
                midNotaSAT.RefreshKeys();
            }
            return midNotaSAT;
        }

        /// <summary>
        /// The stub with only IdNota set is handed over as the original entity, so the change set
        /// is an Update identified by IdNota alone.
        /// </summary>
        public void UpdateNotaSAT(MidNotaSat midNotaSAT, bool secure = true)
        {
            MidNotaSat orig;
            orig = new MidNotaSat { IdNota = midNotaSAT.IdNota };
            using (MidNotaSATDSDomainService service = new MidNotaSATDSDomainService())
            {
                service.IsSecure = secure;
                service.AddCustomChanges(midNotaSAT, orig, System.ServiceModel.DomainServices.Server.ChangeOperation.Update);
                service.SaveCustomChanges();
            }
        }

        /// <summary>
        /// Writes only LX_STATUS_NOTA, COD_STATUS and DESCR_STATUS with a direct SQL UPDATE,
        /// bypassing the domain service. It never throws from the command: sMensagem is "" on
        /// success or holds the error text followed by the SQL.
        /// </summary>
        public void UpdateNotaSAT(MidNotaSat midNotaSAT, ref string sMensagem)
        {
            sMensagem = "";
            string sBatchCommandSql = "";
            using (ExtendedMID6601 ctx = new ExtendedMID6601())
            {
                try
                {
                    // LxStatusNota and IdNota go in unquoted as numbers; the two text columns are
                    // quoted and passed through EscapeSql.
                    sBatchCommandSql = " UPDATE LX_MID.MID_NOTA_SAT SET LX_STATUS_NOTA=" + midNotaSAT.LxStatusNota.ToString() + ", COD_STATUS='" + EscapeSql(midNotaSAT.CodStatus) + "', DESCR_STATUS='" + EscapeSql(midNotaSAT.DescrStatus) + "' WHERE ID_NOTA =" + midNotaSAT.IdNota.ToString();
                    ctx.ExecuteStoreCommand(sBatchCommandSql);
                }
                catch (Exception ex)
                {
                    sMensagem = ex.Message + " SQL=" + sBatchCommandSql;
                }
            }
        }

        /// <summary>
        /// Stores the exported XML path for a note. When bAtualiza_Data is true it also stamps
        /// DATA_EXPORT_XML_S3 with the database server's clock (SYSDATE on Oracle, otherwise
        /// GETDATE()), so the time does not come from this machine. Errors are reported through
        /// sMensagem as in UpdateNotaSAT.
        /// </summary>
        public void UpdateNotaSATS3(Int32 IdNota, string xml_export_path, bool bAtualiza_Data, ref string sMensagem)
        {
            sMensagem = "";
            string sBatchCommandSql = "";
            using (ExtendedMID6601 ctx = new ExtendedMID6601())
            {
                try
                {
                    sBatchCommandSql = " UPDATE LX_MID.MID_NOTA_SAT SET XML_EXPORT_PATH='" + EscapeSql(xml_export_path) + "'" + (bAtualiza_Data ? ", DATA_EXPORT_XML_S3=" + (ctx.Connection.ConnectionString.Contains("Oracle") ? "SYSDATE" : "GETDATE()") : "") + " WHERE ID_NOTA =" + IdNota.ToString();
                    ctx.ExecuteStoreCommand(sBatchCommandSql);
                }
                catch (Exception ex)
                {
                    sMensagem = ex.Message + " SQL=" + sBatchCommandSql;
                }
            }
        }

        /// <summary>
        /// Returns a deferred query whose service stays in serviceNotaSAT, so enumerate it before
        /// disposing this object.
        /// </summary>
        public IQueryable<MidNotaSat> GetNotaSAT(bool secure = true)
        {
            serviceNotaSAT = new MidNotaSATDSDomainService();
            serviceNotaSAT.IsSecure = secure;
            return serviceNotaSAT.GetMidNotaSat();
        }

        /// <summary>
        /// Zero emitter, zero number and an empty series are ignored here, because a non-zero
        /// IdNota selects the ID-only WHERE branch.
        /// </summary>
        public Dados_Nota_SAT GetNotaSAT(Int32 IdNota)
        {
            return GetNotaSAT(0, 0, "", IdNota);
        }

        /// <summary>
        /// Email rows are inner-joined to notes, so a note with no email row is never returned. XML
        /// is left-joined, so a note without an XML row still comes back with null
        /// XML_DISTRIBUICAO. With IdNota 0 the lookup is by emitter, number and series, ordered by
        /// NF_EMISSAO, and LastOrDefault returns the most recently issued match, or null when none
        /// exists. Errors are rethrown as a new Exception whose message ends with the SQL.
        /// </summary>
        public Dados_Nota_SAT GetNotaSAT(Int32 IdCadastroEmissor, Int32 NfNumero, string NfSerie, Int32 IdNota = 0)
        {
            string sBatchCommandSql = "";
            using (ExtendedMID6601 ctx = new ExtendedMID6601())
            {
                try
                {
                    sBatchCommandSql = " SELECT ID_GPECON, ID_NOTA_SAT_EMAIL, NF_EMISSAO, CHAVE_ACESSO_RECEBIDA, CHAVE_ACESSO_MID, XML_DISTRIBUICAO, XML_EXPORT_PATH, COD_STATUS, DESCR_STATUS, QRCODE, DATA_HORA_AUTORIZACAO, DATA_HORA_CANCELAMENTO, ID_CADASTRO_EMISSOR, NR_REENVIOS, EMAIL_ENVIO, NF_NUMERO FROM LX_MID.MID_NOTA_SAT_EMAIL email INNER JOIN LX_MID.MID_NOTA_SAT sat ON email.ID_NOTA=sat.ID_NOTA LEFT OUTER JOIN LX_MID.MID_NOTA_SAT_XML xml ON sat.ID_NOTA=xml.ID_NOTA";
                    if (IdNota == 0)
                        sBatchCommandSql += " WHERE ID_CADASTRO_EMISSOR=" + IdCadastroEmissor.ToString() + " AND NF_NUMERO=" + NfNumero.ToString() + " AND NF_SERIE='" + EscapeSql(NfSerie) + "' ORDER BY NF_EMISSAO";
                    else
                        sBatchCommandSql += " WHERE email.ID_NOTA=" + IdNota.ToString();

                    return ctx.ExecuteStoreQuery<Dados_Nota_SAT>(sBatchCommandSql).LastOrDefault();
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message + " SQL=" + sBatchCommandSql);
                }
            }
        }

        /// <summary>
        /// Finds notes matching emitter, number, series and an exact emission timestamp, formatted
        /// as yyyy-MM-dd HH:mm:ss. On Oracle that literal is wrapped in TO_DATE with sFormato as
        /// the mask, which therefore has to describe the same layout. The left join leaves
        /// ID_REFERENCIA null for notes without a reconciliation row. NOTA_ENCONTRADA_EM_INTERVALO
        /// is always selected as the constant 0.
        /// </summary>
        public IList<Dados_Nota> GetNotasByIntervalo(Int32 IdCadastroEmissor, Int32 NfNumero, string NfSerie, DateTime NfEmissao, string sFormato)
        {
            string sBatchCommandSql = "";
            using (ExtendedMID6601 ctx = new ExtendedMID6601())
            {
                try
                {
                    sBatchCommandSql = " SELECT sat.ID_NOTA, LX_STATUS_NOTA, COD_STATUS, ID_REFERENCIA, 0 AS NOTA_ENCONTRADA_EM_INTERVALO FROM LX_MID.MID_NOTA_SAT sat LEFT OUTER JOIN LX_MID.MID_CONCILIACAO_SAT conc ON sat.ID_NOTA=conc.ID_NOTA WHERE ID_CADASTRO_EMISSOR=" + IdCadastroEmissor.ToString() + " AND NF_NUMERO=" + NfNumero.ToString() + " AND NF_SERIE='" + EscapeSql(NfSerie) + "' AND NF_EMISSAO=" + (ctx.Connection.ConnectionString.Contains("Oracle") ? "TO_DATE(" : "") + "'" + NfEmissao.ToString("yyyy-MM-dd HH:mm:ss") + "'" + (ctx.Connection.ConnectionString.Contains("Oracle") ? ", '" + EscapeSql(sFormato) + "')" : "");
                    return ctx.ExecuteStoreQuery<Dados_Nota>(sBatchCommandSql).ToList();
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message + " SQL=" + sBatchCommandSql);
                }
            }
        }


        /// <summary>
        /// Returns one page of notes for a download request. Only IDs above IdNota are taken, in
        /// ID_NOTA order, capped at iQuantidade_Notas, so the caller fetches the next page by
        /// passing the last IdNota it received. Number and emission ranges are inclusive. Both
        /// EmissaoInicial and EmissaoFinal must have values: a null one throws while the SQL is
        /// still being built, so the rethrown message carries an empty SQL text.
        /// </summary>
        public List<MidNotaDownloadXmlDS.Notas> GetNotaSATDownload(Int32 IdNota, MidNotaDownloadXmlDS.MidDownload download, Int64 NrNotaInicial, Int64 NrNotaFinal, string sFormato, Int32 iQuantidade_Notas)
        {
            string sBatchCommandSql = "";
            using (ExtendedMID6601 ctx = new ExtendedMID6601())
            {
                try
                {
                    // TOP (n) is emitted only when the connection string lacks "Oracle"; the
                    // ROWNUM limit below is emitted only when it lacks "SqlClient".
                    sBatchCommandSql = " SELECT " + (ctx.Connection.ConnectionString.Contains("Oracle") ? "" : "TOP (" + iQuantidade_Notas.ToString() + ")") + " sat.ID_NOTA as IdNota, CHAVE_ACESSO_RECEBIDA AS ChaveAcessoRecebida, CHAVE_ACESSO_MID as ChaveAcessoMid, XML_DISTRIBUICAO as XmlDistribuicao, LX_STATUS_NOTA as LxStatusNota, XML_EXPORT_PATH as XmlExportPath, DATA_HORA_RECEPCAO as DataHoraRecepcao FROM LX_MID.MID_NOTA_SAT sat LEFT OUTER JOIN LX_MID.MID_NOTA_SAT_XML xml ON sat.ID_NOTA=xml.ID_NOTA WHERE sat.ID_NOTA>" + IdNota.ToString() + " AND ID_CADASTRO_EMISSOR=" + download.IdCadastroEmissorFk.ToString() + " AND NF_NUMERO>=" + NrNotaInicial.ToString() + " AND NF_NUMERO<=" + NrNotaFinal.ToString() + " AND NF_EMISSAO>=" + (ctx.Connection.ConnectionString.Contains("Oracle") ? "TO_DATE(" : "") + "'" + download.EmissaoInicial.Value.ToString("yyyy-MM-dd HH:mm:ss") + "'" + (ctx.Connection.ConnectionString.Contains("Oracle") ? ", '" + EscapeSql(sFormato) + "')" : "") + " AND NF_EMISSAO<=" + (ctx.Connection.ConnectionString.Contains("Oracle") ? "TO_DATE(" : "") + "'" + download.EmissaoFinal.Value.ToString("yyyy-MM-dd HH:mm:ss") + "'" + (ctx.Connection.ConnectionString.Contains("Oracle") ? ", '" + EscapeSql(sFormato) + "')" : "") + " AND ID_GPECON=" + download.IdGpeconFk.ToString();
                    // The status filter is optional and is added only when download.LxStatusNota
                    // is not null according to IsNull.
                    if (!download.LxStatusNota.IsNull())
                    {
                        sBatchCommandSql += " AND LX_STATUS_NOTA=" + download.LxStatusNota.ToString();
                    }
                    sBatchCommandSql += (ctx.Connection.ConnectionString.Contains("SqlClient") ? "" : " AND ROWNUM <= " + iQuantidade_Notas.ToString()) + " ORDER BY sat.ID_NOTA";

                    return ctx.ExecuteStoreQuery<MidNotaDownloadXmlDS.Notas>(sBatchCommandSql).ToList();
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message + " SQL=" + sBatchCommandSql);
                }
            }
        }


        #region NotaSATEmail

        /// <summary>
        /// Same flow as InsertNotaSAT: the keys are refreshed after saving and the same instance is
        /// returned.
        /// </summary>
        public MidNotaSatEmail InsertNotaSATEmail(MidNotaSatEmail midNotaSATEmail, bool secure = true)
        {
            using (var service = new MidNotaSATDSDomainService())
            {
                service.IsSecure = secure;
                service.InsertMidNotaSatEmail(midNotaSATEmail);
                service.SaveCustomChanges();
                midNotaSATEmail.RefreshKeys();
            }
            return midNotaSATEmail;
        }

        /// <summary>
        /// The original-value stub carries only IdNotaSatEmail, which identifies the row to update.
        /// </summary>
        public void UpdateNotaSATEmail(MidNotaSatEmail midNotaSATEmail, bool secure = true)
        {
            MidNotaSatEmail orig;
            orig = new MidNotaSatEmail { IdNotaSatEmail = midNotaSATEmail.IdNotaSatEmail };
            using (MidNotaSATDSDomainService service = new MidNotaSATDSDomainService())
            {
                service.IsSecure = secure;
                service.AddCustomChanges(midNotaSATEmail, orig, System.ServiceModel.DomainServices.Server.ChangeOperation.Update);
                service.SaveCustomChanges();
            }
        }

        /// <summary>
        /// Deferred like GetNotaSAT(bool); the service lives in serviceNotaSAT until Dispose.
        /// </summary>
        public IQueryable<MidNotaSatEmail> GetNotaSATEmail(bool secure = true)
        {
            serviceNotaSAT = new MidNotaSATDSDomainService();
            serviceNotaSAT.IsSecure = secure;
            return serviceNotaSAT.GetMidNotaSatEmail();
        }

        #endregion

        #region NotaSATXml

        /// <summary>
        /// Same flow as InsertNotaSAT, for the XML row of a note.
        /// </summary>
        public MidNotaSatXml InsertNotaSATXml(MidNotaSatXml midNotaSATXml, bool secure = true)
        {
            using (var service = new MidNotaSATDSDomainService())
            {
                service.IsSecure = secure;
                service.InsertMidNotaSatXml(midNotaSATXml);
                service.SaveCustomChanges();
                midNotaSATXml.RefreshKeys();
            }
            return midNotaSATXml;
        }

        /// <summary>
        /// The XML row is identified by IdNota, so the stub carries only that key.
        /// </summary>
        public void UpdateNotaSATXml(MidNotaSatXml midNotaSATXml, bool secure = true)
        {
            MidNotaSatXml orig;
            orig = new MidNotaSatXml { IdNota = midNotaSATXml.IdNota };
            using (MidNotaSATDSDomainService service = new MidNotaSATDSDomainService())
            {
                service.IsSecure = secure;
                service.AddCustomChanges(midNotaSATXml, orig, System.ServiceModel.DomainServices.Server.ChangeOperation.Update);
                service.SaveCustomChanges();
            }
        }

        /// <summary>
        /// Deferred like the other getters, and it also replaces serviceNotaSAT.
        /// </summary>
        public IQueryable<MidNotaSatXml> GetNotaSATXml(bool secure = true)
        {
            serviceNotaSAT = new MidNotaSATDSDomainService();
            serviceNotaSAT.IsSecure = secure;
            return serviceNotaSAT.GetMidNotaSatXml();
        }

        /// <summary>
        /// Removes the stored XML rows of one note with direct SQL; sMensagem is "" on success,
        /// otherwise the error text plus the SQL.
        /// </summary>
        public void DeleteNotaSATXml(Int32 IdNota, ref string sMensagem)
        {
            sMensagem = "";
            string sBatchCommandSql = "";
            using (ExtendedMID6601 ctx = new ExtendedMID6601())
            {
                try
                {
                    sBatchCommandSql = " DELETE LX_MID.MID_NOTA_SAT_XML WHERE ID_NOTA =" + IdNota.ToString();
                    ctx.ExecuteStoreCommand(sBatchCommandSql);
                }
                catch (Exception ex)
                {
                    sMensagem = ex.Message + " SQL=" + sBatchCommandSql;
                }
            }
        }
        #endregion

        /// <summary>
        /// Marks one email row as cancelled for resend, using the CANCELADO_REENVIO domain value.
        /// Database errors are rethrown with the SQL appended. The byte conversion runs before the
        /// try, so a conversion failure reaches the caller unwrapped.
        /// </summary>
        public void Marca_Email_CanceladoReenvio(int IdNotaSatEmail)
        {
            string sBatchCommandSql = "";
            Byte sLxStatusEmail = Convert.ToByte(Domains.dmvLxStatusEmail.CANCELADO_REENVIO.Value);
            try
            {
                using (ExtendedMID6601 ctx = new ExtendedMID6601())
                {
                    sBatchCommandSql = " UPDATE LX_MID.MID_NOTA_SAT_EMAIL " +
                                       "   SET LX_STATUS_EMAIL = " + sLxStatusEmail.ToString() + " " +
                                       " WHERE ID_NOTA_SAT_EMAIL = " + IdNotaSatEmail.ToString();
                    ctx.ExecuteStoreCommand(sBatchCommandSql);
                }
            }
            catch (Exception ex)
            {
                string sMensagem;

                sMensagem = ex.Message + " SQL=" + sBatchCommandSql;
                throw new Exception(sMensagem);
            }

        }

        /// <summary>
        /// Sets the email status. bProcessando true stamps DATA_ENVIO and false stamps
        /// DATA_RETORNO, both with the database clock. A null or empty obs writes SQL NULL rather
        /// than an empty string. Errors go to sMensagem.
        /// </summary>
        public void Marca_Email_ProcessadoSAT(Int32 IdNotaSatEmail, Byte lxstatusemail, bool bProcessando, string obs, ref string sMensagem)
        {
            sMensagem = "";
            string sBatchCommandSql = "";
            try
            {
                using (ExtendedMID6601 ctx = new ExtendedMID6601())
                {
                    sBatchCommandSql = " UPDATE LX_MID.MID_NOTA_SAT_EMAIL " +
                                       "SET LX_STATUS_EMAIL = " + lxstatusemail.ToString() + "," +
                                       (bProcessando ? " DATA_ENVIO=" : " DATA_RETORNO=") + (ctx.Connection.ConnectionString.Contains("Oracle") ? "SYSDATE" : "GETDATE()") + ", OBS=" + (string.IsNullOrEmpty(obs) ? "NULL" : "'" + EscapeSql(obs) + "'") +
                                       " WHERE ID_NOTA_SAT_EMAIL = " + IdNotaSatEmail.ToString();
                    ctx.ExecuteStoreCommand(sBatchCommandSql);
                }
            }
            catch (Exception ex)
            {
                sMensagem = ex.Message + " SQL=" + sBatchCommandSql;
            }
        }

        /// <summary>
        /// Loads the XML, export path, status and emitter used for cleanup of one note. The left
        /// join keeps notes without an XML row. There is no try here, so exceptions reach the
        /// caller unchanged; returns null when the ID does not exist.
        /// </summary>
        public Dados_Nota GetNotasCFE_Dados_Limpeza_PDE(int iidNota)
        {
            string sBatchCommandSql = "";
            using (ExtendedMID6601 ctx = new ExtendedMID6601())
            {
                sBatchCommandSql = "SELECT XML_DISTRIBUICAO, XML_EXPORT_PATH, LX_STATUS_NOTA, ID_CADASTRO_EMISSOR FROM LX_MID.MID_NOTA_SAT sat LEFT OUTER JOIN LX_MID.MID_NOTA_SAT_XML xml ON sat.ID_NOTA=xml.ID_NOTA WHERE sat.ID_NOTA=" + iidNota.ToString();
                return ctx.ExecuteStoreQuery<Dados_Nota>(sBatchCommandSql).FirstOrDefault();
            }
        }


        /// <summary>
        /// Disposes only the service held in serviceNotaSAT; services and contexts opened in using
        /// blocks are already released.
        /// </summary>
        public void Dispose()
        {
            if (serviceNotaSAT != null)
                serviceNotaSAT.Dispose();
        }
    }


    /// <summary>
    /// Row shape filled by ExecuteStoreQuery in GetNotaSAT, which matches columns to properties by
    /// name, so renaming a property breaks the mapping. The nullable properties accept NULL from
    /// the outer join or from empty columns.
    /// </summary>
    public class Dados_Nota_SAT
    {
        public Int32 ID_NOTA { get; set; }
        public Int32 ID_GPECON { get; set; }
        public DateTime NF_EMISSAO { get; set; }
        public string CHAVE_ACESSO_RECEBIDA { get; set; }
        public string CHAVE_ACESSO_MID { get; set; }
        public string XML_DISTRIBUICAO { get; set; }
        public string XML_EXPORT_PATH { get; set; }
        public string COD_STATUS { get; set; }
        public string DESCR_STATUS { get; set; }
        public string QRCODE { get; set; }
        public DateTime? DATA_HORA_AUTORIZACAO { get; set; }
        public DateTime? DATA_HORA_CANCELAMENTO { get; set; }
        public Int32 ID_CADASTRO_EMISSOR { get; set; }
        public Int32? NR_REENVIOS { get; set; }
        public string EMAIL_ENVIO { get; set; }
        public Int64 NF_NUMERO { get; set; }
        public Int32 ID_NOTA_SAT_EMAIL { get; set; }
        public Byte LX_STATUS_NOTA { get; set; }

    }

    /// <summary>
    /// Keeps one log row per registration ID holding accumulated email-send errors and the last
    /// successful send date. It also removes old log rows in batches. Each method opens its own
    /// context, so Dispose has nothing to release.
    /// </summary>
    public class MidNotasRejeitadasLogRules : IDisposable
    {
        public void Dispose()
        {
        }

        /// <summary>
        /// Loads the registration's row, or creates one, then saves once at the end. A non-empty
        /// message is prefixed with the local time. On an existing row, a success (bRegistro_Falha
        /// false) moves the send date forward to today if it is older or null. The new text is
        /// appended after a line break, but a log already longer than 3500 characters is first
        /// reset to "" so it starts over. Example: 100 existing characters plus message M gives the
        /// old text, then "\r\n ", then the stamped M.
        /// </summary>
        public void AddOrUpdate(Int32 idCadastro, string sMensagem, bool bRegistro_Falha)
        {
            MID_NOTAS_REJEITADAS_LOG newMID_NOTAS_REJEITADAS_LOG;

            using (ExtendedMID6601 ctx = new ExtendedMID6601())
            {
                var linq = ctx.MID_NOTAS_REJEITADAS_LOG.Where(o => idCadastro == o.ID_CADASTRO).FirstOrDefault();
                if (sMensagem != "")
                    sMensagem = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss ") + sMensagem;

                if (linq == null)
                {
                    newMID_NOTAS_REJEITADAS_LOG = new MID_NOTAS_REJEITADAS_LOG();
                    newMID_NOTAS_REJEITADAS_LOG.ID_CADASTRO = idCadastro;
                    newMID_NOTAS_REJEITADAS_LOG.ERRO_ENVIO_EMAIL = sMensagem;
                    // Only a non-failure records a send date; a new row created by a failure keeps
                    // a null date.
                    if (!bRegistro_Falha)
                    {
                        newMID_NOTAS_REJEITADAS_LOG.DATA_ULTIMO_ENVIO_EMAIL = DateTime.Now.Date;
                    }

                    ctx.MID_NOTAS_REJEITADAS_LOG.AddObject(newMID_NOTAS_REJEITADAS_LOG);
                }
                else
                {
                    if (!bRegistro_Falha && (linq.DATA_ULTIMO_ENVIO_EMAIL == null || linq.DATA_ULTIMO_ENVIO_EMAIL.Value < DateTime.Now.Date))
                        linq.DATA_ULTIMO_ENVIO_EMAIL = DateTime.Now.Date;

                    if (linq.ERRO_ENVIO_EMAIL != null)
                    {
                        if (linq.ERRO_ENVIO_EMAIL.Length > 3500)
                            linq.ERRO_ENVIO_EMAIL = "";
                        else
                            linq.ERRO_ENVIO_EMAIL += "\r\n ";
                    }

                    linq.ERRO_ENVIO_EMAIL += sMensagem;

                    // A success with no message clears the accumulated errors entirely, overriding
                    // the append above.
                    if (!bRegistro_Falha && sMensagem == "")
                        linq.ERRO_ENVIO_EMAIL = null;
                }
                ctx.SaveChanges();
            }
        }

        /// <summary>
        /// Returns up to iQuantidade log IDs greater than IdNotasRejeitadasLog whose last send date
        /// is before the cutoff, in ascending ID order, so passing the last returned ID fetches the
        /// next batch. Rows with a null date never match, since comparing NULL is not true. On
        /// error it returns null and sMensagem holds the text and SQL.
        /// </summary>
        public List<int> Seleciona_Registros_Limpeza(Int32 iQuantidade, Int32 IdNotasRejeitadasLog, string sFormato, ref string sMensagem)
        {
            sMensagem = "";
            string sSQL = "";
            // The cutoff is midnight 30 days before today, and the comparison is strict, so a row
            // dated exactly on that day is kept.
            DateTime dt = DateTime.Today.AddDays(-30);

            ExtendedMID6601 ctx = new ExtendedMID6601();
            try
            {
                sSQL = " SELECT "
                        + (ctx.Connection.ConnectionString.Contains("Oracle") ? "" : "TOP (" + iQuantidade.ToString() + ")") + " ID_NOTAS_REJEITADAS_LOG"
                        + " FROM LX_MID.MID_NOTAS_REJEITADAS_LOG"
                        + " WHERE ID_NOTAS_REJEITADAS_LOG>" + IdNotasRejeitadasLog.ToString()
                        + " AND DATA_ULTIMO_ENVIO_EMAIL < " + (ctx.Connection.ConnectionString.Contains("Oracle") ? "TO_DATE(" : "") + "'" + dt.ToString("yyyy-MM-dd") + "'" + (ctx.Connection.ConnectionString.Contains("Oracle") ? ", '" + MidNotaSATRules.EscapeSql(sFormato) + "')" : "")
                        + (ctx.Connection.ConnectionString.Contains("SqlClient") ? "" : " AND ROWNUM <= " + iQuantidade.ToString())
                        + " ORDER BY ID_NOTAS_REJEITADAS_LOG";

                var notaRejeitada = ctx.ExecuteStoreQuery<NotaRejeitada>(sSQL).ToList();
                return notaRejeitada?.Select(t => t.ID_NOTAS_REJEITADAS_LOG).ToList();
            }
            catch (Exception ex)
            {
                sMensagem += "Seleção de registros para Limpeza de Notas Rejeitadas. Erro=" + ex.Message + " SQL=" + sSQL;
            }
            finally
            {
                // The context is created outside a using block, so finally disposes it on both the
                // return and the error path.
                if (ctx != null)
                    ctx.Dispose();
            }

            return null;
        }

        /// <summary>
        /// Deletes log rows whose IDs arrive as a comma-separated text, e.g. "12, 15,40" becomes
        /// IN(12, 15,40). Text containing anything other than digits, commas or whitespace is
        /// refused with a message and no SQL runs. An empty string passes the check, and the
        /// database error for IN() is reported through sMensagem.
        /// </summary>
        public void Delete_Nota_Rejeitadas_Log(string IdNotasRejeitadasLog, ref string sMensagem)
        {
            sMensagem = "";
            string sSQL = "";
            if (IdNotasRejeitadasLog != null && !Regex.IsMatch(IdNotasRejeitadasLog, @"^[0-9,\s]*$"))
            {
                sMensagem = "Exclusão de Limpeza de Notas Rejeitadas. Erro=lista de registros inválida";
                return;
            }
            using (ExtendedMID6601 ctx = new ExtendedMID6601())
            {
                try
                {
                    sSQL = "DELETE FROM LX_MID.MID_NOTAS_REJEITADAS_LOG" + " WHERE ID_NOTAS_REJEITADAS_LOG IN(" + IdNotasRejeitadasLog + ");";
                    ctx.ExecuteStoreCommand(sSQL);
                }
                catch (Exception ex)
                {
                    sMensagem = "Exclusão de Limpeza de Notas Rejeitadas. Erro=" + ex.Message + " SQL= " + sSQL;
                }
            }
        }
    }

    /// <summary>
    /// Target of the batch-selection query, which reads only ID_NOTAS_REJEITADAS_LOG from it.
    /// </summary>
    public class NotaRejeitada
    {
        public Int32 ID_NOTAS_REJEITADAS_LOG { get; set; }
        public Int32 qtd { get; set; }
        public Int32 IdCadastro { get; set; }
        public string CodStatus { get; set; }
        public string DescrStatus { get; set; }
        public string Produto { get; set; }
        public string NfSerie { get; set; }
        public string Cnpj { get; set; }
        public Int64 NfNumero { get; set; }
    }

    /// <summary>
    /// Builds cancellation-event XML from a stored distribution XML; Dispose releases nothing.
    /// </summary>
    public class MidNotaXML : IDisposable
    {
        public void Dispose()
        {
        }

        /// <summary>
        /// Fills a fixed template by replacing each #name# marker with a value read from
        /// xmlDistribuicao, or with a constant. Tags missing from the source become empty strings
        /// because the helpers return "" on absence or error. Any exception leaves the result "",
        /// so callers get an empty string rather than an error.
        /// </summary>
        public string MontaXmlEventoCancelamento(string xmlDistribuicao, string tpEvento = "110111")
        {
            string xtEvento = "<procEventoNFe xmlns=\"http://www.portalfiscal.inf.br/nfe\" versao=\"1.00\">" +
                                    "<evento versao=\"1.00\">" +
                                        "<infEvento Id=\"ID#ID#\">" +
                                            "<cOrgao>#cOrgao#</cOrgao>" +
                                            "<tpAmb>#tpAmb#</tpAmb>" +
                                            "<CNPJ>#CNPJ#</CNPJ>" +
                                            "<chNFe>#chNFe#</chNFe>" +
                                            "<dhEvento>#dhEvento#</dhEvento>" +
                                            "<tpEvento>#tpEvento#</tpEvento>" +
                                            "<nSeqEvento>#nSeqEvento#</nSeqEvento>" +
                                            "<verEvento>#verEvento#</verEvento>" +
                                            "<detEvento versao=\"1.00\">" +
                                                "<descEvento>#descEvento#</descEvento>" +
                                                "<nProt>#nProt#</nProt>" +
                                                "<xJust>#xJust#</xJust>" +
                                            "</detEvento>" +
                                        "</infEvento>" +
                                    "</evento>" +
                                    "#retEvento#" +
                                    "</procEventoNFe>";


            string xml = "";
            try
            {
                string nSeqEvento = "1";
                // GetConteudoTag returns the infNFe element's outer XML, so its Id attribute can
                // be read as the root's attribute, and removing "NFe" leaves only the access key.
                // If infNFe is missing, both helpers yield "" and chNFe is empty.
                string chNFe = GetConteudoAtributo(GetConteudoTag(xmlDistribuicao, "infNFe"), "Id").Replace("NFe", "");
                // The template already writes "ID" before the marker, so the attribute becomes
                // "ID" + tpEvento + key + "1".
                string Id = tpEvento + chNFe + nSeqEvento;

                string cOrgao = GetConteudoTag(xmlDistribuicao, "cOrgao");
                string tpAmb = GetConteudoTag(xmlDistribuicao, "tpAmb");
                string CNPJ = GetConteudoTag(xmlDistribuicao, "CNPJ");
                // The event timestamp is copied from dhRegEvento in the source, not taken from the
                // current clock.
                string dhEvento = GetConteudoTag(xmlDistribuicao, "dhRegEvento");
                string descEvento = "Cancelamento";
                string verEvento = "1.00";
                string nProt = GetConteudoTag(xmlDistribuicao, "nProt");
                string xJust = "Cancelamento de venda";
                // retEvento comes back as outer XML when it has several children, so it is
                // inserted as markup in place of #retEvento#.
                string retEvento = GetConteudoTag(xmlDistribuicao, "retEvento");

                // Values are inserted without XML escaping, so they must already be valid element
                // content.
                xml = xtEvento.Replace("#ID#", Id).Replace("#cOrgao#", cOrgao).Replace("#tpAmb#", tpAmb).Replace("#CNPJ#", CNPJ).Replace("#chNFe#", chNFe).Replace("#dhEvento#", dhEvento).Replace("#tpEvento#", tpEvento).Replace("#nSeqEvento#", nSeqEvento).Replace("#verEvento#", verEvento).Replace("#descEvento#", descEvento).Replace("#nProt#", nProt).Replace("#xJust#", xJust).Replace("#retEvento#", retEvento);
            }
            catch (Exception) { }

            return xml;
        }

        /// <summary>
        /// Returns the content of the first element with the given name, or "" for empty or
        /// unparsable input, a missing tag or any error. A text-only element returns its text, e.g.
        /// &lt;tpAmb&gt;2&lt;/tpAmb&gt; gives "2". An element with several children returns its
        /// whole outer XML. An element with one element child looks up the first element of that
        /// child's name, returning outer XML if that element has several children and inner text
        /// otherwise. An element with no children throws on FirstChild.Name, and the empty catch
        /// turns that into "".
        /// </summary>
        private string GetConteudoTag(string xml, string tag)
        {
            string conteudoTag = string.Empty;
            try
            {
                if (string.IsNullOrEmpty(xml))
                {
                    return conteudoTag;
                }

                System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
                // Clearing the resolver stops LoadXml from fetching any external resource the XML
                // refers to.
                xmlDocument.XmlResolver = null;
                xmlDocument.LoadXml(xml);

                if (xmlDocument.GetElementsByTagName(tag).Count >= 1)
                {
                    System.Xml.XmlNode xmlNode = xmlDocument.GetElementsByTagName(tag)[0];
                    if (xmlNode.Value != null)
                    {
                        conteudoTag = xmlNode.Value;
                    }
                    else if (xmlNode.FirstChild == xmlNode.LastChild && xmlDocument.GetElementsByTagName(xmlNode.FirstChild.Name)[0] != null)
                    {
                        System.Xml.XmlNode filho = xmlDocument.GetElementsByTagName(xmlNode.FirstChild.Name)[0];
                        conteudoTag = filho.FirstChild != filho.LastChild ? xmlNode.OuterXml : xmlNode.InnerText;
                    }
                    else
                    {
                        conteudoTag = xmlNode.FirstChild != xmlNode.LastChild ? xmlNode.OuterXml : xmlNode.InnerText;
                    }
                }
            }
            catch
            {
            }

            return conteudoTag;
        }

        /// <summary>
        /// Returns the value of the named attribute on the document's first child, which is the
        /// root element when the text has no XML declaration, or "" when it is absent. Unparsable
        /// or empty input makes LoadXml throw, and the empty catch also yields "".
        /// </summary>
        private string GetConteudoAtributo(string xml, string parametro)
        {
            string conteudoTag = string.Empty;
            try
            {
                System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
                xmlDocument.XmlResolver = null;
                xmlDocument.LoadXml(xml);

                if (xmlDocument.Attributes != null && xmlDocument.Attributes.Count >= 1)
                {
                    foreach (System.Xml.XmlAttribute atributo in xmlDocument.Attributes)
                    {
                        if (atributo.Name == parametro)
                            return atributo.Value;
                    }
                }

                else if (xmlDocument.FirstChild != null && xmlDocument.FirstChild.Attributes != null && xmlDocument.FirstChild.Attributes.Count >= 1)
                {
                    foreach (System.Xml.XmlAttribute atributo in xmlDocument.FirstChild.Attributes)
                    {
                        if (atributo.Name == parametro)
                            return atributo.Value;
                    }
                }
            }
            catch (Exception)
            {
            }

            return conteudoTag;
        }
    }
}
