/*
 * Keeps the state of XML exports in three tables: configuration entries, a monitoring log, and a
 * per-economic-group control row holding the last generation date. GravaLogMonitor writes the log
 * with a daily sequence number, and raw SQL reads it back by status: 1 for group rows after a base
 * time, 2 for CNPJs processed in a group. GetDataUltimaGeracaoGrupo reads the control date and
 * AtualizaDataUltimaGeracaoGrupo upserts it. ZeraControles wipes all control rows and prunes the
 * log.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Objects;
using System.Linq;
using Beltaro.MID6601.BO.Classes.ExportaXml;
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.Classes
{
    public class MidExportaXmlRules
    {
        public List<ExportaXmlConfig> GetConfig()
        {
            using (var ctx = new ExtendedMID6601())
            {
                // The rows are loaded first so that Enum.Parse runs in memory. A CHAVE that is not
                // an exact ChaveExportaXml member name makes Enum.Parse throw, and the whole call
                // fails.
                var lstSql = ctx.MID_EXPORTA_XML_CONFIG.AsNoTracking().ToList();

                return lstSql.Select(o => new ExportaXmlConfig
                    {
                        Secao = o.SECAO,
                        Chave = (ChaveExportaXml)Enum.Parse(typeof(ChaveExportaXml), o.CHAVE),
                        Valor = o.VALOR,
                    }).ToList();
            }
        }

        public List<ExportaXmlMonitor> GetMonitor(string sFormato, DateTime dtBase, ref string sMensagem_Erro)
        {
            string sql = "";
            sMensagem_Erro = "";

            try
            {
                using (var ctx = new ExtendedMID6601())
                    {
                    // On Oracle connections the date literal becomes TO_DATE('yyyy-MM-dd
                    // HH:mm:ss', sFormato), with quotes in sFormato doubled and a null sFormato
                    // treated as empty. On other connections the bare literal is compared and
                    // sFormato is ignored.
                    sql = " SELECT DATA_HORA, GRUPO_ECONOMICO" +
                          " FROM LX_MID.MID_EXPORTA_XML_MONITORACAO" +
                          " WHERE DATA_HORA>=" + (ctx.Connection.ConnectionString.Contains("Oracle") ? "TO_DATE(" : "") + "'" + dtBase.ToString("yyyy-MM-dd HH:mm:ss") + "'" + (ctx.Connection.ConnectionString.Contains("Oracle") ? ", '" + (sFormato ?? "").Replace("'", "''") + "')" : "") +
                          " AND STATUS=1" +
                          " AND GRUPO_ECONOMICO IS NOT NULL";

                    return ctx.ExecuteStoreQuery<ExportaXmlMonitor>(sql).ToList();
                }
            }
            catch (Exception ex)
            {
                // The exception is not rethrown. Its message plus the SQL text go to
                // sMensagem_Erro and null is returned, so callers must check for null; on success
                // sMensagem_Erro stays empty.
                sMensagem_Erro = ex.Message + " SQL=" + sql;
            }

            return null;
        }

        public List<ExportaXmlMonitor> GetCNPJ_Processados(int iGrupo)
        {
            string sql = "";
            using (var ctx = new ExtendedMID6601())
            {
                sql = " SELECT CNPJ, DATA_PROCESSAMENTO" +
                      " FROM LX_MID.MID_EXPORTA_XML_MONITORACAO" +
                      " WHERE STATUS=2" +
                      " AND GRUPO_ECONOMICO=" + iGrupo.ToString() +
                      " AND CNPJ IS NOT NULL";

                return ctx.ExecuteStoreQuery<ExportaXmlMonitor>(sql).ToList();
            }
        }

        public DateTime GetDataUltimaExecucao()
        {
            using (var ctx = new ExtendedMID6601())
            {
                // Takes the newest monitoring row by DATA_HORA, across all statuses, and an empty
                // table yields DateTime.MinValue.
                MID_EXPORTA_XML_MONITORACAO ultimaExec = ctx.MID_EXPORTA_XML_MONITORACAO.OrderByDescending(o => o.DATA_HORA).FirstOrDefault();

                if (ultimaExec != null)
                    return ultimaExec.DATA_HORA;
            }

            return DateTime.MinValue;
        }

        public DateTime GetDataUltimaGeracaoGrupo(int idGpecon)
        {
            DateTime? dtRetorno = DateTime.MinValue;

            using (var ctx = new ExtendedMID6601())
            {
                // A group with no control row reports DateTime.MinValue, which after ZeraControles
                // is the result for every group.
                MID_EXPORTA_XML_CONTROLE uGpecon = ctx.MID_EXPORTA_XML_CONTROLE.AsNoTracking().Where(o => o.ID_GPECON == idGpecon).FirstOrDefault();
                if (uGpecon != null)
                    dtRetorno = uGpecon.DATA_ULTIMA_GERACAO;
            }

            return dtRetorno.Value;
        }

        public void AtualizaDataUltimaGeracaoGrupo(int idGpecon, DateTime dtUltimaAlteracao)
        {
            using (var ctx = new ExtendedMID6601())
            {
                // Se não achar, incluir, se achar, alterar.
                MID_EXPORTA_XML_CONTROLE uGpecon = ctx.MID_EXPORTA_XML_CONTROLE.Where(o => o.ID_GPECON == idGpecon).FirstOrDefault();
                // Unlike the read in GetDataUltimaGeracaoGrupo, this lookup is tracked, so
                // SaveChanges picks up the changed date.
                if (uGpecon != null)
                    uGpecon.DATA_ULTIMA_GERACAO = dtUltimaAlteracao;
                else
                    ctx.MID_EXPORTA_XML_CONTROLE.AddObject(new MID_EXPORTA_XML_CONTROLE() { ID_GPECON = idGpecon, DATA_ULTIMA_GERACAO = dtUltimaAlteracao });

                ctx.SaveChanges();
            }
        }

        public void GravaLogMonitor(string mensagemLog, short iStatus = 0, int? GrupoEconomico = null, string cnpj = null, DateTime? DataProcessamento = null, int? ArquivosGerados = null)
        {
            DateTime dtHoje = DateTime.Today;

            using (var ctx = new ExtendedMID6601())
            {
                // Pega a sequência do dia
                int? sequencia = ctx.MID_EXPORTA_XML_MONITORACAO.Where(o => o.DATA_HORA>=dtHoje).Max(o => o.SEQUENCIA);
                // Max over no rows since today's midnight gives null, so the first entry of the
                // day gets sequence 1. If today's highest sequence is 4, the new row gets 5.
                int iSequencia = 0;
                if (sequencia.HasValue)
                    iSequencia = sequencia.Value;

                ctx.MID_EXPORTA_XML_MONITORACAO.AddObject(new MID_EXPORTA_XML_MONITORACAO()
                {
                    DATA_HORA = DateTime.Now,
                    SEQUENCIA = iSequencia + 1,
                    MENSAGEM = mensagemLog, STATUS = iStatus,
                    GRUPO_ECONOMICO = GrupoEconomico,
                    CNPJ = cnpj, 
                    DATA_PROCESSAMENTO = DataProcessamento,
                    ARQUIVOS_GERADOS = ArquivosGerados
                });

                ctx.SaveChanges();
            }
        }

        public void ZeraControles()
        {
            using (var ctx = new ExtendedMID6601())
            {
                ctx.ExecuteStoreCommand("DELETE FROM LX_MID.MID_EXPORTA_XML_CONTROLE");
            }

            // After the controls are cleared, monitoring rows older than one day are removed as
            // well.
            LimpaMensagensMonitoracaoAntigas(1);
        }

        public void LimpaMensagensMonitoracaoAntigas(int diasManutencaoArquivosXML)
        {
            using (var ctx = new ExtendedMID6601())
            {
                // The cutoff is the current date minus the given days, written as a yyyy-MM-dd
                // literal with no time part. With 1, rows up to yesterday's date, as the database
                // reads that literal, are deleted.
                ctx.ExecuteStoreCommand(string.Format("delete from LX_MID.MID_EXPORTA_XML_MONITORACAO where data_hora <= '{0}'"
                                                    , DateTime.Now.AddDays(diasManutencaoArquivosXML * -1).ToString("yyyy-MM-dd")));
            }
        }
    }
}
