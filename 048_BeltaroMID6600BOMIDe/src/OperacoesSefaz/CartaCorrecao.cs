/*
 * Sends a correction letter event to SEFAZ for one note lot, with the same attempt and movement
 * bookkeeping as the other lot senders. Envia inserts a movement, sends the lot and passes the
 * reply with idNotaCC to InterpretaRetornoSefaz. On a send error it marks the movement, prepares
 * the next attempt, sleeps and recurses. Unhandled errors also flag the correction letter row as a
 * send problem.
 */
using System;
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
using Beltaro.MID6601.BO.VisoesNFCeDS;
using Beltaro.MID6600.BO.SEFAZ;
using System.Threading;
using Beltaro.MID6601.BO.MidNotaCCDS;
using Beltaro.MID6600.BO.MIDe.Produtos;
using Beltaro.MID6600.BO.MIDe.Common.Enums;

namespace Beltaro.MID6600.BO.MIDe.OperacoesSefaz
{
    class CartaCorrecao : AbstractEnvio, IProcessoSefaz
    {
        public CartaCorrecao(DadosCadastraisTerceiro terceiro, ListaServicos listaServicos, MensagensRetorno mensagemRetorno, ConfiguracaoServico configuracaoServico, IOperacoesProduto operacoesProduto, string email)
            : base(terceiro, listaServicos, mensagemRetorno, configuracaoServico, operacoesProduto, email)
        { }

        public RetornoPadrao Envia(int idNota, int idNotaLote, string xmlLote, TipoOperacaoEnum enumTipoOperacao, int? idNotaCC = null, string codigoStatus = null)
        {
            try
            {
                MidServico clsMidServico = ListaServicos.FindMidServico(DadosServico.IdServDetEventoCartaCorrecao);
                MidStatusSefaz clsMidStatusSefaz = new MidStatusSefaz();
                MidNotaLote _clsMidNotaLote = new MidNotaLote() { IdNotaLote = idNotaLote };
                // With EnvioQtde 2, movements with QtdeEnvio 1 and 2 send; after the second
                // failure QtdeEnvio becomes 3 and the else branch closes the lot. An EnvioQtde of
                // 0 allows one attempt.
                if ((clsMidServico.EnvioQtde == 0 ? 1 : clsMidServico.EnvioQtde) >= (clsNotaLoteMov == null ? 1 : clsNotaLoteMov.QtdeEnvio))
                {
                    if (clsNotaLoteMov == null)
                        clsNotaLoteMov = CriaMidNotaLoteMov(1, idNotaLote);
                    MidNotaLoteMovRules.InsertNotaLoteMov(clsNotaLoteMov);
                    string retornoEnvioSefaz = "";
                    try
                    {

                        // The schema version is fixed before sending, as EnviaSEFAZ reads it.
                        sVersaoParaCancelamento = util.getVersaoSchema((int)OperacoesProduto.TipoProduto, OperacoesProduto.Terceiro.SiglaUF, OperacoesProduto.Terceiro.Emissor.CnpjCpf, true);

                        retornoEnvioSefaz = EnviaSEFAZ(enumTipoOperacao, xmlLote, clsMidServico, idNota);

                        Funcoes.GravaLog_Obrigatorio(OperacoesProduto.Thread, "Beltaro.MID6600.BO.MIDe.OperacoesSefaz.CartaCorrecao.Envia", "ID_NOta=" + idNota.ToString() + " Retorno Sefaz", retornoEnvioSefaz, OperacoesProduto.Nome_Arquivo_Log);
                    }
                    catch (Exception ex)
                    {
                        string strErro = ex.Message.ToString().Length > 3500 ? ex.Message.ToString().Left(3500) : ex.Message.ToString();
                        clsNotaLoteMov = AtualizaMidNotaLoteMov(clsNotaLoteMov, Convert.ToByte(dmvLxStatusLoteMov.ERRO_ENVIO.Value), "M9999", strErro, null);
                        MidNotaLoteMovRules.UpdateNotaLoteMov(clsNotaLoteMov);
                        // The prepared movement holds M9999 and the truncated error, which the
                        // exhausted branch returns.
                        clsNotaLoteMov = CriaMidNotaLoteMov(clsNotaLoteMov.QtdeEnvio + 1, _clsMidNotaLote.IdNotaLote, "M9999", strErro);
                        Thread.Sleep(clsMidServico.EnvioIntervalo * 1000);
                        // Retries keep idNotaCC so the final interpretation can still update the
                        // correction letter.
                        return Envia(idNota, idNotaLote, xmlLote, enumTipoOperacao, idNotaCC, null);
                    }
                    // Only the send and log steps are retried; errors while interpreting go to the
                    // outer handlers.
                    return InterpretaRetornoSefaz(idNota, xmlLote, ref clsNotaLoteMov, clsMidServico, ref clsMidStatusSefaz, _clsMidNotaLote, retornoEnvioSefaz, enumTipoOperacao, idNotaCC);

                }
                else
                {
                    _clsMidNotaLote.LxStatusLote = Convert.ToByte(dmvLxStatusLote.PROCESSO_FINALIZADO.Value);
                    MidNotaLoteRules.UpdateNotaLote(_clsMidNotaLote);
                    // The returned status comes from the last prepared movement, which is not
                    // inserted.
                    return MensagemRetorno.RetornoPadrao(clsNotaLoteMov.CodStatus, clsNotaLoteMov.DescrStatus);
                }
            }
            catch (System.Data.EntityException ex)
            {
                // The note key is taken from the Id attribute of infNFe in xmlEnvioSefaz with its
                // NFe prefix removed.
                return new RetornoPadrao() { chNFe = utiltransfomadores.GetConteudoAtributo(utiltransfomadores.GetConteudoTag(xmlEnvioSefaz, "infNFe"), "Id").Replace("NFe", ""), cStat = "M9999", xMotivo = MensagemRetorno.RetornoPadrao(StatusMID.ProcessoIncompleto).xMotivo + " - Ocorreu um erro ao tentar conectar com o Banco de Dados.\n" + ex.ToString() };
            }
            catch (Exception ex)
            {
                if (clsNotaLoteMov != null)
                {
                    clsNotaLoteMov.LxStatusLoteMov = Convert.ToByte(dmvLxStatusLoteMov.ERRO_ENVIO.Value);
                    MidNotaLoteMovRules.UpdateNotaLoteMov(clsNotaLoteMov);
                }
                MidNotaLote clsMidNotaLote = new MidNotaLote() { IdNotaLote = idNotaLote };
                clsMidNotaLote.LxStatusLote = Convert.ToByte(dmvLxStatusLote.ERRO_PROCESSO.Value);
                MidNotaLoteRules.UpdateNotaLote(clsMidNotaLote);
                // This path needs idNotaCC to hold a value, since reading Value of an empty int?
                // throws.
                MidNotaCc clsMidNotaCcErroProcesso = new MidNotaCc() { IdNotaCc = idNotaCC.Value, LxStatusCc = Convert.ToByte(dmvLxStatusCC.PROBLEMA_ENVIO.Value) };
                MidNotaCCRules.UpdateNotaCC(clsMidNotaCcErroProcesso);
                return new RetornoPadrao() { chNFe = utiltransfomadores.GetConteudoAtributo(utiltransfomadores.GetConteudoTag(xmlEnvioSefaz, "infNFe"), "Id").Replace("NFe", ""), cStat = "M9999", xMotivo = MensagemRetorno.RetornoPadrao(StatusMID.ProcessoIncompleto).xMotivo + " - Erro não tratado.\n" + ex.ToString() };
            }
        }
    }
}
