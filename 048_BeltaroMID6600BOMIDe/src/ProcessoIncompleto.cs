/*
 * Settles one pending "incomplete process" note record. It finds the matching NFC-e or NF-e note
 * locally and may query other servers for its status. It then cancels the note, voids its number
 * range through inutilização, or leaves the record for a later retry. Executa_Agendamento drives
 * the flow, using Busca_CNPJ_CPF_Emissor when the emitter document is unknown, Monta_Log to append
 * each step's data to a log string, and Aguardar_Reprocessamento to schedule retries. Each path
 * that returns writes its outcome exactly once through Insert_Update, and the status and
 * postponement are kept in instance fields that every call overwrites.
 */
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.MIDe.Common;
using Beltaro.MID6600.BO.MIDe.Implementations;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.MidNotaNfcDS;
using Beltaro.MID6601.BO.MidNotaNfeDS;
using Beltaro.MID6601.BO.MidNotaProcessoIncompletoDS;
using Beltaro.MID6601.BO.MidPfjDS;
using Beltaro.Tools;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using static Beltaro.MID6601.BO.Classes.TcsParametrosRules;

namespace Beltaro.MID6600.BO.MIDe
{
    /// <summary>
    /// Holds per-instance helpers, code lists and cutoff dates that are built once in the
    /// constructor and reused by every Executa_Agendamento call.
    /// </summary>
    public class ProcessoIncompleto
    {
        #region Propriedade Globais
        /// <summary>
        /// Used only for its duplicate-code lists, which decide retry versus stop after a failed
        /// cancellation or inutilização.
        /// </summary>
        private ProcessosCorrecao processorecuperarNotas;
        /// <summary>
        /// Recreated before each cross-server query or remote cancellation, always with this
        /// instance's thread and log name.
        /// </summary>
        private Consulta_Servidor consultaservidor;
        private String sThread = "";
        private String sNome_Arquivo_Log = "";

        /// <summary>
        /// Kept for the lifetime of the instance and released in Dispose, unlike the other rule
        /// objects, which are scoped in using blocks.
        /// </summary>
        private MidNotaNfcRules midnotanfc = new MidNotaNfcRules(true);
        private MidNotaNfeRules midnotanfe = new MidNotaNfeRules(true);

        //Códigos de erro que indicam problema de conexão
        private String sCodigos_Contingencia = "#108#109#202#213#280#281#282#283#284#285#286#290#291#292#293#294#295#296#297#298#299#999#M0020#M9999#";
        /// <summary>
        /// Filled in the constructor from the '#'-separated string above; a result code in this
        /// list leaves the record awaiting processing and makes the call return false.
        /// </summary>
        private List<String> lstCodigos_Contingencia = new List<String>();

        /// <summary>
        /// Reused across calls; its sThread and sNome_Arquivo_Log are set again right before each
        /// query, cancel or inutilização.
        /// </summary>
        private NFC nfc = new NFC();
        private NF nfe = new NF();

        /// <summary>
        /// Cached byte form of the note status, compared with the local note's LxStatusNota to
        /// detect a note that still has an incomplete process.
        /// </summary>
        private Byte statusNota_Processo_Incompleto;

        /// <summary>
        /// Final status written for the record. Every path that reaches the last Insert_Update
        /// assigns it first, either at the retry branch or at the FINALIZADO assignment.
        /// </summary>
        private byte lxStatusProc;

        /// <summary>
        /// Cutoffs for rejected and duplicated results: records included before them are marked not
        /// to be reprocessed. They are computed once at construction, so a long-lived instance
        /// keeps its original cutoff.
        /// </summary>
        private DateTime dtBase_Rejeitadas = DateTime.MinValue;
        private DateTime dtBase_Duplicidades = DateTime.MinValue;

        private Util util = new Util();
        /// <summary>
        /// Hours to postpone the record, passed to the final Insert_Update. It is reset at the
        /// start of the normal path and raised only by Aguardar_Reprocessamento.
        /// </summary>
        private int iProrrogar_Data_Alteracao;
        /// <summary>
        /// Result-code groups that classify the outcomes of queries, cancellations and
        /// inutilizações throughout Executa_Agendamento.
        /// </summary>
        private List<String> lstCodigos_Inutilizacao = new List<String>();
        private List<String> lstCodigos_Cancelamento = new List<String>();
        private List<String> lstCodigos_Autorizacao = new List<String>();
        private MidNotaProcessoIncompletoRules notaprocessoincompletorules = new MidNotaProcessoIncompletoRules();

        #endregion

        /// <summary>
        /// Sobrecarga do método construtor para carregar passar os parametros iniciais para a classe.
        /// </summary>
        /// <param name="sThread">Identificação da thread</param>
        /// <param name="sNome_Arquivo_Log">Nome do arquivo de log</param>
        public ProcessoIncompleto(String sThread, String sNome_Arquivo_Log)
        {
            //Utiilizar para nome de arquivo de log
            this.sThread = sThread;
            // The thread id and log name are copied into every NFC, NF and Consulta_Servidor call
            // so that all steps log to the same file.
            this.sNome_Arquivo_Log = sNome_Arquivo_Log;

            //Preenche lstCodigos_Contingencia
            foreach (String sLinha in sCodigos_Contingencia.Split('#'))
            {
                // Split yields empty pieces for the leading and trailing '#', and these are
                // skipped. For example "#108#109#" gives "", "108", "109", "", and only "108" and
                // "109" are added. The untrimmed piece is the one stored.
                if (!sLinha.Trim().IsNullOrEmpty())
                {
                    lstCodigos_Contingencia.Add(sLinha);
                }
            }

            nfc.sThread = sThread;
            nfe.sThread = sThread;

            // Converted once so later comparisons are plain byte equality.
            statusNota_Processo_Incompleto = Convert.ToByte(dmvLxStatusNota.PROCESSO_INCOMPLETO.Value);

            // Example: a limit of 30 days sets the cutoff to now minus 30 days; records included
            // before that are given up on instead of retried.
            dtBase_Rejeitadas = DateTime.Now.AddDays(util.Limite_Dias_Reprocessamento_Rejeitadas() * -1);
            dtBase_Duplicidades = DateTime.Now.AddDays(util.Limite_Dias_Reprocessamento_Duplicidades() * -1);

            // Only its duplicate-code lists are read later.
            processorecuperarNotas = new ProcessosCorrecao();

            // The cancellation loop and the inutilização step both test result codes against these
            // three lists.
            lstCodigos_Autorizacao.Add("100");
            lstCodigos_Autorizacao.Add("150");

            lstCodigos_Cancelamento.Add("135");
            lstCodigos_Cancelamento.Add("155");

            lstCodigos_Inutilizacao.Add("102");
        }

        /// <summary>
        /// Método que processa a nota com processo incompleto
        /// </summary>
        /// <param name="oNota">Nota com processo incompleto</param>
        /// <param name="bSolicitacao_PDV">Indica se a solicitação veio do PDV</param>
        public Boolean Executa_Agendamento(MidNotaProcessoIncompleto oNota, Boolean bSolicitacao_PDV = false)
        {
            // Codes already retried in the cancellation loop; each code from the non-synchronized
            // list triggers at most one retry, which keeps the loop finite.
            List<String> lstCodigos_Repeticao_Duplicidade = new List<String>();
            // bCancelar starts true, so a note ends in cancellation unless a later step switches
            // it to inutilização. bRetorna_Sucesso becomes false only on some retry paths.
            Boolean bReprocessar = false, bCancelar = true, bInutilizacao = false, bNova_Tentativa_Chave = true, bProcessar_Evento = true, bRetorna_Sucesso = true;
            String sLog = "", sURL_Consulta = "", sCNPJ_CPF = "", sChaveAcesso = "", sCodStatus = "", sdhEvento = "";
            Boolean bExisteNota = false, bConsultar_Servidores = true, bConcluido = false;
            Byte lxStatusNota = 0;
            RetornoPadrao oRetorno = new RetornoPadrao();
            DadosConsulta oConsulta = new DadosConsulta();

            //O Número da nota não pode ser 0
            if (oNota.NfNumero <= 0)
            {
                // A zero or negative number is rejected at once and marked not to be reprocessed;
                // this is the only path that returns false without a retry.
                notaprocessoincompletorules.Insert_Update(oNota.IdNotaProcessoIncompleto
                                                         , Convert.ToByte(dmvLxStatusProcessoIncompleto.NAO_REPROCESSAR.Value)
                                                         , null
                                                         , "Número da Nota Inválido"
                                                         , 0
                                                         , true);
                return false;
            }

            // Decides for the whole call whether the NFC or the NF client and note table are used.
            Boolean bNFCe = oNota.IdProduto == TipoProduto.NFCe.GetHashCode();

            if (bSolicitacao_PDV)
            {
                sLog = "Solicitação do PDV\r\n";
            }

            // A record that covers a range of numbers can only be voided, so this forces the
            // inutilização path and skips every lookup and query.
            if (oNota.NfNumero != oNota.NfNumeroFim)
            {
                oNota.IndicaInutilizacao = true;
            }

            if (!oNota.IndicaInutilizacao)
            {
                if (bNFCe)
                {
                    // Takes the first local note with the same emitter, number and series. The
                    // access key prefers ChaveAcessoMid and falls back to ChaveAcessoRecebida when
                    // that is empty.
                    var oNotaNfc = midnotanfc.GetNotas().Where(f => f.IdCadastro == oNota.IdCadastroEmissor && f.NfNumero == oNota.NfNumero && f.NfSerie == oNota.NfSerie)
                                                        .Select(f => new { f.IdNota, f.CnpjCpf, f.LxStatusNota, f.ChaveAcessoMid, f.ChaveAcessoRecebida, f.CodStatus })
                                                        .FirstOrDefault();

                    if (!oNotaNfc.IsNullOrEmpty() && !oNotaNfc.IdNota.IsNullOrEmpty())
                    {
                        bExisteNota = true;
                        sCNPJ_CPF = oNotaNfc.CnpjCpf;
                        sChaveAcesso = oNotaNfc.ChaveAcessoMid.IsNullOrEmpty() ? oNotaNfc.ChaveAcessoRecebida : oNotaNfc.ChaveAcessoMid;
                        sCodStatus = oNotaNfc.CodStatus;
                        lxStatusNota = oNotaNfc.LxStatusNota;
                    }
                }
                else
                {
                    var oNotaNfe = midnotanfe.GetNotas().Where(f => f.IdCadastro == oNota.IdCadastroEmissor && f.NfNumero == oNota.NfNumero && f.NfSerie == oNota.NfSerie)
                                                        .Select(f => new { f.IdNota, f.CnpjCpf, f.LxStatusNota, f.ChaveAcessoMid, f.ChaveAcessoRecebida, f.CodStatus })
                                                        .FirstOrDefault();

                    if (!oNotaNfe.IsNullOrEmpty() && !oNotaNfe.IdNota.IsNullOrEmpty())
                    {
                        bExisteNota = true;
                        sCNPJ_CPF = oNotaNfe.CnpjCpf;
                        sChaveAcesso = oNotaNfe.ChaveAcessoMid.IsNullOrEmpty() ? oNotaNfe.ChaveAcessoRecebida : oNotaNfe.ChaveAcessoMid;
                        sCodStatus = oNotaNfe.CodStatus;
                        lxStatusNota = oNotaNfe.LxStatusNota;
                    }
                }

                // Reset here so a postponement from an earlier call does not carry into this one
                // on the normal path.
                iProrrogar_Data_Alteracao = 0;

                if (!bExisteNota)
                {
                    // The emitter's CNPJ/CPF is still needed for the query and for a later
                    // inutilização. An empty result means no emitter record was found, and the
                    // record is closed as not to be reprocessed while the method returns true.
                    sCNPJ_CPF = Busca_CNPJ_CPF_Emissor(oNota, sCNPJ_CPF);

                    if (sCNPJ_CPF == "")
                    {
                        notaprocessoincompletorules.Insert_Update(oNota.IdNotaProcessoIncompleto
                                                                , Convert.ToByte(dmvLxStatusProcessoIncompleto.NAO_REPROCESSAR.Value)
                                                                , null
                                                                , "Emissor Inexistente"
                                                                , 0
                                                                , true);
                        return true;
                    }
                }

                // Query by number, series and emitter only, without XML or DANFE. int.Parse throws
                // if NfSerie is not an integer.
                oConsulta = new DadosConsulta()
                {
                    nNF = oNota.NfNumero,
                    serie = int.Parse(oNota.NfSerie),
                    CNPJ = sCNPJ_CPF,
                    DevolveXml = false,
                    GeraDanfe = false,
                    ConsultaSefaz = false,
                    Somente_Consulta = true,
                    Consulta_Processo_Incompleto = false,
                    Consulta_entre_Servidores = true
                };

                if (bExisteNota)
                {
                    // A note still in the incomplete-process state is simply left for the next
                    // run.
                    if (!lxStatusNota.IsNullOrEmpty() && lxStatusNota == statusNota_Processo_Incompleto)
                    {
                        bReprocessar = true;
                        sLog += "Nota esta com Processo Incompleto\r\n";
                    }
                    else
                    {
                        // The note already has a final code from the cancellation or inutilização
                        // lists, so no other server is queried and no event is sent. The record
                        // ends as FINALIZADO, and unless the PDV asked, the current server is
                        // queried only to log its state.
                        if (lstCodigos_Inutilizacao.Contains(sCodStatus) || lstCodigos_Cancelamento.Contains(sCodStatus))
                        {
                            bConsultar_Servidores = false;
                            bProcessar_Evento = false;

                            if (bSolicitacao_PDV)
                            {
                                sLog = String.Concat(sLog, "Consulta no Servidor Atual. Nota em processo final. CodStatus=", sCodStatus, "\r\n");
                            }
                            else
                            {
                                if (bNFCe)
                                {
                                    nfc.sThread = sThread;
                                    nfc.sNome_Arquivo_Log = sNome_Arquivo_Log;
                                    oRetorno = nfc.ConsultaNFCe(oConsulta);
                                }
                                else
                                {
                                    nfe.sThread = sThread;
                                    nfe.sNome_Arquivo_Log = sNome_Arquivo_Log;
                                    oRetorno = nfe.ConsultaNFe(oConsulta);
                                }

                                sLog += Monta_Log("Consulta no Servidor Atual. Nota em processo final. ", oRetorno);
                            }
                        }

                        // An authorized note skips the cross-server query but keeps
                        // bProcessar_Evento true, so it still reaches the cancellation loop with
                        // its local key.
                        if (sCodStatus == "100" || sCodStatus == "150")
                        {
                            bConsultar_Servidores = false;
                            sLog = String.Concat(sLog, "Consulta no Servidor Atual. Nota Autorizada. CodStatus=", sCodStatus, "\r\n");
                        }
                    }
                }

                // Reached for unknown notes, notes in the incomplete-process state and notes with
                // any other code. Without the USUARIO_SENHA_CONSULTA_SERVIDOR parameter nothing is
                // queried and the flags stay as they were.
                if (bConsultar_Servidores)
                {
                    using (TcsParametrosRules tcsparametrosrules = new TcsParametrosRules())
                    {
                        var oParametro = tcsparametrosrules.Parametro("USUARIO_SENHA_CONSULTA_SERVIDOR", true);

                        if (!oParametro.IsNullOrEmpty())
                        {
                            oConsulta.Consulta_URL_Cancelamento = true;
                            consultaservidor = new Consulta_Servidor(sThread, sNome_Arquivo_Log, false);
                            Boolean bConsultou_Todos = false;

                            sLog += Monta_Log("Consulta entre servidores. ", oConsulta);

                            // bConsultou_Todos reports whether every server answered; it separates
                            // "not found anywhere" from "could not check everywhere".
                            List<RetornoPadrao> lstRetornos = consultaservidor.Executar_Consulta(oConsulta, bNFCe, ref bConsultou_Todos);

                            sLog += Monta_Log("Retorno da Consulta entre servidores. ", lstRetornos);

                            if (!lstRetornos.IsNullOrEmpty() && lstRetornos.Count() > 0)
                            {
                                // Chooses one result by priority: final codes first, then
                                // authorization codes, then the first entry. Example: results
                                // [rejection, "100", "135"] pick "135", so the note counts as
                                // already final.
                                RetornoPadrao oRetornoServidor = lstRetornos.Where(f => f.cStat == "102" || f.cStat == "135" || f.cStat == "155").FirstOrDefault();

                                if (oRetornoServidor.IsNullOrEmpty())
                                {
                                    oRetornoServidor = lstRetornos.Where(f => f.cStat == "100" || f.cStat == "150").FirstOrDefault();
                                }

                                if (oRetornoServidor.IsNullOrEmpty())
                                {
                                    oRetornoServidor = lstRetornos.FirstOrDefault();
                                }

                                oRetorno = oRetornoServidor;

                                if (oRetorno.cStat == "102" || oRetorno.cStat == "135" || oRetorno.cStat == "155")
                                {
                                    bExisteNota = true;
                                    sLog += Monta_Log("Nota com Status Final em outro Servidor. ", oRetorno);
                                    bReprocessar = false;
                                    bProcessar_Evento = false;
                                }
                                else if (oRetorno.cStat == "100" || oRetorno.cStat == "150")
                                {
                                    bExisteNota = true;
                                    sLog += Monta_Log("Nota Autorizada em outro Servidor. ", oRetorno);
                                    bReprocessar = false;
                                    sURL_Consulta = oRetorno.URL_Consulta;
                                    sChaveAcesso = oRetorno.chNFe;
                                }
                                else if (!bConsultou_Todos)
                                {
                                    sLog += "Não foi possível consultar todos os Servidores.\r\n";
                                    bReprocessar = true;
                                }
                                else if (oRetorno.cStat == "M0018")
                                {
                                    sLog += "Nota não encontrada em nenhum Servidor.\r\n";
                                    bCancelar = false;
                                    bInutilizacao = true;
                                }
                                else if (!bExisteNota)
                                {
                                    bExisteNota = true;
                                    sLog += Monta_Log("Nota rejeitada em algum Servidor. ", oRetorno);
                                    bReprocessar = false;
                                    sURL_Consulta = oRetorno.URL_Consulta;
                                }
                            }
                            else if (!bConsultou_Todos)
                            {
                                sLog += Monta_Log("Não consultou todos os servidores tentar mais tarde. ", lstRetornos);
                                bReprocessar = true;
                            }
                            else if (!bExisteNota)
                            {
                                bCancelar = false;
                                bInutilizacao = true;
                            }
                        }
                    }
                }

                // A just-created note may not be registered anywhere yet. Example: with a wait of
                // 10 minutes, a record included 4 minutes ago with no result code is given a
                // simulated not-found result and retried. The wait is read for the NFC-e product
                // type in both cases.
                if (!bExisteNota && !bSolicitacao_PDV)
                {
                    DateTime dtLimite_Aguardo = DateTime.Now.AddMinutes(util.Tempo_Aguarda_Processo_Incompleto(TipoProduto.NFCe.GetHashCode()) * -1);

                    if (oNota.DataInclusao >= dtLimite_Aguardo && (oRetorno.IsNullOrEmpty() || oRetorno.cStat.IsNullOrEmpty()))
                    {
                        oRetorno = new MensagensRetorno().RetornoPadrao(Common.Enums.StatusMID.NotaNaoEncontrada);
                        oRetorno.xMotivo += " Simulando para posterior Consulta";
                        bReprocessar = true;
                        sLog += Monta_Log("Simulando para Posterior Consulta. ", oRetorno);
                    }
                }
            }
            else
            {
                sLog += "PDV Solicitou Inutilização\r\n";
                bCancelar = false;
                bInutilizacao = true;
            }

            // Retrying returns false and skips every event; the final write then carries
            // AGUARDANDO_PROCESSAMENTO.
            if (bReprocessar)
            {
                bRetorna_Sucesso = false;
                lxStatusProc = Convert.ToByte(dmvLxStatusProcessoIncompleto.AGUARDANDO_PROCESSAMENTO.Value);
            }
            else
            {
                // Needed mainly for the PDV range path, which skips the earlier lookup.
                if (sCNPJ_CPF == "")
                {
                    sCNPJ_CPF = Busca_CNPJ_CPF_Emissor(oNota, sCNPJ_CPF);

                    if (sCNPJ_CPF == "")
                    {
                        notaprocessoincompletorules.Insert_Update(oNota.IdNotaProcessoIncompleto
                                                                , Convert.ToByte(dmvLxStatusProcessoIncompleto.NAO_REPROCESSAR.Value)
                                                                , null
                                                                , "Emissor Inexistente"
                                                                , 0
                                                                , true);
                        return true;
                    }
                }

                // Default outcome; the steps below lower it to AGUARDANDO_PROCESSAMENTO or
                // NAO_REPROCESSAR when the event does not conclude.
                lxStatusProc = Convert.ToByte(dmvLxStatusProcessoIncompleto.FINALIZADO.Value);

                if (bProcessar_Evento)
                {
                    // Local time with its UTC offset (zzz). It is replaced when the key changes or
                    // when a non-synchronized server code supplies its own dhRetorno.
                    sdhEvento = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz");

                    while (true)
                    {
                        // Only a 44-character key can be cancelled. An unknown note that got past
                        // the wait window has an empty key and is voided here.
                        if (bCancelar && sChaveAcesso.Length != 44)
                        {
                            sLog = String.Concat(sLog, "Chave menor que 44 digitos(", sChaveAcesso, "). Inutilizar\r\n");
                            bCancelar = false;
                            bInutilizacao = true;
                        }

                        if (!bCancelar)
                        {
                            break;
                        }

                        // Cancellation event built from the current key and timestamp, which the
                        // retries below may change.
                        DadosEvento oEvento = new DadosEvento()
                        {
                            chNFe = sChaveAcesso,
                            dhEvento = sdhEvento,
                            tpEvento = 110111,
                            xJust = oNota.Justificativa,
                            permiteInutilizarContingencia = oNota.PermiteInutCont,
                            Cancelamento_entre_Servidores = true
                        };

                        sLog += Monta_Log("Dados do Cancelamento. ", oEvento);

                        // Without a URL from another server the cancellation runs on this server;
                        // otherwise it is sent to the server that reported the note.
                        if (sURL_Consulta.IsNullOrEmpty())
                        {
                            if (bNFCe)
                            {
                                nfc.sThread = sThread;
                                nfc.sNome_Arquivo_Log = sNome_Arquivo_Log;
                                oRetorno = nfc.CancelaNFCe(oEvento);
                            }
                            else
                            {
                                nfe.sThread = sThread;
                                nfe.sNome_Arquivo_Log = sNome_Arquivo_Log;
                                oRetorno = nfe.CancelaNFe(oEvento);
                            }
                        }
                        else
                        {
                            sLog = String.Concat(sLog, "Cancelamento em outro Servidor=", sURL_Consulta, "\r\n");
                            consultaservidor = new Consulta_Servidor(sThread, sNome_Arquivo_Log, false);
                            oRetorno = consultaservidor.Executar_Cancelamento(oEvento, sURL_Consulta, bNFCe);
                        }

                        sLog += Monta_Log("Retorno do Cancelamento. ", oRetorno);

                        // No result code: retry later and return false.
                        if (oRetorno.IsNullOrEmpty() || oRetorno.cStat.IsNullOrEmpty())
                        {
                            bRetorna_Sucesso = false;
                            lxStatusProc = Convert.ToByte(dmvLxStatusProcessoIncompleto.AGUARDANDO_PROCESSAMENTO.Value);
                            bConcluido = true;
                            break;
                        }

                        if (lstCodigos_Cancelamento.Contains(oRetorno.cStat))
                        {
                            bConcluido = true;
                            break;
                        }

                        // Still authorized after the attempt, so the record is retried and the
                        // call returns false.
                        if (lstCodigos_Autorizacao.Contains(oRetorno.cStat))
                        {
                            bRetorna_Sucesso = false;
                            lxStatusProc = Convert.ToByte(dmvLxStatusProcessoIncompleto.AGUARDANDO_PROCESSAMENTO.Value);
                            bConcluido = true;
                            break;
                        }

                        if (lstCodigos_Inutilizacao.Contains(oRetorno.cStat))
                        {
                            bConcluido = true;
                            break;
                        }

                        //Chave de acesso diferente: tenta uma vez com a chave retornada
                        if (oRetorno.cStat == "494" && bNova_Tentativa_Chave)
                        {
                            bNova_Tentativa_Chave = false;

                            if (!oRetorno.chNFe.IsNullOrEmpty() && oRetorno.chNFe != oEvento.chNFe)
                            {
                                sdhEvento = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz");
                                sChaveAcesso = oRetorno.chNFe;
                                continue;
                            }
                        }

                        // Stops on any code outside the non-synchronized list, or on one already
                        // retried. Otherwise it records the code and retries with the server's
                        // dhRetorno.
                        if (!util.Codigos_Servidor_Nao_Sincronizado().Contains(oRetorno.cStat) || lstCodigos_Repeticao_Duplicidade.Contains(oRetorno.cStat))
                        {
                            break;
                        }

                        lstCodigos_Repeticao_Duplicidade.Add(oRetorno.cStat);
                        sdhEvento = oRetorno.dhRetorno;
                    }

                    // After a cancellation that did not conclude, an event-duplicate code is
                    // retried later (still returning true), and M0018 switches to inutilização.
                    if (!bConcluido && bCancelar)
                    {
                        if (processorecuperarNotas.lstCodigos_Duplicidade_Evento.Contains(oRetorno.cStat))
                        {
                            lxStatusProc = Convert.ToByte(dmvLxStatusProcessoIncompleto.AGUARDANDO_PROCESSAMENTO.Value);
                            bConcluido = true;
                        }
                        else if (oRetorno.cStat == "M0018")
                        {
                            bInutilizacao = true;
                        }
                    }

                    if (!bConcluido && bInutilizacao)
                    {
                        // Fallback lookup when the inutilização path was reached without a
                        // CNPJ/CPF; the missing-emitter result is the same as earlier.
                        if (sCNPJ_CPF == "")
                        {
                            sCNPJ_CPF = Busca_CNPJ_CPF_Emissor(oNota, sCNPJ_CPF);

                            if (sCNPJ_CPF == "")
                            {
                                notaprocessoincompletorules.Insert_Update(oNota.IdNotaProcessoIncompleto
                                                                        , Convert.ToByte(dmvLxStatusProcessoIncompleto.NAO_REPROCESSAR.Value)
                                                                        , null
                                                                        , "Emissor Inexistente"
                                                                        , 0
                                                                        , true);
                                return true;
                            }
                        }

                        // Voids NfNumero through NfNumeroFim in the current year. The
                        // justification text is rewritten from cancellation to inutilização
                        // wording for both products.
                        DadosInutilizacao oInutilizacao = new DadosInutilizacao()
                        {
                            ano = DateTime.Now.Year,
                            CNPJ = sCNPJ_CPF,
                            nNFIni = oNota.NfNumero,
                            nNFFin = oNota.NfNumeroFim,
                            serie = int.Parse(oNota.NfSerie),
                            xJust = oNota.Justificativa.Replace("Cancelamento de NFC-e", "Inutilizacao de NFC-e").Replace("Cancelamento de NFe", "Inutilizacao de NFe"),
                            permiteInutilizarContingencia = oNota.PermiteInutCont
                        };

                        sLog += Monta_Log("Dados da Inutilização. ", oInutilizacao);

                        if (bNFCe)
                        {
                            nfc.sThread = sThread;
                            nfc.sNome_Arquivo_Log = sNome_Arquivo_Log;
                            oRetorno = nfc.InutilizaNFCe(oInutilizacao);
                        }
                        else
                        {
                            nfe.sThread = sThread;
                            nfe.sNome_Arquivo_Log = sNome_Arquivo_Log;
                            oRetorno = nfe.InutilizaNFe(oInutilizacao);
                        }

                        sLog += Monta_Log("Retorno do Inutilização. ", oRetorno);

                        if (oRetorno.IsNullOrEmpty() || oRetorno.cStat.IsNullOrEmpty())
                        {
                            bRetorna_Sucesso = false;
                            lxStatusProc = Convert.ToByte(dmvLxStatusProcessoIncompleto.AGUARDANDO_PROCESSAMENTO.Value);
                            bConcluido = true;
                        }
                        else if (lstCodigos_Inutilizacao.Contains(oRetorno.cStat))
                        {
                            bConcluido = true;
                        }
                        else if (lstCodigos_Autorizacao.Contains(oRetorno.cStat) || lstCodigos_Cancelamento.Contains(oRetorno.cStat))
                        {
                            lxStatusProc = Convert.ToByte(dmvLxStatusProcessoIncompleto.AGUARDANDO_PROCESSAMENTO.Value);
                            bConcluido = true;
                        }
                    }

                    // Classifies a failed or unclassified event by its last result code, in this
                    // order: contingency codes, duplicate codes, codes containing "M",
                    // process-finalized codes, and finally age against the rejection cutoff.
                    if (!bConcluido)
                    {
                        if (lstCodigos_Contingencia.Contains(oRetorno.cStat))
                        {
                            bRetorna_Sucesso = false;
                            lxStatusProc = Convert.ToByte(dmvLxStatusProcessoIncompleto.AGUARDANDO_PROCESSAMENTO.Value);
                        }
                        else if (processorecuperarNotas.lstCodigos_Duplicidade.Contains(oRetorno.cStat) || processorecuperarNotas.lstCodigos_Duplicidade_Inutilizacao.Contains(oRetorno.cStat))
                        {
                            // Example: with a 5-day duplicate limit, a record included 7 days ago
                            // is closed as not to be reprocessed, while one included 2 days ago
                            // waits.
                            if (oNota.DataInclusao < dtBase_Duplicidades)
                            {
                                lxStatusProc = Convert.ToByte(dmvLxStatusProcessoIncompleto.NAO_REPROCESSAR.Value);
                            }
                            else
                            {
                                Aguardar_Reprocessamento(oNota);
                            }
                        }
                        else if (oRetorno.cStat.Contains("M"))
                        {
                            // These three codes are logged as a numbering conflict and never
                            // retried.
                            if (oRetorno.cStat == "M0029" || oRetorno.cStat == "M0030" || oRetorno.cStat == "M0031")
                            {
                                lxStatusProc = Convert.ToByte(dmvLxStatusProcessoIncompleto.NAO_REPROCESSAR.Value);
                                sLog += "\r\nConflito de Numeração";
                            }
                            else if (oNota.DataInclusao < dtBase_Rejeitadas)
                            {
                                lxStatusProc = Convert.ToByte(dmvLxStatusProcessoIncompleto.NAO_REPROCESSAR.Value);
                            }
                            else
                            {
                                Aguardar_Reprocessamento(oNota);
                            }
                        }
                        else if (util.Codigos_Indicam_Processo_Finalizado().Contains(oRetorno.cStat))
                        {
                            lxStatusProc = Convert.ToByte(dmvLxStatusProcessoIncompleto.NAO_REPROCESSAR.Value);
                        }
                        else if (oNota.DataInclusao < dtBase_Rejeitadas)
                        {
                            lxStatusProc = Convert.ToByte(dmvLxStatusProcessoIncompleto.NAO_REPROCESSAR.Value);
                        }
                        else
                        {
                            Aguardar_Reprocessamento(oNota);
                        }
                    }
                }
            }

            // Ensures the stored log is never empty.
            if (sLog.IsNullOrEmpty())
            {
                sLog = "Nenhuma mensagem para o Log";
            }

            // Single write for every path that did not return early, carrying the status, the log
            // and the postponement in hours.
            notaprocessoincompletorules.Insert_Update(oNota.IdNotaProcessoIncompleto
                                                    , lxStatusProc
                                                    , null
                                                    , sLog
                                                    , iProrrogar_Data_Alteracao
                                                    , true);

            return bRetorna_Sucesso;
        }

        /// <summary>
        /// Marca a nota para novo processamento, prorrogando a data quando não foi incluída hoje
        /// </summary>
        private void Aguardar_Reprocessamento(MidNotaProcessoIncompleto oNota)
        {
            // Also sets the field shared with Executa_Agendamento; the caller's bRetorna_Sucesso
            // is left unchanged.
            lxStatusProc = Convert.ToByte(dmvLxStatusProcessoIncompleto.AGUARDANDO_PROCESSAMENTO.Value);

            // Compares calendar days as yyyyMMdd strings. A record included yesterday gets the
            // configured postponement, while one included today keeps the current value of
            // iProrrogar_Data_Alteracao, which is 0 on the normal path.
            if (oNota.DataInclusao.ToString("yyyyMMdd") != DateTime.Today.ToString("yyyyMMdd"))
            {
                iProrrogar_Data_Alteracao = util.Quantidade_Horas_Reprocessar_Rejeitadas();
            }
        }

        /// <summary>
        /// Busca o CNPJ/CPF do emissor da nota
        /// </summary>
        private String Busca_CNPJ_CPF_Emissor(MidNotaProcessoIncompleto oNota, String sCNPJ_CPF)
        {
            // Returns the given value unchanged when no record is found; callers pass "" and test
            // for "" afterwards.
            using (MidPfjRules midpfjrules = new MidPfjRules())
            {
                MidPfj oPfj = midpfjrules.GetPfj(new MidPfj() { IdMidPfj = oNota.IdCadastroEmissor }, true);

                if (!oPfj.IsNullOrEmpty())
                {
                    sCNPJ_CPF = oPfj.CnpjCpf;
                }
            }

            return sCNPJ_CPF;
        }

        /// <summary>
        /// Monta a linha de log com o conteúdo do objeto em JSON
        /// </summary>
        private String Monta_Log(String sTitulo, Object oDados)
        {
            // Title, then the object's ToString (the type name for types that do not override it),
            // then "=", then its JSON with null properties left out, ending in a line break.
            return String.Concat(sTitulo
                               , Convert.ToString(oDados)
                               , "="
                               , JsonConvert.SerializeObject(oDados, new JsonSerializerSettings() { NullValueHandling = NullValueHandling.Ignore })
                               , "\r\n");
        }

        /// <summary>
        /// Releases only the two note rule objects created in the field initializers.
        /// </summary>
        public void Dispose()
        {
            midnotanfc.Dispose();
            midnotanfe.Dispose();
        }
    }
}
