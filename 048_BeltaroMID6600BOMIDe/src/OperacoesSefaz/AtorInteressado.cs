/*
 * Sends an interested-party event batch to SEFAZ and records each attempt. Envia looks up the
 * event service, inserts an attempt record (clsNotaLoteMov, a field shared with the base class)
 * and then sends, or simulates a reply in homologation. On a send error it marks the attempt as
 * failed, waits and calls itself again with the next attempt number. Once the service's attempt
 * limit is passed, it finalizes the batch instead. Other failures update the batch and attempt
 * records best-effort, log an error and return M9999.
 */
using System;
using System.Data;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.MIDe.Common;
using Beltaro.MID6600.BO.MIDe.Common.Enums;
using Beltaro.MID6600.BO.MIDe.OperacoesSefaz;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Domains;
using Beltaro.Tools;

namespace Beltaro.MID6600.BO.MIDe.OperacoesSefaz
{

    internal class AtorInteressado : AbstractEnvio, IProcessoSefaz
    {
        public AtorInteressado(Terceiros.DadosCadastraisTerceiro terceiro, ListaServicos listaServicos, MensagensRetorno mensagemRetorno, Servicos.ConfiguracaoServico configuracaoServico, Produtos.IOperacoesProduto operacoesProduto, string email)
            : base(terceiro, listaServicos, mensagemRetorno, configuracaoServico, operacoesProduto, email)
        {            
        }

        /// <summary>
        /// Holds the service found by the latest Envia call.
        /// </summary>
        protected Beltaro.MID6601.BO.VisoesNFCeDS.MidServico ServicoUtilizado { get; set; }

        public RetornoPadrao Envia(int idNota, int idNotaLote, string xmlLote, Comunicacao.TipoOperacaoEnum enumTipoOperacao,
            int? idNotaCC = null, string codigoStatus = null)
        {
            RetornoPadrao clsRetorno = null;

            using (var clsMidNotaLoteMovRules = new Beltaro.MID6601.BO.Classes.MidNotaLoteMovRules())
            using (var clsMidNotaLoteRules = new Beltaro.MID6601.BO.Classes.MidNotaLoteRules())
            {
                Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLote clsNotaLote = null;

                try
                {
                    // The service record supplies the version, the attempt limit (EnvioQtde) and
                    // the wait between attempts (EnvioIntervalo).
                    var servico = this.ListaServicos.FindMidServico(DadosServico.IdServDetEventoAtorInteressado); //Ator Interessado
                    this.ServicoUtilizado = servico;

                    Beltaro.MID6601.BO.MidStatusSefazDS.MidStatusSefaz clsSefaz = new Beltaro.MID6601.BO.MidStatusSefazDS.MidStatusSefaz();

                    #region Grava NotaLote
                    // Only the id is set; this object is used for the status updates below.
                    clsNotaLote = new Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLote
                    {
                        IdNotaLote = idNotaLote
                    };
                    #endregion

                    #region Loop de tentativas de envio
                    //Envia o lote até o servico ser atendido, a quantidade de vezes definida na configuração.
                    if ((servico.EnvioQtde == 0 ? 1 : servico.EnvioQtde) >= (this.clsNotaLoteMov == null ? 1 : this.clsNotaLoteMov.QtdeEnvio))
                    {
                        // The first call of a send starts attempt 1. A retry finds the next
                        // attempt record already created by the catch below.
                        if (this.clsNotaLoteMov == null)
                            this.clsNotaLoteMov = base.CriaMidNotaLoteMov(1, idNotaLote);

                        // The attempt is inserted before sending, so a failed send updates an
                        // existing row.
                        Beltaro.MID6601.BO.Classes.MidNotaLoteMovRules.InsertNotaLoteMov(this.clsNotaLoteMov, true);

                        string xmlRetorno = "";

                        try
                        {
                            // Outside homologation the test status is discarded, so the real SEFAZ
                            // call always runs.
                            if (!this.util.Ambiente_Homologacao())
                            {
                                //Teste Fim a Fim
                                codigoStatus = "";
                            }

                            if (string.IsNullOrWhiteSpace(codigoStatus))
                            {
                                this.sVersaoParaCancelamento = servico.Versao;
                                xmlRetorno = EnviaSEFAZ(enumTipoOperacao, xmlLote, servico, idNota);
                            }
                            else
                            {
                                //Teste Fim a Fim
                                if (codigoStatus == "M9999" || codigoStatus == "M0020")
                                    throw new Exception(string.Format("Teste Fim a Fim - Erro {0}", codigoStatus));

                                // Builds a simulated reply for the given status code. The
                                // homologation flag comes from the party's LxAmbiente being 2.
                                xmlRetorno = GeraXmlRetornoDefault(enumTipoOperacao, codigoStatus, base.Terceiro.LxAmbiente == 2, 0, "");
                            }
                            xmlRetorno = utiltransfomadores.GetXmlSemEspaco(xmlRetorno);
                            new Funcoes().GravaLogBD(true, Funcoes.TipoLog.SefazRetorno, null, false, this.util.Formato_Data_Oracle(true), OperacoesProduto.Thread, null, "Beltaro.MID6600.BO.MIDe.OperacoesSefaz.AtorInteressado.Envia", "Retorno Sefaz", xmlRetorno, $"IdNota={idNota}", idNota, OperacoesProduto.Nome_Arquivo_Log);
                        }
                        catch (Exception ex)
                        {
                            // Messages are cut to 3500 characters before they are stored.
                            var erroExceptionEnvio = ex.Message.Length <= 3500 ? ex.Message : ex.Message.Left(3500);

                            this.clsNotaLoteMov = AtualizaMidNotaLoteMov(this.clsNotaLoteMov, Convert.ToByte(dmvLxStatusLoteMov.ERRO_ENVIO.Value), "M9999", erroExceptionEnvio);
                            Beltaro.MID6601.BO.Classes.MidNotaLoteMovRules.UpdateNotaLoteMov(this.clsNotaLoteMov, true);

                            // Creates the next attempt with QtdeEnvio + 1, which the limit check
                            // above compares against on the recursive call.
                            this.clsNotaLoteMov = base.CriaMidNotaLoteMov(this.clsNotaLoteMov.QtdeEnvio + 1, clsNotaLote.IdNotaLote, "M9999", erroExceptionEnvio);

                            // EnvioIntervalo is in seconds; 5 means a 5000 ms pause.
                            System.Threading.Thread.Sleep(servico.EnvioIntervalo * 1000);
                            // Retries through Envia with the same test status, so a test
                            // failure code repeats until the attempt limit.
                            return Envia(idNota, idNotaLote, xmlLote, enumTipoOperacao, null, codigoStatus);
                        }

                        // The interpreted SEFAZ reply is returned directly, so the error log at
                        // the end is skipped.
                        clsRetorno = InterpretaRetornoSefaz(idNota, xmlLote, ref this.clsNotaLoteMov, servico, ref clsSefaz, clsNotaLote, xmlRetorno, enumTipoOperacao);
                        return clsRetorno;
                    }
                    #endregion
                    // Reached once attempts run out. With EnvioQtde 3, the third failure creates
                    // attempt 4, 3 >= 4 is false, and the batch is closed with the last attempt's
                    // M9999 code and message.
                    clsNotaLote.LxStatusLote = Convert.ToByte(dmvLxStatusLote.PROCESSO_FINALIZADO.Value);
                    Beltaro.MID6601.BO.Classes.MidNotaLoteRules.UpdateNotaLote(clsNotaLote, true);

                    return this.MensagemRetorno.RetornoPadrao(this.clsNotaLoteMov.CodStatus, this.clsNotaLoteMov.DescrStatus);
                }
                catch (EntityException exBanco)
                {
                    // Database errors return M9999 without touching the batch or attempt rows.
                    var retPadrao = new RetornoPadrao
                    {
                        cStat = "M9999",
                        xMotivo = this.MensagemRetorno.RetornoPadrao(StatusMID.ProcessoIncompleto, base.Terceiro).xMotivo + " - " + "Ocorreu um erro ao tentar conectar com o Banco de Dados." + exBanco.ToString()
                    };

                    clsRetorno = retPadrao;
                }
                catch (Exception e)
                {
                    // Stays true when the current attempt could not be marked as failed, so a
                    // fresh failure record is inserted below.
                    var executouExceptionLoteNaoProcessado = true;

                    try
                    {
                        // An attempt already confirmed is left unchanged.
                        if (!this.clsNotaLoteMov.IsNullOrEmpty() && this.clsNotaLoteMov.LxStatusLoteMov != Convert.ToByte(dmvLxStatusLoteMov.ENVIO_CONFIRMADO.Value))
                        {
                            this.clsNotaLoteMov.LxStatusLoteMov = Convert.ToByte(dmvLxStatusLoteMov.ERRO_ENVIO.Value);
                            clsNotaLoteMov.CodStatus = "M9999";
                            Beltaro.MID6601.BO.Classes.MidNotaLoteMovRules.UpdateNotaLoteMov(this.clsNotaLoteMov, true);
                            executouExceptionLoteNaoProcessado = false;
                        }
                    }
                    catch { }

                    try
                    {
                        if (!clsNotaLote.IsNullOrEmpty())
                        {
                            // A batch already marked finished is switched to ERRO_PROCESSO, using
                            // the batch id from the current attempt.
                            if (clsNotaLote.LxStatusLote == Convert.ToByte(dmvLxStatusLote.PROCESSO_FINALIZADO.Value))
                            {
                                clsNotaLote = new Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLote
                                {
                                    IdNotaLote = this.clsNotaLoteMov.IdNotaLote
                                };
                                clsNotaLote.LxStatusLote = Convert.ToByte(dmvLxStatusLote.ERRO_PROCESSO.Value);

                                Beltaro.MID6601.BO.Classes.MidNotaLoteRules.UpdateNotaLote(clsNotaLote, true);
                            }
                        }
                    }
                    catch { }

                    if (executouExceptionLoteNaoProcessado)
                    {
                        try
                        {
                            // Restarts the record at attempt 1 and inserts it as failed, so the
                            // error is stored even when no attempt existed.
                            this.clsNotaLoteMov = base.CriaMidNotaLoteMov(1, idNotaLote);
                            var erroExceptionLoteEnviado = e.Message.Length <= 3500 ? e.Message : e.Message.Left(3500);

                            this.clsNotaLoteMov = AtualizaMidNotaLoteMov(this.clsNotaLoteMov, Convert.ToByte(dmvLxStatusLoteMov.ERRO_ENVIO.Value), "M9999", erroExceptionLoteEnviado);
                            Beltaro.MID6601.BO.Classes.MidNotaLoteMovRules.InsertNotaLoteMov(this.clsNotaLoteMov, true);
                        }
                        catch { }
                    }

                    var retPadrao = new RetornoPadrao
                    {
                        cStat = "M9999",
                        xMotivo = this.MensagemRetorno.RetornoPadrao(StatusMID.ProcessoIncompleto, base.Terceiro).xMotivo + " - " + "Erro não tratado." + e.ToString()
                    };

                    clsRetorno = retPadrao;
                }

                // Only the two catch paths reach this line, so every entry logged here is an
                // error.
                new Funcoes().GravaLogBD(true, Funcoes.TipoLog.Erro, null, false, this.util.Formato_Data_Oracle(true), OperacoesProduto.Thread, null, "Beltaro.MID6600.BO.MIDe.OperacoesSefaz.AtorInteressado.Envia", "Erro", clsRetorno, null, idNota, OperacoesProduto.Nome_Arquivo_Log);
                return clsRetorno;
            }

        }
    }
}
