/*
 * Works out how one note's lot clean-up ends. It loads the note's status, XML and protocol fields
 * from the NFC table (NFCe and CFe) or the NFe table. It then runs an ordered chain of checks on
 * the status byte (LxStatusNota) and the status code (CodStatus). Each check either hands the note
 * to a helper (Processamento_Nota_Autorizada, Processamento_Nota_Inutilizada,
 * Limpeza_Lotes_Duplicados_Falha_Schema, Finaliza_Nota) or records it for reprocessing through
 * transforma_lotes_log, and then returns. Instance flags steer the branches.
 * Define_Situacao_Limpeza records the current step so the catch block can report it.
 */
#region Imports

using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Hosting;
using Beltaro.Tools;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Domains;
using Newtonsoft.Json;
using System.ComponentModel.Composition;

#endregion Imports

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    public partial class MID : Beltaro.MID6600.BO.DadosPdvDS.InterfaceMID
    {
        /// <summary>
        /// Runs the clean-up decision for a single note and leaves its outcome in the reprocessing
        /// table through transforma_lotes_log. idNotaLote is used only in the log entry written
        /// when idNota is zero. dtInclusao is passed unchanged to the authorized and inutilized
        /// helpers. bEncerrar_Thread is an output: it is true only when this call ended in an
        /// exception whose text matches an entry in sMensagens_Encerra_Thread.
        /// </summary>
        private void Limpeza_Lotes(int idNota, int idNotaLote, int idProduto, bool bLimpeza_Contingencia, ref bool bEncerrar_Thread, DateTime dtInclusao)
        {
            // Reset first, so that a value left over from an earlier call cannot ask the caller to
            // stop the thread.
            bEncerrar_Thread = false;

            // Outside reprocessing mode, a note that Permite_Processamento_Nota refuses is skipped
            // with nothing changed: not even its trace log is deleted, and only a debug log line
            // is written.
            if (!bReprocessamento && !transforma_lotes_log.Permite_Processamento_Nota(idNota))
            {
                if (Funcoes.Testa_Grava_Log(Funcoes.bGravar_Log_Debug)) 
                    Funcoes.GravaLog_Limpeza(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.Limpeza_Lotes", "Nota em fila para Reprocessamento", "IdNota=" + idNota.ToString(), sNome_Arquivo_Log);
                return;
            }

            // Leading and trailing commas make the Contains test at the duplicate/schema call
            // match whole codes only. For example, ",539," is found, while "53" cannot match
            // inside ",539,". Every code appears both bare and with the E prefix.
            string sCodigosAceitarLote = ",563,256,206,216,218,241,204,539,562,613,E563,E256,E206,E216,E218,E241,E204,E539,E562,E613,";

            // Becomes true only when a row for idNota is found in the table chosen by idProduto;
            // every later branch depends on it.
            bool bLote = false;
            Int32 iIdCadastroNota = 0;
            string sCodStatusNota = "";
            string sXmlDistribuicao = "";
            string sXmlRecebido = "";
            byte iLxStatusNota = 0;
            string sChaveAcessoNota = "";
            string sLxModeloNF = "";
            string sJustificativaContingencia = "";
            string sProtocoloAutorizacao = "";
            string sProtocoloCancelamento = "";
            string sProtocoloInutilizacao = "";
            string sXmlExportPath = "";
            // These nullable dates start at MinValue but are overwritten with the entity's value,
            // which may be null, before they reach the helpers.
            DateTime? dtDataHoraAutorizacao = DateTime.MinValue;
            DateTime? dtDataHoraCancelamento = DateTime.MinValue;
            DateTime? dtDataHoraInutilizacao = DateTime.MinValue;
            DateTime dtNfEmissao = DateTime.MinValue;
            string sMotivo = "";

            try
            {
                // The step label stored here is read back by Retorna_Situacao_Limpeza in the catch
                // block, so each later call updates it before a risky step.
                Define_Situacao_Limpeza("Dados Nota", false);

                // NFCe and CFe notes share the NFC table; every other product id is looked up in
                // the NFe table.
                if (idProduto == (int)Beltaro.MID6600.BO.Comunicacao.TipoProduto.NFCe || idProduto == (int)Beltaro.MID6600.BO.Comunicacao.TipoProduto.CFe)
                {

                    using (var oMidNotaNFCRules = new MidNotaNfcRules(true))
                    {
                        // Projects only the needed columns into an anonymous type; FirstOrDefault
                        // yields null when no row has this IdNota, which makes bLote false.
                        var oMidNotaNFCEntity = oMidNotaNFCRules.GetNotasNFC(true).Where(f => f.IdNota == idNota).Select(f => new
                        {
                            f.LxStatusNota,
                            f.CodStatus,
                            f.XmlDistribuicao,
                            f.XmlRecebido,
                            f.ChaveAcessoMid,
                            f.ChaveAcessoRecebida,
                            f.IdCadastro,
                            f.LxModeloNf,
                            f.JustificativaContingencia,
                            f.ProtocoloAutorizacao,
                            f.DataHoraAutorizacao,
                            f.ProtocoloCancelamento,
                            f.DataHoraCancelamento,
                            f.ProtocoloInutilizacao,
                            f.DataHoraInutilizacao,
                            f.XmlExportPath,
                            f.NfEmissao
                        }).FirstOrDefault();
                        bLote = !ObjectExtension.IsNullOrEmpty(oMidNotaNFCEntity);
                        if (bLote)
                        {
                            sCodStatusNota = oMidNotaNFCEntity.CodStatus;
                            sXmlDistribuicao = oMidNotaNFCEntity.XmlDistribuicao;
                            sXmlRecebido = oMidNotaNFCEntity.XmlRecebido;
                            iLxStatusNota = oMidNotaNFCEntity.LxStatusNota;
                            // Prefers the access key the system generated and falls back to the
                            // received key when that one is empty.
                            sChaveAcessoNota = ObjectExtension.IsNullOrEmpty(oMidNotaNFCEntity.ChaveAcessoMid) ? oMidNotaNFCEntity.ChaveAcessoRecebida :
                                oMidNotaNFCEntity.ChaveAcessoMid;
                            iIdCadastroNota = oMidNotaNFCEntity.IdCadastro;
                            sLxModeloNF = oMidNotaNFCEntity.LxModeloNf;
                            sJustificativaContingencia = oMidNotaNFCEntity.JustificativaContingencia;
                            sProtocoloAutorizacao = oMidNotaNFCEntity.ProtocoloAutorizacao;
                            dtDataHoraAutorizacao = oMidNotaNFCEntity.DataHoraAutorizacao;
                            sProtocoloCancelamento = oMidNotaNFCEntity.ProtocoloCancelamento;
                            dtDataHoraCancelamento = oMidNotaNFCEntity.DataHoraCancelamento;
                            sProtocoloInutilizacao = oMidNotaNFCEntity.ProtocoloInutilizacao;
                            dtDataHoraInutilizacao = oMidNotaNFCEntity.DataHoraInutilizacao;
                            sXmlExportPath = oMidNotaNFCEntity.XmlExportPath;
                            dtNfEmissao = oMidNotaNFCEntity.NfEmissao;
                        }
                    }
                }
                else
                {
                    // The NFe projection has no model or contingency-justification column, so the
                    // model is fixed to _NFE and the justification is blanked further down.
                    using (var oMidNotaNFERules = new MidNotaNfeRules(true))
                    {
                        var oMidNotaNFEEntity = oMidNotaNFERules.GetNotasNFe().Where(f => f.IdNota == idNota).Select(f => new
                        {
                            f.LxStatusNota,
                            f.CodStatus,
                            f.XmlDistribuicao,
                            f.XmlRecebido,
                            f.ChaveAcessoMid,
                            f.ChaveAcessoRecebida,
                            f.IdCadastro,
                            f.ProtocoloAutorizacao,
                            f.DataHoraAutorizacao,
                            f.ProtocoloCancelamento,
                            f.DataHoraCancelamento,
                            f.ProtocoloInutilizacao,
                            f.DataHoraInutilizacao,
                            f.XmlExportPath,
                            f.NfEmissao
                        }).FirstOrDefault();
                        bLote = !ObjectExtension.IsNullOrEmpty(oMidNotaNFEEntity);
                        if (bLote)
                        {
                            sCodStatusNota = oMidNotaNFEEntity.CodStatus;
                            sXmlDistribuicao = oMidNotaNFEEntity.XmlDistribuicao;
                            sXmlRecebido = oMidNotaNFEEntity.XmlRecebido;
                            iLxStatusNota = oMidNotaNFEEntity.LxStatusNota;
                            sChaveAcessoNota = ObjectExtension.IsNullOrEmpty(oMidNotaNFEEntity.ChaveAcessoMid) ? oMidNotaNFEEntity.ChaveAcessoRecebida :
                                oMidNotaNFEEntity.ChaveAcessoMid;
                            iIdCadastroNota = oMidNotaNFEEntity.IdCadastro;
                            sLxModeloNF = dmvLxModeloNF._NFE.Value;
                            sJustificativaContingencia = "";
                            sProtocoloAutorizacao = oMidNotaNFEEntity.ProtocoloAutorizacao;
                            dtDataHoraAutorizacao = oMidNotaNFEEntity.DataHoraAutorizacao;
                            sProtocoloCancelamento = oMidNotaNFEEntity.ProtocoloCancelamento;
                            dtDataHoraCancelamento = oMidNotaNFEEntity.DataHoraCancelamento;
                            sProtocoloInutilizacao = oMidNotaNFEEntity.ProtocoloInutilizacao;
                            dtDataHoraInutilizacao = oMidNotaNFEEntity.DataHoraInutilizacao;
                            sXmlExportPath = oMidNotaNFEEntity.XmlExportPath;
                            dtNfEmissao = oMidNotaNFEEntity.NfEmissao;
                        }
                    }
                }

                // Deletes the note's trace log before it is known whether the note exists; every
                // note that passes the gate above loses its trace here.
                transforma_lotes_log.Exclui_Log_Rastreio(idNota, bLimpeza_Contingencia);

                // A missing note row cannot continue. With idNota zero there is nothing to mark,
                // so the failure goes to a separate error log file keyed by IdNotaLote; otherwise
                // the note is marked FALTA_NFC_NFE.
                if (!bLote)
                {
                    sMotivo = "Falta NFC/NFE";

                    if (idNota == 0)
                        Funcoes.GravaLog_Limpeza(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.Limpeza_Lotes", "Falha no Processamento. Sem IdNota", "IdNotaLote=" + idNotaLote.ToString(), "Erro_Erro_Erro_" + sNome_Arquivo_Log);
                    else
                        transforma_lotes_log.Marca_Nota_Reprocessamento(idNota, Convert.ToInt16(dmvLxStatusLimpeza.FALTA_NFC_NFE.Value), idProduto, "Falta NFC/NFE");

                    return;
                }

                // These are E-prefixed codes matched exactly: "E100" matches but a bare "100" does
                // not. The check applies only in reprocessing mode, and a matching note is parked
                // as FALTA_DEFINICAO_LIMPEZA.
                List<string> lCodigos = new List<string>();
                lCodigos.Add("E100");
                lCodigos.Add("E150");
                lCodigos.Add("E135");
                lCodigos.Add("E155");
                lCodigos.Add("E102");
                if (bReprocessamento && (lCodigos.Contains(sCodStatusNota)))
                {
                    sMotivo = "Depois da Correção ficou com Erro";
                    Funcoes.GravaLog_Limpeza(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.Limpeza_Lotes", "Depois da Correção ficou com Erro", "ID_NOTA=" + idNota.ToString(), "Erro_" + sNome_Arquivo_Log);
                    transforma_lotes_log.Marca_Nota_Reprocessamento(idNota, Convert.ToInt16(dmvLxStatusLimpeza.FALTA_DEFINICAO_LIMPEZA.Value), idProduto,
                        "Depois da Correção ficou com Erro", xmlProtocoloConsultaSituaca: sXmlDistribuicao, xmlExportPath: sXmlExportPath);
                    return;
                }
                else
                {
                    // Any of these seven in-flight statuses parks the note as PROCESSOINCOMPLETO,
                    // keeping its distribution XML and export path, instead of cleaning its lots
                    // now.
                    if (iLxStatusNota == Convert.ToByte(dmvLxStatusNota.AGUARDANDO_AUTORIZACAO.Value) || iLxStatusNota == Convert.ToByte(dmvLxStatusNota.AGUARDANDO_CONSULTA.Value)
                        || iLxStatusNota == Convert.ToByte(dmvLxStatusNota.AGUARDANDO_INUTILIZACAO.Value) || iLxStatusNota == Convert.ToByte(dmvLxStatusNota.AGUARDANDO_RETORNO_CONTINGENCIA.Value)
                        || iLxStatusNota == Convert.ToByte(dmvLxStatusNota.ENVIAR_PARA_CONTINGENCIA.Value) || iLxStatusNota == Convert.ToByte(dmvLxStatusNota.RECEBIDA.Value)
                        || iLxStatusNota == Convert.ToByte(dmvLxStatusNota.PROCESSO_INCOMPLETO.Value))
                    {
                        sMotivo = "Aguardar Processamento. Status da Nota=" + iLxStatusNota.ToString();
                        transforma_lotes_log.Marca_Nota_Reprocessamento(idNota, Convert.ToInt16(dmvLxStatusLimpeza.PROCESSOINCOMPLETO.Value), idProduto,
                            "Aguardar Processamento. Status da Nota=" + iLxStatusNota.ToString(), xmlProtocoloConsultaSituaca: sXmlDistribuicao, xmlExportPath: sXmlExportPath);
                        return;
                    }

                    // For rejected notes and rejected inutilizations, a status code found in
                    // either duplicity list also parks the note as PROCESSOINCOMPLETO. Every "E"
                    // is stripped from the lists, so the test runs on bare codes. For example, a
                    // CodStatus of 204 matches whether a list held 204 or E204.
                    if (iLxStatusNota == Convert.ToByte(dmvLxStatusNota.REJEITADO.Value) || iLxStatusNota == Convert.ToByte(dmvLxStatusNota.INUTILIZACAO_REPROVADA.Value))
                    {
                        if ((util.Codigos_Duplicidade_Autorizacao(false).Replace("E", "").Contains("," + sCodStatusNota + ",")) ||
                            (util.Codigos_Duplicidade_Inutilizacao(false).Replace("E", "").Contains("," + sCodStatusNota + ",")))
                        {
                            sMotivo = "Aguardar Processamento. Status da Nota=" + iLxStatusNota.ToString() + " CodStatus=" + sCodStatusNota;
                            transforma_lotes_log.Marca_Nota_Reprocessamento(idNota, Convert.ToInt16(dmvLxStatusLimpeza.PROCESSOINCOMPLETO.Value), idProduto,
                                "Aguardar Reprocessamento. Status da Nota=" + iLxStatusNota.ToString() + " CodStatus=" + sCodStatusNota,
                                xmlProtocoloConsultaSituaca: sXmlDistribuicao, xmlExportPath: sXmlExportPath);
                            return;
                        }
                    }
                }

                // A note with no row in the lot auxiliary table needs no lot clean-up. In
                // reprocessing mode its pending entry is removed; otherwise the method just
                // returns.
                Define_Situacao_Limpeza("Verificando se Nota tem Lotes", false);

                using (var oMidNotaLoteAuxRules = new MidNotaLoteRules())
                {
                    // FirstOrDefault returns 0 when no lot row references idNota; the
                    // IsNullOrEmpty test below decides whether that counts as having no lots.
                    Int32 iIdNota = oMidNotaLoteAuxRules.GetNotasLoteAux(true).Where(f => f.IdNota == idNota).Select(f => f.IdNota).FirstOrDefault();
                    if (ObjectExtension.IsNullOrEmpty(iIdNota))
                    {
                        if (bReprocessamento)
                            transforma_lotes_log.Exclui_Nota_Reprocessamento(idNota);
                        return;
                    }
                }

                // Marks the note FALTA_DEFINICAO_LIMPEZA but does not return. Processing
                // continues, and a later branch may mark the note again or remove the entry.
                if (bIndica_Banco_PDE)
                {
                    sMotivo = "Banco de PDE para evitar migração";
                    transforma_lotes_log.Marca_Nota_Reprocessamento(idNota, Convert.ToInt16(dmvLxStatusLimpeza.FALTA_DEFINICAO_LIMPEZA.Value), idProduto,
                        "Banco de PDE para evitar migração", xmlProtocoloConsultaSituaca: sXmlDistribuicao, xmlExportPath: sXmlExportPath);
                }

                // CFe (SAT) notes are handled entirely by the duplicate/schema helper, with empty
                // XML and CNPJ arguments and the flag false. Only on success are the MID_XML rows
                // and the reprocessing entry deleted; the method returns in both cases.
                if (sLxModeloNF == dmvLxModeloNF._CFE.Value)
                {
                    if (Funcoes.Testa_Grava_Log(Funcoes.bGravar_Log_Debug))
                        Funcoes.GravaLog_Limpeza(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.Limpeza_Lotes", "Processando SAT", "IdNota=" + idNota.ToString(), sNome_Arquivo_Log);

                    if (Limpeza_Lotes_Duplicados_Falha_Schema(idNota, idProduto, "", "", sLxModeloNF, iLxStatusNota, iIdCadastroNota,
                        sCodStatusNota, ref sMotivo, false, sXmlDistribuicao, sXmlExportPath)
                       )
                    {
                        Define_Situacao_Limpeza("Apagando XML Recebido de Nota SAT", false);
                        //apaga na tabela MID_XML
                        transforma_lotes_log.Limpa_XML(idNota, sLxModeloNF);

                        //tem q apagar da tabela MID_NOTA_LIMPEZA 
                        Define_Situacao_Limpeza("Excluindo LX_MID.MID_NOTA_LIMPEZA", false);
                        transforma_lotes_log.Exclui_Nota_Reprocessamento(idNota);
                    }
                    return;
                }

                //Verifica se tem XmlDistribuicao, pega no S3 se o campo LxXmlExportPath estiver preenchido
                string sCnpjEmitente = "";
                bool bGravouError = false;
                // S3 is consulted only when the stored distribution XML is empty and an export
                // path exists.
                if ((ObjectExtension.IsNullOrEmpty(sXmlDistribuicao)) && (!ObjectExtension.IsNullOrEmpty(sXmlExportPath)))
                {
                    sMotivo = "Recuperando XML Distribuição do S3";

                    try
                    {
                        // When IntegracaoS3Repository is null nothing is downloaded,
                        // sXmlDistribuicao stays empty, and the missing-XML branch below takes
                        // over.
                        Define_Situacao_Limpeza("Buscando XML no S3", false);
                        if (IntegracaoS3Repository != null)
                        {
                            // An empty download is turned into an exception so that it reaches the
                            // same catch as a failed download.
                            sXmlDistribuicao = IntegracaoS3Repository.DownloadNota(sXmlDistribuicao, sXmlExportPath);
                            if (ObjectExtension.IsNullOrEmpty(sXmlDistribuicao))
                                throw new Exception("Não foi possível recupar o XML do S3");
                        }
                    }
                    catch (Exception exs3)
                    {
                        // Download errors are caught here rather than in the outer catch, so they
                        // only log and set bGravouError; the note is not marked as a processing
                        // failure.
                        bGravouError = true;
                        Funcoes.GravaLog_Limpeza(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.Limpeza_Lotes", "Erro ao Recuparar XML do S3", "IdNota=" + idNota.ToString() + " Erro=" + exs3.ToString(), "Erro_" + sNome_Arquivo_Log);
                    }
                } 

                // Reached after an S3 failure or when no distribution XML exists at all. Only the
                // codes listed below are acted on; any other code falls through to the CNPJ
                // extraction with no XML.
                if (bGravouError || ObjectExtension.IsNullOrEmpty(sXmlDistribuicao))
                {
                    sMotivo = "Falta XML Distribuição ";

                    Define_Situacao_Limpeza("Usando função de Recuperação de Notas", false);
                    if (sCodStatusNota == "100" || sCodStatusNota == "135" || sCodStatusNota == "150" || sCodStatusNota == "155")
                    {
                        // On a successful recovery the note is re-marked FALHAPROCESSAMENTO with
                        // the flag true and the method ends. If recovery fails, execution
                        // continues to the CNPJ extraction and the authorized-note branch.
                        if (processorecuperarNotas.Conseguiu_Recuperar_Nota(idNota, idProduto, "Falta XML Distribuição",
                            Convert.ToInt16(dmvLxStatusLimpeza.DUPLICIDADE.Value), iLxStatusNota, ref sMotivo, sXmlDistribuicao, sXmlExportPath))
                        {
                            //Recuperou a nota por isto tem q atualizar o reprocessamento.
                            transforma_lotes_log.Marca_Nota_Reprocessamento(idNota, Convert.ToInt16(dmvLxStatusLimpeza.FALHAPROCESSAMENTO.Value), idProduto, sMotivo,
                                true, sXmlDistribuicao, sXmlExportPath);
                            return;
                        }
                    }
                    else if (sCodStatusNota == "102")
                    {
                        //Quando recupera nota a função Recupera_Nota_Duplicada já chama
                        //o Atualiza_Nota_Inutilizada. Por isto que só chama agora
                        transforma_lotes_log.Atualiza_Nota_Inutilizada(idNota, sLxModeloNF);

                        // Code 102 without XML is always marked DUPLICIDADE and ended here, after
                        // the inutilized state is written, so it never reaches the 102 branch
                        // further down.
                        transforma_lotes_log.Marca_Nota_Reprocessamento(idNota, Convert.ToInt16(dmvLxStatusLimpeza.DUPLICIDADE.Value), idProduto, "Falta XML Distribuição", true, sXmlDistribuicao, sXmlExportPath);
                        return;
                    }
                }

                // The emitter CNPJ comes from the distribution XML when present, otherwise from
                // the received XML; it feeds the helpers and the fixed-CNPJ tests below.
                if (!ObjectExtension.IsNullOrEmpty(sXmlDistribuicao))
                    sCnpjEmitente = utiltransfomadores.GetConteudoTag(sXmlDistribuicao, "CNPJ");

                if (ObjectExtension.IsNullOrEmpty(sCnpjEmitente)
                    && (!ObjectExtension.IsNullOrEmpty(sXmlRecebido)))
                    sCnpjEmitente = utiltransfomadores.GetConteudoTag(sXmlRecebido, "CNPJ");

                // Without a CNPJ from either XML the note cannot be processed, so it is marked
                // FALTA_NFC_NFE with the flag false.
                if (ObjectExtension.IsNullOrEmpty(sCnpjEmitente))
                {
                    sMotivo = "Falta XML Recebido/Distribuição";
                    transforma_lotes_log.Marca_Nota_Reprocessamento(idNota, Convert.ToInt16(dmvLxStatusLimpeza.FALTA_NFC_NFE.Value), idProduto, "Falta XML Recebido/Distribuição", false, sXmlDistribuicao, sXmlExportPath);
                    return;
                }
                //Trata(Autorizada, consegue cancelar, está com erro de Schema, Duplicidade)
                bool bMigrarNota = false;
                // bMigrarNota lets the authorized or inutilized branch fall through to the
                // duplicate/schema step instead of returning.
                bool bFinalizou_Nota = false;
                // Uses the same four codes as the recovery branch above; the log labels this
                // branch "Autorizada/Cancelada".
                if (((sCodStatusNota == "100") || (sCodStatusNota == "135") || (sCodStatusNota == "150") || (sCodStatusNota == "155")))
                {
                    if (Funcoes.Testa_Grava_Log(Funcoes.bGravar_Log_Debug))
                        Funcoes.GravaLog_Limpeza(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.Limpeza_Lotes", "Processando Autorizada/Cancelada", "IdNota=" + idNota.ToString(), sNome_Arquivo_Log);

                    // Success removes the reprocessing entry. On failure, the note migrates only
                    // if it was finalized or has the fixed CNPJ, and both
                    // bAmbienteHomologacao_Correcao_Limpeza and bReprocessamento_Falta_Certificado
                    // are set.
                    if (Processamento_Nota_Autorizada(idNota, idProduto, sXmlDistribuicao, sChaveAcessoNota, iIdCadastroNota, sCodStatusNota, sLxModeloNF, iLxStatusNota,
                        sJustificativaContingencia, sProtocoloAutorizacao, dtDataHoraAutorizacao, sProtocoloCancelamento, dtDataHoraCancelamento, ref bFinalizou_Nota, 
                        sCnpjEmitente, ref sMotivo, dtInclusao, dtNfEmissao, sXmlExportPath))
                    {
                        transforma_lotes_log.Exclui_Nota_Reprocessamento(idNota);
                    }
                    else
                    {
                        if (bFinalizou_Nota || (sCnpjEmitente == "54517628001160"))
                        {
                            if (bAmbienteHomologacao_Correcao_Limpeza && bReprocessamento_Falta_Certificado)
                                bMigrarNota = true;
                        }
                    }

                    // Without migration the method stops here whatever the helper returned; a
                    // failed note keeps whatever state the helper left.
                    if (!bMigrarNota)
                        return;
                }

                // Code 526, bare or E-prefixed, finalizes the note with an empty companion id list
                // and then removes the reprocessing entry.
                if ((sCodStatusNota == "526") || (sCodStatusNota == "E526"))
                {
                    if (Funcoes.Testa_Grava_Log(Funcoes.bGravar_Log_Debug))
                        Funcoes.GravaLog_Limpeza(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.Limpeza_Lotes", "Processando Nota com Consulta Fora do Prazo", "IdNota=" + idNota.ToString(), sNome_Arquivo_Log);
                    List<int> idNotas = new List<int>();
                    Finaliza_Nota(idNota, idNotas, sLxModeloNF, sChaveAcessoNota, idProduto, sCodStatusNota, sXmlDistribuicao, ref sMotivo);
                    transforma_lotes_log.Exclui_Nota_Reprocessamento(idNota);
                    return;
                }

                // The migration rule here differs from the authorized branch. It requires that the
                // note was not finalized as inutilized, and it checks only
                // bAmbienteHomologacao_Correcao_Limpeza, not the certificate flag.
                if (sCodStatusNota == "102")
                {
                    bool bFinalizou_Inutilizacao = false;
                    bool bFinalizou_Nota_Inutilizada = false;
                    if (Funcoes.Testa_Grava_Log(Funcoes.bGravar_Log_Debug))
                        Funcoes.GravaLog_Limpeza(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.Limpeza_Lotes", "Processando Inutilizada", "IdNota=" + idNota.ToString(), sNome_Arquivo_Log);

                    if (Processamento_Nota_Inutilizada(idNota, idProduto, sXmlDistribuicao, sChaveAcessoNota, iIdCadastroNota, sLxModeloNF, iLxStatusNota,
                        sProtocoloInutilizacao, dtDataHoraInutilizacao, ref bFinalizou_Nota_Inutilizada, ref bFinalizou_Inutilizacao, ref sMotivo, dtInclusao))
                    {
                        transforma_lotes_log.Exclui_Nota_Reprocessamento(idNota);
                        
                    }
                    else if (!bFinalizou_Nota_Inutilizada)
                    {
                        if (bFinalizou_Inutilizacao || (sCnpjEmitente == "54517628001160"))
                        {
                            if (bAmbienteHomologacao_Correcao_Limpeza)
                                bMigrarNota = true;
                        }
                    }

                    if (!bMigrarNota)
                        return;
                }

                // Reached for the fixed CNPJ, a migrated note, or a rejected or
                // inutilization-rejected note whose code was not a duplicity code at the earlier
                // check. The received XML is preferred. The tenth argument is true when the code
                // is outside sCodigosAceitarLote: for example, "539" gives false and "999" gives
                // true.
                if ((sCnpjEmitente == "54517628001160") || (bMigrarNota) ||
                    (iLxStatusNota == Convert.ToByte(dmvLxStatusNota.REJEITADO.Value) || (iLxStatusNota == Convert.ToByte(dmvLxStatusNota.INUTILIZACAO_REPROVADA.Value))))
                {
                    if (Limpeza_Lotes_Duplicados_Falha_Schema(idNota, idProduto, !ObjectExtension.IsNullOrEmpty(sXmlRecebido) ? sXmlRecebido : sXmlDistribuicao,
                        sCnpjEmitente, sLxModeloNF, iLxStatusNota, iIdCadastroNota,
                        sCodStatusNota, ref sMotivo, !sCodigosAceitarLote.Contains("," + sCodStatusNota + ","), sXmlDistribuicao, sXmlExportPath))
                    {
                        //tem q apagar da tabela MID_NOTA_LIMPEZA 
                        transforma_lotes_log.Exclui_Nota_Reprocessamento(idNota);

                        //tem q apagar da tabela MID_XML do XML Recebido quando for cancelada, autorizada etc..
                        if (!ObjectExtension.IsNullOrEmpty(sXmlRecebido))
                        {
                            //a transforma_lotes_log.Limpa_XML_Nota_Rejeitada já dá limpeza nas notas
                            transforma_lotes_log.Limpa_XML_Nota_Rejeitada(idNota, sLxModeloNF, sChaveAcessoNota);
                        }
                    }
                    // Returns whether or not the helper succeeded; on failure the reprocessing
                    // entry stays as the helper left it.
                    return;
                }

                // Denied notes are finalized with an empty XML argument, unlike the 526 branch,
                // which passes the distribution XML.
                if (iLxStatusNota == Convert.ToByte(dmvLxStatusNota.DENEGADO.Value))
                {
                    sMotivo = "Finalizando nota Denegada";
                    if (Funcoes.Testa_Grava_Log(Funcoes.bGravar_Log_Debug))
                        Funcoes.GravaLog_Limpeza(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.Limpeza_Lotes", "Processando Denegada", "IdNota=" + idNota.ToString(), sNome_Arquivo_Log);

                    List<int> idNotas = new List<int>();
                    Finaliza_Nota(idNota, idNotas, sLxModeloNF, sChaveAcessoNota, idProduto, sCodStatusNota, "", ref sMotivo);
                    transforma_lotes_log.Exclui_Nota_Reprocessamento(idNota);
                    return;
                }

                // Any note that no branch above claimed is logged as an error and parked as
                // FALTA_DEFINICAO_LIMPEZA, keeping its XML and export path.
                Funcoes.GravaLog_Limpeza(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.Limpeza_Lotes", "Sem definição para esta Limpeza", "ID_NOTA=" + idNota.ToString(), "Erro_" + sNome_Arquivo_Log);

                sMotivo = "Sem definição para esta Limpeza" ;
                transforma_lotes_log.Marca_Nota_Reprocessamento(idNota, Convert.ToInt16(dmvLxStatusLimpeza.FALTA_DEFINICAO_LIMPEZA.Value), idProduto,
                    "Sem definição para esta Limpeza", false, sXmlDistribuicao, sXmlExportPath);
            }
            catch (Exception ex)
            {
                // The log entry carries sMotivo and the last step set by Define_Situacao_Limpeza,
                // which shows where in the chain the exception happened.
                Funcoes.GravaLog_ID_Reprocessamento(sThread, idNota.ToString(), "", "", sNome_Arquivo_Log);
                Funcoes.GravaLog_Limpeza(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.Limpeza_Lotes", "ID_NOTA=" + idNota.ToString() + " Processando=" + sMotivo + ". Situação= " + Retorna_Situacao_Limpeza() + ". Erro=", ex.ToString(), "Erro_" + sNome_Arquivo_Log);

                try
                {
                    // Stores the full exception text as the reason. The empty catch keeps a
                    // failure while marking from skipping the thread-end check below.
                    transforma_lotes_log.Marca_Nota_Reprocessamento(idNota, Convert.ToInt16(dmvLxStatusLimpeza.FALHAPROCESSAMENTO.Value), idProduto, ex.ToString(), true, sXmlDistribuicao, sXmlExportPath);
                }
                catch { }

                // Compares the exception text as a plain substring against each configured
                // message, skipping blank entries; the first match sets bEncerrar_Thread and stops
                // the scan.
                foreach (string sMsgThreadEncerrar in sMensagens_Encerra_Thread)
                {
                    if (!ObjectExtension.IsNullOrEmpty(sMsgThreadEncerrar) && ex.ToString().Contains(sMsgThreadEncerrar))
                    {
                        bEncerrar_Thread = true;
                        break;
                    }
                }
            }
        }
    }
}
