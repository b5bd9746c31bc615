/*
 * Sends a status query for a note to SEFAZ and interprets the reply, retrying failed sends up to
 * the service limit. An idNotaLote of 0 means no lot is tracked: no movement row is inserted and
 * no lot or movement status is written, though the in-memory movement still counts attempts. Each
 * failure prepares the next movement, waits and recurses; certain connection errors also move the
 * lot's date two hours ahead. Both outer handlers write an error log before returning M9999.
 */
using System;
using Beltaro.MID6600.BO.SEFAZ.Transformadores;
using Beltaro.MID6600.BO.MIDe.Terceiros;
using Beltaro.MID6600.BO.MIDe.Servicos;

using Beltaro.MID6601.BO.Classes;

using Beltaro.MID6601.BO.MidNotaLoteDS;
using Beltaro.MID6601.BO.MidNotaLoteMovDS;
using Beltaro.MID6601.BO.Domains;
using Beltaro.Tools;
using Beltaro.MID6601.BO.MidStatusSefazDS;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6601.BO.VisoesNFCeDS;
using Beltaro.MID6600.BO.SEFAZ;
using System.Threading;
using Beltaro.MID6600.BO.MIDe.Produtos;
using Beltaro.MID6600.BO.MIDe.Common.Enums;

namespace Beltaro.MID6600.BO.MIDe.OperacoesSefaz
{
    class Consulta : AbstractEnvio, IProcessoSefaz
    {
        public Consulta(DadosCadastraisTerceiro terceiro, ListaServicos listaServicos, MensagensRetorno mensagemRetorno, ConfiguracaoServico configuracaoServico, IOperacoesProduto operacoesProduto, string email)
            : base(terceiro, listaServicos, mensagemRetorno, configuracaoServico, operacoesProduto, email)
        { }

        public RetornoPadrao Envia(int idNota, int idNotaLote, string xmlLote, TipoOperacaoEnum enumTipoOperacao, int? idNotaCC = null, string codigoStatus = null)
        {
            try
            {
                MidServico clsMidServico = ListaServicos.FindMidServico(DadosServico.IdServDetConsulta);
                MidStatusSefaz clsMidStatusSefaz = new MidStatusSefaz();
                XmlSefaz transformadoresXml = new XmlSefaz(Terceiro.LxAmbiente.ToString(), OperacoesProduto.TipoProduto);
                MidNotaLote _clsMidNotaLote = new MidNotaLote() { IdNotaLote = idNotaLote };
                // Same gate as the other senders: with EnvioQtde 3, attempts 1 to 3 send and a
                // fourth call closes out; EnvioQtde 0 allows one attempt.
                if ((clsMidServico.EnvioQtde == 0 ? 1 : clsMidServico.EnvioQtde) >= (clsNotaLoteMov == null ? 1 : clsNotaLoteMov.QtdeEnvio))
                {
                    if (clsNotaLoteMov == null)
                        clsNotaLoteMov = CriaMidNotaLoteMov(1, idNotaLote);
                    // Movement rows are only stored when there is a real lot.
                    if (idNotaLote != 0)
                        MidNotaLoteMovRules.InsertNotaLoteMov(clsNotaLoteMov);
                    string retornoEnvioSefaz = "";
                    try
                    {
                        retornoEnvioSefaz = EnviaSEFAZ(enumTipoOperacao, xmlLote, clsMidServico, idNota);

                        Funcoes.GravaLog_Obrigatorio(OperacoesProduto.Thread, "Beltaro.MID6600.BO.MIDe.OperacoesSefaz.Consulta.Envia", "ID_NOta=" + idNota.ToString() + " Retorno Sefaz", retornoEnvioSefaz, OperacoesProduto.Nome_Arquivo_Log);
                    }
                    catch (Exception ex)
                    {
                        string strErro = ex.Message.ToString().Length > 3500 ? ex.Message.ToString().Left(3500) : ex.Message.ToString();
                        if (idNotaLote != 0)
                        {
                            clsNotaLoteMov = AtualizaMidNotaLoteMov(clsNotaLoteMov, Convert.ToByte(dmvLxStatusLoteMov.ERRO_ENVIO.Value), "M9999", strErro, null);
                            // The check runs on the upper-cased stored error text, so it matches
                            // regardless of the exception's casing.
                            if (clsNotaLoteMov.DescrStatus.ToUpper().Contains("403: FORBIDDEN") ||
                                clsNotaLoteMov.DescrStatus.ToUpper().Contains("404: NOT FOUND") ||
                                clsNotaLoteMov.DescrStatus.ToUpper().Contains("SSL/TLS"))
                            {
                                // For these errors the lot date is set two hours past now before
                                // the movement row is updated.
                                _clsMidNotaLote.DataLote = DateTime.Now.AddHours(2);
                                MidNotaLoteRules.UpdateNotaLote(_clsMidNotaLote);
                            }

                            MidNotaLoteMovRules.UpdateNotaLoteMov(clsNotaLoteMov);
                        }

                        // This runs even without a lot, so the attempt count keeps rising and the
                        // gate still ends the retries.
                        clsNotaLoteMov = CriaMidNotaLoteMov(clsNotaLoteMov.QtdeEnvio + 1, _clsMidNotaLote.IdNotaLote, "M9999", strErro);
                        Thread.Sleep(clsMidServico.EnvioIntervalo * 1000);
                        // Retries drop idNotaCC and codigoStatus.
                        return Envia(idNota, idNotaLote, xmlLote, enumTipoOperacao, null, null);
                    }

                    // Parsing fills clsMidStatusSefaz, which InterpretaRetornoSefaz then receives
                    // by reference.
                    MensagemRetorno.XmlToRetornoPadrao(retornoEnvioSefaz, ref clsMidStatusSefaz);

                    return InterpretaRetornoSefaz(idNota, xmlLote, ref clsNotaLoteMov, clsMidServico, ref clsMidStatusSefaz, _clsMidNotaLote, retornoEnvioSefaz, enumTipoOperacao);

                }
                else
                {
                    // With no lot there is nothing to close; only the last movement's status is
                    // returned.
                    if (idNotaLote != 0)
                    {
                        _clsMidNotaLote.LxStatusLote = Convert.ToByte(dmvLxStatusLote.PROCESSO_FINALIZADO.Value);
                        MidNotaLoteRules.UpdateNotaLote(_clsMidNotaLote);
                    }

                    return MensagemRetorno.RetornoPadrao(clsNotaLoteMov.CodStatus, clsNotaLoteMov.DescrStatus);
                }
            }
            catch (System.Data.EntityException ex)
            {
                Funcoes.GravaLog_Erro(OperacoesProduto.Thread, "Beltaro.MID6600.BO.MIDe.OperacoesSefaz.Consulta.Envia", "Erro", MensagemRetorno.RetornoPadrao(StatusMID.ProcessoIncompleto).xMotivo + " - Erro não tratado.\n" + ex.ToString(), true, OperacoesProduto.Nome_Arquivo_Log);
                return new RetornoPadrao() { cStat = "M9999", xMotivo = MensagemRetorno.RetornoPadrao(StatusMID.ProcessoIncompleto).xMotivo + " - Ocorreu um erro ao tentar conectar com o Banco de Dados.\n" + ex.ToString() };
            }
            catch (Exception ex)
            {
                if (idNotaLote != 0)
                {
                    if (clsNotaLoteMov != null)
                    {
                        clsNotaLoteMov.LxStatusLoteMov = Convert.ToByte(dmvLxStatusLoteMov.ERRO_ENVIO.Value);
                        // Unlike the other senders, the full exception text replaces the
                        // movement's description here.
                        clsNotaLoteMov.DescrStatus = ex.ToString();
                        MidNotaLoteMovRules.UpdateNotaLoteMov(clsNotaLoteMov);
                    }
                    MidNotaLote clsMidNotaLote = new MidNotaLote() { IdNotaLote = idNotaLote };
                    clsMidNotaLote.LxStatusLote = Convert.ToByte(dmvLxStatusLote.ERRO_PROCESSO.Value);
                    MidNotaLoteRules.UpdateNotaLote(clsMidNotaLote);
                }

                Funcoes.GravaLog_Erro(OperacoesProduto.Thread, "Beltaro.MID6600.BO.MIDe.OperacoesSefaz.Consulta.Envia", "Erro", MensagemRetorno.RetornoPadrao(StatusMID.ProcessoIncompleto).xMotivo + " - Erro não tratado.\n" + ex.ToString(), true, OperacoesProduto.Nome_Arquivo_Log);
                return new RetornoPadrao() { cStat = "M9999", xMotivo = MensagemRetorno.RetornoPadrao(StatusMID.ProcessoIncompleto).xMotivo + " - Erro não tratado.\n" + ex.ToString() };
            }
        }
    }
}
