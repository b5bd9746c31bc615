/*
 * Sends a recipient manifestation event to the SEFAZ. It keeps one history row per attempt and
 * hands a successful reply to InterpretaRetornoSefaz. A failed send closes the current history row
 * as ERRO_ENVIO, prepares the next one and calls Envia again after EnvioIntervalo seconds. This
 * repeats until the attempt count passes EnvioQtde. At that point the batch is marked as finished
 * and the last stored error is returned.
 */
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.MIDe.Common.Enums;
using Beltaro.MID6600.BO.MIDe.Produtos;
using Beltaro.MID6600.BO.MIDe.Servicos;
using Beltaro.MID6600.BO.MIDe.Terceiros;
using System;
using Beltaro.MID6601.BO.Classes;
using Beltaro.Tools;
using Beltaro.MID6601.BO.Domains;

namespace Beltaro.MID6600.BO.MIDe.OperacoesSefaz
{
    class Manisfestacao : AbstractEnvio, IProcessoSefaz
    {
        public Manisfestacao(DadosCadastraisTerceiro terceiro, ListaServicos listaServicos, MensagensRetorno mensagemRetorno, ConfiguracaoServico configuracaoServico, IOperacoesProduto operacoesProduto, string email)
            : base(terceiro, listaServicos, mensagemRetorno, configuracaoServico, operacoesProduto, email) { }

        public RetornoPadrao Envia(int idNota, int idNotaLote, string xmlLote, Beltaro.MID6600.BO.Comunicacao.TipoOperacaoEnum enumTipoOperacao, int? idNotaCC = null, string codigoStatus = null)
        {
            try
            {
                Beltaro.MID6601.BO.VisoesNFCeDS.MidServico curServ = ListaServicos.FindMidServico(DadosServico.IdServDetEventoManifestacaoDest);
                Beltaro.MID6601.BO.MidStatusSefazDS.MidStatusSefaz statusSefaz = new Beltaro.MID6601.BO.MidStatusSefazDS.MidStatusSefaz();
                Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLote notalote = new Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLote() { IdNotaLote = idNotaLote };

                // As in the distribution request, an EnvioQtde of 0 counts as 1. A missing history
                // row counts as attempt 1, and it is created with that count just below.
                if ((curServ.EnvioQtde == 0 ? 1 : curServ.EnvioQtde) >= (clsNotaLoteMov == null ? 1 : clsNotaLoteMov.QtdeEnvio))
                {
                    if (clsNotaLoteMov == null)
                    {
                        clsNotaLoteMov = CriaMidNotaLoteMov(1, idNotaLote, null, null);
                    }

                    // The attempt is inserted before the send, so it is recorded even when the
                    // send fails.
                    var notaMov = Beltaro.MID6601.BO.Classes.MidNotaLoteMovRules.InsertNotaLoteMov(clsNotaLoteMov, true);

                    string retornoSefaz = "";

                    try
                    {
                        // Set inside the try, so a failure while reading the schema version goes
                        // through the same retry path as a failed send.
                        sVersaoParaCancelamento = util.getVersaoSchema(OperacoesProduto.TipoProduto.GetHashCode(), OperacoesProduto.Terceiro.SiglaUF, OperacoesProduto.Terceiro.Emissor.CnpjCpf, true);

                        retornoSefaz = EnviaSEFAZ(enumTipoOperacao, xmlLote, curServ, idNota);

                        //em tese nao pode salvar o log em ambiente PROD , log porém é importante para investigar e acompanhar os envios
                        Funcoes.GravaLog_Obrigatorio(OperacoesProduto.Thread, "Beltaro.MID6600.BO.MIDe.OperacoesSefaz.Manisfestacao.Envia", "ID_NOta=" + idNota.ToString() + " Retorno Sefaz", retornoSefaz, OperacoesProduto.Nome_Arquivo_Log);
                    }
                    catch (Exception e)
                    {
                        // Cut to at most 3500 characters before being stored as the history
                        // description.
                        string erromensagem = (e.Message.ToString().Length > 3500 ? e.Message.ToString().Left(3500) : e.Message.ToString());
                        clsNotaLoteMov = AtualizaMidNotaLoteMov(clsNotaLoteMov, System.Convert.ToByte(dmvLxStatusLoteMov.ERRO_ENVIO.Value), "M9999", erromensagem);
                        Beltaro.MID6601.BO.Classes.MidNotaLoteMovRules.UpdateNotaLoteMov(clsNotaLoteMov, true);

                        // The next attempt is only built here. It is inserted by the recursive
                        // call, and only if the limit still allows a send. With EnvioQtde 2:
                        // attempts 1 and 2 fail, attempt 3 is built but never inserted, and the
                        // third call returns its M9999 and the error text.
                        clsNotaLoteMov = CriaMidNotaLoteMov(clsNotaLoteMov.QtdeEnvio + 1, notalote.IdNotaLote, "M9999", erromensagem);

                        System.Threading.Thread.Sleep(curServ.EnvioIntervalo * 1000);

                        return Envia(idNota, idNotaLote, xmlLote, enumTipoOperacao);
                    }
                    
                    // Reached only after a successful send. clsNotaLoteMov and statusSefaz are
                    // passed by reference to InterpretaRetornoSefaz.
                    return InterpretaRetornoSefaz(idNota, xmlLote, ref clsNotaLoteMov, curServ, ref statusSefaz, notalote, retornoSefaz, enumTipoOperacao);
                }

                // The batch object carries only its id and the new status into the update.
                notalote.LxStatusLote = System.Convert.ToByte(dmvLxStatusLote.PROCESSO_FINALIZADO.Value);
                Beltaro.MID6601.BO.Classes.MidNotaLoteRules.UpdateNotaLote(notalote, true);

                return MensagemRetorno.RetornoPadrao(clsNotaLoteMov.CodStatus, clsNotaLoteMov.DescrStatus);

            }
            catch (System.Data.EntityException e)
            {
                // Database failures return M9999 without marking the history row or the batch.
                return new Beltaro.MID6600.BO.DadosPdvDS.RetornoPadrao() { cStat = "M9999", xMotivo = MensagemRetorno.RetornoPadrao(StatusMID.ProcessoIncompleto).xMotivo + " - Ocorreu um erro ao tentar conectar com o Banco de Dados.\n" + e.ToString() };
            }
            catch (Exception e)
            {
                // The history row is only marked when it was created before the failure; the batch
                // is marked as error in either case.
                if (clsNotaLoteMov != null)
                {
                    clsNotaLoteMov.LxStatusLoteMov = System.Convert.ToByte(dmvLxStatusLoteMov.ERRO_ENVIO.Value);
                    Beltaro.MID6601.BO.Classes.MidNotaLoteMovRules.UpdateNotaLoteMov(clsNotaLoteMov, true);
                }

                Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLote notaLote = new Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLote() { IdNotaLote = idNotaLote };
                notaLote.LxStatusLote = System.Convert.ToByte(dmvLxStatusLote.ERRO_PROCESSO.Value);
                Beltaro.MID6601.BO.Classes.MidNotaLoteRules.UpdateNotaLote(notaLote, true);

                return new Beltaro.MID6600.BO.DadosPdvDS.RetornoPadrao() { cStat = "M9999", xMotivo = MensagemRetorno.RetornoPadrao(StatusMID.ProcessoIncompleto).xMotivo + " - Erro não tratado.\n" + e.ToString() };
            }
        }
    }
}
