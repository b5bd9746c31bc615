/*
 * Checks a note's distribution XML before cleanup, syncs notes flagged as unsynchronized into a
 * central table, and manages the status text and end-of-day blocking for cleanup threads.
 * Valida_XML_Servidor first tries to fill a missing XML from the S3 repository, then applies
 * marker checks and writes any failure into the RetornoLimpezaPDE it receives. The status and
 * blocking methods share one routing rule: either per-product state keyed by IdProduto, or
 * per-state NFCe/NFe dictionaries keyed by iEstado_Selecionado_Limpeza. The PDE variants repeat
 * this logic over separate stores, so the two cleanup flows never share status text, start times
 * or in-progress flags.
 */
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.MIDe.Common;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Classes.SincronizarNota;
using Beltaro.MID6601.BO.Domains;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    // API Código Universal - DADOS - PDV
    public partial class MID : InterfaceMID
    {
        #region Métodos Privados

        /// <summary>
        /// Returns true only when XML_DISTRIBUICAO passes every marker check below. It can
        /// overwrite oDadosNotaBase.XML_DISTRIBUICAO with downloaded content, and on failure it
        /// fills oRetorno's xMotivo plus either TentarNovamenteMaisTarde or ErroEncontrado.
        /// </summary>
        private Boolean Valida_XML_Servidor(Dados_Nota oDadosNotaBase, RetornoLimpezaPDE oRetorno)
        {
            // A download is tried only when the XML is empty and an export path exists. With a
            // null repository it falls through to the missing-XML check, so the failure becomes
            // FALTA_XML_DISTRIBUICAO rather than a retry.
            if (oDadosNotaBase.XML_DISTRIBUICAO.IsNullOrEmpty() && !oDadosNotaBase.XML_EXPORT_PATH.IsNullOrEmpty())
            {
                try
                {
                    if (this.IntegracaoS3Repository != null)
                    {
                        oDadosNotaBase.XML_DISTRIBUICAO = this.IntegracaoS3Repository.DownloadNota(oDadosNotaBase.XML_DISTRIBUICAO, oDadosNotaBase.XML_EXPORT_PATH);

                        // An empty download result sets TentarNovamenteMaisTarde instead of an
                        // ErroEncontrado code, so a repository miss is reported apart from an XML
                        // that is truly absent.
                        if (oDadosNotaBase.XML_DISTRIBUICAO.IsNullOrEmpty())
                        {
                            oRetorno.TentarNovamenteMaisTarde = true;
                            oRetorno.xMotivo = "Não foi possível recupar o XML do S3. IdNota=" + oDadosNotaBase.ID_NOTA.ToString();
                            return false;
                        }
                    }
                }
                catch (Exception excS3)
                {
                    // Any exception from the download is handled like an empty result: it sets the
                    // retry flag, and the full exception text goes into xMotivo together with the
                    // note id.
                    oRetorno.TentarNovamenteMaisTarde = true;
                    oRetorno.xMotivo = "Erro ao Recuparar XML do S3. IdNota=" + oDadosNotaBase.ID_NOTA.ToString() + " Erro=" + excS3.ToString();
                    return false;
                }
            }

            // The checks run in order and the first failure wins. These are plain substring tests,
            // not XML parsing. Example: a canceled note whose XML has "<Signature xmlns" and
            // "<protNFe" but no "<retEvento" gets FALTA_PROTOCOLO_CANCELAMENTO. The same XML on a
            // non-canceled note returns true.
            if (oDadosNotaBase.XML_DISTRIBUICAO.IsNullOrEmpty())
            {
                oRetorno.ErroEncontrado = Convert.ToByte(dmvLxStatusLimpeza.FALTA_XML_DISTRIBUICAO.Value);
                oRetorno.xMotivo = "Falta XML de Distribuição";
                return false;
            }
            else if (!oDadosNotaBase.XML_DISTRIBUICAO.Contains("<Signature xmlns"))
            {
                oRetorno.ErroEncontrado = Convert.ToByte(dmvLxStatusLimpeza.FALTA_ASSINAUTRA_XML_DISTRIBUICAO.Value);
                oRetorno.xMotivo = "Falta Assinatura XML Distribuição";
                return false;
            }
            else if (!oDadosNotaBase.XML_DISTRIBUICAO.Contains("<protNFe"))
            {
                oRetorno.ErroEncontrado = Convert.ToByte(dmvLxStatusLimpeza.FALTA_PROTOCOLO_AUTORIZACAO.Value);
                oRetorno.xMotivo = "Falta Protocolo de Autorização";
                return false;
            }
            else if (oDadosNotaBase.LX_STATUS_NOTA == Convert.ToByte(dmvLxStatusNota.CANCELADO.Value) && !oDadosNotaBase.XML_DISTRIBUICAO.Contains("<retEvento"))
            {
                oRetorno.ErroEncontrado = Convert.ToByte(dmvLxStatusLimpeza.FALTA_PROTOCOLO_CANCELAMENTO.Value);
                oRetorno.xMotivo = "Falta Protocolo de Cancelamento";
                return false;
            }

            return true;
        }

        private string StatusToString(byte iStatusNota)
        {
            // Scans the status dictionary and parses each key as a byte. A key that is not a
            // number from 0 to 255 makes byte.Parse throw. If no key matches iStatusNota, the
            // method returns an empty string.
            Dictionary<string, string> StatusNota = dmvLxStatusNota.GetValues();

            foreach (KeyValuePair<String, String> sv in StatusNota)
            {
                if (iStatusNota == byte.Parse(sv.Key))
                    return sv.Value;
            }
            return "";
        }

        /// <summary>
        /// Sincronizar Notas e atualizar tabela de centralização de dados
        /// </summary>
        public void SincronizarNotasCentralizarDados(Int32 idProduto)
        {
            string sMetodo = "Beltaro.MID6600.BO.MIDe.Implementations.MID.SincronizarNotasCentralizarDados";

            // SINCRONIZAR_NOTAS_CENTRALIZAR_DADOS marks a run in progress. A second call made
            // while it is set only logs the earlier run's start time and returns without doing any
            // work.
            if (SINCRONIZAR_NOTAS_CENTRALIZAR_DADOS)
            {
                Funcoes.GravaLog_Obrigatorio(this.sThread, sMetodo, "Sincronização das notas ainda em processamento (IdProcesso = 23 | IdProduto = " + idProduto.ToString() + ")", HORA_INICIAL_SINCRONIZAR_NOTAS_CENTRALIZAR_DADOS.ToString("HH:mm:ss"), "", "");
                return;
            }

            // The start time is stored before the flag is raised, so a concurrent call that sees
            // the flag reports this run's start time.
            HORA_INICIAL_SINCRONIZAR_NOTAS_CENTRALIZAR_DADOS = DateTime.Now;
            SINCRONIZAR_NOTAS_CENTRALIZAR_DADOS = true;
            Funcoes.GravaLog_Obrigatorio(this.sThread, sMetodo, "Início do processamento (IdProcesso = 23 | IdProduto = " + idProduto.ToString() + ")", HORA_INICIAL_SINCRONIZAR_NOTAS_CENTRALIZAR_DADOS.ToString("HH:mm:ss"), "", "");
            this.InsereLogProcessoServidor(65);

            try
            {
                // The record count goes to Get together with the NaoSincronizado filter, so only
                // items that are not yet synchronized are read.
                var qtdeRegistros = util.QtdeRegistrosSincronizarNotas(true);

                var erroRules = new MidNotaErroSincRules();
                var wrongResults = erroRules.Get(new NotaErroSincronizacao() { LxStatusSincronizacao = dmvLxStatusSincronizacao.NaoSincronizado }, qtdeRegistros);

                // Each item has its own try block. A failure is logged by IdNotaErroSincronizacao
                // and the loop moves on; that item keeps NaoSincronizado because Update is never
                // reached.
                foreach (var item in wrongResults)
                {
                    try
                    {
                        using (MidNotaNfcRules rulesSaida = new MidNotaNfcRules(true))
                        {
                            // A rules instance is opened and disposed for each item.
                            // FirstOrDefault gives null when no note has this IdNota; otherwise
                            // only the CNPJ, number, series and status are projected.
                            var identifier = rulesSaida.GetNotas().Where(x => x.IdNota == item.IdNota)
                                .Select(x => new
                                {
                                    cnpj = x.CnpjCpf,
                                    numero = x.NfNumero,
                                    serie = x.NfSerie,
                                    statusNota = x.LxStatusNota
                                }).FirstOrDefault();

                            // When no note matches, nothing is sent to the centralizer, yet
                            // execution still reaches the Sincronizado update below.
                            if (identifier != null)
                            {
                                using (var centralizador = new CentralizadorNota())
                                {
                                    // IdProduto is always the NFCe value here. The idProduto
                                    // parameter is used only in log messages.
                                    centralizador.VerifyAndSave(new DadosNotaCentralizada()
                                    {
                                        CNPJ = identifier.cnpj,
                                        Numero = identifier.numero,
                                        Serie = identifier.serie,
                                        StatusNota = Convert.ToInt32(identifier.statusNota),
                                        IdProduto = TipoProduto.NFCe.GetHashCode()
                                    }, sThread, false);
                                }
                            }
                        }

                        // The status and timestamp are set only after VerifyAndSave returns
                        // without throwing, and erroRules.Update saves them.
                        item.LxStatusSincronizacao = dmvLxStatusSincronizacao.Sincronizado;
                        item.DataHoraSincronizacao = DateTime.Now;
                        erroRules.Update(item);
                    }
                    catch (Exception ex)
                    {
                        Funcoes.GravaLog_Erro(this.sThread, sMetodo, "Erro ao atualizar item: " + item.IdNotaErroSincronizacao.ToString(), ex.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors outside the per-item loop, such as the count or the Get query, are logged
                // and then rethrown to the caller.
                Funcoes.GravaLog_Erro(this.sThread, sMetodo, "Erro", ex.ToString());
                throw ex;
            }
            finally
            {
                // The flag is cleared in finally, so a later call can start even after an
                // exception.
                SINCRONIZAR_NOTAS_CENTRALIZAR_DADOS = false;
                Funcoes.GravaLog_Obrigatorio(this.sThread, sMetodo, "Fim do processamento (IdProcesso = 23 | IdProduto = " + idProduto.ToString() + ")", DateTime.Now.ToString("HH:mm:ss"), "", "");
            }
        }

        /// <summary>
        /// Define a situação atual do processamento referente ao arquivo de saída
        /// </summary>
        /// <param name="sSituacao">Situação atual do processamento</param>
        private void Define_Situacao_Limpeza(string sSituacao, Boolean bTroca = true)
        {
            // Routing rule: if the process does not have exactly one ProcessoEstado, or the
            // product is eSocial, text is kept per IdProduto. Otherwise NFCe and NFe keep text per
            // selected state, and any other product writes nothing.
            IEnumerable<ProcessoEstado> ProcessoEstadoList = processoGeracaoLog_Limpeza.Processo.ProcessoEstadoList;
            if (ProcessoEstadoList.Count() != 1 || processoGeracaoLog_Limpeza.IdProduto == TipoProduto.eSocial.GetHashCode())
            {
                // With bTroca true the text is replaced; with false it is appended to the builder
                // already stored. Example: "A" with bTroca true, then "B" with false, gives
                // "|A|B".
                if (bTroca)
                    TRANSFORMA_LOTES_SITUACAO[processoGeracaoLog_Limpeza.IdProduto] = new StringBuilder();
                TRANSFORMA_LOTES_SITUACAO[processoGeracaoLog_Limpeza.IdProduto].Append("|" + sSituacao);
            }
            else if (processoGeracaoLog_Limpeza.IdProduto == TipoProduto.NFCe.GetHashCode())
            {
                if (bTroca)
                    dicUF_Thread_Limpeza_NFCe_Situacao[iEstado_Selecionado_Limpeza] = new StringBuilder();
                dicUF_Thread_Limpeza_NFCe_Situacao[iEstado_Selecionado_Limpeza].Append("|" + sSituacao);
            }
            else if (processoGeracaoLog_Limpeza.IdProduto == TipoProduto.NFe.GetHashCode())
            {
                if (bTroca)
                    dicUF_Thread_Limpeza_NFe_Situacao[iEstado_Selecionado_Limpeza] = new StringBuilder();
                dicUF_Thread_Limpeza_NFe_Situacao[iEstado_Selecionado_Limpeza].Append("|" + sSituacao);
            }
        }


        /// <summary>
        /// Retorna a situação atual do processamento referente ao arquivo de saída
        /// </summary>
        private string Retorna_Situacao_Limpeza()
        {
            IEnumerable<ProcessoEstado> ProcessoEstadoList = processoGeracaoLog_Limpeza.Processo.ProcessoEstadoList;
            // Uses the same routing as Define_Situacao_Limpeza, so it reads the builder that
            // method last wrote. It returns an empty string for a single-state product that is
            // neither NFCe nor NFe.
            if (ProcessoEstadoList.Count() != 1 || processoGeracaoLog_Limpeza.IdProduto == TipoProduto.eSocial.GetHashCode())
                return TRANSFORMA_LOTES_SITUACAO[processoGeracaoLog_Limpeza.IdProduto].ToString();
            else if (processoGeracaoLog_Limpeza.IdProduto == TipoProduto.NFCe.GetHashCode())
                return dicUF_Thread_Limpeza_NFCe_Situacao[iEstado_Selecionado_Limpeza].ToString();
            else if (processoGeracaoLog_Limpeza.IdProduto == TipoProduto.NFe.GetHashCode())
                return dicUF_Thread_Limpeza_NFe_Situacao[iEstado_Selecionado_Limpeza].ToString();
            else
                return "";
        }

        /// <summary>
        /// Bloqueia a Limpeza de Saida até o próximo dia
        /// </summary>
        private void Bloqueio_Limpeza()
        {
            // Counts whole seconds until midnight. Example: at 23:59:30.4 the gap is 29.6 s, which
            // truncates to 29, and the loop runs i = 0..29, about 30 one-second sleeps.
            Double iNumeroSegundosAteAmanha = Math.Truncate((DateTime.Today.AddDays(1.0) - DateTime.Now).TotalSeconds);

            for (int i = 0; i <= iNumeroSegundosAteAmanha; i++)
            {
                Thread.Sleep(1000);

                // Routing is checked again every second. The wait ends early once
                // Funcoes.Tempo_Minutos on the route's stored start time is above 60, so a newer
                // start time set elsewhere is picked up.
                IEnumerable<ProcessoEstado> ProcessoEstadoList = processoGeracaoLog_Limpeza.Processo.ProcessoEstadoList;
                if (ProcessoEstadoList.Count() != 1 || processoGeracaoLog_Limpeza.IdProduto == TipoProduto.eSocial.GetHashCode())
                {
                    if (Funcoes.Tempo_Minutos(HORA_INICIAL_TRANSFORMA_LOTES[processoGeracaoLog_Limpeza.IdProduto]) > 60)
                        break;
                }
                else if (processoGeracaoLog_Limpeza.IdProduto == TipoProduto.NFCe.GetHashCode())
                {
                    if (Funcoes.Tempo_Minutos(dicUF_Thread_Limpeza_NFCe_Horario[iEstado_Selecionado_Limpeza]) > 60)
                        break;
                }
                else if (processoGeracaoLog_Limpeza.IdProduto == TipoProduto.NFe.GetHashCode())
                {
                    if (Funcoes.Tempo_Minutos(dicUF_Thread_Limpeza_NFe_Horario[iEstado_Selecionado_Limpeza]) > 60)
                        break;
                }
            }

            // After the wait, the in-progress flag for the same route is cleared, which frees that
            // route for another cleanup run.
            IEnumerable<ProcessoEstado> ProcessoEstadoList2 = processoGeracaoLog_Limpeza.Processo.ProcessoEstadoList;
            if (ProcessoEstadoList2.Count() != 1 || processoGeracaoLog_Limpeza.IdProduto == TipoProduto.eSocial.GetHashCode())
                TRANSFORMA_LOTES_EM_PROCESSAMENTO[processoGeracaoLog_Limpeza.IdProduto] = false;
            else if (processoGeracaoLog_Limpeza.IdProduto == TipoProduto.NFCe.GetHashCode())
                dicUF_Thread_Limpeza_NFCe[iEstado_Selecionado_Limpeza] = false;
            else if (processoGeracaoLog_Limpeza.IdProduto == TipoProduto.NFe.GetHashCode())
                dicUF_Thread_Limpeza_NFe[iEstado_Selecionado_Limpeza] = false;
        }
        #endregion


        #region Métodos Privados PDE

        /// <summary>
        /// Define a situação atual do processamento referente ao arquivo de saída
        /// </summary>
        /// <param name="sSituacao">Situação atual do processamento</param>
        private void Define_Situacao_Limpeza_PDE(string sSituacao, Boolean bTroca = true)
        {
            // Mirrors Define_Situacao_Limpeza, including the bTroca replace-or-append rule, but
            // writes to the PDE builders so PDE status text stays separate from the regular
            // cleanup text.
            IEnumerable<ProcessoEstado> ProcessoEstadoList = processoGeracaoLog_Limpeza.Processo.ProcessoEstadoList;
            if (ProcessoEstadoList.Count() != 1 || processoGeracaoLog_Limpeza.IdProduto == TipoProduto.eSocial.GetHashCode())
            {
                if (bTroca)
                    TRANSFORMA_LOTES_SITUACAOPDE[processoGeracaoLog_Limpeza.IdProduto] = new StringBuilder();
                TRANSFORMA_LOTES_SITUACAOPDE[processoGeracaoLog_Limpeza.IdProduto].Append("|" + sSituacao);
            }
            else if (processoGeracaoLog_Limpeza.IdProduto == TipoProduto.NFCe.GetHashCode())
            {
                if (bTroca)
                    dicUF_Thread_Limpeza_NFCe_SituacaoPDE[iEstado_Selecionado_Limpeza] = new StringBuilder();
                dicUF_Thread_Limpeza_NFCe_SituacaoPDE[iEstado_Selecionado_Limpeza].Append("|" + sSituacao);
            }
            else if (processoGeracaoLog_Limpeza.IdProduto == TipoProduto.NFe.GetHashCode())
            {
                if (bTroca)
                    dicUF_Thread_Limpeza_NFe_SituacaoPDE[iEstado_Selecionado_Limpeza] = new StringBuilder();
                dicUF_Thread_Limpeza_NFe_SituacaoPDE[iEstado_Selecionado_Limpeza].Append("|" + sSituacao);
            }
        }
        /// <summary>
        /// Retorna a situação atual do processamento referente ao arquivo de saída
        /// </summary>
        private string Retorna_Situacao_Limpeza_PDE()
        {
            IEnumerable<ProcessoEstado> ProcessoEstadoList = processoGeracaoLog_Limpeza.Processo.ProcessoEstadoList;
            // Reads the PDE builders using the same routing as Define_Situacao_Limpeza_PDE, and
            // returns an empty string for unrouted single-state products.
            if (ProcessoEstadoList.Count() != 1 || processoGeracaoLog_Limpeza.IdProduto == TipoProduto.eSocial.GetHashCode())
                return TRANSFORMA_LOTES_SITUACAOPDE[processoGeracaoLog_Limpeza.IdProduto].ToString();
            else if (processoGeracaoLog_Limpeza.IdProduto == TipoProduto.NFCe.GetHashCode())
                return dicUF_Thread_Limpeza_NFCe_SituacaoPDE[iEstado_Selecionado_Limpeza].ToString();
            else if (processoGeracaoLog_Limpeza.IdProduto == TipoProduto.NFe.GetHashCode())
                return dicUF_Thread_Limpeza_NFe_SituacaoPDE[iEstado_Selecionado_Limpeza].ToString();
            else
                return "";
        }
        /// <summary>
        /// Bloqueia a Limpeza de Saida até o próximo dia
        /// </summary>
        private void Bloqueio_Limpeza_PDE()
        {
            // Uses the same seconds-to-midnight count as Bloqueio_Limpeza, with one-second sleeps
            // against the PDE start times.
            Double iNumeroSegundosAteAmanha = Math.Truncate((DateTime.Today.AddDays(1.0) - DateTime.Now).TotalSeconds);

            for (int i = 0; i <= iNumeroSegundosAteAmanha; i++)
            {
                Thread.Sleep(1000);

                IEnumerable<ProcessoEstado> ProcessoEstadoList = processoGeracaoLog_Limpeza.Processo.ProcessoEstadoList;
                // Unlike Bloqueio_Limpeza, this condition tests only the state count. An eSocial
                // process with exactly one state matches none of the branches, so it never breaks
                // early.
                if (ProcessoEstadoList.Count() != 1)
                {
                    if (Funcoes.Tempo_Minutos(HORA_INICIAL_TRANSFORMA_LOTESPDE[processoGeracaoLog_Limpeza.IdProduto]) > 60)
                        break;
                }
                else if (processoGeracaoLog_Limpeza.IdProduto == TipoProduto.NFCe.GetHashCode())
                {
                    if (Funcoes.Tempo_Minutos(dicUF_Thread_Limpeza_NFCe_HorarioPDE[iEstado_Selecionado_Limpeza]) > 60)
                        break;
                }
                else if (processoGeracaoLog_Limpeza.IdProduto == TipoProduto.NFe.GetHashCode())
                {
                    if (Funcoes.Tempo_Minutos(dicUF_Thread_Limpeza_NFe_HorarioPDE[iEstado_Selecionado_Limpeza]) > 60)
                        break;
                }
            }
            IEnumerable<ProcessoEstado> ProcessoEstadoList2 = processoGeracaoLog_Limpeza.Processo.ProcessoEstadoList;
            // Clears the PDE in-progress flag using the same count-only routing. For an eSocial
            // process with one state, no flag is cleared after the wait.
            if (ProcessoEstadoList2.Count() != 1)
                TRANSFORMA_LOTES_EM_PROCESSAMENTOPDE[processoGeracaoLog_Limpeza.IdProduto] = false;
            else if (processoGeracaoLog_Limpeza.IdProduto == TipoProduto.NFCe.GetHashCode())
                dicUF_Thread_Limpeza_NFCePDE[iEstado_Selecionado_Limpeza] = false;
            else if (processoGeracaoLog_Limpeza.IdProduto == TipoProduto.NFe.GetHashCode())
                dicUF_Thread_Limpeza_NFePDE[iEstado_Selecionado_Limpeza] = false;
        }
        #endregion
    }
}
