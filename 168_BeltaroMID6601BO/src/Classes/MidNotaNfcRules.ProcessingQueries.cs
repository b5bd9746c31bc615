/*
 * Reads and updates rows of LX_MID.MID_NOTA_NFC by building SQL text and running it through
 * ExecuteStoreQuery or ExecuteStoreCommand on a new ExtendedMID6601 context created in each call.
 * Each statement checks the connection string to pick a dialect. "Oracle" selects TO_DATE with the
 * caller's format and ROWNUM, while other providers get quoted date literals and TOP. Text values
 * pass through EscaparTextoSql; numbers and dates are concatenated directly. Most methods report
 * errors through the ref sMensagem, which holds the exception message plus the SQL, and return
 * null, 0 or false, though some throw or discard the error.
 */
#pragma warning disable 1591

namespace Beltaro.MID6601.BO.Classes
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Common;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Tools;
    using Beltaro.MID6601.BO.Domains;
    using Beltaro.MID6601.BO.MidNotaNfcDS;
    using Beltaro.MID6601.BO.Classes.Contracts;

    /// <summary>
    /// Namespace Classes
    /// Criação: 22/12/2015
    /// Class "MidNotaNfcRules"
    /// </summary>
    public partial class MidNotaNfcRules : IDisposable
    {
        #region Metodos Customizados

        /// <summary>
        /// Retornar as notas de acordo com o parametros:
        /// LxStatusNota Aguardando Autorização (ou) LxStatusNota Recebida
        /// Data Hora Recepção anterior à data hora informada
        /// </summary>
        public System.Collections.Generic.List<Dados_Nota> GetNotasNFC_Notas_Aguardando_Autorizacao(System.DateTime dtHoraRecepcao, string sFormato, ref string sMensagem)
        {
            // The domain values are strings, so they are converted to byte. That way they go into
            // the SQL as numbers and can be compared with f.LxStatusNota in the fallback query.
            byte lxStatusNota_Aguardando_Autorizacao = System.Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxStatusNota.AGUARDANDO_AUTORIZACAO.Value);
            byte lxStatusNota_Recebida = System.Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxStatusNota.RECEBIDA.Value);

            sMensagem = "";
            string sSQL = "";
            // The context is created before the try so that finally can dispose it after either
            // the SQL result or the fallback query in the catch has been built.
            Beltaro.MID6601.EDM.ExtendedMID6601 db = new Beltaro.MID6601.EDM.ExtendedMID6601();

            try
            {
                // On Oracle the cutoff becomes TO_DATE('<yyyy-MM-dd HH:mm:ss text>',
                // '<sFormato>'), so sFormato must describe that layout. On other providers the
                // cutoff is only the quoted text.
                sSQL = " SELECT ID_NOTA, COD_STATUS, CNPJ_CPF, NF_NUMERO, NF_SERIE, DATA_HORA_RECEPCAO " +
                       " FROM LX_MID.MID_NOTA_NFC nfc " +
                       " INNER JOIN LX_MID.MID_PFJ pfj ON nfc.ID_CADASTRO_EMISSOR=pfj.ID_MID_PFJ " +
                       " WHERE (LX_STATUS_NOTA=" + lxStatusNota_Aguardando_Autorizacao.ToString() + " OR " +
                                "LX_STATUS_NOTA=" + lxStatusNota_Recebida.ToString() + ") AND " +
                            "DATA_HORA_RECEPCAO < " +
                                (db.Connection.ConnectionString.Contains("Oracle") ? "TO_DATE(" : "") +
                                    "'" + dtHoraRecepcao.ToString("yyyy-MM-dd HH:mm:ss") + "'" +
                                        (db.Connection.ConnectionString.Contains("Oracle") ? ", '" + EscaparTextoSql(sFormato) + "')" : "");

                // ExecuteStoreQuery maps result columns onto Dados_Nota by name, so the selected
                // column names must match its property names.
                return db.ExecuteStoreQuery<Dados_Nota>(sSQL, null).ToList();
            }
            catch (System.Exception exc)
            {
                sMensagem = exc.Message + " SQL=" + sSQL;
                // A timeout is rethrown as a new Exception that carries only the message text. Any
                // other error falls back to GetNotasNFC(true), filtered by the same two statuses
                // and the same cutoff. In that case sMensagem stays filled even though a list is
                // returned.
                if (sMensagem.ToUpper().Contains("TIMED OUT"))
                {
                    throw new System.Exception(sMensagem);
                }
                else
                {
                    return GetNotasNFC(true).Where(f => (f.LxStatusNota == lxStatusNota_Aguardando_Autorizacao || f.LxStatusNota == lxStatusNota_Recebida) &&
                            f.DataHoraRecepcao < dtHoraRecepcao)
                        .Select(f => new Dados_Nota()
                        {
                            ID_NOTA = f.IdNota,
                            COD_STATUS = f.CodStatus,
                            CNPJ_CPF = f.CnpjCpf,
                            NF_NUMERO = f.NfNumero,
                            NF_SERIE = f.NfSerie,
                            DATA_HORA_RECEPCAO = f.DataHoraRecepcao,
                        })
                        .ToList();
                }
            }
            finally
            {
                if (db != null)
                    db.Dispose();
            }
        }

        /// <summary>
        /// Retornar as Notas NFC que estão com o protocolo vazio e código de status selecionado e Registros Selecionados
        /// </summary>
        /// <param name="iidNota">ID NOTA. Filtro para receber a partir de uma determinada nota</param>
        public System.Collections.Generic.List<Dados_Nota> GetNotasNFC_Sem_Protocolo(int iidNota, string sCodStatus, string sUF, int iQuantidade_Registros, ref string sMensagem)
        {
            // cRetorno stays null when the query throws. A null result together with sMensagem
            // therefore means failure, while an empty list means no match.
            System.Collections.Generic.List<Dados_Nota> cRetorno = null;
            sMensagem = "";
            string sSQL = "";
            byte lxStatusNota = System.Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxStatusNota.AUTORIZADO.Value);

            using (Beltaro.MID6601.EDM.ExtendedMID6601 db = new Beltaro.MID6601.EDM.ExtendedMID6601())
            {
                try
                {
                    // TOP (n) is added whenever the connection string lacks "Oracle", and ROWNUM
                    // <= n whenever it lacks "SqlClient". With iidNota > 0 and ORDER BY ID_NOTA, a
                    // caller can page through results: iidNota 500 with n 50 asks for up to 50
                    // notes with IDs above 500, and iidNota 0 drops the ID filter.
                    // PROTOCOLO_AUTORIZACAO must equal a single space, not NULL.
                    sSQL = "SELECT " + (db.Connection.ConnectionString.Contains("Oracle") ? "" : "TOP (" + iQuantidade_Registros.ToString() + ")") + " " +
                                "ID_NOTA, CNPJ_CPF, NF_NUMERO, NF_SERIE " +
                           "FROM LX_MID.MID_NOTA_NFC NFC " +
                           "INNER JOIN LX_MID.MID_PFJ PFJ ON ID_CADASTRO_EMISSOR=ID_MID_PFJ " +
                           "INNER JOIN LX_GEO.GEO_UNIDADE_FEDERACAO GEO ON GEO.ID_UF=PFJ.ID_UF " +
                           "WHERE " +
                                (iidNota > 0 ? "ID_NOTA>" + iidNota.ToString() + " AND" : "") +
                                " LX_STATUS_NOTA=" + lxStatusNota.ToString() + " " +
                                "AND PROTOCOLO_AUTORIZACAO=' ' " +
                                "AND COD_STATUS='" + EscaparTextoSql(sCodStatus) + "' " +
                                "AND SIGLA_UF='" + EscaparTextoSql(sUF) + "'" + (db.Connection.ConnectionString.Contains("SqlClient") ? "" : " AND ROWNUM <= " + iQuantidade_Registros.ToString()) + " " +
                           "ORDER BY ID_NOTA";

                    cRetorno = db.ExecuteStoreQuery<Dados_Nota>(sSQL, null).ToList();
                }
                catch (System.Exception exc)
                {
                    sMensagem = exc.Message + " SQL=" + sSQL;
                }
                finally
                {
                    if (db != null)
                        db.Dispose();
                }

                return cRetorno;
            }
        }

        /// <summary>
        /// Searches an issuer's series in up to three steps, each looser than the last, and returns
        /// the first result that is not empty. Step one needs an exact NF_NUMERO/NF_NUMERO_FINAL
        /// match and flags it 0. Step two finds stored ranges that contain the requested one and
        /// flags them 1. Step three runs only for a real range, finds any overlap, and also flags
        /// it 1. The ref sSQL collects the statements joined by ';'. Example with 10–20 requested:
        /// a stored 5–25 misses step one but matches step two. A stored 15–30 matches only in step
        /// three.
        /// </summary>
        public System.Collections.Generic.IList<Dados_Nota> GetNotasByIntervalo(int idCadastro, string serie, long numeroInicial, long numeroFinal, ref string sSQL)
        {
            System.Collections.Generic.List<Dados_Nota> lstRetorno = new System.Collections.Generic.List<Dados_Nota>();
            string sSQL1 = "";
            try
            {

                using (Beltaro.MID6601.EDM.ExtendedMID6601 db = new Beltaro.MID6601.EDM.ExtendedMID6601())
                {
                    // The LEFT OUTER JOIN keeps notes that have no reconciliation row. The
                    // constant NOTA_ENCONTRADA_EM_INTERVALO column tells the caller which step
                    // matched.
                    sSQL1 = "SELECT nfc.ID_NOTA, LX_STATUS_NOTA, COD_STATUS, XML_DISTRIBUICAO, XML_EXPORT_PATH, CHAVE_ACESSO_RECEBIDA, CHAVE_ACESSO_MID, ID_REFERENCIA, 0 AS NOTA_ENCONTRADA_EM_INTERVALO " +
                           "FROM LX_MID.MID_NOTA_NFC nfc " +
                           "LEFT OUTER JOIN LX_MID.MID_CONCILIACAO_INTEGRADOR conc ON nfc.ID_NOTA=conc.ID_NOTA " +
                           "WHERE ID_CADASTRO_EMISSOR = " + idCadastro.ToString() + " " +
                                 "AND NF_NUMERO = " + numeroInicial.ToString() + " " +
                                 "AND NF_NUMERO_FINAL = " + numeroFinal.ToString() + " " +
                                 "AND NF_SERIE = '" + EscaparTextoSql(serie) + "'";

                    // The statement is copied into the ref parameter before it runs, so the caller
                    // can see it. The catch later replaces it with the last statement built.
                    sSQL = sSQL1;

                    lstRetorno = db.ExecuteStoreQuery<Dados_Nota>(sSQL, null).ToList();

                    // ToList never returns null, so the Count check alone decides whether to stop
                    // at this step.
                    if (lstRetorno != null && lstRetorno.Count() > 0)
                    {
                        return lstRetorno;
                    }

                    // Containment test: the requested first number is at or above NF_NUMERO and
                    // the requested last number is at or below NF_NUMERO_FINAL. A single number 12
                    // therefore finds a stored range 10–20.
                    sSQL1 = "SELECT nfc.ID_NOTA, LX_STATUS_NOTA, COD_STATUS, XML_DISTRIBUICAO, XML_EXPORT_PATH, CHAVE_ACESSO_RECEBIDA, CHAVE_ACESSO_MID, ID_REFERENCIA, 1 AS NOTA_ENCONTRADA_EM_INTERVALO " +
                            "FROM LX_MID.MID_NOTA_NFC nfc " +
                            "LEFT OUTER JOIN LX_MID.MID_CONCILIACAO_INTEGRADOR conc ON nfc.ID_NOTA=conc.ID_NOTA " +
                            "WHERE ID_CADASTRO_EMISSOR = " + idCadastro.ToString() + " " +
                                    "AND " + numeroInicial.ToString() + " >= NF_NUMERO " +
                                    "AND " + numeroFinal.ToString() + " <= NF_NUMERO_FINAL " +
                                    "AND NF_SERIE = '" + EscaparTextoSql(serie) + "'";

                    // sSQL only serves as an appended record; the query runs on sSQL1 alone.
                    sSQL = sSQL + ";" + sSQL1;
                    lstRetorno = db.ExecuteStoreQuery<Dados_Nota>(sSQL1, null).ToList();

                    if (lstRetorno != null && lstRetorno.Count() > 0)
                    {
                        return lstRetorno;
                    }

                    // Não houve registro com o número inicial e e final
                    if (numeroInicial != numeroFinal)
                    {
                        // Three overlap tests combined with OR. A stored start falls inside the
                        // requested range, or the requested first number falls inside a stored
                        // range, or the requested last number does. Requested 10–20 with a stored
                        // 15–30 passes the first test.
                        sSQL1 = "SELECT nfc.ID_NOTA, LX_STATUS_NOTA, COD_STATUS, XML_DISTRIBUICAO, XML_EXPORT_PATH, CHAVE_ACESSO_RECEBIDA, CHAVE_ACESSO_MID, ID_REFERENCIA, 1 AS NOTA_ENCONTRADA_EM_INTERVALO " +
                                "FROM LX_MID.MID_NOTA_NFC nfc " +
                                "LEFT OUTER JOIN LX_MID.MID_CONCILIACAO_INTEGRADOR conc ON nfc.ID_NOTA=conc.ID_NOTA " +
                                "WHERE ID_CADASTRO_EMISSOR = " + idCadastro.ToString() + " " +
                                "AND NF_SERIE = '" + EscaparTextoSql(serie) + "' AND ((NF_NUMERO >= " + numeroInicial.ToString() + " AND NF_NUMERO <= " + numeroFinal.ToString() + ") OR (" + numeroInicial.ToString() + " >= NF_NUMERO AND " + numeroInicial.ToString() + " <= NF_NUMERO_FINAL) OR (" + numeroFinal.ToString() + " >= NF_NUMERO AND " + numeroFinal.ToString() + " <= NF_NUMERO_FINAL))";

                        sSQL = sSQL + ";" + sSQL1;
                        lstRetorno = db.ExecuteStoreQuery<Dados_Nota>(sSQL1, null).ToList();
                    }

                    if (lstRetorno != null && lstRetorno.Count() > 0)
                    {
                        return lstRetorno;
                    }
                }
            }
            catch (System.Exception e)
            {
                // On failure the caller gets only the statement being built or run, not the
                // accumulated list. The exception is rethrown with its message only.
                sSQL = sSQL1;                
                throw new System.Exception(e.Message);
            }

            // Reached when all steps found nothing, including a single number that skipped step
            // three; the caller gets an empty list, never null.
            return new System.Collections.Generic.List<Dados_Nota>();
        }

        public Dados_Nota GetNotasNFC_Dados_Limpeza_PDE(int iidNota)
        {
            string sSQL = "";

            using (Beltaro.MID6601.EDM.ExtendedMID6601 db = new Beltaro.MID6601.EDM.ExtendedMID6601())
            {
                // Only these four columns are selected, so the other Dados_Nota properties keep
                // their defaults. FirstOrDefault yields null for an unknown ID, and errors are not
                // caught here.
                sSQL = "SELECT XML_DISTRIBUICAO, XML_EXPORT_PATH, LX_STATUS_NOTA, ID_CADASTRO_EMISSOR FROM LX_MID.MID_NOTA_NFC WHERE ID_NOTA=" + iidNota.ToString();

                return db.ExecuteStoreQuery<Dados_Nota>(sSQL, null).FirstOrDefault();
            }
        }

        /// <summary>
        /// Picks notes for incomplete-process control in two phases. It first looks for notes with
        /// no control record. Only when there are none does it look for notes whose control record
        /// was last changed before dtReenvio. Both phases need PROCESSO_INCOMPLETO or RECEBIDA
        /// status and an emission earlier than dtHoraEmissao, and both cap the result at
        /// iQuantidade.
        /// </summary>
        public System.Collections.Generic.List<Dados_Nota> GetNotasNFC_Controle_Incompleto(int iQuantidade, System.DateTime dtHoraEmissao, System.DateTime dtReenvio, string sFormato, ref string sMensagem)
        {
            sMensagem = "";
            System.Collections.Generic.List<Dados_Nota> lstRetorno = null;
            string sSQL = "";

            Beltaro.Tools.DomainKeyPair keyPair;
            byte lxStatusNota_Processo_Incompleto;
            byte lxStatusNota_Recebida;
            keyPair = Beltaro.MID6601.BO.Domains.dmvLxStatusNota.PROCESSO_INCOMPLETO;
            lxStatusNota_Processo_Incompleto = System.Convert.ToByte(keyPair.Value);
            lxStatusNota_Recebida = System.Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxStatusNota.RECEBIDA.Value);
            // The cutoff uses the application's local clock. A call at 10:00:00 only accepts notes
            // received before 09:57:59 or earlier, i.e. strictly before 09:58:00, which leaves a
            // two-minute margin after reception.
            System.DateTime dataPermitidaControleIncompleto = DateTime.Now.AddMinutes(-2);
            Beltaro.MID6601.EDM.ExtendedMID6601 db = new Beltaro.MID6601.EDM.ExtendedMID6601();

            try
            {
                //Verificando se existe alguma nota nova. (Sem registro na tabela de controle)
                sSQL = "SELECT " + (db.Connection.ConnectionString.Contains("Oracle") ? "" : "TOP (" + iQuantidade.ToString() + ")") + " " +
                   "nfc.ID_NOTA, ID_CADASTRO_EMISSOR, DATA_ALTERACAO, NF_EMISSAO " +
                   "FROM LX_MID.MID_NOTA_NFC nfc " +
                   "LEFT OUTER JOIN LX_MID.MID_CONTROLE_INCOMPLETO inco " +
                   "ON nfc.ID_NOTA=inco.ID_NOTA " +
                   "WHERE (LX_STATUS_NOTA = " + lxStatusNota_Processo_Incompleto.ToString() + " OR " +
                        "LX_STATUS_NOTA = " + lxStatusNota_Recebida.ToString() + ") " +
                   "AND NF_EMISSAO < " + (db.Connection.ConnectionString.Contains("Oracle") ? "TO_DATE(" : "") + "'" + dtHoraEmissao.ToString("yyyy-MM-dd HH:mm:ss") + "'" + (db.Connection.ConnectionString.Contains("Oracle") ? ", '" + EscaparTextoSql(sFormato) + "')" : "") + " " +
                   "AND DATA_HORA_RECEPCAO < " + (db.Connection.ConnectionString.Contains("Oracle") ? "TO_DATE(" : "") + "'" + dataPermitidaControleIncompleto.ToString("yyyy-MM-dd HH:mm:ss") + "'" + (db.Connection.ConnectionString.Contains("Oracle") ? ", '" + EscaparTextoSql(sFormato) + "')" : "") + " " +
                   "AND DATA_ALTERACAO IS NULL" + (db.Connection.ConnectionString.Contains("SqlClient") ? "" : " AND ROWNUM <= " + iQuantidade.ToString()) + " " +
                   "ORDER BY DATA_ALTERACAO, NF_EMISSAO";

                lstRetorno = db.ExecuteStoreQuery<Dados_Nota>(sSQL, null).ToList();

                // New notes always take priority, so notes due for resending are only returned in
                // a call that found no new ones.
                if (lstRetorno != null && lstRetorno.Count() > 0)
                    return lstRetorno;

                //Verificando se existe alguma nota para reenviar
                sSQL = "SELECT " + (db.Connection.ConnectionString.Contains("Oracle") ? "" : "TOP (" + iQuantidade.ToString() + ")") + " " +
                    "nfc.ID_NOTA, ID_CADASTRO_EMISSOR, DATA_ALTERACAO, NF_EMISSAO " +
                    "FROM LX_MID.MID_NOTA_NFC nfc " +
                    "INNER JOIN LX_MID.MID_CONTROLE_INCOMPLETO inco " +
                    "ON nfc.ID_NOTA=inco.ID_NOTA " +
                    "WHERE (LX_STATUS_NOTA = " + lxStatusNota_Processo_Incompleto.ToString() + " OR " +
                        "LX_STATUS_NOTA = " + lxStatusNota_Recebida.ToString() + ") " +
                     "AND NF_EMISSAO < " + (db.Connection.ConnectionString.Contains("Oracle") ? "TO_DATE(" : "") + "'" + dtHoraEmissao.ToString("yyyy-MM-dd HH:mm:ss") + "'" + (db.Connection.ConnectionString.Contains("Oracle") ? ", '" + EscaparTextoSql(sFormato) + "')" : "") + " " +
                     "AND DATA_ALTERACAO < " + (db.Connection.ConnectionString.Contains("Oracle") ? "TO_DATE(" : "") + "'" + dtReenvio.ToString("yyyy-MM-dd HH:mm:ss") + "'" + (db.Connection.ConnectionString.Contains("Oracle") ? ", '" + EscaparTextoSql(sFormato) + "')" : "") + (db.Connection.ConnectionString.Contains("SqlClient") ? "" : " AND ROWNUM <= " + iQuantidade.ToString()) + " " +
                    "ORDER BY NF_EMISSAO";

                // This result replaces the first one and may be empty.
                lstRetorno = db.ExecuteStoreQuery<Dados_Nota>(sSQL, null).ToList();
            }
            catch (System.Exception exc)
            {
                // Setting lstRetorno to null lets the caller tell a failure from an empty second
                // phase.
                sMensagem = exc.Message + " SQL= " + sSQL;
                lstRetorno = null;
            }
            finally
            {
                if (db != null)
                    db.Dispose();
            }

            return lstRetorno;
        }

        /// <summary>
        /// Returns the ID of one note of the issuer in authorized, cancelled or inutilizado status.
        /// The return value is -1 when none exists and 0 when the query fails, so the three
        /// outcomes stay distinct. Passing DateTime.MinValue drops the DATA_HORA_AUTORIZACAO
        /// filter.
        /// </summary>
        public int GetNota_NFC_Autorizada(int idCadastro, DateTime dtHoraEmissao, string sFormato, ref string sMensagem)
        {
            sMensagem = "";
            string sSQL = "";

            string status_autorizado;
            string status_cancelado;
            string status_inutilizado;
            status_autorizado = Beltaro.MID6601.BO.Domains.dmvLxStatusNota.AUTORIZADO.Value;
            status_cancelado = Beltaro.MID6601.BO.Domains.dmvLxStatusNota.CANCELADO.Value;
            status_inutilizado = Beltaro.MID6601.BO.Domains.dmvLxStatusNota.INUTILIZADO.Value;

            using (var db = new Beltaro.MID6601.EDM.ExtendedMID6601())
            {
                try
                {
                    // string.Format joins the three domain values into a comma-separated IN list
                    // in the order authorized, cancelled, inutilizado.
                    sSQL = "SELECT " + (db.Connection.ConnectionString.Contains("Oracle") ? "" : "TOP (1)") + "ID_NOTA " +
                           "FROM LX_MID.MID_NOTA_NFC " +
                           "WHERE ID_CADASTRO_EMISSOR=" + idCadastro.ToString() + " " +
                           "AND LX_STATUS_NOTA in (" + string.Format("{0},{1},{2}", status_autorizado, status_cancelado, status_inutilizado) + ")" +
                           (dtHoraEmissao != DateTime.MinValue ?
                               " AND DATA_HORA_AUTORIZACAO > " +(db.Connection.ConnectionString.Contains("Oracle") ? "TO_DATE(" : "") +
                                "'" + dtHoraEmissao.ToString("yyyy-MM-dd HH:mm:ss") + "'" +
                               (db.Connection.ConnectionString.Contains("Oracle") ? ", '" + EscaparTextoSql(sFormato) + "')" : "") : "") +
                            (db.Connection.ConnectionString.Contains("SqlClient") ? "" : " AND ROWNUM <= 1");

                    Dados_Nota retorno = db.ExecuteStoreQuery<Dados_Nota>(sSQL, null).FirstOrDefault();
                    // Also checks ID_NOTA > 0, so a row with a zero ID counts as not found and
                    // yields -1.
                    if (retorno != null && retorno.ID_NOTA > 0)
                        return retorno.ID_NOTA;

                    return -1;
                }
                catch (System.Exception exc)
                {
                    sMensagem = exc.Message + " SQL= " + sSQL;
                    return 0;
                }
                finally
                {
                    if (db != null)
                        db.Dispose();
                }
            }
        }

        /// <summary>
        /// Atualiza campo CONSULTA_EXTERNA da Nota Fiscal com a data atual do sistema.
        /// </summary>
        /// <returns>Sucesso na atualização</returns>
        public bool Atualiza_Consulta_Externa(int idNota, ref string sMensagem)
        {
            sMensagem = "";
            string sSQL = "";

            using (Beltaro.MID6601.EDM.ExtendedMID6601 db = new Beltaro.MID6601.EDM.ExtendedMID6601())
            {
                try
                {
                    // The timestamp comes from the database clock (SYSDATE or GETDATE()), not from
                    // the application server.
                    sSQL = "UPDATE LX_MID.MID_NOTA_NFC " +
                           "SET CONSULTA_EXTERNA=" + (db.Connection.ConnectionString.Contains("Oracle") ? "SYSDATE" : "GETDATE()") + " " +
                            "WHERE ID_NOTA=" + idNota.ToString();

                    // The affected-row count is ignored, so an unknown idNota still returns true.
                    db.ExecuteStoreCommand(sSQL);

                    return true;
                }
                catch (System.Exception exc)
                {
                    sMensagem = exc.Message + " SQL= " + sSQL;
                }
            }

            return false;
        }

        /// <summary>
        /// Força a reintegração de uma NFC cancelada.
        /// Ela volta para LX_STATUS_NOTA = 2, COD_STATUS = 100
        /// </summary>
        public void Forcar_Reintegracao_Nota_Cancelada(int idNota, ref string sMensagem)
        {
            sMensagem = "";
            string sSQL = "";

            using (Beltaro.MID6601.EDM.ExtendedMID6601 db = new Beltaro.MID6601.EDM.ExtendedMID6601())
            {
                try
                {
                    //Atualizando Nota. Retorna para Autorizada
                    sSQL = "UPDATE LX_MID.MID_NOTA_NFC " +
                           "SET LX_STATUS_NOTA = 2, COD_STATUS = '100' " +
                           "WHERE ID_NOTA=" + idNota.ToString();
                    // Failure shows only through sMensagem. The affected-row count is ignored, so
                    // an unknown idNota leaves the message empty.
                    db.ExecuteStoreCommand(sSQL);
                }
                catch (System.Exception exc)
                {
                    sMensagem = exc.Message + " SQL= " + sSQL;
                }
            }
        }

        /// <summary>
        /// Atualiza o status da nota.
        /// </summary>
        public void Atualiza_Status_nota(int idNota, int LxStatusNota, string CodStatus)
        {
           string sSQL = "";

           using (Beltaro.MID6601.EDM.ExtendedMID6601 db = new Beltaro.MID6601.EDM.ExtendedMID6601())
           {
               try
               {
                   // COD_STATUS is only written when CodStatus is not empty according to
                   // IsNullOrEmpty; otherwise only the status changes.
                   sSQL = "UPDATE LX_MID.MID_NOTA_NFC " +
                          "SET LX_STATUS_NOTA=" + LxStatusNota.ToString() + (!CodStatus.IsNullOrEmpty() ? ", COD_STATUS='" + EscaparTextoSql(CodStatus) + "'" : "") + " " +
                           "WHERE ID_NOTA=" + idNota.ToString();

                   // Any exception is caught and discarded, so the caller gets no signal whether
                   // the update happened.
                   db.ExecuteStoreCommand(sSQL);
                }
               catch
               {
               }
           }
        }

        public void Dispose()
        {
            // Only serviceNota needs releasing here, because every query method creates and
            // disposes its own database context.
            if (this.serviceNota != null) ((System.ServiceModel.DomainServices.Server.DomainService)(this.serviceNota)).Dispose();
        }

        private static string EscaparTextoSql(string sTexto)
        {
            // Doubles each single quote so the value stays inside its SQL string literal, e.g.
            // D'Oeste becomes D''Oeste. Null becomes an empty string.
            return sTexto == null ? "" : sTexto.Replace("'", "''");
        }

        #endregion Metodos Customizados
    }
}
