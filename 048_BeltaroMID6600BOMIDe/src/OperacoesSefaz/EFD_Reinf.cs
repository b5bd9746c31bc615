/*
 * Sends and queries EFD-Reinf batches through the base class's EnviaSEFAZ, using the service
 * detail registered for Reinf submission. The raw response is handed back in
 * RetornoPadrao.XmlCompactado, and both methods log it before returning. Database failures come
 * back as an M9999 result, while any other failure is wrapped in a thrown RetornoPadraoException.
 * Callers must therefore handle both a returned error and an exception.
 */
using System;
using Beltaro.MID6600.BO.MIDe.Exceptions;
using Beltaro.MID6600.BO.MIDe.Common.Exceptions;
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.MIDe.Produtos;
using Beltaro.MID6600.BO.MIDe.Terceiros;
using Beltaro.MID6600.BO.MIDe.Servicos;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6601.BO.MidStatusSefazDS;
using Beltaro.MID6600.BO.MIDe.Common;


namespace Beltaro.MID6600.BO.MIDe.OperacoesSefaz
{
    internal class EFD_Reinf : AbstractEnvio, IProcessoSefaz
    {
        #region Construtor
        public EFD_Reinf(DadosCadastraisTerceiro terceiro, ListaServicos listaServicos, MensagensRetorno mensagemRetorno, ConfiguracaoServico configuracaoServico, IOperacoesProduto operacoesProduto, String email)
            : base(terceiro, listaServicos, mensagemRetorno, configuracaoServico, operacoesProduto, email)
        {

        }
        #endregion

        #region Implementação da Interface IProcessoSefaz
        /// <summary>
        /// The success result sets only XmlCompactado and leaves cStat unset, so the outcome must
        /// be read from the returned XML.
        /// </summary>
        public RetornoPadrao Envia(int idNota, int idNotaLote, string xmlLote, TipoOperacaoEnum enumTipoOperacao, Int32? idNotaCC = null, string codigoStatus = null)
        {
            try
            {
                //DadosServico
                var servicoDetalhe = ListaServicos.FindMidServico(DadosServico.IdServDetEFDReinfEnvio);
                var status = new MidStatusSefaz();

                var retornoSefaz = EnviaSEFAZ(enumTipoOperacao, xmlLote, servicoDetalhe, idNota);

                // Whitespace is removed from the response before it is logged and returned.
                retornoSefaz = utiltransfomadores.GetXmlSemEspaco(retornoSefaz);

                Funcoes.GravaLog_Obrigatorio(OperacoesProduto.Thread, "Beltaro.MID6600.BO.MIDe.OperacoesSefaz.EFD_Reinf.Envia", "Retorno Sefaz", retornoSefaz, OperacoesProduto.Nome_Arquivo_Log);

                var retornoPadrao = new RetornoPadrao()
                {
                    XmlCompactado = retornoSefaz
                };

                return retornoPadrao;

            }
            catch (System.Data.EntityException ex)
            {
                // This catch sits before the general one because EntityException derives from
                // Exception, and C# rejects a specific catch placed after its base type. xMotivo
                // joins the standard incomplete-process message, a database note and the full
                // exception text, including its stack trace.
                var retornoPadrao = new RetornoPadrao()
                {
                    cStat = "M9999",
                    xMotivo = MensagemRetorno.RetornoPadrao(Common.Enums.StatusMID.ProcessoIncompleto, Terceiro).xMotivo + " - Ocorreu um erro ao tentar conectar com o Banco de Dados.\n" + ex.ToString(),
                };
                return retornoPadrao;
            }
            catch (Exception ex)
            {
                var retornoPadrao = new RetornoPadrao()
                {
                    cStat = "M9999",
                    xMotivo = MensagemRetorno.RetornoPadrao(Common.Enums.StatusMID.ProcessoIncompleto, Terceiro).xMotivo + " - Erro não tratado.\n" + ex.ToString(),
                };
                // Unlike the database case, other errors escape as an exception that carries the
                // same M9999 shape.
                throw new RetornoPadraoException(retornoPadrao);
            }
        }

        public RetornoPadrao Consulta(long idNota, int idNotaLote, string xmlLote, TipoOperacaoEnum enumTipoOperacao)
        {
            try
            {
                //DadosServico
                var servicoDetalhe = ListaServicos.FindMidServico(DadosServico.IdServDetEFDReinfEnvio);
                var status = new MidStatusSefaz();

                // idNota is narrowed to int for EnviaSEFAZ; in the default unchecked context, a
                // value beyond int range wraps instead of failing.
                var retornoSefaz = EnviaSEFAZ(enumTipoOperacao, xmlLote, servicoDetalhe, (int)idNota);
                // Only CR and LF are stripped here, unlike the whitespace removal in Envia. Any
                // error during stripping is swallowed and the response is kept as it is.
                try { if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(retornoSefaz)) retornoSefaz = retornoSefaz.Replace("\r", "").Replace("\n", ""); } catch { }
                Funcoes.GravaLog_Obrigatorio(OperacoesProduto.Thread, "Beltaro.MID6600.BO.MIDe.OperacoesSefaz.EFD_Reinf.Consulta", "Retorno Sefaz", retornoSefaz, OperacoesProduto.Nome_Arquivo_Log);

                var retornoPadrao = new RetornoPadrao()
                {
                    XmlCompactado = retornoSefaz
                };
                return retornoPadrao;

            }
            catch (System.Data.EntityException ex)
            {
                // The error handling matches Envia: database errors are returned with M9999, not
                // thrown.
                var retornoPadrao = new RetornoPadrao()
                {
                    cStat = "M9999",
                    xMotivo = MensagemRetorno.RetornoPadrao(Common.Enums.StatusMID.ProcessoIncompleto, Terceiro).xMotivo + " - Ocorreu um erro ao tentar conectar com o Banco de Dados.\n" + ex.ToString(),
                };
                return retornoPadrao;
            }
            catch (Exception ex)
            {
                var retornoPadrao = new RetornoPadrao()
                {
                    cStat = "M9999",
                    xMotivo = MensagemRetorno.RetornoPadrao(Common.Enums.StatusMID.ProcessoIncompleto, Terceiro).xMotivo + " - Erro não tratado.\n" + ex.ToString(),
                };
                throw new RetornoPadraoException(retornoPadrao);
            }
        }
        #endregion
    }
}
