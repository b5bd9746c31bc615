/*
 * Stores and purges rows of the LX_MID log and thread-lock tables by building raw SQL text and
 * running it through ExtendedMID6601. Each statement switches dialect by checking whether the
 * connection string contains "Oracle" or "SqlClient". Insert adds one history-log row.
 * Seleciona_Range returns a comma-separated list of note ids, which Delete can take as sRange to
 * remove matching log rows in batches. Processo_Executando reads and Atualiza_Processamento_Thread
 * writes MID_BLOQUEIO_THREAD rows keyed by host name, UF, product and processing type, so they
 * work as a per-server lock. Every method opens and disposes its own context, and all but Insert
 * report failures in sMensagem_SQL instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Beltaro.MID6601.EDM;
using System.Net;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Data.Common;
using Beltaro.Tools;
using System.Data.EntityClient;
using Newtonsoft.Json;

namespace Beltaro.MID6601.BO.Classes
{
    public class MidHistoricoLogsRules : IDisposable
    {
        /// <summary>
        /// Doubles every single quote so the value can sit between quotes in the SQL text, so it's
        /// becomes it''s. Null stays null, and string concatenation then writes nothing for it.
        /// </summary>
        private static string TratarAspas(string sValor)
        {
            return sValor == null ? null : sValor.Replace("'", "''");
        }

        /// <summary>
        /// Splits on commas, parses each trimmed piece as an int and joins them again, so " 3, 7"
        /// becomes "3,7". A piece that is not an integer, such as the empty one in "3,,7", throws
        /// FormatException.
        /// </summary>
        private static string ListaIds(string sRange)
        {
            return string.Join(",", sRange.Split(',').Select(s => int.Parse(s.Trim())));
        }

        /// <summary>
        /// Guardar os logs do MID
        /// </summary>
        public void Insert(string Thread, int Indica_Erro, int? TipoProcessamento, int? IdNota, string Metodo, string Endereco_IP, string uId_Usuario, string sMensagem, object objeto, string sComplemento, string sFormato, string sNomeArquivoLog)
        {
            // sFormato is only used as the Oracle TO_DATE format mask paired with the timestamp
            // string, so it must describe the same layout as sDataFormat.
            sFormato = TratarAspas(sFormato);
            using (ExtendedMID6601 mid6601 = new ExtendedMID6601())
            {
                // The SQL Server literal keeps milliseconds after a colon, while the Oracle branch
                // drops them and relies on sFormato to parse the rest.
                string sDataFormat = "yyyy-MM-dd HH:mm:ss:fff";
                if (mid6601.Connection.ConnectionString.Contains("Oracle"))
                {
                    sDataFormat = "yyyy-MM-dd HH:mm:ss";
                }
                // When the note id already has its own column, a complement that mentions "IdNota"
                // is discarded and stored as NULL.
                if (!IdNota.IsNullOrEmpty() && !sComplemento.IsNullOrEmpty() && sComplemento.Contains("IdNota"))
                {
                    sComplemento = null;
                }
                // Messages longer than 5000 characters keep only their first 4999, and a message
                // of exactly 5000 stays whole. Quote doubling happens later and can lengthen the
                // literal again.
                if (!sMensagem.IsNullOrEmpty() && sMensagem.Length > 5000)
                {
                    sMensagem = sMensagem.Substring(0, 4999);
                }

                string sObjeto = string.Empty;
                if (!objeto.IsNullOrEmpty())
                {
                    // A string object is stored as it is. Any other object is stored as its
                    // ToString() plus "=" and its JSON without null properties, so an object
                    // printing "X" with Id 5 gives X={"Id":5}.
                    sObjeto = objeto.ToString() + (objeto.GetType() == typeof(string) ? string.Empty : "=" + JsonConvert.SerializeObject(objeto, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }));
                }
                // The same 4999-character cut is applied after the JSON is appended, so the end of
                // a long serialization is lost.
                if (!sObjeto.IsNullOrEmpty() && sObjeto.Length > 5000)
                {
                    sObjeto = sObjeto.Substring(0, 4999);
                }
                // Empty or null values become NULL and the others become quoted literals. DATA
                // comes from the application clock rather than the database, and on Oracle it is
                // wrapped in TO_DATE with sFormato. SERVIDOR is always this machine's host name.
                // The OBJETO NULL test looks at objeto, not at the truncated sObjeto.
                string sSql
                    = " INSERT INTO LX_MID.MID_HISTORICO_LOG (SERVIDOR,THREAD,TIPO_PROCESSAMENTO,DATA,METODO,ID_NOTA,ENDERECO_IP,UID_USUARIO,MENSAGEM,OBJETO,COMPLEMENTO,INDICA_ERRO, NOME_ARQUIVO_LOG)" +
                         " VALUES('" + Dns.GetHostName() + "','" + TratarAspas(Thread) + "'," + (TipoProcessamento.IsNullOrEmpty() == true ? "NULL" : TipoProcessamento.Value.ToString()) + "," +
                         (mid6601.Connection.ConnectionString.Contains("Oracle") == true ? "TO_DATE(" : "") + "'" + DateTime.Now.ToString(sDataFormat) + "'" + (mid6601.Connection.ConnectionString.Contains("Oracle") == true ? ", '" + sFormato + "')" : "") + ",'" + TratarAspas(Metodo) + "'," +
                         (IdNota.IsNullOrEmpty() == true ? "NULL" : IdNota.Value.ToString()) + "," +
                         (Endereco_IP.IsNullOrEmpty() == true ? "NULL" : "'" + TratarAspas(Endereco_IP) + "'") + "," +
                         (uId_Usuario.IsNullOrEmpty() == true ? "NULL" : "'" + TratarAspas(uId_Usuario) + "'") + "," +
                         (sMensagem.IsNullOrEmpty() == true ? "NULL" : "'" + sMensagem.Replace("'", "''") + "'") + "," +
                         (objeto.IsNullOrEmpty() == true ? "NULL" : "'" + TratarAspas(sObjeto) + "'") + "," +
                         (sComplemento.IsNullOrEmpty() == true ? "NULL" : "'" + sComplemento.Replace("'", "''") + "'") + "," +
                         Indica_Erro.ToString() + "," +
                         (sNomeArquivoLog.IsNullOrEmpty() == true ? "NULL" : "'" + TratarAspas(sNomeArquivoLog) + "'") +
                         ")";
                // Insert has no try/catch, so a failed insert throws to the caller, unlike the
                // other methods here.
                mid6601.ExecuteStoreCommand(sSql);
            }
        }

        /// <summary>
        /// Retorna os Ids não finalizados
        /// </summary>
        public string Seleciona_Range(int iQuantidade_Registros, int IdNota, DateTime dtInicio_Limpeza, string sFormato, ref int iUltimo_IdNota, ref string sMensagem_SQL)
        {
            // Declared outside the try so the catch can report the statement that failed.
            string sSql = "";
            sMensagem_SQL = "";
            // Reset first so that an empty result or an error leaves the caller with 0.
            iUltimo_IdNota = 0;
            sFormato = TratarAspas(sFormato);
            using (ExtendedMID6601 mid6601 = new ExtendedMID6601())
            {
                try
                {
                    string sTOCharI = mid6601.Connection.ConnectionString.Contains("Oracle") == true ? "TO_CHAR(" : "";
                    string sTOCharF = mid6601.Connection.ConnectionString.Contains("Oracle") == true ? ")" : "";

                    // Limits rows with TOP (n) on non-Oracle connections and with ROWNUM <= n when
                    // the string lacks "SqlClient". It keeps log rows older than dtInicio_Limpeza
                    // whose note id is above IdNota and whose note has LX_STATUS_NOTA 4. On
                    // Oracle, MENSAGEM is wrapped in TO_CHAR before the LIKE prefix match.
                    sSql = "SELECT "
                           + (mid6601.Connection.ConnectionString.Contains("Oracle") == true ? "" : "TOP (" + iQuantidade_Registros.ToString() + ")") + " log.ID_NOTA "
                           + "FROM LX_MID.MID_HISTORICO_LOG log "
                           + "INNER JOIN LX_MID.MID_NOTA_NFC nfc ON log.ID_NOTA=nfc.ID_NOTA "
                           + "WHERE DATA < " + (mid6601.Connection.ConnectionString.Contains("Oracle") == true ? "TO_DATE(" : "") + "'" + dtInicio_Limpeza.ToString("yyyy-MM-dd HH:mm:ss") + "'" + (mid6601.Connection.ConnectionString.Contains("Oracle") == true ? ", '" + sFormato + "')" : "") + " "
                           + "AND log.ID_NOTA IS NOT NULL AND log.ID_NOTA>" + IdNota.ToString() + " "
                           + "AND nfc.LX_STATUS_NOTA=4 "
                           + "AND " + sTOCharI + "MENSAGEM" + sTOCharF + " LIKE 'Duplicidade de Evento não houve retorno esperado.%'"
                           + (mid6601.Connection.ConnectionString.Contains("SqlClient") == true ? "" : " AND ROWNUM <= " + iQuantidade_Registros.ToString());
                    
                    // Columns map to MidHistoricoLog by name, so only ID_NOTA is filled. A note
                    // with several matching log rows appears several times in the list.
                    List<MidHistoricoLog> lstRegistros = mid6601.ExecuteStoreQuery<MidHistoricoLog>(sSql).ToList();
                    if (lstRegistros == null || lstRegistros.Count() == 0)
                    {
                        return "";
                    }

                    StringBuilder sbId = new StringBuilder();
                    foreach (MidHistoricoLog MyRegistro in lstRegistros)
                    {
                        // Overwritten on every pass, so it ends as the id of the last returned
                        // row. Passing it back as IdNota makes the next call start above it.
                        iUltimo_IdNota = MyRegistro.ID_NOTA;
                        // Adds a separator only before the second and later ids, so 12, 15, 20
                        // gives "12,15,20".
                        if (sbId.ToString() != "")
                        {
                            sbId.Append(",");
                        }
                        sbId.Append(MyRegistro.ID_NOTA.ToString());
                    }
                    return sbId.ToString();
                }
                catch (Exception ex1)
                {
                    // The error path records the message with the SQL and then falls through to
                    // return an empty string, which is the same value as "nothing found".
                    sMensagem_SQL = ex1.Message + " SQL=" + sSql;
                }
            }
            return "";
        }

        /// <summary>
        /// Deletar os logs do MID conforme quantidade de registros
        /// </summary>
        public int Delete(int iQuantidade_Registros, DateTime dtInicio_Limpeza, string sFormato, ref string sMensagem_SQL, bool bCorretos, string sRange, bool bUtilizarData, string sSQLDefinido)
        {
            string sSql = "";
            sMensagem_SQL = "";
            sFormato = TratarAspas(sFormato);

            using (ExtendedMID6601 mid6601 = new ExtendedMID6601())
            {
                try
                {
                    string sTOCharI = mid6601.Connection.ConnectionString.Contains("Oracle") == true ? "TO_CHAR(" : "";
                    string sTOCharF = mid6601.Connection.ConnectionString.Contains("Oracle") == true ? ")" : "";

                    // Works in two steps: it selects up to iQuantidade_Registros ids, then deletes
                    // them by that list. "WHERE 1=1" lets every optional filter below start with
                    // AND.
                    sSql = "SELECT "
                            + (mid6601.Connection.ConnectionString.Contains("Oracle") == true ? "" : "TOP (" + iQuantidade_Registros.ToString() + ")") + " ID_HISTORICO_LOG "
                           + "FROM LX_MID.MID_HISTORICO_LOG "
                           + "WHERE 1=1";
                    // Without bUtilizarData there is no age limit, and any row that passes the
                    // other filters can be deleted.
                    if (bUtilizarData)
                    {
                        //Retorna IDs do log que satisfaçam as condições
                        sSql += " AND DATA < " + (mid6601.Connection.ConnectionString.Contains("Oracle") == true ? "TO_DATE(" : "") + "'" + dtInicio_Limpeza.ToString("yyyy-MM-dd HH:mm:ss") + "'" + (mid6601.Connection.ConnectionString.Contains("Oracle") == true ? ", '" + sFormato + "')" : "");
                    }
                    // bCorretos true targets rows with INDICA_ERRO 0. False targets rows with any
                    // other value.
                    sSql += bCorretos == true ? " AND INDICA_ERRO=0" : " AND INDICA_ERRO<>0";
                    // sRange wins over sSQLDefinido, which is ignored whenever a range is given. A
                    // malformed range throws inside ListaIds, and the catch then returns 0 with
                    // the message.
                    if (!sRange.IsNullOrEmpty())
                    {
                        sSql += " AND ID_NOTA IN(" + ListaIds(sRange)
                            + ") AND " + sTOCharI + "MENSAGEM" + sTOCharF + " LIKE 'Duplicidade de Evento não houve retorno esperado.%'";
                    }
                    else if (!sSQLDefinido.IsNullOrEmpty())
                    {
                        // The caller's fragment is appended as it is, after its placeholders
                        // become "TO_CHAR(" and ")" on Oracle or empty text elsewhere. Because it
                        // follows the earlier conditions and precedes the ROWNUM clause, it must
                        // itself start with a space and AND.
                        sSQLDefinido = sSQLDefinido.Replace("{{toCharOracleI}}", sTOCharI).Replace("{{toCharOracleF}}", sTOCharF);
                        sSql += sSQLDefinido;
                    }

                    sSql += mid6601.Connection.ConnectionString.Contains("SqlClient") == true ? "" : " AND ROWNUM <= " + iQuantidade_Registros.ToString();
                    
                    // Only ID_HISTORICO_LOG is selected, so ID_NOTA stays 0 in these objects.
                    List<MidHistoricoLog> lstRegistros = mid6601.ExecuteStoreQuery<MidHistoricoLog>(sSql).ToList();
                    if (lstRegistros == null || lstRegistros.Count() == 0)
                    {
                        return 0;
                    }

                    StringBuilder sbId = new StringBuilder();
                    foreach (MidHistoricoLog MyRegistro in lstRegistros)
                    {
                        if (sbId.ToString() != "")
                        {
                            sbId.Append(",");
                        }
                        sbId.Append(MyRegistro.ID_HISTORICO_LOG.ToString());
                    }

                    if (sbId.ToString() != "")
                    {
                        // Removes every selected row in a single statement. The value returned
                        // afterwards is the number of ids selected, not the count reported by
                        // ExecuteStoreCommand.
                        sSql = "DELETE FROM LX_MID.MID_HISTORICO_LOG WHERE ID_HISTORICO_LOG IN(" + sbId.ToString() + ")";
                        mid6601.ExecuteStoreCommand(sSql);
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

        /// <summary>
        /// Looks for this server's most recent held lock row for the given UF, product and type. It
        /// returns that row while the lock counts as held, and returns null when there is no such
        /// row. It also returns null and sets bLiberouForcado when the lock has gone stale. Errors
        /// also return null, so only sMensagem_SQL tells them apart.
        /// </summary>
        public MidBloqueioThread Processo_Executando(string UF, int IdProduto, int TipoProcessamento
                                            , bool bEsta_em_Processamento, DateTime dtHoraInicioProcessamento
                                            , int Minutos_Espera, ref bool bLiberouForcado
                                            , ref string sMensagem_SQL)
        {
            string sSql = "";
            sMensagem_SQL = "";
            Util MyUtil = new Util();
            bLiberouForcado = false;
            // This is the cutoff for the caller's own start time. For example, Minutos_Espera 30
            // at 10:00 gives 09:30.
            DateTime dtHoraInicioProcessamentoMax = DateTime.Now.AddMinutes(Minutos_Espera * -1);
            using (ExtendedMID6601 mid6601 = new ExtendedMID6601())
            {
                try
                {
                    // Oracle treats an empty string as NULL, so an empty UF is replaced by one
                    // space, which matches what Atualiza_Processamento_Thread writes.
                    if (mid6601.Connection.ConnectionString.Contains("Oracle") == true && string.IsNullOrEmpty(UF))
                    {
                        UF = " ";
                    }

                    // On Oracle the query is wrapped in a subquery so that ROWNUM <= 1 applies
                    // after the ORDER BY. SQL Server uses TOP 1. Either way the row with the
                    // latest HORA_ULTIMO_PROCESSAMENTO is chosen.
                    sSql = (mid6601.Connection.ConnectionString.Contains("SqlClient") == true ? "" : "SELECT * FROM (") + "SELECT "
                           + (mid6601.Connection.ConnectionString.Contains("Oracle") == true ? "" : "TOP 1")
                           + " ID_BLOQUEIO_THREAD, SERVIDOR, UF, ID_PRODUTO, THREAD, TIPO_PROCESSAMENTO, HORA_INICIAL, HORA_ULTIMO_PROCESSAMENTO, SITUACAO, EM_PROCESSAMENTO, DATA_CRIACAO "
                           + "FROM LX_MID.MID_BLOQUEIO_THREAD "
                           + "WHERE"
                           + " SERVIDOR='" + Dns.GetHostName() + "' AND UF='" + TratarAspas(UF) + "' "
                           + "AND ID_PRODUTO=" + IdProduto.ToString() + " AND TIPO_PROCESSAMENTO=" + TipoProcessamento.ToString() + " "
                           + "AND EM_PROCESSAMENTO=1"
                           + " ORDER BY HORA_ULTIMO_PROCESSAMENTO DESC"
                           + (mid6601.Connection.ConnectionString.Contains("SqlClient") == true ? "" : ") WHERE ROWNUM <= 1");
                    
                    MidBloqueioThread midBloqueioThread = mid6601.ExecuteStoreQuery<MidBloqueioThread>(sSql).FirstOrDefault();
                    if (midBloqueioThread.IsNullOrEmpty())
                    {
                        return null;
                    }
                    if (midBloqueioThread.EM_PROCESSAMENTO == true)
                    {
                        // A forced release is only considered when the caller says it is not
                        // processing, or when the caller's own start is older than the cutoff.
                        if (bEsta_em_Processamento == false || dtHoraInicioProcessamento < dtHoraInicioProcessamentoMax)
                        {
                            // The lock is given up when Tempo_Minutos exceeds Minutos_Espera for
                            // HORA_INICIAL and exceeds 20 for HORA_ULTIMO_PROCESSAMENTO. The row
                            // itself is not changed here, only the flag and the null result.
                            if (MyUtil.Tempo_Minutos(midBloqueioThread.HORA_INICIAL) > Minutos_Espera && MyUtil.Tempo_Minutos(midBloqueioThread.HORA_ULTIMO_PROCESSAMENTO) > 20)
                            {
                                bLiberouForcado = true;
                                return null;
                            }
                        }
                        // The query text travels back on the row so the caller can log it.
                        midBloqueioThread.ULTIMO_SQL = sSql;
                        return midBloqueioThread;
                    }
                    return null;
                }
                catch (Exception ex1)
                {
                    sMensagem_SQL = ex1.Message + " SQL=" + sSql;
                }
            }
            return null;
        }

        /// <summary>
        /// Atualiza o Procedimento como processando ou finalizado
        /// </summary>
        public List<MidBloqueioThread> Atualiza_Processamento_Thread( string UF, int IdProduto, int TipoProcessamento, string sFormato,
            string Situacao, string Thread, int Atualiza_em_Processamento, ref string sMensagem_SQL)
        {
            // The lock row's EM_PROCESSAMENTO is driven by Atualiza_em_Processamento, which is
            // compared with the GetHashCode() of the BloqueioLog values. The result is non-null
            // only when a Bloquear request falls back to rebuilding the row.
            string sSql = "";
            sMensagem_SQL = "";
            List<MidBloqueioThread> lstMyRetorno = null;
            sFormato = TratarAspas(sFormato);
            using (ExtendedMID6601 mid6601 = new ExtendedMID6601())
            {
                try
                {
                    string sDataFormat = "yyyy-MM-dd HH:mm:ss:fff";
                    if (mid6601.Connection.ConnectionString.Contains("Oracle"))
                    {
                        sDataFormat = "yyyy-MM-dd HH:mm:ss";
                        if (string.IsNullOrEmpty(UF))
                        {
                            UF = " ";
                        }
                    }
                    string sUF = TratarAspas(UF);
                    string sThread = TratarAspas(Thread);
                    string sSituacao = TratarAspas(Situacao);
                    // Every mode refreshes HORA_ULTIMO_PROCESSAMENTO and SITUACAO. Only Bloquear
                    // also records the thread and a new HORA_INICIAL.
                    sSql = "UPDATE LX_MID.MID_BLOQUEIO_THREAD SET HORA_ULTIMO_PROCESSAMENTO=" + (mid6601.Connection.ConnectionString.Contains("Oracle") == true ? "TO_DATE(" : "") + "'" + DateTime.Now.ToString(sDataFormat) + "'"
                        + (mid6601.Connection.ConnectionString.Contains("Oracle") == true ? ", '" + sFormato + "')" : "") + ", SITUACAO='" + sSituacao + "'";

                    if (Atualiza_em_Processamento == BloqueioLog.Bloquear.GetHashCode())
                    {
                        sSql += ", EM_PROCESSAMENTO=1, THREAD='" + sThread + "', HORA_INICIAL=" + (mid6601.Connection.ConnectionString.Contains("Oracle") == true ? "TO_DATE(" : "") + "'" + DateTime.Now.ToString(sDataFormat) + "'"
                            + (mid6601.Connection.ConnectionString.Contains("Oracle") == true ? ", '" + sFormato + "')" : "");
                    }
                    if (Atualiza_em_Processamento == BloqueioLog.Somente_Atualizar.GetHashCode())
                    {
                        sSql += ", EM_PROCESSAMENTO=1";
                    }
                    if (Atualiza_em_Processamento == BloqueioLog.Desbloquear.GetHashCode())
                    {
                        sSql += ", EM_PROCESSAMENTO=0";
                    }
                    // Bloquear only matches a free row and Desbloquear only matches a held one, so
                    // the UPDATE acts as a compare-and-set. Somente_Atualizar matches the row
                    // whatever its state.
                    sSql += " WHERE"
                           + " SERVIDOR='" + Dns.GetHostName() + "' AND UF='" + sUF + "' "
                           + "AND ID_PRODUTO=" + IdProduto.ToString() + " AND TIPO_PROCESSAMENTO=" + TipoProcessamento.ToString()
                           + (Atualiza_em_Processamento == BloqueioLog.Bloquear.GetHashCode() ? " AND EM_PROCESSAMENTO=0" : "")
                           + (Atualiza_em_Processamento == BloqueioLog.Desbloquear.GetHashCode() ? " AND EM_PROCESSAMENTO=1" : "");
                    int iQtdeAlt = mid6601.ExecuteStoreCommand(sSql);

                    // Zero rows on Bloquear means either no row exists for this key or the row is
                    // already held.
                    if (iQtdeAlt == 0 && Atualiza_em_Processamento == BloqueioLog.Bloquear.GetHashCode())
                    {
                        bool bExisteRegBloqueio = false;
                        var sSqlParaSalvarLog = sSql;
                        // Removes rows for this key that were created more than one day before
                        // now.
                        sSql = " DELETE FROM LX_MID.MID_BLOQUEIO_THREAD WHERE DATA_CRIACAO<" + (mid6601.Connection.ConnectionString.Contains("Oracle") == true ? "TO_DATE(" : "") + "'" + DateTime.Now.AddDays(-1).ToString(sDataFormat) + "'"
                            + (mid6601.Connection.ConnectionString.Contains("Oracle") == true ? ", '" + sFormato + "')" : "")
                            + " AND SERVIDOR='" + Dns.GetHostName() + "' AND UF='" + sUF + "' "
                            + "AND ID_PRODUTO=" + IdProduto.ToString() + " AND TIPO_PROCESSAMENTO=" + TipoProcessamento.ToString();
                        iQtdeAlt = mid6601.ExecuteStoreCommand(sSql);

                        // Reads whatever rows remain, newest id first. If any exist, the first one
                        // carries the failed UPDATE text in ULTIMO_SQL.
                        sSql = "SELECT ID_BLOQUEIO_THREAD, SERVIDOR, UF, ID_PRODUTO, THREAD, TIPO_PROCESSAMENTO, HORA_INICIAL, HORA_ULTIMO_PROCESSAMENTO, SITUACAO, EM_PROCESSAMENTO, DATA_CRIACAO "
                           + "FROM LX_MID.MID_BLOQUEIO_THREAD "
                           + "WHERE"
                           + " SERVIDOR='" + Dns.GetHostName() + "' AND UF='" + sUF + "' "
                           + "AND ID_PRODUTO=" + IdProduto.ToString() + " AND TIPO_PROCESSAMENTO=" + TipoProcessamento.ToString()
                           + " ORDER BY ID_BLOQUEIO_THREAD DESC";
                        lstMyRetorno = mid6601.ExecuteStoreQuery<MidBloqueioThread>(sSql).ToList();
                        if (!lstMyRetorno.IsNullOrEmpty() && lstMyRetorno.Count() > 0)
                        {
                            bExisteRegBloqueio = true;
                            lstMyRetorno[0].ULTIMO_SQL = sSqlParaSalvarLog;
                        }

                        // Inserts a new held row for this thread with all three timestamps set to
                        // now. If no row is inserted, an exception is thrown and lands in the
                        // catch below.
                        sSql = "INSERT INTO LX_MID.MID_BLOQUEIO_THREAD (SERVIDOR,UF,ID_PRODUTO,THREAD,TIPO_PROCESSAMENTO,HORA_INICIAL,HORA_ULTIMO_PROCESSAMENTO,SITUACAO,EM_PROCESSAMENTO, DATA_CRIACAO)"
                            + " VALUES('" + Dns.GetHostName() + "','" + sUF + "'," + IdProduto.ToString() + ",'" + sThread + "'," + TipoProcessamento.ToString() + ","
                            + (mid6601.Connection.ConnectionString.Contains("Oracle") == true ? "TO_DATE(" : "") + "'" + DateTime.Now.ToString(sDataFormat) + "'"
                            + (mid6601.Connection.ConnectionString.Contains("Oracle") == true ? ", '" + sFormato + "')" : "") + ","
                            + (mid6601.Connection.ConnectionString.Contains("Oracle") == true ? "TO_DATE(" : "") + "'" + DateTime.Now.ToString(sDataFormat) + "'"
                            + (mid6601.Connection.ConnectionString.Contains("Oracle") == true ? ", '" + sFormato + "')" : "") + ",'" + sSituacao + "',"
                            + BloqueioLog.Bloquear.GetHashCode().ToString() + ","
                            + (mid6601.Connection.ConnectionString.Contains("Oracle") == true ? "TO_DATE(" : "") + "'" + DateTime.Now.ToString(sDataFormat) + "'"
                            + (mid6601.Connection.ConnectionString.Contains("Oracle") == true ? ", '" + sFormato + "')" : "")
                            + ")";
                        iQtdeAlt = mid6601.ExecuteStoreCommand(sSql);
                        if (iQtdeAlt == 0)
                        {
                            throw new Exception("Nenhum registro incluido");
                        }

                        // When rows were already there, every row for the key, including the new
                        // one, is marked held with fresh start and last-run times.
                        if (bExisteRegBloqueio)
                        {
                            // -- GRAVA O PROCESSAMENTO --
                            sSql = "UPDATE LX_MID.MID_BLOQUEIO_THREAD SET HORA_INICIAL=" + (mid6601.Connection.ConnectionString.Contains("Oracle") == true ? "TO_DATE(" : "") + "'" + DateTime.Now.ToString(sDataFormat) + "'"
                                + (mid6601.Connection.ConnectionString.Contains("Oracle") == true ? ", '" + sFormato + "')" : "") + ", HORA_ULTIMO_PROCESSAMENTO=" + (mid6601.Connection.ConnectionString.Contains("Oracle") == true ? "TO_DATE(" : "") + "'" + DateTime.Now.ToString(sDataFormat) + "'"
                                + (mid6601.Connection.ConnectionString.Contains("Oracle") == true ? ", '" + sFormato + "')" : "") + ", EM_PROCESSAMENTO=1 "
                                + "WHERE SERVIDOR='" + Dns.GetHostName() + "' AND UF='" + sUF + "' AND ID_PRODUTO=" + IdProduto.ToString() + " AND TIPO_PROCESSAMENTO=" + TipoProcessamento.ToString();
                            mid6601.ExecuteStoreCommand(sSql);
                        }
                    }
                }
                catch (Exception ex1)
                {
                    sMensagem_SQL = ex1.Message + " SQL=" + sSql;
                }
            }
            // Returns null when the first UPDATE succeeded or the mode was not Bloquear. After the
            // fallback it returns the rows read before the insert, which may be an empty list. If
            // an error occurs after that read, the list is still returned.
            return lstMyRetorno;
        }

        /// <summary>
        /// There is nothing to release, because each method disposes its own context.
        /// </summary>
        public void Dispose()
        {

        }
    }

    /// <summary>
    /// Result shape for raw queries. Property names must match the selected column names, and
    /// unselected columns keep 0.
    /// </summary>
    public class MidHistoricoLog
    {
        public int ID_NOTA { get; set; }
        public int ID_HISTORICO_LOG { get; set; }
    }

    /// <summary>
    /// Mirrors a MID_BLOQUEIO_THREAD row. ULTIMO_SQL is not read from the table and is filled in by
    /// code with the SQL that produced or failed on the row.
    /// </summary>
    public class MidBloqueioThread
    {
        public int ID_BLOQUEIO_THREAD { get; set; }
        public string SERVIDOR { get; set; }
        public string UF { get; set; }
        public int ID_PRODUTO { get; set; }
        public string THREAD { get; set; }
        public int TIPO_PROCESSAMENTO { get; set; }
        public DateTime HORA_INICIAL { get; set; }
        public DateTime HORA_ULTIMO_PROCESSAMENTO { get; set; }
        public string SITUACAO { get; set; }
        public bool EM_PROCESSAMENTO { get; set; }
        public DateTime? DATA_CRIACAO { get; set; }
        public string ULTIMO_SQL { get; set; }
    }
}
