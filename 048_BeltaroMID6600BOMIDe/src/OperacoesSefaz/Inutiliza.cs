/*
 * Sends the batch of the IdServDetInutilizacao service to SEFAZ under a bounded retry loop, and
 * records each attempt as a movement in the shared clsNotaLoteMov field. Envia compares the
 * movement's attempt count with the service's EnvioQtde, inserts the movement, then either calls
 * EnviaSEFAZ or builds a simulated reply from codigoStatus. A failed send updates the movement,
 * creates the next one and calls Envia again after a pause. A reply is handed to
 * InterpretaRetornoSefaz. Running out of attempts or an unexpected error sets the note to
 * INUTILIZACAO_REPROVADA.
 */
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.MIDe.Common;
using Beltaro.MID6600.BO.MIDe.Common.Enums;
using Beltaro.MID6600.BO.MIDe.Produtos;
using Beltaro.MID6600.BO.MIDe.Servicos;
using Beltaro.MID6600.BO.MIDe.Terceiros;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.MidNotaLoteDS;
using Beltaro.MID6601.BO.MidStatusSefazDS;
using Beltaro.MID6601.BO.VisoesNFCeDS;
using Beltaro.Tools;
using System;
using System.Data;
using System.Linq;
using System.Threading;

namespace Beltaro.MID6600.BO.MIDe.OperacoesSefaz
{
    internal class Inutiliza : AbstractEnvio, IProcessoSefaz
    {
        public Inutiliza(DadosCadastraisTerceiro terceiro, ListaServicos listaServicos, MensagensRetorno mensagemRetorno, ConfiguracaoServico configuracaoServico, IOperacoesProduto operacoesProduto, string email)
            : base(terceiro, listaServicos, mensagemRetorno, configuracaoServico, operacoesProduto, email)
        { }

        public RetornoPadrao Envia(int idNota, int idNotaLote, string xmlLote, Comunicacao.TipoOperacaoEnum enumTipoOperacao, int? idNotaCC = null, string codigoStatus = null)
        {
            RetornoPadrao ret = new RetornoPadrao();

            MidServico servico;
            MidStatusSefaz ms;
            MidNotaLote nota;
            string respostaAmbienteExterno, strFaultCode = null;
            try
            {
                //Retorna o tipo/informações do serviço selecionado pelo tipo da nota
                servico = this.ListaServicos.FindMidServico(DadosServico.IdServDetInutilizacao);

                ms = new MidStatusSefaz();
                nota = new MidNotaLote();
                nota.IdNotaLote = idNotaLote;

                // This is the attempt gate: an EnvioQtde of 0 counts as 1, and a missing movement
                // counts as attempt 1. With EnvioQtde 3, attempts 1 to 3 are sent; after the third
                // failure the next movement has QtdeEnvio 4, 3 >= 4 is false, and the else branch
                // closes the process.
                if ((servico.EnvioQtde == 0 ? 1 : servico.EnvioQtde) >= (clsNotaLoteMov == null ? 1 : clsNotaLoteMov.QtdeEnvio))
                {
                    if (clsNotaLoteMov == null)
                        clsNotaLoteMov = CriaMidNotaLoteMov(1, idNotaLote);

                    // Each attempt's movement is inserted before the send, so after a failure the
                    // recursive call inserts the movement that the catch created.
                    MidNotaLoteMovRules.InsertNotaLoteMov(clsNotaLoteMov, true);

                    respostaAmbienteExterno = "";

                    try
                    {
                        // Unless util.Ambiente_Homologacao(true) returns true, any simulated
                        // status code is dropped and the real service is called.
                        if (!util.Ambiente_Homologacao(true))
                            codigoStatus = "";

                        if (string.IsNullOrWhiteSpace(codigoStatus))
                        {
                            //Realiza a tratativa de tentativa pela regra de quantas vezes vai ser feita a tentativa
                            respostaAmbienteExterno = EnviaSEFAZ(enumTipoOperacao, xmlLote, servico, idNota);
                        }
                        else
                        {
                            // These two simulated codes throw so that the inner catch records an
                            // error and retries. Because the retry passes codigoStatus on, they
                            // fail again until the attempt gate closes the process.
                            if (codigoStatus == "M9999" || codigoStatus == "M0020")
                                throw new Exception($"Teste Fim a Fim - Erro {codigoStatus}");

                            respostaAmbienteExterno = GeraXmlRetornoDefault(enumTipoOperacao, codigoStatus, Terceiro.LxAmbiente == 2, 0);
                        }
                        Funcoes.GravaLog_Obrigatorio(this.OperacoesProduto.Thread, $"{this.GetType().FullName}.Envia", string.Format("ID_NOta={0} Retorno Sefaz", idNota.ToString()), respostaAmbienteExterno, OperacoesProduto.Nome_Arquivo_Log, "");
                    }
                    catch (Exception ex)
                    {
                        // The fault text is limited to 3500 characters before it is stored on the
                        // movement as M9999.
                        strFaultCode = (ex.Message.ToString().Length > 3500 ? ex.Message.ToString().Left(3500) : ex.Message.ToString());
                        clsNotaLoteMov = AtualizaMidNotaLoteMov(clsNotaLoteMov, Convert.ToByte(dmvLxStatusLoteMov.ERRO_ENVIO.Value), "M9999", strFaultCode);
                        // When the error text mentions 403 Forbidden, 404 Not Found or SSL/TLS,
                        // the batch date is moved two hours ahead; nota carries only IdNotaLote
                        // and that date.
                        if (clsNotaLoteMov.DescrStatus.ToUpper().Contains("403: FORBIDDEN") || clsNotaLoteMov.DescrStatus.ToUpper().Contains("404: NOT FOUND") || clsNotaLoteMov.DescrStatus.ToUpper().Contains("SSL/TLS"))
                        {
                            nota.DataLote = DateTime.Now.AddHours(2);
                            MidNotaLoteRules.UpdateNotaLote(nota, true);
                        }
                        MidNotaLoteMovRules.UpdateNotaLoteMov(clsNotaLoteMov, true);
                        // The next movement carries the incremented count plus M9999 and the fault
                        // text. If that count passes the limit, the else branch returns its
                        // CodStatus and DescrStatus.
                        clsNotaLoteMov = CriaMidNotaLoteMov((int)clsNotaLoteMov.QtdeEnvio + 1, nota.IdNotaLote, "M9999", strFaultCode);

                        // EnvioIntervalo is taken as seconds: a value of 5 waits 5000 ms.
                        Thread.Sleep(servico.EnvioIntervalo * 1000);

                        ret = Envia(idNota, idNotaLote, xmlLote, enumTipoOperacao, null, codigoStatus);
                        return ret;
                    }
                    ret = InterpretaRetornoSefaz(idNota, xmlLote, ref clsNotaLoteMov, servico, ref ms, nota, respostaAmbienteExterno, enumTipoOperacao, null);
                    return ret;
                }
                else
                {
                    // Once the attempt limit is passed, the note becomes INUTILIZACAO_REPROVADA,
                    // the batch becomes PROCESSO_FINALIZADO, and the last movement's status is
                    // returned.
                    OperacoesProduto.AtualizaLxStatusNota(Convert.ToByte(dmvLxStatusNota.INUTILIZACAO_REPROVADA.Value));
                    OperacoesProduto.SalvaMidNotaEspecifica();
                    nota.LxStatusLote = Convert.ToByte(dmvLxStatusLote.PROCESSO_FINALIZADO.Value);

                    MidNotaLoteRules.UpdateNotaLote(nota, true);
                    ret = MensagemRetorno.RetornoPadrao(clsNotaLoteMov.CodStatus, clsNotaLoteMov.DescrStatus);
                    return ret;
                }
            }
            catch (EntityException enEx)
            {
                // A database error only builds the M9999 reply; no movement, batch or note status
                // is changed.
                ret = new RetornoPadrao()
                {
                    cStat = "M9999",
                    xMotivo = MensagemRetorno.RetornoPadrao(StatusMID.ProcessoIncompleto).xMotivo + " - Ocorreu um erro ao tentar conectar com o Banco de Dados.\n" + enEx.ToString()
                };
            }
            catch (Exception ex)
            {
                // The movement is only marked when it was created before the failure.
                if (clsNotaLoteMov != null)
                {
                    clsNotaLoteMov.LxStatusLoteMov = Convert.ToByte(dmvLxStatusLoteMov.ERRO_ENVIO.Value);
                    MidNotaLoteMovRules.UpdateNotaLoteMov(clsNotaLoteMov, true);
                }

                // The batch is flagged ERRO_PROCESSO through a fresh object holding only its key
                // and status.
                var notaLoteRuim = new MidNotaLote { IdNotaLote = idNotaLote, LxStatusLote = Convert.ToByte(dmvLxStatusLote.ERRO_PROCESSO.Value) };

                MidNotaLoteRules.UpdateNotaLote(notaLoteRuim, true);

                OperacoesProduto.AtualizaLxStatusNota(Convert.ToByte(dmvLxStatusNota.INUTILIZACAO_REPROVADA.Value));
                OperacoesProduto.SalvaMidNotaEspecifica();

                ret = new RetornoPadrao()
                {
                    cStat = "M9999",
                    xMotivo = MensagemRetorno.RetornoPadrao(StatusMID.ProcessoIncompleto).xMotivo + " - Erro não tratado.\n" + ex.ToString()
                };
            }

            // Only the two catch blocks reach this point, because every other path returns
            // earlier, so the error log records just the failed runs.
            Funcoes.GravaLog_Erro(this.OperacoesProduto.Thread, $"{this.GetType().FullName}.Envia", "Erro", ret, true, OperacoesProduto.Nome_Arquivo_Log, "");
            return ret;
        }
    }
}
