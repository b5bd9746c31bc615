/*
 * Sends a cancellation event to SEFAZ for one note lot, retrying failed sends and recording each
 * attempt as a lot movement row. Envia reads the cancellation service settings, inserts the
 * current movement, sends (or, in homologation, builds a canned reply for a given status code) and
 * hands the reply to InterpretaRetornoSefaz. A send failure marks the movement as an error,
 * prepares the next one with a higher attempt count, waits and calls Envia again. The
 * clsNotaLoteMov member carries that movement between recursive calls.
 */
using System;
using Beltaro.MID6600.BO.SEFAZ.Transformadores;
using Beltaro.MID6600.BO.MIDe.Terceiros;
using Beltaro.MID6600.BO.MIDe.Servicos;

using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.MidNotaLoteDS;
using Beltaro.MID6601.BO.MidNotaLoteMovDS;
using Beltaro.MID6601.BO.MidNotaDS;
using Beltaro.MID6601.BO.Domains;
using Beltaro.Tools;
using Beltaro.MID6601.BO.MidStatusSefazDS;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.MIDe.Produtos;
using Beltaro.MID6601.BO.VisoesNFCeDS;
using Beltaro.MID6600.BO.SEFAZ;
using System.Threading;
using Beltaro.MID6600.BO.MIDe.Common.Enums;

namespace Beltaro.MID6600.BO.MIDe.OperacoesSefaz
{
    class Cancela : AbstractEnvio, IProcessoSefaz
    {
        public Cancela(DadosCadastraisTerceiro terceiro, ListaServicos listaServicos, MensagensRetorno mensagemRetorno, ConfiguracaoServico configuracaoServico, IOperacoesProduto operacoesProduto, string email)
            : base(terceiro, listaServicos, mensagemRetorno, configuracaoServico, operacoesProduto, email)
        { }

        public RetornoPadrao Envia(int idNota, int idNotaLote, string xmlLote, TipoOperacaoEnum enumTipoOperacao, int? idNotaCC = null, string codigoStatus = null)
        {
            try
            {
                MidServico clsMidServico = ListaServicos.FindMidServico(DadosServico.IdServDetEventoCancelamento);
                MidStatusSefaz clsMidStatusSefaz = new MidStatusSefaz();
                MidNotaLote _clsMidNotaLote = new MidNotaLote() { IdNotaLote = idNotaLote };
                // Attempt gate: a service EnvioQtde of 0 counts as 1, and a missing movement
                // counts as attempt 1. With EnvioQtde 3, attempts 1 to 3 send; the movement built
                // after the third failure has QtdeEnvio 4, so the next call takes the else branch.
                if ((clsMidServico.EnvioQtde == 0 ? 1 : clsMidServico.EnvioQtde) >= (clsNotaLoteMov == null ? 1 : clsNotaLoteMov.QtdeEnvio))
                {
                    if (clsNotaLoteMov == null)
                        clsNotaLoteMov = CriaMidNotaLoteMov(1, idNotaLote);
                    // Each attempt inserts its own movement row, including the one prepared by the
                    // previous failure.
                    MidNotaLoteMovRules.InsertNotaLoteMov(clsNotaLoteMov);
                    string retornoEnvioSefaz = "";
                    try
                    {
                        // Outside homologation any supplied status code is dropped, so the real
                        // send is the only path there.
                        if(!util.Ambiente_Homologacao(true
                        ))
                            codigoStatus = "";

                        if (string.IsNullOrWhiteSpace(codigoStatus))
                        {
                            string xmlNfe = OperacoesProduto.BuscaXmlDistribuicao();
                            if (!String.IsNullOrEmpty(xmlNfe))
                            {
                                string tagInfNFe = utiltransfomadores.GetConteudoTag(xmlNfe, "infNFe");
                                string versao = utiltransfomadores.GetConteudoAtributo(tagInfNFe, "versao");
                            }
                            // sVersaoParaCancelamento is set before EnviaSEFAZ runs, so the send
                            // sees this schema version.
                            sVersaoParaCancelamento = util.getVersaoSchema((int)OperacoesProduto.TipoProduto, OperacoesProduto.Terceiro.SiglaUF, OperacoesProduto.Terceiro.Emissor.CnpjCpf, true);

                            retornoEnvioSefaz = EnviaSEFAZ(enumTipoOperacao, xmlLote, clsMidServico, idNota);
                        }
                        else
                        {
                            // These two codes throw so the retry path below runs; because
                            // codigoStatus is passed on, every retry throws again until the
                            // attempts run out.
                            if (codigoStatus == "M9999" || codigoStatus == "M0020")
                                throw new Exception(string.Format("Teste Fim a Fim - Erro {0}", codigoStatus));

                            // Any other code yields a generated reply carrying that code, with no
                            // call to SEFAZ.
                            retornoEnvioSefaz = GeraXmlRetornoDefault(enumTipoOperacao, codigoStatus, Terceiro.LxAmbiente == 2);
                        }

                        Funcoes.GravaLog_Obrigatorio(OperacoesProduto.Thread, "Beltaro.MID6600.BO.MIDe.OperacoesSefaz.Cancela.Envia", "ID_NOta=" + idNota.ToString() + " Retorno Sefaz", retornoEnvioSefaz, OperacoesProduto.Nome_Arquivo_Log);
                    }
                    catch (Exception ex)
                    {
                        // The stored error text is capped at 3500 characters.
                        string strErro = ex.Message.ToString().Length > 3500 ? ex.Message.ToString().Left(3500) : ex.Message.ToString();
                        clsNotaLoteMov = AtualizaMidNotaLoteMov(clsNotaLoteMov, Convert.ToByte(dmvLxStatusLoteMov.ERRO_ENVIO.Value), "M9999", strErro, null);
                        MidNotaLoteMovRules.UpdateNotaLoteMov(clsNotaLoteMov);
                        // The next movement carries M9999 and the error, so if attempts are
                        // exhausted the else branch returns them.
                        clsNotaLoteMov = CriaMidNotaLoteMov(clsNotaLoteMov.QtdeEnvio + 1, _clsMidNotaLote.IdNotaLote, "M9999", strErro);
                        // EnvioIntervalo is in seconds.
                        Thread.Sleep(clsMidServico.EnvioIntervalo * 1000);
                        return Envia(idNota, idNotaLote, xmlLote, enumTipoOperacao, null, codigoStatus);
                    }
                    // Interpretation sits outside the inner try, so its exceptions reach the outer
                    // handlers and are not retried.
                    return InterpretaRetornoSefaz(idNota, xmlLote, ref clsNotaLoteMov, clsMidServico, ref clsMidStatusSefaz, _clsMidNotaLote, retornoEnvioSefaz, enumTipoOperacao);

                }
                else
                {
                    // Attempts exhausted: the lot is closed as finished and the last movement's
                    // status is returned; that final movement is never inserted.
                    _clsMidNotaLote.LxStatusLote = Convert.ToByte(dmvLxStatusLote.PROCESSO_FINALIZADO.Value);
                    MidNotaLoteRules.UpdateNotaLote(_clsMidNotaLote);
                    return MensagemRetorno.RetornoPadrao(clsNotaLoteMov.CodStatus, clsNotaLoteMov.DescrStatus);
                }

            }
            catch (System.Data.EntityException ex)
            {
                // A database failure returns M9999 without writing any status, since those writes
                // would need the database too.
                return new RetornoPadrao() { cStat = "M9999", xMotivo = MensagemRetorno.RetornoPadrao(StatusMID.ProcessoIncompleto).xMotivo + " - Ocorreu um erro ao tentar conectar com o Banco de Dados.\n" + ex.ToString() };
            }
            catch (Exception ex)
            {
                // The movement is only marked when it was created before the failure.
                if (clsNotaLoteMov != null)
                {
                    clsNotaLoteMov.LxStatusLoteMov = Convert.ToByte(dmvLxStatusLoteMov.ERRO_ENVIO.Value);
                    MidNotaLoteMovRules.UpdateNotaLoteMov(clsNotaLoteMov);
                }
                MidNotaLote clsMidNotaLote = new MidNotaLote() { IdNotaLote = idNotaLote };
                clsMidNotaLote.LxStatusLote = Convert.ToByte(dmvLxStatusLote.ERRO_PROCESSO.Value);
                MidNotaLoteRules.UpdateNotaLote(clsMidNotaLote);
                return new RetornoPadrao() { cStat = "M9999", xMotivo = MensagemRetorno.RetornoPadrao(StatusMID.ProcessoIncompleto).xMotivo + " - Erro não tratado.\n" + ex.ToString() };
            }
        }
    }
}
