/*
 * Sends a DFe distribution request to the SEFAZ and turns the XML reply into a RetornoPadrao.
 * Failed sends are retried by calling Envia again after a pause. A counter kept on the instance
 * across those calls limits the number of attempts. Once the recorded attempt count exceeds the
 * service's limit, the stored status is returned without sending.
 */
using Beltaro.MID6600.BO.MIDe.Common.Enums;
using Beltaro.MID6600.BO.MIDe.Produtos;
using Beltaro.MID6600.BO.MIDe.Servicos;
using Beltaro.MID6600.BO.MIDe.Terceiros;
using Beltaro.MID6601.BO.Domains;
using Beltaro.Tools;
using System;

namespace Beltaro.MID6600.BO.MIDe.OperacoesSefaz
{
    class DistribuicaoDFe : AbstractEnvio, IProcessoSefaz
    {
        public DistribuicaoDFe(DadosCadastraisTerceiro terceiro, ListaServicos listaServicos, MensagensRetorno mensagemRetorno, ConfiguracaoServico configuracaoServico, IOperacoesProduto operacoesProduto, string email)
            : base(terceiro, listaServicos, mensagemRetorno, configuracaoServico, operacoesProduto, email) { }

        /// <summary>
        /// Counts consecutive failed sends across the recursive retries. It is reset to zero after
        /// a success and when the limit is reached, so the next call on this instance starts again
        /// from zero.
        /// </summary>
        private int tentativasEnvio;
        
        public Beltaro.MID6600.BO.DadosPdvDS.RetornoPadrao Envia(int idNota, int idNotaLote, string xmlLote, Beltaro.MID6600.BO.Comunicacao.TipoOperacaoEnum enumTipoOperacao, int? idNotaCC = null, string codigoStatus = null)
        {
            try {

                Beltaro.MID6601.BO.VisoesNFCeDS.MidServico curServ = ListaServicos.FindMidServico(DadosServico.IdServDetDistribuicaoDFe);
                Beltaro.MID6601.BO.MidStatusSefazDS.MidStatusSefaz statusSefaz = new Beltaro.MID6601.BO.MidStatusSefazDS.MidStatusSefaz();
                Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLote notalote = new Beltaro.MID6601.BO.MidNotaLoteDS.MidNotaLote();
                notalote.IdNotaLote = idNotaLote;

                // An EnvioQtde of 0 counts as 1, and a missing history row counts as attempt 1.
                // With EnvioQtde 3 and a stored QtdeEnvio of 4, nothing is sent and the stored
                // code is returned.
                if ((curServ.EnvioQtde == 0 ? 1 : curServ.EnvioQtde) >= (clsNotaLoteMov == null ? 1 : clsNotaLoteMov.QtdeEnvio))
                {
                    string retornoSefaz = "";

                    try
                    {
                        retornoSefaz = EnviaSEFAZ(enumTipoOperacao, xmlLote, curServ, idNota);
                        tentativasEnvio = 0;

                        //em tese nao pode salvar o log em ambiente PROD , log porém é importante para investigar e acompanhar os envios
                        Funcoes.GravaLog_Obrigatorio(OperacoesProduto.Thread, "Beltaro.MID6600.BO.MIDe.OperacoesSefaz.DistribuicaoDFe.Envia", "Retorno Sefaz", retornoSefaz, OperacoesProduto.Nome_Arquivo_Log);
                    }catch (Exception) {
                        // Waits EnvioIntervalo seconds, then recurses; retries stop once
                        // EnvioQtde attempts (at least one) have failed.
                        tentativasEnvio++;
                        // With EnvioQtde 3, the first two failures pause and retry, and the third
                        // rethrows. That call's own generic catch turns it into an M9999 reply,
                        // which the earlier calls then return unchanged.
                        if (tentativasEnvio >= (curServ.EnvioQtde == 0 ? 1 : curServ.EnvioQtde))
                        {
                            tentativasEnvio = 0;
                            throw;
                        }
                        // EnvioIntervalo is in seconds.
                        System.Threading.Thread.Sleep(curServ.EnvioIntervalo * 1000);

                        // The retry passes only the first four arguments, so idNotaCC and
                        // codigoStatus fall back to their defaults.
                        return Envia(idNota, idNotaLote, xmlLote, enumTipoOperacao);
                    }
                    
                    return MensagemRetorno.XmlToRetornoPadrao(retornoSefaz, ref statusSefaz, true);
                }else{
                    return MensagemRetorno.RetornoPadrao(clsNotaLoteMov.CodStatus, clsNotaLoteMov.DescrStatus);
                }
            }
            catch (System.Data.EntityException e)
            {
                return new Beltaro.MID6600.BO.DadosPdvDS.RetornoPadrao() { cStat = "M9999", xMotivo = MensagemRetorno.RetornoPadrao(StatusMID.ProcessoIncompleto).xMotivo + " - Ocorreu um erro ao tentar conectar com o Banco de Dados.\n" + e.ToString() };
            }
            catch (Exception e)
            {
                return new Beltaro.MID6600.BO.DadosPdvDS.RetornoPadrao() { cStat = "M9999", xMotivo = MensagemRetorno.RetornoPadrao(StatusMID.ProcessoIncompleto).xMotivo + " - Erro não tratado.\n" + e.ToString() };
            }
        }
    }
}
