/*
 * Base for note types: it turns a stored note's status into a RetornoPadrao reply and extracts the
 * relevant fragment of a SEFAZ reply XML. RetornoStatusNota either reparses the stored
 * distribution XML through GetRetornoPadrao or maps final statuses to fixed MID messages. It then
 * lets in-progress statuses override the result, falls back to StatusMID.NotaJaExisteMid and fills
 * the access key. BuscaTagEspecifica picks the tag for each operation type. For status queries it
 * rewrites the operation by reference, so the caller knows which kind of reply the fragment holds.
 */
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.MIDe.Common;
using Beltaro.MID6600.BO.MIDe.Common.Enums;
using Beltaro.MID6600.BO.SEFAZ.Transformadores;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.MidNotaLoteDS;
using Beltaro.MID6601.BO.MidStatusSefazDS;
using Beltaro.Tools;
using System;

namespace Beltaro.MID6600.BO.MIDe.Produtos
{
	public abstract class AbstractNota
	{
        #region Atributos

        public int _idNota = 0;
        public bool _existeMidNota = false;
        public bool bForcarGravacaoNota = false;

        /// <summary>
        /// Used by RetornoStatusNota and handed to GetRetornoPadrao; it is created with each
        /// instance.
        /// </summary>
        private MensagensRetorno mensagemRetorno = new MensagensRetorno();
        public Comunicacao.TipoProduto _tipoProduto;

        protected string xmlEmpacotado    = string.Empty;
        protected bool devolveXmlAutorizacao = false;

        public string sNome_Arquivo_Log   = string.Empty;
        public string sThread             = string.Empty;
        public string sChave_NFe          = string.Empty;

        /// <summary>
        /// Tag-extraction helper used by GetRetornoPadrao and BuscaTagEspecifica.
        /// </summary>
        public UtilTransfomadores utiltransfomadores = new UtilTransfomadores();
        public Comunicacao.UtilComunicacao utilcomunicacao = new Comunicacao.UtilComunicacao();
        public Util util = new Util();

        #endregion

        /// <summary>
        /// Verifica o status da nota para retornar o XML de retorno.
        /// </summary>
        protected virtual RetornoPadrao RetornoStatusNota(INotaEspecifica notaEspecifica, bool retornaStatusSefaz)
        {
            RetornoPadrao ret = new RetornoPadrao();

            // With retornaStatusSefaz set, the reply is parsed from stored SEFAZ XML. Statuses
            // GetRetornoPadrao does not handle, such as AUTORIZADO_SAT, leave ret empty here and
            // end with NotaJaExisteMid below.
            if (retornaStatusSefaz)
            {
                ret = GetRetornoPadrao(ret, mensagemRetorno, notaEspecifica);
            }
            else
            {
                // Without SEFAZ data, the three authorized variants, INUTILIZADO, the three
                // cancelled variants and REJEITADO map to fixed MID messages.
                if (notaEspecifica.LxStatusNota == Convert.ToByte(dmvLxStatusNota.AUTORIZADO.Value) || notaEspecifica.LxStatusNota == Convert.ToByte(dmvLxStatusNota.AUTORIZADO_SAT.Value) || notaEspecifica.LxStatusNota == Convert.ToByte(dmvLxStatusNota.AUTORIZADO_SEFAZ.Value))
                {
                    ret = mensagemRetorno.RetornoPadrao(StatusMID.NotaAutorizada);
                }

                if (notaEspecifica.LxStatusNota == Convert.ToByte(dmvLxStatusNota.INUTILIZADO.Value))
                {
                    ret = mensagemRetorno.RetornoPadrao(StatusMID.NotaInutilizada);
                }

                if (notaEspecifica.LxStatusNota == Convert.ToByte(dmvLxStatusNota.CANCELADO.Value) || notaEspecifica.LxStatusNota == Convert.ToByte(dmvLxStatusNota.CANCELADO_SAT.Value) || notaEspecifica.LxStatusNota == Convert.ToByte(dmvLxStatusNota.CANCELADO_SEFAZ.Value))
                {
                    ret = mensagemRetorno.RetornoPadrao(StatusMID.NotaCancelada);
                }

                if (notaEspecifica.LxStatusNota == Convert.ToByte(dmvLxStatusNota.REJEITADO.Value))
                {
                    ret = mensagemRetorno.RetornoPadrao(StatusMID.NotaRejeitada);
                }
            }

            // These in-progress checks run in both modes after the branch above, so a matching
            // status replaces ret however it was built.
            if (notaEspecifica.LxStatusNota == Convert.ToByte(dmvLxStatusNota.AGUARDANDO_AUTORIZACAO.Value) || notaEspecifica.LxStatusNota == Convert.ToByte(dmvLxStatusNota.RECEBIDA.Value))
            {
                ret = mensagemRetorno.RetornoPadrao(StatusMID.NotaProcessoEnvioSefaz);
            }

            if (notaEspecifica.LxStatusNota == Convert.ToByte(dmvLxStatusNota.AGUARDANDO_RETORNO_CONTINGENCIA.Value))
            {
                ret = mensagemRetorno.RetornoPadrao(StatusMID.NotaAguardandoRetornoContingencia);
            }

            if (notaEspecifica.LxStatusNota == Convert.ToByte(dmvLxStatusNota.ENVIAR_PARA_CONTINGENCIA.Value))
            {
                ret = mensagemRetorno.RetornoPadrao(StatusMID.NotaAguardandoEnvioContingencia);
            }

            if (notaEspecifica.LxStatusNota == Convert.ToByte(dmvLxStatusNota.PROCESSO_INCOMPLETO.Value))
            {
                ret = mensagemRetorno.RetornoPadrao(StatusMID.ProcessoIncompleto);
            }

            if (notaEspecifica.LxStatusNota == Convert.ToByte(dmvLxStatusNota.AGUARDANDO_INUTILIZACAO.Value))
            {
                ret = mensagemRetorno.RetornoPadrao(StatusMID.NotaAguardandoInutilizacao);
            }

            if (notaEspecifica.LxStatusNota == Convert.ToByte(dmvLxStatusNota.INUTILIZACAO_REPROVADA.Value))
            {
                ret = mensagemRetorno.RetornoPadrao(StatusMID.NotaInutilizacaoReprovada);
            }

            // Any status left without reason text falls back to NotaJaExisteMid. This includes
            // DENEGADO when retornaStatusSefaz is false.
            if (string.IsNullOrEmpty(ret.xMotivo))
            {
                ret = mensagemRetorno.RetornoPadrao(StatusMID.NotaJaExisteMid);
            }

            // For an inutilized note, ChaveAcessoMid is used only when it is non-empty and not 44
            // characters long; a 44-character value falls back to ChaveAcessoRecebida. Every other
            // status prefers any non-empty ChaveAcessoMid. Either way, this overwrites any key
            // parsed from XML.
            if (notaEspecifica.LxStatusNota == Convert.ToByte(dmvLxStatusNota.INUTILIZADO.Value))
            {
                if (!ObjectExtension.IsNullOrEmpty(notaEspecifica.ChaveAcessoMid) && notaEspecifica.ChaveAcessoMid.Length != 44)
                {
                    ret.chNFe = notaEspecifica.ChaveAcessoMid;
                }
                else
                {
                    ret.chNFe = notaEspecifica.ChaveAcessoRecebida;
                }
            }
            else
            {
                ret.chNFe = ObjectExtension.IsNullOrEmpty(notaEspecifica.ChaveAcessoMid) ? notaEspecifica.ChaveAcessoRecebida : notaEspecifica.ChaveAcessoMid;
            }
            return ret;
        }

        /// <summary>
        /// Only AUTORIZADO, INUTILIZADO, CANCELADO, REJEITADO, INUTILIZACAO_REPROVADA and DENEGADO
        /// are handled; any other status returns ret as it was passed in.
        /// </summary>
        private RetornoPadrao GetRetornoPadrao(RetornoPadrao ret, MensagensRetorno mensagemRetorno, INotaEspecifica notaEspecifica)
        {
            MidStatusSefaz ms = new MidStatusSefaz();
            if (notaEspecifica.LxStatusNota == Convert.ToByte(dmvLxStatusNota.AUTORIZADO.Value) || notaEspecifica.LxStatusNota == Convert.ToByte(dmvLxStatusNota.INUTILIZADO.Value))
            {
                if (notaEspecifica.LxStatusNota == Convert.ToByte(dmvLxStatusNota.AUTORIZADO.Value))
                {
                    // For an authorized note the protNFe block of XmlDistribuicao is parsed; an
                    // inutilized note uses retInutNFe instead.
                    ret = mensagemRetorno.XmlToRetornoPadrao(utiltransfomadores.GetConteudoTag(notaEspecifica.XmlDistribuicao, "protNFe"), ref ms, false);
                }
                else
                {
                    ret = mensagemRetorno.XmlToRetornoPadrao(utiltransfomadores.GetConteudoTag(notaEspecifica.XmlDistribuicao, "retInutNFe"), ref ms, false);
                }
                return ret;
            }

            if (notaEspecifica.LxStatusNota == Convert.ToByte(dmvLxStatusNota.CANCELADO.Value))
            {
                // Cancellation replies come from the retEvento block and get the prefix
                // "CANCELAMENTO - ", so xMotivo is never empty after this branch, even when
                // parsing found nothing.
                ret = mensagemRetorno.XmlToRetornoPadrao(utiltransfomadores.GetConteudoTag(notaEspecifica.XmlDistribuicao, "retEvento"), ref ms, false);
                ret.xMotivo = "CANCELAMENTO - " + ret.xMotivo;

                // If the note's own XML gave no cStat, the cancellation event's distribution XML
                // is fetched by IdNota and ProtocoloCancelamento. The cast requires the note to
                // implement IRegrasEventosNotaEspecifica; otherwise an InvalidCastException is
                // thrown.
                if (ret.cStat.IsNullOrEmpty())
                {
                    string x = ((IRegrasEventosNotaEspecifica)notaEspecifica).GetXmlDistribuicaoDoEventoDeCancelamento(notaEspecifica.IdNota, notaEspecifica.ProtocoloCancelamento);
                    if (!string.IsNullOrEmpty(x))
                    {
                        ret = mensagemRetorno.XmlToRetornoPadrao(utiltransfomadores.GetConteudoTag(x, "retEvento"), ref ms, false);
                        ret.xMotivo = "CANCELAMENTO - " + ret.xMotivo;
                    }
                }
                return ret;
            }

            if (notaEspecifica.LxStatusNota == Convert.ToByte(dmvLxStatusNota.REJEITADO.Value) || notaEspecifica.LxStatusNota == Convert.ToByte(dmvLxStatusNota.INUTILIZACAO_REPROVADA.Value) || notaEspecifica.LxStatusNota == Convert.ToByte(dmvLxStatusNota.DENEGADO.Value))
            {
                ret.chNFe = ObjectExtension.IsNullOrEmpty(notaEspecifica.ChaveAcessoMid) ? notaEspecifica.ChaveAcessoRecebida : notaEspecifica.ChaveAcessoMid;
                // Every letter E is removed from the stored code, so E539 becomes 539; an empty
                // code gives a null cStat.
                ret.cStat = ObjectExtension.IsNullOrEmpty(notaEspecifica.CodStatus) ? null : notaEspecifica.CodStatus.Replace("E", "");
                ret.xMotivo = notaEspecifica.DescrStatus;
            }

            return ret;
        }

        /// <summary>
        /// Picks the reply fragment for the operation; operations not listed return an empty
        /// string. enumTipoOperacao is passed by reference because a status query may change it to
        /// the operation whose reply was found.
        /// </summary>
        protected virtual string BuscaTagEspecifica(ref Comunicacao.TipoOperacaoEnum enumTipoOperacao, string xml)
        {
            string xmlRetorno = "";
            if (enumTipoOperacao == Comunicacao.TipoOperacaoEnum.InutilizacaoNfeComPedido)
            {
                xmlRetorno = utiltransfomadores.GetConteudoTag(xml, "retInutNFe");
            }
            if (enumTipoOperacao == Comunicacao.TipoOperacaoEnum.AutorizaNfeSincrono || enumTipoOperacao == Comunicacao.TipoOperacaoEnum.AutorizaNfeAssincrono || enumTipoOperacao == Comunicacao.TipoOperacaoEnum.AutorizaNfeSincronoCCStatusIncompleto || enumTipoOperacao == Comunicacao.TipoOperacaoEnum.AutorizaNfeAssincronoCCStatusIncompleto)
            {
                xmlRetorno = utiltransfomadores.GetConteudoTag(xml, "protNFe");
            }
            if (enumTipoOperacao == Comunicacao.TipoOperacaoEnum.EnviaEventoNfeCancelamento || enumTipoOperacao == Comunicacao.TipoOperacaoEnum.EnviaEventoFimOperacao || enumTipoOperacao == Comunicacao.TipoOperacaoEnum.EnviaEventoCCe || enumTipoOperacao == Comunicacao.TipoOperacaoEnum.EnviaEventoEPEC)
            {
                xmlRetorno = utiltransfomadores.GetConteudoTag(xml, "retEvento");
            }
            if (enumTipoOperacao == Comunicacao.TipoOperacaoEnum.ConsultaSituacaoDaNota)
            {
                // A status query without retEvento returns the protNFe fragment and is treated as
                // a synchronous authorization.
                if (ObjectExtension.IsNullOrEmpty(utiltransfomadores.GetConteudoTag(xml, "retEvento")))
                {
                    xmlRetorno = utiltransfomadores.GetConteudoTag(xml, "protNFe");
                    enumTipoOperacao = Comunicacao.TipoOperacaoEnum.AutorizaNfeSincrono;
                }
                else
                {
                    // When an event is present, procEventoNFe is taken and its tpEvento is
                    // compared with the string of TipoEventoNFe.Cancelamento.GetHashCode(). A
                    // match turns the operation into a cancellation event.
                    xmlRetorno = utiltransfomadores.GetConteudoTag(xml, "procEventoNFe");
                    string tpEvento = utiltransfomadores.GetConteudoTag(xmlRetorno, "tpEvento");
                    if (tpEvento.Equals(TipoEventoNFe.Cancelamento.GetHashCode().ToString()))
                    {
                        enumTipoOperacao = Comunicacao.TipoOperacaoEnum.EnviaEventoNfeCancelamento;
                    }
                    else
                    {
                        // A non-cancellation event falls back to protNFe when present; otherwise
                        // procEventoNFe is returned and the operation stays
                        // ConsultaSituacaoDaNota.
                        string xmlProtNFe = utiltransfomadores.GetConteudoTag(xml, "protNFe");
                        if (!string.IsNullOrEmpty(xmlProtNFe))
                        {
                            xmlRetorno = xmlProtNFe;
                            enumTipoOperacao = Comunicacao.TipoOperacaoEnum.AutorizaNfeSincrono;
                        }
                    }
                }
            }
            return xmlRetorno;
        }

    }

}
