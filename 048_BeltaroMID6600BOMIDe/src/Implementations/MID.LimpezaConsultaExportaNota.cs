/*
 * Decides what to do with one note after the central server's cleanup reply: re-export it, mark it
 * for reprocessing or as unrecoverable, or run the local PDE cleanup. Limpeza_Notas checks
 * ErroEncontrado first, then TentarNovamenteMaisTarde, then Executar_Limpeza, and otherwise marks
 * the note unrecoverable. Consulta_Nota and Exporta_Nota_ao_Servidor_Central are helpers keyed by
 * the product id. Any exception marks the note for reprocessing. It also sets the ref flag when
 * the exception text matches one of the class's configured thread-ending messages. Shared fields
 * such as sMensagem_Erro and iQtde_Notas_Limpas carry state across calls.
 */
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Domains;
using Beltaro.Tools;
using Newtonsoft.Json;
using System;
using System.Linq;

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    public partial class MID : InterfaceMID
    {
        private void Limpeza_Notas(RetornoLimpezaPDE retorno_central, int iIdProduto, ref bool bEncerrar_Thread)
        {
            // Reset on entry so a value from an earlier call never carries over; only the catch
            // block sets it back to true.
            bEncerrar_Thread = false;
            string sMensagem = retorno_central.xMotivo;
            string sRetorno = "";

            try
            {
                // The reply is serialized once, with null members omitted, and appended as "
                // Retorno=..." to each stored message, so the recorded reason holds the full
                // reply.
                sRetorno = JsonConvert.SerializeObject(retorno_central, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });

                // Passed empty to Valida_XML_Servidor; its xMotivo is read afterwards to explain
                // why the PDE's own XML was rejected.
                RetornoLimpezaPDE retorno_central_XML_Distribuicao = new RetornoLimpezaPDE();
                short iStatus_Limpeza = 0;

                // Each branch compares ErroEncontrado with a domain value converted to short, and
                // every matching branch returns except the cancellation-event one.
                if (retorno_central.ErroEncontrado == Convert.ToInt16(dmvLxStatusLimpeza.EMISSOR_NAO_CADASTRADO.Value))
                {
                    transforma_lotes_log.Marca_Nota_Reprocessamento_PDE(retorno_central.IdNota, Convert.ToInt16(dmvLxStatusLimpeza.EMISSOR_NAO_CADASTRADO.Value), iIdProduto,
                                                                        sMensagem + " Retorno=" + sRetorno, true);

                    return;
                }
                //Se o Status for Nota Retornada não tem como consertar
                else if (retorno_central.ErroEncontrado == Convert.ToInt16(dmvLxStatusLimpeza.NAO_POSSIVEL_RECUPERAR.Value))
                {
                    // The only marking call passing false as the last argument; the note is left
                    // unrecoverable without any export attempt.
                    transforma_lotes_log.Marca_Nota_Reprocessamento_PDE(retorno_central.IdNota, Convert.ToInt16(dmvLxStatusLimpeza.NAO_POSSIVEL_RECUPERAR.Value), iIdProduto,
                                                                        sMensagem + " Retorno=" + sRetorno, false);

                    return;
                }

                //Não tem XML_DISTRIBUICAO na central
                else if (retorno_central.ErroEncontrado == Convert.ToInt16(dmvLxStatusLimpeza.NOTA_NAO_ENCONTRADA_SERVIDOR.Value) ||
                         retorno_central.ErroEncontrado == Convert.ToInt16(dmvLxStatusLimpeza.SITUACAO_CENTRAL_MENOR.Value))
                {
                    // Export runs before marking, so if it throws, the catch block marks the note
                    // for reprocessing with the exception text instead.
                    Exporta_Nota_ao_Servidor_Central(retorno_central.IdNota, iIdProduto);

                    transforma_lotes_log.Marca_Nota_Reprocessamento_PDE(retorno_central.IdNota, Convert.ToInt16(dmvLxStatusLimpeza.REPROCESSAR_NOTAS_PDE.Value), iIdProduto,
                                                                            sMensagem + " Retorno=" + sRetorno, true);

                    return;
                }
                //Se XML_DISTRIBUICAO não é válido ou não existe, Força o download do XML_DISTRIBUICAO no PDE
                else if (retorno_central.ErroEncontrado == Convert.ToInt16(dmvLxStatusLimpeza.FALTA_XML_DISTRIBUICAO.Value) ||
                         retorno_central.ErroEncontrado == Convert.ToInt16(dmvLxStatusLimpeza.FALTA_ASSINAUTRA_XML_DISTRIBUICAO.Value) ||
                         retorno_central.ErroEncontrado == Convert.ToInt16(dmvLxStatusLimpeza.FALTA_PROTOCOLO_AUTORIZACAO.Value) ||
                         retorno_central.ErroEncontrado == Convert.ToInt16(dmvLxStatusLimpeza.FALTA_PROTOCOLO_CANCELAMENTO.Value) ||
                         retorno_central.ErroEncontrado == Convert.ToInt16(dmvLxStatusLimpeza.CANCELADA_PDE_AUTORIZADA_CENTRAL.Value)
                         )
                {
                    // Loads the local note data so the PDE's own distribution XML can be checked
                    // before deciding whether re-sending can help.
                    Dados_Nota dados_nota = Consulta_Nota(retorno_central.IdNota, iIdProduto);

                    // A valid local XML means the note is re-sent and queued for reprocessing;
                    // otherwise the validation reason is appended to the message and the note
                    // becomes unrecoverable.
                    if (Valida_XML_Servidor(dados_nota, retorno_central_XML_Distribuicao))
                    {
                        Exporta_Nota_ao_Servidor_Central(retorno_central.IdNota, iIdProduto);
                        iStatus_Limpeza = Convert.ToInt16(dmvLxStatusLimpeza.REPROCESSAR_NOTAS_PDE.Value);
                    }
                    else
                    {
                        sMensagem += " XML de Distribuição do PDE também não é válido. " +
                                             "Erro=" + retorno_central_XML_Distribuicao.xMotivo;

                        iStatus_Limpeza = Convert.ToInt16(dmvLxStatusLimpeza.NAO_POSSIVEL_RECUPERAR.Value);
                    }

                    // One marking call covers both outcomes, using the status chosen just above.
                    transforma_lotes_log.Marca_Nota_Reprocessamento_PDE(retorno_central.IdNota, iStatus_Limpeza, iIdProduto,
                                                                        sMensagem + " Retorno=" + sRetorno, true);

                    return;
                }
                //Tem que exportar e ignorar o Evento de Cancelamento
                else if (retorno_central.ErroEncontrado == Convert.ToInt16(dmvLxStatusLimpeza.FALTA_EVENTO_CANCELAMENTO.Value))
                {
                    bool bExiste_Evento_Emissao = false;

                    // For an enum, GetHashCode returns its underlying integer value, so this
                    // matches the numeric product id; every other id uses the NFe event rules.
                    if (iIdProduto == TipoProduto.NFCe.GetHashCode())
                    {
                        using (var midNotaNfcEventoRules = new MidNotaNfcEventoRules())
                        {
                            if (midNotaNfcEventoRules.GetEventoNota(retorno_central.IdNota) == true)
                            {
                                bExiste_Evento_Emissao = true;
                            }
                        }
                    }
                    else
                    {
                        using (var midNotaNfeEventoRules = new MidNotaNfeEventoRules())
                        {
                            if (midNotaNfeEventoRules.GetEventoNota(retorno_central.IdNota) == true)
                            {
                                bExiste_Evento_Emissao = true;
                            }
                        }
                    }

                    // When no event is found there is no return here, so control falls through to
                    // the retry and cleanup checks below.
                    if (bExiste_Evento_Emissao == true)
                    {
                        Exporta_Nota_ao_Servidor_Central(retorno_central.IdNota, iIdProduto);

                        transforma_lotes_log.Marca_Nota_Reprocessamento_PDE(retorno_central.IdNota, Convert.ToInt16(dmvLxStatusLimpeza.REPROCESSAR_NOTAS_PDE.Value), iIdProduto,
                                                                                sMensagem + " Retorno=" + sRetorno, true);

                        return;
                    }
                }

                // Reached only when no ErroEncontrado branch returned; the central asked to retry,
                // so the note is queued for reprocessing.
                if (retorno_central.TentarNovamenteMaisTarde)
                {
                    transforma_lotes_log.Marca_Nota_Reprocessamento_PDE(retorno_central.IdNota, Convert.ToInt16(dmvLxStatusLimpeza.REPROCESSAR_NOTAS_PDE.Value), iIdProduto,
                                                                                    sMensagem + " Retorno=" + sRetorno, true);
                    return;
                }

                if (retorno_central.Executar_Limpeza)
                {
                    // sMensagem_Erro is a shared field passed by ref; any non-empty value after
                    // the call is treated as a failed cleanup.
                    transforma_lotes_log.Limpeza_PDE(ref sMensagem_Erro, retorno_central.IdNota);

                    if (sMensagem_Erro.IsNullOrEmpty() == false)
                    {
                        Funcoes.GravaLog_Limpeza(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.Limpeza_Notas", "Falha na Limpeza. ID_NOTA=" + retorno_central.IdNota.ToString(), "Situação= " + Retorna_Situacao_Limpeza_PDE() + ". Erro=" + sMensagem_Erro, "Erro_" + sNome_Arquivo_Log);

                        transforma_lotes_log.Marca_Nota_Reprocessamento_PDE(retorno_central.IdNota, Convert.ToInt16(dmvLxStatusLimpeza.REPROCESSAR_NOTAS_PDE.Value), iIdProduto,
                                                                                    "Erro=" + sMensagem_Erro, true);
                    }
                    else
                    {
                        // Counts only successful cleanups; success writes no reprocessing mark.
                        iQtde_Notas_Limpas++;
                    }

                    return;
                }

                // Fallback when the reply matched no error, retry or cleanup case: the note is
                // marked unrecoverable with a note that the situation was not identified.
                transforma_lotes_log.Marca_Nota_Reprocessamento_PDE(retorno_central.IdNota, Convert.ToInt16(dmvLxStatusLimpeza.NAO_POSSIVEL_RECUPERAR.Value), iIdProduto,
                                                                                    sMensagem + " Não consegui identificar a situação Retorno=" + sRetorno, true);
            }
            catch (Exception exc)
            {
                // Records the note id in the reprocessing log before the detailed error entry.
                Funcoes.GravaLog_ID_Reprocessamento(sThread, retorno_central.IdNota.ToString(), "", "", sNome_Arquivo_Log);
                Funcoes.GravaLog_Limpeza(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.MID.Limpeza_Notas", (retorno_central.IsNullOrEmpty() ? "" : "ID_NOTA=" + retorno_central.IdNota.ToString()) + ". Situação= " + Retorna_Situacao_Limpeza_PDE() + ". Erro=", exc.ToString(), "Erro_" + sNome_Arquivo_Log);

                // The inner try swallows a second failure while marking, so the thread-stop check
                // below still runs.
                try
                {
                    transforma_lotes_log.Marca_Nota_Reprocessamento_PDE(retorno_central.IdNota, Convert.ToInt16(dmvLxStatusLimpeza.REPROCESSAR_NOTAS_PDE.Value), iIdProduto,
                                                                                    exc.ToString() + " Retorno=" + sRetorno, true);
                }
                catch { }

                // Stops at the first configured text found in the exception. For example, an entry
                // "timeout" against an exception containing "timeout" sets the flag. Empty entries
                // are skipped because Contains with an empty string matches any text.
                foreach (string sErro in sMensagens_Encerra_Thread)
                {
                    if (sErro.IsNullOrEmpty() == false)
                    {
                        if (exc.ToString().Contains(sErro))
                        {
                            bEncerrar_Thread = true;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds both rule objects but queries only the one matching the product id, disposes
        /// both, and returns whatever that query returned, which may be null.
        /// </summary>
        private Dados_Nota Consulta_Nota(int iIdNota, int iIdProduto)
        {
            MidNotaNfcRules midNotaRules_NFC = new MidNotaNfcRules(true);
            MidNotaNfeRules midNotaRules_NFE = new MidNotaNfeRules(true);

            Dados_Nota dados = null;

            if (iIdProduto == TipoProduto.NFCe.GetHashCode())
            {
                dados = midNotaRules_NFC.GetNotasNFC_Dados_Limpeza_PDE(iIdNota);
            }
            else
            {
                dados = midNotaRules_NFE.GetNotasNFe_Dados_Limpeza_PDE(iIdNota);
            }

            if (midNotaRules_NFC != null)
            {
                midNotaRules_NFC.Dispose();
            }

            if (midNotaRules_NFE != null)
            {
                midNotaRules_NFE.Dispose();
            }

            return dados;
        }

        /// <summary>
        /// The using block disposes the rules object even when the export throws; the exception
        /// itself reaches the caller, where Limpeza_Notas's catch marks the note for reprocessing.
        /// </summary>
        private void Exporta_Nota_ao_Servidor_Central(int iIdNota, int iIdProduto)
        {
            using (var midNotaRules = new MidNotaRules())
            {
                midNotaRules.Exporta_Nota_PDE(iIdNota, iIdProduto);
            }
        }
    }
}
