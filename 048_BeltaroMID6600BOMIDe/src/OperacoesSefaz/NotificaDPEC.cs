/*
 * Sends the EPEC event batch (IdServDetEventoEPEC) to SEFAZ using the retry scheme Inutiliza also
 * uses, keeping each attempt as a movement in the shared clsNotaLoteMov field. When the
 * interpreted reply is not a rejection, it queues a new IdServDetEnvioLote batch with the packaged
 * XML and sets the note to ENVIAR_PARA_CONTINGENCIA. For services whose IdProduto is 2, it also
 * adds the DANFE URL and the EPEC protocol. Running out of attempts or an unexpected error sets
 * the note to REJEITADO.
 */
using System;
using System.Threading;

using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.MIDe.Common;
using Beltaro.MID6600.BO.MIDe.Common.Enums;
using Beltaro.MID6600.BO.MIDe.Produtos;
using Beltaro.MID6600.BO.MIDe.Servicos;
using Beltaro.MID6600.BO.MIDe.Terceiros;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.MidNotaLoteDS;
using Beltaro.MID6601.BO.MidStatusSefazDS;
using Beltaro.MID6600.BO.SEFAZ.Transformadores;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.VisoesNFCeDS;
using Beltaro.Tools;

namespace Beltaro.MID6600.BO.MIDe.OperacoesSefaz
{
    internal class NotificaDPEC : AbstractEnvio, IProcessoSefaz
    {
        public NotificaDPEC(DadosCadastraisTerceiro terceiro, ListaServicos listaServicos, MensagensRetorno mensagemRetorno, ConfiguracaoServico configuracaoServico, IOperacoesProduto operacoesProduto, string email)
            : base(terceiro, listaServicos, mensagemRetorno, configuracaoServico, operacoesProduto, email)
        { }

        public RetornoPadrao Envia(int idNota, int idNotaLote, string xmlLote, Comunicacao.TipoOperacaoEnum enumTipoOperacao, int? idNotaCC = null, string codigoStatus = null)
        {
            RetornoPadrao ret = new RetornoPadrao();

            MidServico servico;
            MidStatusSefaz ms;
            MidNotaLote nota;
            string respostaAmbienteExterno, strFaultCode;
            try
            {
                //Retorna o tipo/informações do serviço selecionado pelo tipo da nota
                servico = this.ListaServicos.FindMidServico(DadosServico.IdServDetEventoEPEC);

                ms = new MidStatusSefaz();
                nota = new MidNotaLote();
                nota.IdNotaLote = idNotaLote;

                // An EnvioQtde of 0 allows one attempt; otherwise attempts continue until the
                // movement's QtdeEnvio exceeds EnvioQtde.
                if ((servico.EnvioQtde == 0 ? 1 : servico.EnvioQtde) >= (clsNotaLoteMov == null ? 1 : clsNotaLoteMov.QtdeEnvio))
                {
                    if (clsNotaLoteMov == null)
                        clsNotaLoteMov = CriaMidNotaLoteMov(1, idNotaLote);

                    MidNotaLoteMovRules.InsertNotaLoteMov(clsNotaLoteMov, true);

                    respostaAmbienteExterno = "";
                    try
                    {
                        // Any non-blank codigoStatus produces a simulated reply instead of a SEFAZ
                        // call, built with the chNFe tag content read from xmlLote.
                        if (string.IsNullOrWhiteSpace(codigoStatus))
                        {
                            //Realiza a tratativa de tentativa pela regra de quantas vezes vai ser feita a tentativa
                            respostaAmbienteExterno = EnviaSEFAZ(enumTipoOperacao, xmlLote, servico, idNota);
                        }
                        else
                        {
                            respostaAmbienteExterno = GeraXmlRetornoDefault(enumTipoOperacao, codigoStatus, Terceiro.LxAmbiente == 2, 0, utiltransfomadores.GetConteudoTag(xmlLote, "chNFe"));
                        }
                        Funcoes.GravaLog_Obrigatorio(this.OperacoesProduto.Thread, $"{this.GetType().FullName}.Envia", string.Format("ID_NOta={0} Retorno Sefaz", idNota.ToString()), respostaAmbienteExterno, OperacoesProduto.Nome_Arquivo_Log, "");
                    }
                    catch (Exception ex)
                    {
                        // The fault text is limited to 3500 characters. The failed movement is
                        // stored as ERRO_ENVIO, and a new one with QtdeEnvio + 1 becomes the next
                        // attempt.
                        strFaultCode = (ex.Message.ToString().Length > 3500 ? ex.Message.ToString().Left(3500) : ex.Message.ToString());
                        clsNotaLoteMov = AtualizaMidNotaLoteMov(clsNotaLoteMov, Convert.ToByte(dmvLxStatusLoteMov.ERRO_ENVIO.Value), "M9999", strFaultCode);

                        MidNotaLoteMovRules.UpdateNotaLoteMov(clsNotaLoteMov, true);
                        clsNotaLoteMov = CriaMidNotaLoteMov((int)clsNotaLoteMov.QtdeEnvio + 1, nota.IdNotaLote, "M9999", strFaultCode);

                        // Waits EnvioIntervalo seconds (times 1000 ms) before retrying.
                        Thread.Sleep(servico.EnvioIntervalo * 1000);

                        // The retry omits codigoStatus, so every attempt after the first failure
                        // calls EnviaSEFAZ, even when the first attempt was simulated.
                        ret = Envia(idNota, idNotaLote, xmlLote, enumTipoOperacao);
                        return ret;
                    }
                    // InterpretaRetornoSefaz fills ms by reference, and its IndicaRejeicao decides
                    // whether the contingency steps below run.
                    ret = InterpretaRetornoSefaz(idNota, xmlLote, ref clsNotaLoteMov, servico, ref ms, nota, respostaAmbienteExterno, enumTipoOperacao, null);

                    if (!ms.IndicaRejeicao)
                    {
                        // A new batch for the IdServDetEnvioLote service is queued as
                        // AGUARDANDO_PROCESSAMENTO with the note's packaged XML, so the note
                        // itself is sent through that batch.
                        MidNotaLote notaLote = CriaMidNotaLote(idNota, null, DadosServico.IdServDetEnvioLote, Convert.ToByte(dmvLxStatusLote.AGUARDANDO_PROCESSAMENTO.Value), OperacoesProduto.GetXmlEmpacotado());
                        MidNotaLoteRules.InsertNotaLote(notaLote, true);
                        OperacoesProduto.AtualizaLxStatusNota(Convert.ToByte(dmvLxStatusNota.ENVIAR_PARA_CONTINGENCIA.Value));

                        XmlSefaz xmlSefaz = new XmlSefaz(Terceiro.LxAmbiente.ToString(), OperacoesProduto.TipoProduto);
                        var service = this.ListaServicos.FindMidServico(DadosServico.IdServDetEnvioLote);

                        // Only when the batch service's IdProduto is 2 does this run. It builds a
                        // DANFE URL from the new batch XML, the third party's token data and the
                        // UF-specific QR-code hash casing, then stores ret.nProt as the EPEC
                        // protocol.
                        if(service.IdProduto == 2)
                        {
                            Util util = new Util();
                            xmlSefaz.bHashQRCodeUpper = util.HashQRCodeCaixaAlta(Terceiro.SiglaUF);

                            ret.xUrlDanfe = xmlSefaz.GetUrlDanfe(notaLote.XmlLote, Terceiro.IdTokenGov.Value, Terceiro.Token, util.GetUrlInicialDanfe(Terceiro.LxAmbiente, service), bHashQRCodeUpper: xmlSefaz.bHashQRCodeUpper);
                            OperacoesProduto.AtualizaProtocoloEpec(ret.nProt);
                        }
                        // The SEFAZ code and text are saved on the note whenever the event was not
                        // rejected, whatever the product.
                        OperacoesProduto.AtualizaCodStatusDescrStatus(ms.CodStatusSefaz, ms.DescrStatusSefaz);
                    }

                    // A rejected event returns the interpreted reply without the contingency steps
                    // above.
                    return ret;
                }
                else
                {
                    // Once the attempt limit is passed, the note becomes REJEITADO and the batch
                    // PROCESSO_FINALIZADO. The reply comes from the last movement's status, and
                    // control then reaches the final return.
                    OperacoesProduto.AtualizaLxStatusNota(Convert.ToByte(dmvLxStatusNota.REJEITADO.Value));
                    nota.LxStatusLote = Convert.ToByte(dmvLxStatusLote.PROCESSO_FINALIZADO.Value);
                    MidNotaLoteRules.UpdateNotaLote(nota, true);
                    ret = MensagemRetorno.RetornoPadrao(clsNotaLoteMov.CodStatus, clsNotaLoteMov.DescrStatus);
                }
            }
            catch (Exception ex)
            {
                // Any unexpected error rejects the note, marks an existing movement ERRO_ENVIO and
                // marks the batch ERRO_PROCESSO before building the M9999 reply.
                OperacoesProduto.AtualizaLxStatusNota(Convert.ToByte(dmvLxStatusNota.REJEITADO.Value));
                if (clsNotaLoteMov != null)
                {
                    clsNotaLoteMov.LxStatusLoteMov = Convert.ToByte(dmvLxStatusLoteMov.ERRO_ENVIO.Value);
                    MidNotaLoteMovRules.UpdateNotaLoteMov(clsNotaLoteMov, true);
                }

                var notaLoteRuim = new MidNotaLote { IdNotaLote = idNotaLote, LxStatusLote = Convert.ToByte(dmvLxStatusLote.ERRO_PROCESSO.Value) };

                MidNotaLoteRules.UpdateNotaLote(notaLoteRuim, true);

                ret = new RetornoPadrao()
                {
                    cStat = "M9999",
                    xMotivo = MensagemRetorno.RetornoPadrao(StatusMID.ProcessoIncompleto).xMotivo + " - Erro não tratado.\n" + ex.ToString()
                };
            }
            return ret;
        }
    }
}
