/*
 * Asks SEFAZ whether a taxpayer is registered and may issue NFe or CTe documents. Envia sends the
 * query with no note or lot records, keeping the attempt count and last error in its own
 * parameters across recursive retries. An approved reply is read from its cSit, indCredNFe and
 * indCredCTe tags; any other outcome returns a result with all flags false and an explanatory
 * status.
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
using Beltaro.MID6600.BO.MIDe.Produtos;
using Beltaro.MID6600.BO.MIDe.Common.Enums;
using System.Threading;

namespace Beltaro.MID6600.BO.MIDe.OperacoesSefaz
{
    class ConsultaCadastral : AbstractEnvio
    {
        public ConsultaCadastral(DadosCadastraisTerceiro terceiro, ListaServicos listaServicos, MensagensRetorno mensagemRetorno, ConfiguracaoServico configuracaoServico, IOperacoesProduto operacoesProduto, string email)
            : base(terceiro, listaServicos, mensagemRetorno, configuracaoServico, operacoesProduto, email)
        { }

        /// <summary>
        /// QtdeEnvio starts at 0 and erro holds the previous failure's text; callers normally pass
        /// only the XML.
        /// </summary>
        public RetornoConsultaCadastral Envia(String xmlLote, string erro = null, int QtdeEnvio = 0)
        {
            try
            {
                MidServico clsMidServico = ListaServicos.FindMidServico(DadosServico.IdServDetConsulta);
                MidStatusSefaz clsMidStatusSefaz = new MidStatusSefaz();
                // The count starts at 0 and the test is >=, so EnvioQtde 3 allows four sends
                // (counts 0 to 3); after the fourth failure the count is 4 and the error branch
                // returns. EnvioQtde 0 counts as 1, allowing two sends.
                if ((clsMidServico.EnvioQtde == 0 ? 1 : clsMidServico.EnvioQtde) >= QtdeEnvio)
                {
                    string retornoEnvioSefaz = "";
                    try
                    {
                        // -1 is passed where the other senders pass a note id.
                        retornoEnvioSefaz = EnviaSEFAZ(TipoOperacaoEnum.CONSULTA_CADASTRAL, xmlLote, clsMidServico, -1);

                        Funcoes.GravaLog_Obrigatorio(OperacoesProduto.Thread, "Beltaro.MID6600.BO.MIDe.OperacoesSefaz.ConsultaCadastral.Envia", "Retorno Sefaz", retornoEnvioSefaz, OperacoesProduto.Nome_Arquivo_Log);
                    }
                    catch (Exception ex)
                    {
                        QtdeEnvio++;
                        erro = ex.Message.ToString().Length > 3500 ? ex.Message.ToString().Left(3500) : ex.Message.ToString();
                        Thread.Sleep(clsMidServico.EnvioIntervalo * 1000);
                        // The incremented count and the truncated error travel to the next call.
                        return Envia(xmlLote, erro, QtdeEnvio);
                    }

                    RetornoPadrao clsRetornoPadrao = MensagemRetorno.XmlToRetornoPadrao(retornoEnvioSefaz, ref clsMidStatusSefaz);

                    // On approval RetornoPadrao is left unset; only the three flags are filled.
                    if (clsMidStatusSefaz.IndicaAprovado)
                    {
                        string cSit = utiltransfomadores.GetConteudoTag(retornoEnvioSefaz, "cSit");
                        string indCredNFe = utiltransfomadores.GetConteudoTag(retornoEnvioSefaz, "indCredNFe");
                        string indCredCTe = utiltransfomadores.GetConteudoTag(retornoEnvioSefaz, "indCredCTe");

                        RetornoConsultaCadastral clsRetornoConsultaCadastral = new RetornoConsultaCadastral
                        {
                            Habilitado = cSit == "1",
                            PodeEmitirNFe = cSit == "1" && indCredNFe != "0" ? true : false,
                            PodeEmitirCTe = cSit == "1" && indCredCTe != "0" ? true : false
                        };

                        return clsRetornoConsultaCadastral;
                    }
                    else
                        return new RetornoConsultaCadastral() { Habilitado = false, PodeEmitirCTe = false, PodeEmitirNFe = false, RetornoPadrao = clsRetornoPadrao };

                }
                else
                {
                    // Reached only after retries run out; the text is the last send error.
                    return new RetornoConsultaCadastral() { Habilitado = false, PodeEmitirCTe = false, PodeEmitirNFe = false, RetornoPadrao = new RetornoPadrao() { cStat = "M9999", xMotivo = "Ocorreu um erro ao tentar enviar a consulta Cadastral:" + erro } }; ;
                }
            }
            catch (Exception ex)
            {
                return new RetornoConsultaCadastral() { Habilitado = false, PodeEmitirCTe = false, PodeEmitirNFe = false, RetornoPadrao = new RetornoPadrao() { cStat = "M9999", xMotivo = "Ocorreu um erro ao tentar enviar a consulta Cadastral:" + ex.ToString() } };
            }
        }
    }
}
