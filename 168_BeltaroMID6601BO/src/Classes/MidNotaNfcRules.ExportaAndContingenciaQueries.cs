using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.Transactions;
using System.Web.Configuration;
using Beltaro.Data;
using Beltaro.MID6601.BO.Classes.Contracts;
using Beltaro.MID6601.BO.MidNotaDownloadXmlDS;
using Beltaro.MID6601.BO.MidNotaNfcDS;
using Beltaro.MID6601.EDM;
using Beltaro.Resources.Localization;
using Beltaro.Tools;
using BelneVo.Library;

using Beltaro.MID6601.BO;


namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    ///     Classe responsável por conter todas as consultas, inserts, updates e deletes na tabela MID_NOTA_NFC
    /// </summary>
    public partial class MidNotaNfcRules : IDisposable
    {
        #region Selects

        /// <summary>
        /// Consulta dados da nota na tabela MID_NOTA_NFC e retorna-os em uma variavel MidNotaNFc
        /// </summary>
        /// <param name="iidNota">Id da nota a ser buscada</param>
        /// <param name="sMensagem">Retorna crítica ocorrida durante a execução</param>
        /// <returns></returns>
        public MidNotaNfc GetNotasNFC_Dados_Nota(int iidNota, ref string sMensagem)
        {
            MidNotaNfc mid_Nota_NFC = null;

            sMensagem = "";
            string sSQL = "";
            using (var vl_CONTEXT_EDM = new ExtendedMID6601())
            {
                try
                {
                    sSQL = "SELECT COD_STATUS, XML_RECEBIDO, ID_CADASTRO_EMISSOR, NF_SERIE, NF_NUMERO, NF_EMISSAO, DATA_HORA_RECEPCAO, LX_STATUS_NOTA " +
                              " FROM LX_MID.MID_NOTA_NFC WHERE ID_NOTA=" + iidNota.ToString();

                    // ExecuteStoreQuery maps columns to Dados_Nota properties by name. This is why
                    // the SELECT keeps the exact column names without aliases.
                    List<Dados_Nota> vl_lDados_Nota = vl_CONTEXT_EDM.ExecuteStoreQuery<Dados_Nota>(sSQL).ToList();
                    // ToList does not return null, so this guard never fires. An unknown id
                    // instead leads to FirstOrDefault producing null below.
                    if (vl_lDados_Nota == null)
                        return null;

                    mid_Nota_NFC = vl_lDados_Nota.Select(t => new MidNotaNfc
                    {
                        CodStatus = t.COD_STATUS,
                        XmlRecebido = t.XML_RECEBIDO,
                        IdCadastro = t.ID_CADASTRO_EMISSOR,
                        NfNumero = t.NF_NUMERO,
                        NfEmissao = t.NF_EMISSAO,
                        DataHoraRecepcao = t.DATA_HORA_RECEPCAO,
                        LxStatusNota = t.LX_STATUS_NOTA, 
                        NfSerie = t.NF_SERIE
                    }).FirstOrDefault();
                }
                catch (Exception ex)
                {
                    sMensagem = ex.Message + " SQL=" + sSQL;
                    // A timeout is raised again with the message and SQL text, so the LINQ retry
                    // does not wait through a second timeout. Any other error falls through to the
                    // LINQ query below. In that case sMensagem still carries the error even when
                    // the fallback succeeds.
                    if (sMensagem.ToUpper().Contains("TIMED OUT"))
                    {
                        throw new Exception(sMensagem);
                    }

                    // In this fallback the emitter id comes from ID_CADASTRO_EMISSOR_FK instead of
                    // ID_CADASTRO_EMISSOR. If this query also fails, the exception reaches the
                    // caller.
                    mid_Nota_NFC = vl_CONTEXT_EDM.MID_NOTA_NFC.Where(t => t.ID_NOTA == iidNota)
                        .AsNoTracking()
                        .Select(t => new MidNotaNfc()
                        {
                            CodStatus = t.COD_STATUS,
                            XmlRecebido = t.XML_RECEBIDO,
                            IdCadastro = t.ID_CADASTRO_EMISSOR_FK,
                            NfNumero = t.NF_NUMERO,
                            NfEmissao = t.NF_EMISSAO,
                            DataHoraRecepcao = t.DATA_HORA_RECEPCAO,
                            LxStatusNota = t.LX_STATUS_NOTA,
                            NfSerie = t.NF_SERIE
                        }).FirstOrDefault();
                }
            }
            return mid_Nota_NFC;
        }

        /// <summary>
        /// Consulta registros na tabela MID_NOTA_NFC para as notas do GPECON especificado e
        /// Gera as informações para serem refletidas no arquivo de download para o grupo
        /// De Notas gerado na rotina de integração WFBATExportaArquivoTXT
        /// </summary>
        /// <param name="idGpecon">Id do GPECON para consulta</param>
        /// <param name="dtProximaGeracaoGrupo">Data do próximo processamento (Data Caption)</param>
        /// <param name="sFormato">Formato da data no padrão do banco de dados</param>
        /// <returns></returns>
        public List<Notas> GetExportaXMLsGrupoData(int idGpecon, int IdMidPfj, DateTime dtProximaGeracaoGrupo, string sFormato)
        {
            // Quotes in the format are doubled because the value is concatenated straight into the
            // TO_DATE call. A null format becomes an empty string.
            sFormato = (sFormato ?? "").Replace("'", "''");
            using (var vl_CONTEXT_EDM = new ExtendedMID6601())
            {
                vl_CONTEXT_EDM.CommandTimeout = 300;

                // The day window is half-open, [day, day+1). For example, a group date of
                // 2024-03-10 selects timestamps from 2024-03-10 00:00 up to, but not including,
                // 2024-03-11 00:00. The time part of dtProximaGeracaoGrupo is kept, but only its
                // date reaches the SQL through "yyyy-MM-dd".
                DateTime dtProximaGeracaoGrupoMaisUmDia = dtProximaGeracaoGrupo.AddDays(1);
                string sSQL = "";
                string sSQLBase = "";
                List<Notas> vl_lRetorno = new List<Notas>();
                // Primeiro buscamos as notas que estão na MID_NOTA_NFC
                sSQLBase = " SELECT ID_NOTA as IdNota, " +
                    " DATA_HORA_RECEPCAO as DataHoraRecepcao, " +
                    " XML_DISTRIBUICAO AS XmlDistribuicao, " +
                    " CHAVE_ACESSO_MID AS ChaveAcessoMid, " +
                    " CHAVE_ACESSO_RECEBIDA AS ChaveAcessoRecebida, " +
                    " LX_STATUS_NOTA AS LxStatusNota, " +
                    " XML_EXPORT_PATH AS XmlExportPath " +
                    " FROM LX_MID.MID_NOTA_NFC " +
                    " WHERE ID_GPECON = {0}" +
                    " AND ID_CADASTRO_EMISSOR = {1}";

                // The Oracle check is made on the connection string. When it matches, each literal
                // is wrapped as TO_DATE('value', 'format'). Otherwise the bare 'yyyy-MM-dd'
                // literal is left to the server's own conversion. Placeholders {0}-{3} are filled
                // by string.Format below, so any literal brace added to this text would have to be
                // doubled.
                sSQL = sSQLBase +
                    " AND DATA_HORA_AUTORIZACAO>=" + (vl_CONTEXT_EDM.Connection.ConnectionString.Contains("Oracle") ? "TO_DATE(" : "") + "'{2}'" + (vl_CONTEXT_EDM.Connection.ConnectionString.Contains("Oracle") ? ", '" + sFormato + "')" : "") +
                    " AND DATA_HORA_AUTORIZACAO<" + (vl_CONTEXT_EDM.Connection.ConnectionString.Contains("Oracle") ? "TO_DATE(" : "") + " '{3}'" + (vl_CONTEXT_EDM.Connection.ConnectionString.Contains("Oracle") ? ", '" + sFormato + "')" : "") +
                    " UNION" + sSQLBase +
                    " AND DATA_HORA_CANCELAMENTO>=" + (vl_CONTEXT_EDM.Connection.ConnectionString.Contains("Oracle") ? "TO_DATE(" : "") + "'{2}'" + (vl_CONTEXT_EDM.Connection.ConnectionString.Contains("Oracle") ? ", '" + sFormato + "')" : "") +
                    " AND DATA_HORA_CANCELAMENTO<" + (vl_CONTEXT_EDM.Connection.ConnectionString.Contains("Oracle") ? "TO_DATE(" : "") + " '{3}'" + (vl_CONTEXT_EDM.Connection.ConnectionString.Contains("Oracle") ? ", '" + sFormato + "')" : "") +
                    " UNION"+ sSQLBase +
                    " AND DATA_HORA_INUTILIZACAO>=" + (vl_CONTEXT_EDM.Connection.ConnectionString.Contains("Oracle") ? "TO_DATE(" : "") + "'{2}'" + (vl_CONTEXT_EDM.Connection.ConnectionString.Contains("Oracle") ? ", '" + sFormato + "')" : "") +
                    " AND DATA_HORA_INUTILIZACAO<" + (vl_CONTEXT_EDM.Connection.ConnectionString.Contains("Oracle") ? "TO_DATE(" : "") + " '{3}'" + (vl_CONTEXT_EDM.Connection.ConnectionString.Contains("Oracle") ? ", '" + sFormato + "')" : "") ; 

                // O BD nao deverá ter muitos registros pois teoricamente a rotina deveria apagar do arquivo depois de gerá-lo.
                // Mas como nunca sabemos o que acontece, fazemos aqui a seleção num select só
                List<Notas> lNotaNfc = vl_CONTEXT_EDM.ExecuteStoreQuery<Notas>(string.Format(sSQL, idGpecon.ToString(), IdMidPfj.ToString(),
                    dtProximaGeracaoGrupo.ToString("yyyy-MM-dd"), dtProximaGeracaoGrupoMaisUmDia.ToString("yyyy-MM-dd"))).ToList();
                // The list stays empty when the NFC query returns no rows. Because the query ends
                // in ToList, its result is not null here.
                if (!lNotaNfc.IsNullOrEmpty() && lNotaNfc.Count() > 0)
                    vl_lRetorno = lNotaNfc;

                // Agora fazemos o select igual para as notas de sat e veremos se adicionamos ou não no nosso retorno
                sSQLBase = " SELECT sat.ID_NOTA as IdNota, " +
                    " DATA_HORA_RECEPCAO as DataHoraRecepcao, " +
                    " XML_DISTRIBUICAO AS XmlDistribuicao, " +
                    " CHAVE_ACESSO_MID AS ChaveAcessoMid, " +
                    " CHAVE_ACESSO_RECEBIDA AS ChaveAcessoRecebida, " +
                    " LX_STATUS_NOTA AS LxStatusNota, " +
                    " XML_EXPORT_PATH AS XmlExportPath " +
	                " FROM LX_MID.MID_NOTA_SAT sat " +
	                " LEFT OUTER JOIN LX_MID.MID_NOTA_SAT_XML xml ON sat.ID_NOTA=xml.ID_NOTA " +
                    " WHERE ID_GPECON = {0}" +
                    " AND ID_CADASTRO_EMISSOR = {1}";

                // The SAT query has no voided-date branch, unlike the NFC query. Only
                // authorization and cancellation dates select SAT notes.
                sSQL = sSQLBase +
                    " AND DATA_HORA_AUTORIZACAO>=" + (vl_CONTEXT_EDM.Connection.ConnectionString.Contains("Oracle") ? "TO_DATE(" : "") + "'{2}'" + (vl_CONTEXT_EDM.Connection.ConnectionString.Contains("Oracle") ? ", '" + sFormato + "')" : "") +
                    " AND DATA_HORA_AUTORIZACAO<" + (vl_CONTEXT_EDM.Connection.ConnectionString.Contains("Oracle") ? "TO_DATE(" : "") + " '{3}'" + (vl_CONTEXT_EDM.Connection.ConnectionString.Contains("Oracle") ? ", '" + sFormato + "')" : "") +
                    " UNION" + sSQLBase +
                    " AND DATA_HORA_CANCELAMENTO>=" + (vl_CONTEXT_EDM.Connection.ConnectionString.Contains("Oracle") ? "TO_DATE(" : "") + "'{2}'" + (vl_CONTEXT_EDM.Connection.ConnectionString.Contains("Oracle") ? ", '" + sFormato + "')" : "") +
                    " AND DATA_HORA_CANCELAMENTO<" + (vl_CONTEXT_EDM.Connection.ConnectionString.Contains("Oracle") ? "TO_DATE(" : "") + " '{3}'" + (vl_CONTEXT_EDM.Connection.ConnectionString.Contains("Oracle") ? ", '" + sFormato + "')" : "");

                List<Notas> lNotaSAT = vl_CONTEXT_EDM.ExecuteStoreQuery<Notas>(string.Format(sSQL, idGpecon.ToString(), IdMidPfj.ToString(),
                    dtProximaGeracaoGrupo.ToString("yyyy-MM-dd"), dtProximaGeracaoGrupoMaisUmDia.ToString("yyyy-MM-dd"))).ToList();
                if (!lNotaSAT.IsNullOrEmpty() && lNotaSAT.Count() > 0)
                {
                    // Union removes duplicates using Notas equality. Duplicates are dropped only
                    // if that type defines value equality; otherwise an NFC row and a SAT row
                    // always both appear. The SQL UNION has already removed duplicates inside each
                    // table.
                    vl_lRetorno = vl_lRetorno.Union(lNotaSAT).ToList();
                }
                
                return vl_lRetorno;
            }
        }

        /// <summary>
        /// Atualiza o flag de consulta Externa dos registros especificados na nota
        /// De Notas gerado na rotina de integração WFBATExportaArquivoTXT
        /// Feito inicialmente para atualizar notificações de nota cancelada para sistemas externos
        /// </summary>
        /// <param name="notas">Lista de notas para serem atualizadas</param>
        public void AtualizaNotasConsultaExterna(List<MidNotaNfc> notas)
        {
            using (var vl_CONTEXT_EDM = new ExtendedMID6601())
            {
                foreach (MidNotaNfc notaConsultaExterna in notas)
                {
                    // A note is matched by number, series and the issuer's CNPJ/CPF. If several
                    // rows match, only the first one is updated.
                    var notaConsulta = vl_CONTEXT_EDM.MID_NOTA_NFC.Where(o => o.NF_NUMERO == notaConsultaExterna.NfNumero
                        && o.NF_SERIE == notaConsultaExterna.NfSerie && o.CADASTRO_EMISSOR.CADASTRO.CNPJ_CPF.Equals(notaConsultaExterna.CnpjCpf)).FirstOrDefault();

                    if (notaConsulta != null)
                    {
                        // CONSULTA_EXTERNA is written only the first time. A value that is already
                        // set is never overwritten, so repeating the call has no further effect on
                        // that row.
                        if (!notaConsulta.CONSULTA_EXTERNA.HasValue)
                        {
                            notaConsulta.CONSULTA_EXTERNA = notaConsultaExterna.ConsultaExterna;
                        }
                    }
                }
                // Every change is saved in a single SaveChanges at the end. A failure there
                // discards the updates for the whole list. An empty list still opens the context
                // and saves nothing.
                vl_CONTEXT_EDM.SaveChanges();
            }
        }

        /// <summary>
        /// Consulta dados das notas com LX_STATUS_NOTA = Enviar para Contingência ou Aguardando retorno que as mesmas estejam no período que deveriam
        /// ser setadas como CONT_D1_M3_VENDA ou TRANSMITIDA
        /// </summary>
        /// <param name="dtHoraRecepcao">Horário que deveria comparar a nota</param>
        /// <param name="sFormato">Formato para ser passado na seleção de data</param>
        /// <param name="sMensagem">Mensagem de retorna sobre o problema</param>
        /// <returns></returns>
        public List<Dados_Nota> GetNotasNFC_Tratamento_Contingencia(DateTime dtHoraRecepcao, string sFormato, ref string sMensagem)
        {
            // The status domain values are converted to byte so they compare with the byte
            // LxStatusNota in the fallback filter. Convert.ToByte throws OverflowException if a
            // value falls outside 0-255.
            byte lxStatusNota_Enviar_para_Contingencia = Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxStatusNota.ENVIAR_PARA_CONTINGENCIA.Value);
            byte lxStatusNota_Aguardando_Retorno_Contingencia = Convert.ToByte(Beltaro.MID6601.BO.Domains.dmvLxStatusNota.AGUARDANDO_RETORNO_CONTINGENCIA.Value);

            sMensagem = "";
            string sSQL = "";
            using (var vl_CONTEXT_EDM = new ExtendedMID6601())
            {
                try
                {
                    // Only notes received strictly before dtHoraRecepcao are returned, with the
                    // time compared to the second. The format string passed in has to match
                    // "yyyy-MM-dd HH:mm:ss" for Oracle's TO_DATE to parse the literal.
                    sSQL = "SELECT ID_NOTA, COD_STATUS FROM LX_MID.MID_NOTA_NFC " +
                              "WHERE (LX_STATUS_NOTA = " + lxStatusNota_Enviar_para_Contingencia.ToString() +
                            " OR     LX_STATUS_NOTA = " + lxStatusNota_Aguardando_Retorno_Contingencia.ToString() + ")" +
                              " AND DATA_HORA_RECEPCAO < " + (vl_CONTEXT_EDM.Connection.ConnectionString.Contains("Oracle") ? "TO_DATE(" : "") +
                              "'" + dtHoraRecepcao.ToString("yyyy-MM-dd HH:mm:ss") + "'" +
                              (vl_CONTEXT_EDM.Connection.ConnectionString.Contains("Oracle") ? ", '" + (sFormato ?? "").Replace("'", "''") + "')" : "");

                    return vl_CONTEXT_EDM.ExecuteStoreQuery<Dados_Nota>(sSQL).ToList();
                }
                catch (Exception ex)
                {
                    sMensagem = ex.Message + " SQL= " + sSQL ;
                    // A timeout is thrown again instead of running the heavier in-memory fallback.
                    if (sMensagem.ToUpper().Contains("TIMED OUT"))
                    {
                        throw new Exception(sMensagem);
                    }
                    // Caso alguma excecao ocorra, executa load normal
                    return this.GetNotasNFC(true).Where(f => (f.LxStatusNota == lxStatusNota_Enviar_para_Contingencia || f.LxStatusNota == lxStatusNota_Aguardando_Retorno_Contingencia)
                        && f.DataHoraRecepcao < dtHoraRecepcao).Select(f => new Dados_Nota { ID_NOTA = f.IdNota, COD_STATUS = f.CodStatus }).ToList();
                }
            }
        }        
        #endregion Selects
    }
}
