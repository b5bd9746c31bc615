/*
 * Sends a destination query to SEFAZ once and converts the XML reply into a RetornoPadrao. It has
 * no retries, no attempt gate and no lot or movement records; the reply is logged and parsed with
 * the third XmlToRetornoPadrao argument set to true. A database error or any other exception
 * becomes an M9999 result whose text includes the full exception. idNotaLote, idNotaCC and
 * codigoStatus are accepted to match the shared sender signature but are not read.
 */
using System;
using Beltaro.MID6600.BO.MIDe.Terceiros;
using Beltaro.MID6600.BO.MIDe.Servicos;

using Beltaro.MID6601.BO.Classes;

using Beltaro.MID6601.BO.MidNotaLoteDS;
using Beltaro.MID6601.BO.MidNotaLoteMovDS;
using Beltaro.MID6601.BO.Domains;
using Beltaro.Tools;
using Beltaro.MID6601.BO.MidNotaDS;
using Beltaro.MID6601.BO.MidStatusSefazDS;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6601.BO.VisoesNFCeDS;
using Beltaro.MID6600.BO.SEFAZ;
using Beltaro.MID6600.BO.MIDe.Produtos;
using Beltaro.MID6600.BO.MIDe.Common.Enums;

namespace Beltaro.MID6600.BO.MIDe.OperacoesSefaz
{
    class ConsultaDestinacao : AbstractEnvio, IProcessoSefaz
    {
        public ConsultaDestinacao(DadosCadastraisTerceiro terceiro, ListaServicos listaServicos, MensagensRetorno mensagemRetorno, ConfiguracaoServico configuracaoServico, IOperacoesProduto operacoesProduto, string email)
            : base(terceiro, listaServicos, mensagemRetorno, configuracaoServico, operacoesProduto, email)
        { }

        public RetornoPadrao Envia(int idNota, int idNotaLote, string xmlLote, TipoOperacaoEnum enumTipoOperacao, int? idNotaCC = null, string codigoStatus = null)
        {
            try
            {
                MidServico clsMidServico = ListaServicos.FindMidServico(DadosServico.IdServDetConsultaDestinacao);

                MidStatusSefaz clsMidStatusSefaz = new MidStatusSefaz();
                // A send failure goes straight to the handlers below, so the caller gets a single
                // M9999 result instead of a retry.
                string retornoEnvioSefaz = EnviaSEFAZ(enumTipoOperacao, xmlLote, clsMidServico, idNota);

                Funcoes.GravaLog_Obrigatorio(OperacoesProduto.Thread, "Beltaro.MID6600.BO.MIDe.OperacoesSefaz.ConsultaDestinacao.Envia", "Retorno Sefaz", retornoEnvioSefaz, OperacoesProduto.Nome_Arquivo_Log);

                // The status object filled here is local and is discarded once the result is
                // returned.
                return MensagemRetorno.XmlToRetornoPadrao(retornoEnvioSefaz, ref clsMidStatusSefaz, true);

            }
            catch (System.Data.EntityException ex)
            {
                return new RetornoPadrao() { cStat = "M9999", xMotivo = MensagemRetorno.RetornoPadrao(StatusMID.ProcessoIncompleto).xMotivo + " - Ocorreu um erro ao tentar conectar com o Banco de Dados.\n" + ex.ToString() };
            }
            catch (Exception ex)
            {
                return new RetornoPadrao() { cStat = "M9999", xMotivo = MensagemRetorno.RetornoPadrao(StatusMID.ProcessoIncompleto).xMotivo + " - Erro não tratado.\n" + ex.ToString() };
            }
        }
    }
}
