/*
 * Handles the electronic-invoice (NF-e) product for one note, identified by _idNota.
 * ConstroiProduto and ConstroiProdutoInutilizacao insert or reset the MidNotaNfe row from incoming
 * fiscal data. ProcuraMidNotaEspecifica, ValidaOperacao and VerificaPodeInutilizar decide whether
 * a consult, cancel or invalidation may go on; when it may not, they throw a
 * RetornoPadraoException that carries the reply. AtualizaNotaAprovada sends each SEFAZ result to a
 * handler that mainly changes the cached clsNotaNFe in memory, so SalvaMidNotaEspecifica and
 * SalvaMidNotaPaiEspecifica must run afterwards to persist the row and the parent timestamps. Most
 * update methods dereference clsNotaNFe without loading it, so IdNota or a lookup must have filled
 * it first.
 */
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.MIDe.Common;
using Beltaro.MID6600.BO.MIDe.Common.Enums;
using Beltaro.MID6600.BO.MIDe.Common.Exceptions;
using Beltaro.MID6600.BO.MIDe.Implementations;
using Beltaro.MID6600.BO.MIDe.Servicos;
using Beltaro.MID6600.BO.MIDe.Terceiros;
using Beltaro.MID6600.BO.SEFAZ.Transformadores;
using Beltaro.MID6601.BO;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.MidNotaCCDS;
using Beltaro.MID6601.BO.MidNotaDS;
using Beltaro.MID6601.BO.MidNotaLoteDS;
using Beltaro.MID6601.BO.MidNotaNfeDS;
using Beltaro.MID6601.BO.MidNotaNfeEventoDS;
using Beltaro.MID6601.BO.VisoesNFCeDS;
using Beltaro.Tools;
using System;
using System.Linq;
using MidNotaNfeEvento = Beltaro.MID6601.BO.MidNotaNfeEventoDS.MidNotaNfeEvento;

namespace Beltaro.MID6600.BO.MIDe.Produtos
{
    /// <summary>
    /// Builds on AbstractNota, which supplies the per-note fields used here but not declared in
    /// this class (_idNota, _existeMidNota, xmlEmpacotado, devolveXmlAutorizacao, sThread,
    /// sNome_Arquivo_Log and others).
    /// </summary>
    public class NFe : AbstractNota, IOperacoesProduto
    {
        /// <summary>
        /// Set to true by the authorization, invalidation, cancellation and denial handlers;
        /// SalvaMidNotaPaiEspecifica writes nothing while it is false.
        /// </summary>
        public Boolean SalvarDataHoraAutorizacao { get; set; }
        /// <summary>
        /// Reception time supplied from outside this class; while it is DateTime.MinValue,
        /// SalvaMidNotaPaiEspecifica skips the parent update.
        /// </summary>
        public DateTime DataHoraRec { get; set; }
        /// <summary>
        /// Overwritten with the database clock each time SalvaMidNotaPaiEspecifica runs with
        /// SalvarDataHoraAutorizacao set.
        /// </summary>
        public DateTime DataHoraRet { get; set; }
        /// <summary>
        /// Chooses which pair of Rec/Ret columns on the parent MidNota receives DataHoraRec and
        /// DataHoraRet.
        /// </summary>
        public TipoDataHoraRecRet TipoDataHora { get; set; }
        /// <summary>
        /// Issuer registration: it supplies the environment passed to every XmlSefaz, plus
        /// IdCadastro, IdGpecon, the service situation and the DPEC flag.
        /// </summary>
        private DadosCadastraisTerceiro _terceiro;
        /// <summary>
        /// Cached row for _idNota. The IdNota setter fills it, and several lookups load it lazily
        /// when it is null. The Atualiza* methods write to it without a null check.
        /// </summary>
        private MidNotaNfe clsNotaNFe;
        private MensagensRetorno _mensagemRetorno = new MensagensRetorno();
        private string _ModeloNF = dmvLxModeloNF._NFE.Value;

        /// <summary>
        /// Only stores the issuer and fixes the product type. The note itself is chosen later
        /// through IdNota.
        /// </summary>
        public NFe(DadosCadastraisTerceiro terceiro)
        {
            _terceiro = terceiro;
            this._tipoProduto = TipoProduto.NFe;
        }
        /// <summary>
        /// Stops a normal-emission submission (tpEmis 1) when the stored row already holds a
        /// contingency protocol, which AtualizaNotaComProtocoloDeNotificacaoDPEC records. Nothing
        /// is checked when the row is missing or dadosFiscais is null.
        /// </summary>
        public void VerificaEpecAutorizadaParaEnvio(DadosFiscais dadosFiscais, Boolean emEpec)
        {

            // Reads the row directly by _idNota instead of through the cache, so IdNota (or
            // _idNota) must already be set.
            MidNotaNfe nota = MidNotaNfeRules.GetNotaNFe(new MidNotaNfe() { IdNota = _idNota }, true);

            if ((nota != null) && (dadosFiscais != null) && (dadosFiscais.tpEmis == 1))
            {
                if (!String.IsNullOrEmpty(nota.ProtocoloContingencia))
                {
                    MensagensRetorno retornoMensagens = new MensagensRetorno();
                    var retPadrao = retornoMensagens.RetornoPadrao(StatusMID.NotaProcessoEnvioSefaz);

                    throw new RetornoPadraoException(retPadrao);
                }
            }
        }

        /// <summary>
        /// Registers a submitted NF-e. It produces the final XML (generated, taken as sent, or
        /// converted to DPEC) and stores it in xmlEmpacotado. It then inserts a new row, or
        /// reprocesses a rejected or contingency row. For any other existing row it throws the
        /// current state as the reply. Every path that does not throw has written the row before
        /// returning.
        /// </summary>
        public void ConstroiProduto(DadosFiscais dadosFiscais, string urlDanfe = null, string urlChave = null)
        {
            try
            {
                // A new XmlSefaz per call; its Chave is read after the transformation calls below
                // fill it.
                XmlSefaz xmlSefaz = new XmlSefaz(this._terceiro.LxAmbiente.ToString(), this.TipoProduto);
                // The as-cast yields null for any other DadosFiscais subtype, and the next line
                // then throws.
                DadosFiscaisNFe dadosNFe = (dadosFiscais as DadosFiscaisNFe);
                // A single note covers one number, so the final number equals the initial one;
                // CriaMidNotaNFe reads nNFFinal.
                dadosNFe.nNFFinal = dadosFiscais.nNF;
                String xmlCompleto = dadosNFe.xmlCompleto;

                // Only when the caller sent no complete XML is it built from the PDV data; the
                // generated key becomes the received key.
                if (dadosFiscais.xmlCompleto.IsNullOrEmpty())
                {
                    xmlCompleto = xmlSefaz.TransformarAutorizacao(dadosNFe.DadosPdv, _terceiro.Emissor, dadosNFe.VersaoSchema, false);
                    dadosNFe.chaveAcessoRecebida = xmlSefaz.Chave;
                }

                // Stays null on the normal path, so ChaveAcessoMid is stored as null and
                // ValidaOperacao falls back to ChaveAcessoRecebida.
                String chaveMid = null;
                if ((dadosNFe.tpEmis == 4) && (!dadosNFe.xmlCompleto.IsNullOrEmpty()))
                {
                    chaveMid = xmlSefaz.Chave;

                    dadosNFe.dhCont = xmlCompleto.GetConteudoTag("dhCont");
                    dadosNFe.xJust = xmlCompleto.GetConteudoTag("xJust");
                }
                else if (_terceiro.IsEmDPEC())
                {
                    // When the issuer is in DPEC, the XML is converted. The key is then read from
                    // the converted infNFe Id attribute with its "NFe" prefix removed. tpEmis is
                    // forced to 4, so the status choice below picks ENVIAR_PARA_CONTINGENCIA.
                    xmlCompleto = xmlSefaz.TransformaParaDPEC(xmlCompleto, Convert.ToDouble(dadosNFe.VersaoSchema));
                    chaveMid = xmlCompleto.GetConteudoTag("infNFe").GetConteudoAtributo("Id").Replace("NFe", "");
                    dadosNFe.dhCont = xmlCompleto.GetConteudoTag("dhCont");
                    dadosNFe.xJust = xmlCompleto.GetConteudoTag("xJust");

                    dadosNFe.tpEmis = 4;

                }


                // The final XML goes back into the fiscal data and into xmlEmpacotado, which
                // AtualizaNotaComProtocoloDeNotificacaoDPEC later uses as the request half of the
                // distribution XML.
                dadosNFe.xmlCompleto = xmlCompleto;
                this.xmlEmpacotado = dadosNFe.xmlCompleto;

                MidNotaNfe clsNotaNFe = null;

                // No row is expected: insert one, with status ENVIAR_PARA_CONTINGENCIA when tpEmis
                // is 4, otherwise RECEBIDA.
                if (!this.PreExisteMidNota)
                {
                    clsNotaNFe = CriaMidNotaNFe(dadosFiscais, chaveMid, dadosFiscais.tpEmis == 4 ? Convert.ToByte(dmvLxStatusNota.ENVIAR_PARA_CONTINGENCIA.Value) : Convert.ToByte(dmvLxStatusNota.RECEBIDA.Value));
                    MidNotaNfeRules.InsertNotaNFe(clsNotaNFe, true);
                }
                else
                {
                    clsNotaNFe = MidNotaNfeRules.GetNotaNFe(new MidNotaNfe() { IdNota = _idNota }, true);

                    if (clsNotaNFe == null)
                    {
                        clsNotaNFe = CriaMidNotaNFe(dadosFiscais, chaveMid, dadosFiscais.tpEmis == 9 || dadosFiscais.tpEmis == 4 ? Convert.ToByte(dmvLxStatusNota.ENVIAR_PARA_CONTINGENCIA.Value) : Convert.ToByte(dmvLxStatusNota.RECEBIDA.Value));
                        MidNotaNfeRules.InsertNotaNFe(clsNotaNFe, true);
                    }
                    else if ((clsNotaNFe.LxStatusNota == Convert.ToByte(dmvLxStatusNota.REJEITADO.Value)) || (clsNotaNFe.LxStatusNota == Convert.ToByte(dmvLxStatusNota.ENVIAR_PARA_CONTINGENCIA.Value)))
                    {
                        // A REJEITADO or ENVIAR_PARA_CONTINGENCIA row may be overwritten by the
                        // new submission. These two lot statuses mark a lot that is still active.
                        byte statusProc = Convert.ToByte(dmvLxStatusLote.EM_PROCESSAMENTO.Value);
                        byte statusAguardProc = Convert.ToByte(dmvLxStatusLote.AGUARDANDO_PROCESSAMENTO.Value);

                        // A contingency row already queued in an active lot must not be changed.
                        // The reply is ProcesseEnvioLoteIniciado, with the compressed XML attached
                        // when devolveXmlAutorizacao is on.
                        if (clsNotaNFe.LxStatusNota == Convert.ToByte(dmvLxStatusNota.ENVIAR_PARA_CONTINGENCIA.Value))
                        {
                            using (MidNotaLoteRules clsMidNotaLoteRules = new MidNotaLoteRules())
                            {
                                // Loads every auxiliary lot row and then filters in memory by
                                // IdNota and the two active statuses.
                                MidNotaLoteAux loteAux = clsMidNotaLoteRules.GetNotasLoteAux(true).Where(f => f.IdNota == clsNotaNFe.IdNota && (f.LxStatusLote == statusProc || f.LxStatusLote == statusAguardProc)).FirstOrDefault();

                                if (!loteAux.IsNullOrEmpty())
                                {
                                    RetornoPadrao retornoLote = _mensagemRetorno.RetornoPadrao(StatusMID.ProcesseEnvioLoteIniciado);
                                    if (devolveXmlAutorizacao)
                                    {
                                        retornoLote.XmlCompactado = RetornaXmlCompactado(clsNotaNFe);
                                    }
                                    throw new RetornoPadraoException(retornoLote);
                                }
                            }
                        }

                        clsNotaNFe.IdCadastro = _terceiro.IdCadastro;
                        // Prefers the key produced by this call's transformation; otherwise uses
                        // the key the caller sent.
                        clsNotaNFe.ChaveAcessoRecebida = (!string.IsNullOrEmpty(xmlSefaz.Chave) ? xmlSefaz.Chave : dadosFiscais.chaveAcessoRecebida);
                        if (!String.IsNullOrEmpty(clsNotaNFe.ChaveAcessoRecebida))
                        {
                            // Copies the key into the cached field as well. This relies on IdNota
                            // having filled that field.
                            this.clsNotaNFe.ChaveAcessoRecebida = clsNotaNFe.ChaveAcessoRecebida;
                        }
                        // DateTime.Parse follows the current culture; an unparsable dhEmi throws
                        // FormatException, which the generic catch logs and rethrows.
                        clsNotaNFe.NfEmissao = DateTime.Parse(dadosFiscais.dhEmi);
                        clsNotaNFe.NfEmailTerceiro = dadosFiscais.email;
                        clsNotaNFe.DataHoraRecepcao = DateTime.Now;
                        clsNotaNFe.LxStatusHubfiscal = Convert.ToByte(dmvLxStatusHubfiscal.NAOPROCESSADO.Value);
                        clsNotaNFe.XmlRecebido = dadosFiscais.xmlCompleto;

                        // On reprocessing, the new status follows the issuer's current service
                        // situation, not tpEmis: NORMAL gives RECEBIDA, anything else gives
                        // ENVIAR_PARA_CONTINGENCIA.
                        if (_terceiro.LxSituacaoServico == Convert.ToByte(dmvLxSituacaoServico.NORMAL.Value))
                        {
                            clsNotaNFe.LxStatusNota = Convert.ToByte(dmvLxStatusNota.RECEBIDA.Value);
                        }
                        else
                        {
                            clsNotaNFe.LxStatusNota = Convert.ToByte(dmvLxStatusNota.ENVIAR_PARA_CONTINGENCIA.Value);
                        }

                        MidNotaNfeRules.UpdateNotaNFe(clsNotaNFe, true);
                        // Caching the updated row lets the later Atualiza* handlers and
                        // SalvaMidNotaEspecifica work on the same object.
                        this.clsNotaNFe = clsNotaNFe;
                    }
                    else
                    {
                        // Any other stored status leaves the row unchanged and ends in the throw
                        // below, with a reply describing that status.
                        RetornoPadrao retorno = new RetornoPadrao();

                        if (clsNotaNFe.LxStatusNota == Convert.ToByte(dmvLxStatusNota.AUTORIZADO.Value))
                        {
                            // The note is already authorized. A different emission date answers
                            // with the stored date formatted dd/MM/yyyy HH:mm:ss; the same date
                            // returns the key, protocol, authorization time and XML.
                            if (clsNotaNFe.NfEmissao != Convert.ToDateTime(dadosFiscais.dhEmi))
                            {
                                retorno = _mensagemRetorno.RetornoPadrao(StatusMID.NotaJaAutorizadaDataEmissao, new string[] { clsNotaNFe.NfEmissao.ToString("dd/MM/yyyy HH:mm:ss") });
                            }
                            else
                            {
                                retorno = _mensagemRetorno.RetornoPadrao(StatusMID.NotaJaAutorizada);
                                retorno.chNFe = clsNotaNFe.ChaveAcessoRecebida;
                                retorno.dhRetorno = clsNotaNFe.DataHoraAutorizacao.ToString();
                                retorno.nProt = clsNotaNFe.ProtocoloAutorizacao;
                                retorno.XmlCompactado = RetornaXmlCompactado(clsNotaNFe);

                                // Compares the text from <emit> up to </infNFe> in the new and
                                // stored XML. When they match, ProcuraMidNotaEspecifica runs a
                                // Consulta. For an authorized row that call throws its own status
                                // reply, which replaces the one built here.
                                string emit = dadosFiscais.xmlCompleto.RetornarConteudoEntre("<emit>", "</infNFe>");
                                string emit2 = clsNotaNFe.XmlRecebido.RetornarConteudoEntre("<emit>", "</infNFe>");
                                if (emit == emit2)
                                {
                                    this.ProcuraMidNotaEspecifica(TipoOperacao.Consulta, dadosFiscais, false, false, false);
                                }
                            }
                        }
                        else
                        {
                            // The number lies in an invalidation that is waiting or was refused,
                            // so it cannot be issued.
                            if (clsNotaNFe.LxStatusNota == Convert.ToByte(dmvLxStatusNota.INUTILIZACAO_REPROVADA.Value) ||
                                clsNotaNFe.LxStatusNota == Convert.ToByte(dmvLxStatusNota.AGUARDANDO_INUTILIZACAO.Value))
                            {
                                retorno = _mensagemRetorno.RetornoPadrao(StatusMID.NotaEstaIntervaloInutilizacaoReprovada);
                            }
                            else
                            {
                                // Generic status reply without SEFAZ fields;
                                // AGUARDANDO_AUTORIZACAO rows also carry the compressed XML.
                                retorno = base.RetornoStatusNota(clsNotaNFe, false);

                                if (clsNotaNFe.LxStatusNota == Convert.ToByte(dmvLxStatusNota.AGUARDANDO_AUTORIZACAO.Value))
                                {
                                    retorno.XmlCompactado = RetornaXmlCompactado(clsNotaNFe);
                                }
                            }
                        }
                        throw new RetornoPadraoException(retorno);
                    }
                }
            }
            catch (RetornoPadraoException ex)
            {
                // Reply exceptions are logged with their RetornoPadrao and thrown again as a new
                // exception carrying the same reply.
                Funcoes.GravaLog_Erro(this.sThread, "Beltaro.MID6600.BO.MIDe.Produtos.NFe.ConstroiProduto", "Erro", ex.RetornoPadrao, true, this.sNome_Arquivo_Log);

                throw new RetornoPadraoException(ex.RetornoPadrao);
            }
            catch (Exception ex)
            {
                // Any other failure is logged as text and rethrown with its original stack.
                Funcoes.GravaLog_Erro(this.sThread, "Beltaro.MID6600.BO.MIDe.Produtos.NFe.ConstroiProduto", "Erro", ex.ToString(), true, this.sNome_Arquivo_Log);
                throw;
            }
        }

        /// <summary>
        /// Builds, without saving, a new row from the fiscal data. NfNumeroFinal falls back to nNF
        /// when nNFFinal is empty. DataHoraContingencia is converted only when dhCont is non-null,
        /// so a non-null text that is not a date throws FormatException.
        /// </summary>
        private MidNotaNfe CriaMidNotaNFe(DadosFiscais dadosFiscais, string chaveAcessoMid, byte lxStatusNota)
        {
            return new MidNotaNfe()
            {
                IdNota = _idNota,
                IdCadastro = this._terceiro.IdCadastro,
                IdGpecon = this._terceiro.IdGpecon,
                ChaveAcessoRecebida = dadosFiscais.chaveAcessoRecebida,
                ChaveAcessoMid = chaveAcessoMid,
                NfNumero = dadosFiscais.nNF,
                NfNumeroFinal = dadosFiscais.nNFFinal.IsNullOrEmpty() ? dadosFiscais.nNF : dadosFiscais.nNFFinal,
                NfEmissao = DateTime.Parse(dadosFiscais.dhEmi),
                NfSerie = dadosFiscais.serie.ToString(),
                NfEmailTerceiro = dadosFiscais.email,
                LxStatusNota = lxStatusNota,
                DataHoraRecepcao = DateTime.Now,
                XmlRecebido = dadosFiscais.xmlCompleto,
                JustificativaContingencia = dadosFiscais.xJust,
                DataHoraContingencia = (dadosFiscais.dhCont != null) ? (DateTime?)Convert.ToDateTime(dadosFiscais.dhCont) : (DateTime?)null,
                LxStatusHubfiscal = Convert.ToByte(dmvLxStatusHubfiscal.NAOPROCESSADO.Value)
            };
        }

        /// <summary>
        /// Variant that derives the status from tpEmis itself (4 gives ENVIAR_PARA_CONTINGENCIA)
        /// and reads the justification from the xJust tag of the received XML, with NfNumeroFinal
        /// equal to nNF.
        /// </summary>
        private MidNotaNfe CriarMIdNotaNFe(DadosFiscais dadosFiscais)
        {
            DateTime? dhCont = null;

            if (!string.IsNullOrEmpty(utiltransfomadores.GetConteudoTag(dadosFiscais.xmlCompleto, "dhCont")))
            {
                Convert.ToDateTime(utiltransfomadores.GetConteudoTag(dadosFiscais.xmlCompleto, "dhCont"));
            }

            return new MidNotaNfe()
            {
                IdNota = _idNota,
                IdCadastro = this._terceiro.IdCadastro,
                IdGpecon = this._terceiro.IdGpecon,
                ChaveAcessoRecebida = dadosFiscais.chaveAcessoRecebida,
                NfNumero = dadosFiscais.nNF,
                NfNumeroFinal = dadosFiscais.nNF,
                NfEmissao = DateTime.Parse(dadosFiscais.dhEmi),
                NfSerie = dadosFiscais.serie.ToString(),
                NfEmailTerceiro = dadosFiscais.email,
                LxStatusNota = (dadosFiscais.tpEmis == 4 ? Convert.ToByte(dmvLxStatusNota.ENVIAR_PARA_CONTINGENCIA.Value) : Convert.ToByte(dmvLxStatusNota.RECEBIDA.Value)),
                DataHoraRecepcao = DateTime.Now,
                XmlRecebido = dadosFiscais.xmlCompleto,
                JustificativaContingencia = dadosFiscais.xmlCompleto.GetConteudoTag("xJust"),
                DataHoraContingencia = dhCont,
                LxStatusHubfiscal = Convert.ToByte(dmvLxStatusHubfiscal.NAOPROCESSADO.Value)               
            };
        }

        /// <summary>
        /// Setting the id reloads the cache. When no row exists, a blank MidNotaNfe holding only
        /// IdNota is cached. Because it is non-null, the lazy-loading methods such as
        /// ExisteMidNotaEspecifica and ProcuraMidNotaEspecifica use it instead of querying again.
        /// </summary>
        public int IdNota
        {
            get
            {
                return _idNota;
            }
            set
            {
                _idNota = value;
                this.clsNotaNFe = MidNotaNfeRules.GetNotaNFe(new MidNotaNfe() { IdNota = _idNota }, true);
                if (this.clsNotaNFe == null)
                {
                    this.clsNotaNFe = new MidNotaNfe() { IdNota = _idNota };
                }
            }
        }

        public TipoProduto TipoProduto
        {
            get
            {
                return this._tipoProduto;
            }
        }

        /// <summary>
        /// Replacing the issuer affects every XmlSefaz built afterwards, since each one takes its
        /// environment from here.
        /// </summary>
        public DadosCadastraisTerceiro Terceiro
        {
            get
            {
                return this._terceiro;
            }
            set
            {
                this._terceiro = value;
            }
        }

        /// <summary>
        /// Records a successful authorization in memory. The distribution XML combines the request
        /// and response, dhRetorno becomes the authorization time, and the compressed XML is always
        /// put on the reply. LxTipoAutorizacao is set only for the four authorization operations.
        /// SalvaMidNotaEspecifica must run afterwards to persist the row.
        /// </summary>
        public void AtualizaNotaAutorizada(TipoOperacaoEnum enumTipoOperacao, RetornoPadrao clsRetornoPadrao, string xmlEnvio, string xmlRetorno, MidServico clsServico)
        {
            Int32 idNota = _idNota;

            XmlSefaz xmlSefaz = new XmlSefaz(this._terceiro.LxAmbiente.ToString(), this.TipoProduto);
            this.clsNotaNFe.XmlDistribuicao = xmlSefaz.TransformarXmlDistribuicaoAutorizacao(xmlEnvio, xmlRetorno, clsServico.VersaoSchema);
            this.clsNotaNFe.ProtocoloAutorizacao = clsRetornoPadrao.nProt;
            this.clsNotaNFe.LxStatusNota = Convert.ToByte(dmvLxStatusNota.AUTORIZADO.Value);
            this.clsNotaNFe.DataHoraAutorizacao = Convert.ToDateTime(clsRetornoPadrao.dhRetorno);
            this.clsNotaNFe.CodStatus = clsRetornoPadrao.cStat;
            this.clsNotaNFe.DescrStatus = clsRetornoPadrao.xMotivo;
            clsRetornoPadrao.XmlCompactado = utilcomunicacao.EncodeToZIP(this.clsNotaNFe.XmlDistribuicao);

            if (enumTipoOperacao == TipoOperacaoEnum.Autoriza)
            {
                this.clsNotaNFe.LxTipoAutorizacao = Convert.ToByte(dmvLxTipoAutorizacao.NORMAL_SINCRONO.Value);
            }
            if (enumTipoOperacao == TipoOperacaoEnum.AutorizaAss)
            {
                this.clsNotaNFe.LxTipoAutorizacao = Convert.ToByte(dmvLxTipoAutorizacao.NORMAL_ASSINCRONO.Value);
            }
            if ((enumTipoOperacao == TipoOperacaoEnum.AutorizaCtg) || (enumTipoOperacao == TipoOperacaoEnum.AutorizaCtgRetorno))
            {
                this.clsNotaNFe.LxTipoAutorizacao = Convert.ToByte(dmvLxTipoAutorizacao.CONTINGENCIA.Value);
            }
            this.clsNotaNFe.DataHoraRetorno = DateTime.Now;
            this.SalvarDataHoraAutorizacao = true;
            this.TipoDataHora = TipoDataHoraRecRet.Autorizacao;
        }

        /// <summary>
        /// Records an accepted invalidation in memory and marks TipoDataHora as Inutilizacao for
        /// the parent timestamps. The compressed XML is added to the reply only when
        /// devolveXmlAutorizacao is on.
        /// </summary>
        public void AtualizaNotaInutilizada(RetornoPadrao clsRetornoPadrao, string xmlEnvio, string xmlRetorno, MidServico clsServico)
        {
            XmlSefaz xmlSefaz = new XmlSefaz(this._terceiro.LxAmbiente.ToString(), this.TipoProduto);

            try
            {
                // The key is taken from the infInut Id attribute with "ID" removed. Any failure
                // here is swallowed, leaving the previously stored key.
                string chaveAcesso = xmlEnvio.GetConteudoTag("infInut").GetConteudoAtributo("Id").Replace("ID", "");
                if (!string.IsNullOrEmpty(chaveAcesso))
                {
                    this.clsNotaNFe.ChaveAcessoRecebida = chaveAcesso;
                }
            }
            catch { }

            this.clsNotaNFe.XmlDistribuicao = xmlSefaz.TransformarXmlDistribuicaoInutilizacao(xmlEnvio, xmlRetorno, clsServico.VersaoSchema);
            this.clsNotaNFe.ProtocoloInutilizacao = clsRetornoPadrao.nProt;
            this.clsNotaNFe.LxStatusNota = Convert.ToByte(dmvLxStatusNota.INUTILIZADO.Value);
            this.clsNotaNFe.DataHoraInutilizacao = Convert.ToDateTime(clsRetornoPadrao.dhRetorno);
            this.clsNotaNFe.CodStatus = clsRetornoPadrao.cStat;
            this.clsNotaNFe.DescrStatus = clsRetornoPadrao.xMotivo;
            this.clsNotaNFe.LxTipoAutorizacao = Convert.ToByte(dmvLxTipoAutorizacao.INUTILIZACAO.Value);
            this.clsNotaNFe.DataHoraRetorno = DateTime.Now;

            if (this.devolveXmlAutorizacao)
            {
                clsRetornoPadrao.XmlCompactado = utilcomunicacao.EncodeToZIP(this.clsNotaNFe.XmlDistribuicao);
            }
            this.SalvarDataHoraAutorizacao = true;
            this.TipoDataHora = TipoDataHoraRecRet.Inutilizacao;
        }

        /// <summary>
        /// Records an accepted cancellation. Status and protocol change in memory, the cancellation
        /// is merged into the distribution XML, and the event row is inserted or updated at once,
        /// keyed by note and service detail.
        /// </summary>
        private void AtualizaNotaCancelada(RetornoPadrao clsRetornoPadrao, string xmlEnvio, string xmlRetorno, MidServico clsServico, String RetornoCancelamento)
        {
            XmlSefaz xmlSefaz = new XmlSefaz(this._terceiro.LxAmbiente.ToString(), this.TipoProduto);
            Int32 idNota = _idNota;

            this.clsNotaNFe.ProtocoloCancelamento = clsRetornoPadrao.nProt;
            this.clsNotaNFe.LxStatusNota = Convert.ToByte(dmvLxStatusNota.CANCELADO.Value);
            this.clsNotaNFe.DataHoraCancelamento = Convert.ToDateTime(clsRetornoPadrao.dhRetorno);
            this.clsNotaNFe.CodStatus = clsRetornoPadrao.cStat;
            this.clsNotaNFe.DescrStatus = clsRetornoPadrao.xMotivo;
            this.clsNotaNFe.IndicaCancelada = true;

            using (MidNotaNfeRules clsMidNotaNfeRules = new MidNotaNfeRules(true))
            {
                // Re-reads the distribution XML from the database instead of trusting the cache.
                // When none is stored, the cache ends up empty and no merge happens.
                this.clsNotaNFe.XmlDistribuicao = clsMidNotaNfeRules.GetNotasNFe().Where(x => x.IdNota.Equals(this.clsNotaNFe.IdNota)).Select(s => s.XmlDistribuicao).FirstOrDefault();
                if (!clsNotaNFe.XmlDistribuicao.IsNullOrEmpty())
                {
                    // The merge reuses the versao attribute of the stored distribution XML, not
                    // clsServico.VersaoSchema.
                    string versao = clsNotaNFe.XmlDistribuicao.GetConteudoAtributo("versao");
                    this.clsNotaNFe.XmlDistribuicao = xmlSefaz.TransformarXmlDistribuicaoAutorizacaoECancelamento(this.clsNotaNFe.XmlDistribuicao, xmlRetorno, versao, RetornoCancelamento);
                }
            }

            MidNotaNfeEvento midNotaEvento = new MidNotaNfeEvento()
            {
                IdNota = idNota,
                IdServicoDetalhe = (int)clsServico.IdServicoDetalhe,
                ProtocoloEvento = clsRetornoPadrao.nProt,
                XmlEventoDistribuicao = xmlSefaz.TransformarXmlDistribuicaoEvento(xmlEnvio, xmlRetorno)
            };

            Int32 resultCount = 0;

            using (MidNotaNfeEventoRules clsMidNotaNfeEventoRules = new MidNotaNfeEventoRules())
            {
                // Counts the existing events for this note and service detail, loading all event
                // rows and filtering in memory; zero means insert, otherwise update.
                resultCount = clsMidNotaNfeEventoRules.GetNotasNfeEvento(true).Where(f => f.IdNota == idNota && f.IdServicoDetalhe == (int)clsServico.IdServicoDetalhe).Count();
            }

            if (resultCount == 0)
            {
                MidNotaNfeEventoRules.InsertNotaNFevento(midNotaEvento, true);
            }
            else
            {
                MidNotaNfeEventoRules.UpdateNotaNfeEvento(midNotaEvento, true);
            }

            this.SalvarDataHoraAutorizacao = true;
            this.TipoDataHora = TipoDataHoraRecRet.Cancelamento;
        }

        /// <summary>
        /// Stores an accepted correction letter. The correction row holds the response's nProt and
        /// xMotivo with the event date from the request, the response is merged into the
        /// distribution XML, and the event row is upserted as in AtualizaNotaCancelada.
        /// </summary>
        private void SalvaCartaCorrecao(RetornoPadrao clsRetornoPadrao, string xmlEnvio, string xmlRetorno, MidServico clsServico, int? idNotaCC, String retorno)
        {
            XmlSefaz xmlSefaz = new XmlSefaz(this._terceiro.LxAmbiente.ToString(), this.TipoProduto);

            // A missing idNotaCC becomes 0, which selects an insert below.
            if (!idNotaCC.HasValue)
            {
                idNotaCC = 0;
            }

            // The event date comes from the dhEvento tag of the request XML, and an unparsable
            // value throws FormatException.
            DateTime dtEvento = Convert.ToDateTime(xmlEnvio.GetConteudoTag("dhEvento"));
            Int32 idNota = _idNota;

            using (MidNotaNfeRules clsMidNotaNfeRules = new MidNotaNfeRules(true))
            {
                this.clsNotaNFe.XmlDistribuicao = clsMidNotaNfeRules.GetNotasNFe().Where(x => x.IdNota.Equals(this.clsNotaNFe.IdNota)).Select(s => s.XmlDistribuicao).FirstOrDefault();
                if (!clsNotaNFe.XmlDistribuicao.IsNullOrEmpty())
                {
                    string versao = clsNotaNFe.XmlDistribuicao.GetConteudoAtributo("versao");
                    this.clsNotaNFe.XmlDistribuicao = xmlSefaz.TransformarXmlDistribuicaoAutorizacaoECancelamento(this.clsNotaNFe.XmlDistribuicao, xmlRetorno, versao, retorno);
                }
            }

            MidNotaCc clsNotaCC = new MidNotaCc()
            {
                IdNotaCc = Convert.ToInt32(idNotaCC),
                ProtocoloEventoCc = clsRetornoPadrao.nProt,
                Correcao = clsRetornoPadrao.xMotivo,
                LxStatusCc = Convert.ToByte(dmvLxStatusCC.AUTORIZADA.Value),
                DataEventoCc = dtEvento,
                IdNota = idNota,
                EmissaoCc = clsNotaNFe.NfEmissao
            };

            if (idNotaCC.HasValue && idNotaCC == 0)
                MidNotaCCRules.InsertNotaCC(clsNotaCC, true);
            else
                MidNotaCCRules.UpdateNotaCC(clsNotaCC, true);

            MidNotaNfeEvento midNotaEvento = new MidNotaNfeEvento()
            {
                IdNota = idNota,
                IdServicoDetalhe = (int)clsServico.IdServicoDetalhe,
                ProtocoloEvento = clsRetornoPadrao.nProt,
                XmlEventoDistribuicao = xmlSefaz.TransformarXmlDistribuicaoEvento(xmlEnvio, xmlRetorno)
            };

            Int32 resultCount = 0;

            using (MidNotaNfeEventoRules clsMidNotaNfeEventoRules = new MidNotaNfeEventoRules())
            {
                resultCount = clsMidNotaNfeEventoRules.GetNotasNfeEvento(true).Where(f => f.IdNota == idNota && f.IdServicoDetalhe == (int)clsServico.IdServicoDetalhe).Count();
            }

            if (resultCount == 0)
            {
                MidNotaNfeEventoRules.InsertNotaNFevento(midNotaEvento, true);
            }
            else
            {
                MidNotaNfeEventoRules.UpdateNotaNfeEvento(midNotaEvento, true);
            }
        }

        /// <summary>
        /// Only changes the cache; SalvaMidNotaEspecifica persists it.
        /// </summary>
        public void AtualizaLxStatusNota(byte lxStatusNota)
        {
            this.clsNotaNFe.LxStatusNota = lxStatusNota;
        }

        public void AtualizaQrCode(string qrcode)
        {

        }

        /// <summary>
        /// For asynchronous sending, the distribution XML is built from the lot XML with no
        /// response part, next to the given status, all in memory.
        /// </summary>
        public void AtualizaNotaProcessoAssincrono(byte lxStatusNota, string xmlLote, MidServico clsServico)
        {
            XmlSefaz xmlSefaz = new XmlSefaz(this._terceiro.LxAmbiente.ToString(), this.TipoProduto);
            this.clsNotaNFe.LxStatusNota = lxStatusNota;
            this.clsNotaNFe.XmlDistribuicao = xmlSefaz.TransformarXmlDistribuicaoAutorizacao(xmlLote, null, clsServico.VersaoSchema);
        }

        /// <summary>
        /// The single write point for the cached row; every in-memory Atualiza* change is lost
        /// unless this runs.
        /// </summary>
        public void SalvaMidNotaEspecifica()
        {
            MidNotaNfeRules.UpdateNotaNFe(this.clsNotaNFe, true);
        }

        /// <summary>
        /// Always queries the database through the IdNota getter, ignoring the cache; returns null
        /// when no row matches.
        /// </summary>
        public string BuscaCodStatus()
        {
            string codStatus = null;

            using (MidNotaNfeRules clsMidNotaNfe = new MidNotaNfeRules(true))
            {
                codStatus = clsMidNotaNfe.GetNotasNFe().Where(f => f.IdNota == IdNota).Select(f => f.CodStatus).FirstOrDefault();

            }

            return codStatus;
        }

        /// <summary>
        /// Same field as PreExisteMidNota; ConstroiProduto and ConstroiProdutoInutilizacao use it
        /// to choose between insert and lookup.
        /// </summary>
        public void SetaPreExistenciaMidNota(Boolean existe)
        {
            _existeMidNota = existe;
        }

        /// <summary>
        /// Sends a SEFAZ approval to its handler by operation: the four authorization kinds,
        /// cancellation, invalidation update, correction letter (which receives RetornoCancelamento
        /// as its response text) and DPEC. Each check tests a different value, so at most one
        /// handler runs. Other operations change nothing.
        /// </summary>
        public void AtualizaNotaAprovada(TipoOperacaoEnum enumTipoOperacao, RetornoPadrao clsRetornoPadrao, string xmlEnvio, string xmlRetorno, MidServico clsServico, int? idNotaCC, string RetornoCancelamento, Boolean operacaoConsulta = false)
        {
            switch (enumTipoOperacao)
            {
                case TipoOperacaoEnum.Autoriza:
                case TipoOperacaoEnum.AutorizaCtgRetorno:
                case TipoOperacaoEnum.AutorizaAss:
                case TipoOperacaoEnum.AutorizaCtg:
                    this.AtualizaNotaAutorizada(enumTipoOperacao, clsRetornoPadrao, xmlEnvio, xmlRetorno, clsServico);
                    break;
            }

            if (enumTipoOperacao == TipoOperacaoEnum.Cancela)
            {
                AtualizaNotaCancelada(clsRetornoPadrao, xmlEnvio, xmlRetorno, clsServico, RetornoCancelamento);
            }

            if (enumTipoOperacao == TipoOperacaoEnum.AtualizaInutiliza)
            {
                this.AtualizaNotaInutilizada(clsRetornoPadrao, xmlEnvio, xmlRetorno, clsServico);
            }

            if (enumTipoOperacao == TipoOperacaoEnum.CartaCorrecao)
            {
                SalvaCartaCorrecao(clsRetornoPadrao, xmlEnvio, xmlRetorno, clsServico, idNotaCC, RetornoCancelamento);
            }

            if (enumTipoOperacao == TipoOperacaoEnum.IntegraDPEC)
            {
                this.AtualizaNotaComProtocoloDeNotificacaoDPEC(clsRetornoPadrao, xmlEnvio, xmlRetorno, clsServico);
            }

        }

        /// <summary>
        /// Atualiza nota com protocolo gerado de envio dpec ou mensagem em contigêcia.
        /// </summary>
        private void AtualizaNotaComProtocoloDeNotificacaoDPEC(RetornoPadrao clsRetornoPadrao, string xmlEnvio, string xmlRetorno, MidServico clsServico)
        {
            XmlSefaz xmlSefaz = new XmlSefaz(this._terceiro.LxAmbiente.ToString(), this.TipoProduto);

            this.clsNotaNFe.ProtocoloContingencia = clsRetornoPadrao.nProt;
            this.clsNotaNFe.LxStatusNota = Convert.ToByte(dmvLxStatusNota.ENVIAR_PARA_CONTINGENCIA.Value);
            this.clsNotaNFe.DataHoraContingencia = Convert.ToDateTime(clsRetornoPadrao.dhRetorno);
            this.clsNotaNFe.DataHoraRetorno = DateTime.Now;

            // The request half is xmlEmpacotado, so ConstroiProduto or SetXmlEmpactado must have
            // run on this instance first; the DPEC response is first reshaped into infProt form.
            this.clsNotaNFe.XmlDistribuicao = xmlSefaz.TransformarXmlDistribuicaoAutorizacao(this.xmlEmpacotado, xmlSefaz.TransformaXmlDPECParaFormatoInfProt(xmlRetorno), clsServico.VersaoSchema);

            clsRetornoPadrao.XmlCompactado = utilcomunicacao.EncodeToZIP(this.clsNotaNFe.XmlDistribuicao);

          
        }

        /// <summary>
        /// Returns the NFe model constant directly, not the ModeloNF field.
        /// </summary>
        public string BuscaModeloNF()
        {
            return dmvLxModeloNF._NFE.Value;
        }

        /// <summary>
        /// Loads the row if needed and optionally stamps the first external consult time. A missing
        /// row gives NotaNaoEncontrada. When configured, the distribution XML is replaced in memory
        /// by the S3 download. ValidaOperacao then either prepares dadosFiscais or throws the
        /// reply.
        /// </summary>
        public void ProcuraMidNotaEspecifica(TipoOperacao tipoOperacao, DadosFiscais dadosFiscais, Boolean permiteInutilizarContingencia, Boolean forcaConsultaNotaRejeitada = false, Boolean consultaExterna = false)
        {
            if (this.clsNotaNFe == null)
            {
                this.clsNotaNFe = MidNotaNfeRules.GetNotaNFe(new MidNotaNfe() { IdNota = _idNota }, true);
            }

            if (consultaExterna)
            {
                // The stamp is written only while ConsultaExterna is null, so it keeps the first
                // consult time and is saved immediately.
                if (clsNotaNFe != null && clsNotaNFe.ConsultaExterna == null)
                {
                    clsNotaNFe.ConsultaExterna = DateTime.Now;
                    MidNotaNfeRules.UpdateNotaNFe(clsNotaNFe, true);
                }
            }

            if (this.clsNotaNFe == null)
            {
                throw new RetornoPadraoException(_mensagemRetorno.RetornoPadrao(StatusMID.NotaNaoEncontrada));
            }

            try
            {
                var notaExterna = clsNotaNFe.XmlDistribuicao;
                // S3 failures are logged and ignored, leaving the database XML in place so
                // validation still runs.
                if (new TcsParametrosRules().UsaS3Repository())
                    this.clsNotaNFe.XmlDistribuicao = new IntegracaoS3Repository().DownloadNota(notaExterna, clsNotaNFe.XmlExportPath, 0);
            }
            catch (Exception ex)
            {
                Funcoes.GravaLog_Erro(this.sThread, "Beltaro.MID6600.BO.MIDe.Produtos.NFe.ProcuraMidNotaEspecifica", "Não foi possível instanciar o S3 Repository", ex.ToString(), true, this.sNome_Arquivo_Log);
            }

            ValidaOperacao(tipoOperacao, dadosFiscais, forcaConsultaNotaRejeitada);
        }

        /// <summary>
        /// Completes normally only when the operation may go on, after copying key, e-mail and
        /// emission date into dadosFiscais; every other case throws a reply.
        /// </summary>
        private void ValidaOperacao(TipoOperacao tipoOperacao, DadosFiscais dadosFiscais, Boolean forcaConsultaNotaRejeitada)
        {
            // ChaveAcessoMid, filled on the DPEC path, takes precedence over the key originally
            // received.
            string chave = clsNotaNFe.ChaveAcessoMid.IsNullOrEmpty() ? clsNotaNFe.ChaveAcessoRecebida : clsNotaNFe.ChaveAcessoMid;

            if (tipoOperacao == TipoOperacao.Consulta || tipoOperacao == TipoOperacao.Cancela)
            {
                if ((clsNotaNFe.LxStatusNota == Convert.ToByte(dmvLxStatusNota.REJEITADO.Value)) || (clsNotaNFe.LxStatusNota == Convert.ToByte(dmvLxStatusNota.DENEGADO.Value)))
                {
                    // For a rejected or denied row holding one of these four codes, consult and
                    // cancel both answer with a reply built from that stored code, dated with
                    // DataHoraRecepcao in ISO form with offset. Other codes fall through to the
                    // checks below.
                    if (clsNotaNFe.CodStatus == "110" || clsNotaNFe.CodStatus == "205" || clsNotaNFe.CodStatus == "301" || clsNotaNFe.CodStatus == "302")
                    {
                        RetornoPadrao retorno = new RetornoPadrao();
                        retorno = _mensagemRetorno.RetornoPadrao(clsNotaNFe.CodStatus);
                        retorno.chNFe = (clsNotaNFe.ChaveAcessoMid.IsNullOrEmpty() ? dadosFiscais.chaveAcessoRecebida : clsNotaNFe.ChaveAcessoMid);
                        retorno.dhRetorno = clsNotaNFe.DataHoraRecepcao.ToString("yyyy-MM-ddTHH:mm:sszzz");

                        throw new RetornoPadraoException(retorno);
                    }
                }
            }

            if (tipoOperacao == TipoOperacao.Consulta)
            {
                // A consult may go on when forced or while the row is PROCESSO_INCOMPLETO,
                // RECEBIDA or AGUARDANDO_AUTORIZACAO. The emission date is read from the dhEmi tag
                // of the stored XML.
                if ((forcaConsultaNotaRejeitada) ||
                    (clsNotaNFe.LxStatusNota == Convert.ToByte(dmvLxStatusNota.PROCESSO_INCOMPLETO.Value)) ||
                    (clsNotaNFe.LxStatusNota == Convert.ToByte(dmvLxStatusNota.RECEBIDA.Value)) ||
                    (clsNotaNFe.LxStatusNota == Convert.ToByte(dmvLxStatusNota.AGUARDANDO_AUTORIZACAO.Value)))
                {
                    dadosFiscais.chaveAcessoRecebida = chave;
                    dadosFiscais.email = clsNotaNFe.NfEmailTerceiro;
                    dadosFiscais.dhEmi = utiltransfomadores.GetConteudoTag(clsNotaNFe.XmlRecebido, "dhEmi");
                    dadosFiscais.LxStatusNota = clsNotaNFe.LxStatusNota;
                }
                else
                {
                    // Any other status is answered from the stored data. Contingency rows report
                    // their contingency protocol and DataHoraRetorno, or an empty string when it
                    // has none.
                    RetornoPadrao retorno = RetornoStatusNota(clsNotaNFe, true);
                    retorno.XmlCompactado = RetornaXmlCompactado(clsNotaNFe);

                    if (clsNotaNFe.LxStatusNota == Convert.ToByte(dmvLxStatusNota.ENVIAR_PARA_CONTINGENCIA.Value))
                    {
                        retorno.nProt = clsNotaNFe.ProtocoloContingencia;
                        retorno.dhRetorno = (clsNotaNFe.DataHoraRetorno.HasValue) ? clsNotaNFe.DataHoraRetorno.Value.ToString("yyyy-MM-ddTHH:mm:sszzz") : "";
                    }

                    if (!String.IsNullOrEmpty(retorno.cStat) && retorno.cStat.Equals("136"))
                    {
                        // GetHashCode on an enum gives its underlying value, so tpEvento becomes
                        // the numeric value of TipoEventoNFe.EPEC as text.
                        retorno.tpEvento = TipoEventoNFe.EPEC.GetHashCode().ToString();
                    }

                    throw new RetornoPadraoException(retorno);
                }
            }

            if (tipoOperacao == TipoOperacao.Cancela)
            {
                // The stored key (ChaveAcessoMid or the received key) must equal the key sent for
                // cancellation; otherwise the reply is the inexistent-key rejection.
                if (chave != dadosFiscais.Chave_Cancelamento)
                {
                    RetornoPadrao retorno = new RetornoPadrao();
                    retorno = _mensagemRetorno.RetornoPadrao("494", "Rejeição: Chave de Acesso inexistente");
                    retorno.chNFe = (clsNotaNFe.ChaveAcessoMid.IsNullOrEmpty() ? dadosFiscais.chaveAcessoRecebida : clsNotaNFe.ChaveAcessoMid);
                    retorno.dhRetorno = clsNotaNFe.DataHoraRecepcao.ToString("yyyy-MM-ddTHH:mm:sszzz");

                    throw new RetornoPadraoException(retorno);
                }
                else
                {
                    // A rejected note, or one whose invalidation was refused, is not cancelled.
                    // Instead, an invalidation of its single number (nNFIni equals nNFFin) runs
                    // through NF, and that result is thrown as the reply.
                    if (clsNotaNFe.LxStatusNota == Convert.ToByte(dmvLxStatusNota.REJEITADO.Value) ||
                        clsNotaNFe.LxStatusNota == Convert.ToByte(dmvLxStatusNota.INUTILIZACAO_REPROVADA.Value))
                    {
                        /*Inutilizacao*/

                        DadosInutilizacao inutilizacao = new DadosInutilizacao()
                        {
                            ano = Convert.ToDateTime(dadosFiscais.dhEmi).Year,
                            CNPJ = dadosFiscais.CNPJ,
                            nNFIni = clsNotaNFe.NfNumero,
                            nNFFin = clsNotaNFe.NfNumero,
                            serie = Convert.ToInt32(clsNotaNFe.NfSerie),
                            xJust = dadosFiscais.xJust
                        };

                        var nf = new NF() { sThread = this.sThread, sNome_Arquivo_Log = this.sNome_Arquivo_Log };

                        throw new RetornoPadraoException(nf.InutilizaNFe(inutilizacao));
                    }
                    else if (clsNotaNFe.LxStatusNota == Convert.ToByte(dmvLxStatusNota.CANCELADO.Value))
                    {
                        // A cancelled note returns its status with SEFAZ fields; any other
                        // non-authorized status returns it without them.
                        throw new RetornoPadraoException(RetornoStatusNota(clsNotaNFe, true));
                    }
                    else if (clsNotaNFe.LxStatusNota != Convert.ToByte(dmvLxStatusNota.AUTORIZADO.Value))
                    {
                        throw new RetornoPadraoException(RetornoStatusNota(clsNotaNFe, false));
                    }
                    else
                    {
                        // Only authorized notes reach this point; the emission date is taken from
                        // the stored XML's dEmi tag.
                        dadosFiscais.chaveAcessoRecebida = chave;
                        dadosFiscais.email = clsNotaNFe.NfEmailTerceiro;
                        dadosFiscais.dhEmi = utiltransfomadores.GetConteudoTag(clsNotaNFe.XmlRecebido, "dEmi");
                    }
                }
            }
        }
        /// <summary>
        /// Uses the cache when loaded, otherwise a database query; returns null when no row
        /// matches.
        /// </summary>
        public String BuscaProtocoloAutorizacao()
        {
            int idNota = _idNota;

            string protocolo = null;

            if (this.clsNotaNFe != null)
            {
                protocolo = this.clsNotaNFe.ProtocoloAutorizacao;
            }
            else
            {
                using (MidNotaNfeRules clsMidNotaNfe = new MidNotaNfeRules(true))
                {
                    protocolo = clsMidNotaNfe.GetNotaNFe(true).Where(f => f.IdNota == idNota).Select(f => f.ProtocoloAutorizacao).FirstOrDefault();
                }
            }

            return protocolo;
        }

        /// <summary>
        /// Passes straight to AbstractNota; the ref argument may be changed there.
        /// </summary>
        public String BuscaTagEspecifica(ref TipoOperacaoEnum enumTipoOperacao, string xml)
        {
            return base.BuscaTagEspecifica(ref enumTipoOperacao, xml);
        }

        /// <summary>
        /// Same cache-then-database pattern as BuscaProtocoloAutorizacao, returning the received
        /// XML.
        /// </summary>
        public String BuscaXmlRecebido()
        {
            int idNota = _idNota;

            string xml = null;

            if (this.clsNotaNFe != null)
            {
                xml = this.clsNotaNFe.XmlRecebido;
            }
            else
            {
                using (MidNotaNfeRules clsMidNotaNfeRules = new MidNotaNfeRules(true))
                {
                    xml = clsMidNotaNfeRules.GetNotaNFe(true).Where(f => f.IdNota == idNota).Select(f => f.XmlRecebido).FirstOrDefault();
                }
            }

            return xml;
        }

        /// <summary>
        /// Takes the distribution XML and export path from the cache or the database. When the XML
        /// is empty but an export path exists and S3 is enabled, the note is downloaded from S3.
        /// </summary>
        public string BuscaXmlDistribuicao()
        {
            int idNota = _idNota;
            string xml = null;
            string xmlExpotPath = null;

            if (this.clsNotaNFe != null)
            {
                xml = this.clsNotaNFe.XmlDistribuicao;
                xmlExpotPath = clsNotaNFe.XmlExportPath;
            }
            else
            {
                using (MidNotaNfeRules clsMidNotaNfe = new MidNotaNfeRules(true))
                {
                    var nota = clsMidNotaNfe.GetNotaNFe(true).Where(f => f.IdNota == idNota).Select(f => new { f.XmlDistribuicao, f.XmlExportPath }).FirstOrDefault();
                    xml = nota.XmlDistribuicao;
                    xmlExpotPath = nota.XmlExportPath;
                }
            }

            if (xml.IsNullOrEmpty() && !xmlExpotPath.IsNullOrEmpty() && new TcsParametrosRules().UsaS3Repository())
            {
                xml = new IntegracaoS3Repository().DownloadNota(xml, xmlExpotPath, 0);
            }

            return xml;
        }

        /// <summary>
        /// Returns 0 when the row is neither cached nor found.
        /// </summary>
        public Byte BuscaLxStatusNota()
        {
            int idNota = _idNota;

            Byte status = 0;

            if (this.clsNotaNFe != null)
            {
                status = this.clsNotaNFe.LxStatusNota;
            }
            else
            {
                using (MidNotaNfeRules clsMidNotaNfe = new MidNotaNfeRules(true))
                {
                    status = clsMidNotaNfe.GetNotaNFe(true).Where(f => f.IdNota == idNota).Select(f => f.LxStatusNota).FirstOrDefault();
                }
            }

            return status;
        }

        /// <summary>
        /// Loads the row lazily and delegates to AbstractNota; retornaStatusSefaz chooses whether
        /// SEFAZ fields are included.
        /// </summary>
        public RetornoPadrao RetornoStatusNota(Boolean retornaStatusSefaz)
        {
            if (this.clsNotaNFe == null)
            {
                this.clsNotaNFe = MidNotaNfeRules.GetNotaNFe(new MidNotaNfe() { IdNota = _idNota }, true);
            }
            return base.RetornoStatusNota(this.clsNotaNFe, retornaStatusSefaz);
        }

        /// <summary>
        /// Prepares an invalidation. New rows are inserted as AGUARDANDO_INUTILIZACAO. An existing
        /// row is reset to that status with the new range, a cleared description and distribution
        /// XML, and every "E" removed from CodStatus.
        /// </summary>
        public void ConstroiProdutoInutilizacao(DadosFiscais dadosFiscais)
        {
            try
            {
                // dhEmi becomes the current time in current-culture text, which CriaMidNotaNFe's
                // DateTime.Parse reads back in the same culture.
                dadosFiscais.dhEmi = DateTime.Now.ToString();

                MidNotaNfe MidNotaNfe = null;

                if (!this.PreExisteMidNota)
                {
                    MidNotaNfe = this.CriaMidNotaNFe(dadosFiscais, null, Convert.ToByte(dmvLxStatusNota.AGUARDANDO_INUTILIZACAO.Value));
                    MidNotaNfeRules.InsertNotaNFe(MidNotaNfe, true);
                }
                else
                {
                    MidNotaNfe = MidNotaNfeRules.GetNotaNFe(new MidNotaNfe() { IdNota = _idNota }, true);
                    if (MidNotaNfe == null)
                    {
                        MidNotaNfe = this.CriaMidNotaNFe(dadosFiscais, null, Convert.ToByte(dmvLxStatusNota.AGUARDANDO_INUTILIZACAO.Value));
                        MidNotaNfeRules.InsertNotaNFe(MidNotaNfe, true);
                    }
                    else
                    {
                        MidNotaNfe.ChaveAcessoRecebida = dadosFiscais.chaveAcessoRecebida;
                        // ChaveAcessoMid is replaced only when it already holds a value.
                        if (!string.IsNullOrEmpty(MidNotaNfe.ChaveAcessoMid))
                            MidNotaNfe.ChaveAcessoMid = dadosFiscais.chaveAcessoRecebida;

                        MidNotaNfe.NfNumero = dadosFiscais.nNF;
                        MidNotaNfe.NfNumeroFinal = dadosFiscais.nNFFinal;
                        MidNotaNfe.NfEmissao = DateTime.Now;
                        MidNotaNfe.NfSerie = dadosFiscais.serie.ToString();
                        MidNotaNfe.DataHoraRecepcao = DateTime.Now;
                        MidNotaNfe.XmlRecebido = dadosFiscais.xmlCompleto;
                        MidNotaNfe.LxStatusNota = Convert.ToByte(dmvLxStatusNota.AGUARDANDO_INUTILIZACAO.Value);
                        MidNotaNfe.CodStatus = MidNotaNfe.CodStatus.IsNullOrEmpty() ? "" : MidNotaNfe.CodStatus.Replace("E", "");
                        MidNotaNfe.DescrStatus = null;
                        MidNotaNfe.XmlDistribuicao = null;
                        MidNotaNfe.LxStatusHubfiscal = Convert.ToByte(dmvLxStatusHubfiscal.NAOPROCESSADO.Value);

                        MidNotaNfeRules.UpdateNotaNFe(MidNotaNfe, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the whole dadosFiscais object with the error before rethrowing.
                Funcoes.GravaLog_Erro(this.sThread, "Beltaro.MID6600.BO.MIDe.Produtos.NFe.ConstroiProdutoInutilizacao", "Erro=" + ex.ToString() + " Dados Fiscais=", dadosFiscais, true, this.sNome_Arquivo_Log);
                throw;
            }
        }

        /// <summary>
        /// True when the cache, or a lazy load, holds a row; a placeholder set by the IdNota setter
        /// also counts as existing.
        /// </summary>
        public Boolean ExisteMidNotaEspecifica()
        {
            if (this.clsNotaNFe == null)
            {
                this.clsNotaNFe = MidNotaNfeRules.GetNotaNFe(new MidNotaNfe() { IdNota = _idNota }, true);
            }
            if (this.clsNotaNFe != null)
                return true;

            return false;
        }

        public void AtualizaCodStatusDescrStatus(String codStatus, String descStatus)
        {
            this.clsNotaNFe.CodStatus = codStatus;
            this.clsNotaNFe.DescrStatus = descStatus;
        }

        /// <summary>
        /// Rebuilds the distribution XML in memory; xmlRetorno may be omitted.
        /// </summary>
        public void AtualizaXmlDistribuicaoAutorizacao(MidServico clsServico, string xmlEnvio, string xmlRetorno = null)
        {
            XmlSefaz xmlSefaz = new XmlSefaz(this._terceiro.LxAmbiente.ToString(), this.TipoProduto);
            this.clsNotaNFe.XmlDistribuicao = xmlSefaz.TransformarXmlDistribuicaoAutorizacao(xmlEnvio, xmlRetorno, clsServico.VersaoSchema);
        }

        public bool PreExisteMidNota
        {
            get
            {
                return _existeMidNota;
            }
            set
            {
                _existeMidNota = value;
            }
        }
        /// <summary>
        /// The setter ignores its value and always stores the NFe model.
        /// </summary>
        public string ModeloNF
        {
            get
            {
                return _ModeloNF;
            }
            set
            {
                _ModeloNF = dmvLxModeloNF._NFE.Value;
            }
        }

        /// <summary>
        /// tpEmis does not influence the choice; the lot-sending service detail is always returned.
        /// </summary>
        public int RetornaServicoEnvioNota(int tpEmis, DadosServico dadosServico)
        {
            return dadosServico.IdServDetEnvioLote;
        }

        /// <summary>
        /// tpEmis 4 enters a lot as AGUARDANDO_PROCESSAMENTO, and all other values as
        /// EM_PROCESSAMENTO. These are the two statuses ConstroiProduto treats as an active lot.
        /// </summary>
        public byte RetornaLxStatusLoteEnvioNota(int tpEmis)
        {
            if (tpEmis == 4)
            {
                return Convert.ToByte(dmvLxStatusLote.AGUARDANDO_PROCESSAMENTO.Value);
            }
            else
            {
                return Convert.ToByte(dmvLxStatusLote.EM_PROCESSAMENTO.Value);
            }
        }

        /// <summary>
        /// Reads the cache directly, so the row must be loaded.
        /// </summary>
        public System.DateTime DataEmissao
        {
            get
            {
                return clsNotaNFe.NfEmissao;
            }
        }

        /// <summary>
        /// Holds the XML produced by ConstroiProduto; the DPEC handler reuses it as the request
        /// part of the distribution XML.
        /// </summary>
        public string GetXmlEmpacotado()
        {
            return this.xmlEmpacotado;
        }

        public void SetXmlEmpactado(string xmlEmpacotado)
        {
            this.xmlEmpacotado = xmlEmpacotado;
        }

        /// <summary>
        /// Invalidation is allowed only from INUTILIZACAO_REPROVADA, REJEITADO or
        /// AGUARDANDO_INUTILIZACAO. AUTORIZADO and INUTILIZADO answer with their status and XML,
        /// and any other status answers with its status alone.
        /// </summary>
        public void VerificaPodeInutilizar(bool permiteInutilizarContingencia = false)
        {
            if (this.clsNotaNFe == null)
            {
                this.clsNotaNFe = MidNotaNfeRules.GetNotaNFe(new MidNotaNfe() { IdNota = _idNota }, true);
            }

            if ((clsNotaNFe.LxStatusNota == Convert.ToByte(dmvLxStatusNota.AUTORIZADO.Value)) || (clsNotaNFe.LxStatusNota == Convert.ToByte(dmvLxStatusNota.INUTILIZADO.Value)))
            {
                RetornoPadrao retPadrao = RetornoStatusNota(true);
                retPadrao.XmlCompactado = RetornaXmlCompactado(clsNotaNFe);

                throw new RetornoPadraoException(retPadrao);
            }

            if (clsNotaNFe.LxStatusNota != Convert.ToByte(dmvLxStatusNota.INUTILIZACAO_REPROVADA.Value)
                && clsNotaNFe.LxStatusNota != Convert.ToByte(dmvLxStatusNota.REJEITADO.Value)
                && clsNotaNFe.LxStatusNota != Convert.ToByte(dmvLxStatusNota.AGUARDANDO_INUTILIZACAO.Value))
            {
                throw new RetornoPadraoException(RetornoStatusNota(true));
            }
        }

        /// <summary>
        /// Both null and false turn the flag off.
        /// </summary>
        public void SetDevolveXmlAutorizacao(Boolean? devolveXml)
        {
            if ((devolveXml == true))
            {
                devolveXmlAutorizacao = true;
            }
            else
            {
                devolveXmlAutorizacao = false;
            }
        }

        public Boolean GetDevolveXmlAutorizacao()
        {
            return devolveXmlAutorizacao;
        }

        /// <summary>
        /// Returns null when the flag is off or compression fails. Otherwise it compresses the
        /// distribution XML, or the received XML when no distribution XML exists yet.
        /// </summary>
        private String RetornaXmlCompactado(MidNotaNfe nota)
        {
            if (devolveXmlAutorizacao)
            {
                try
                {
                    return utilcomunicacao.EncodeToZIP(nota.XmlDistribuicao.IsNullOrEmpty() ? nota.XmlRecebido : nota.XmlDistribuicao);
                }
                catch (Exception)
                {
                    return null;
                }

            }
            else
            {
                return null;
            }

        }

        public String Thread
        {
            get { return this.sThread; }
            set { this.sThread = value; }
        }

        public String Nome_Arquivo_Log
        {
            get { return this.sNome_Arquivo_Log; }
            set { this.sNome_Arquivo_Log = value; }
        }

        public String Chave_NFe
        {
            get { return this.sChave_NFe; }
            set { this.sChave_NFe = value; }
        }

        public void AtualizaProtocoloEpec(string protocolo)
        {
        }

       
        /// <summary>
        /// Atualiza informações relacionadas a denegada do MID_NOTA_NFE.
        /// </summary>
        public void AtualizaInformacoesDenegada(string protocoloDenegada, string dataHoraDenegada, string xmlLote, string xmlRetorno, MidServico clsServico, RetornoPadrao clsRetornoPadrao)
        {
            clsNotaNFe.ProtocoloDenegada = (!string.IsNullOrEmpty(protocoloDenegada) ? protocoloDenegada : null);

            if (!string.IsNullOrEmpty(dataHoraDenegada))
            {
                clsNotaNFe.DataHoraDenegada = DateTimeOffset.Parse(dataHoraDenegada).DateTime;
            }
            SalvarDataHoraAutorizacao = true;
            TipoDataHora = TipoDataHoraRecRet.Denegacao;
        }


        public bool ForcarGravacaoNota
        {
            get { return this.bForcarGravacaoNota; }
            set { this.bForcarGravacaoNota = value; }
        }

        public void AtualizaLxTipoAutorizacao(byte lxTipoAutorizacao)
        {
        }

        /// <summary>
        /// Writes the reception and return times into the columns of the parent MidNota chosen by
        /// TipoDataHora. This happens only when an update handler set SalvarDataHoraAutorizacao,
        /// the parent row exists and both times differ from DateTime.MinValue. The flag is not
        /// cleared, so a second call writes again with a new return time.
        /// </summary>
        public void SalvaMidNotaPaiEspecifica()
        {
            if (this.SalvarDataHoraAutorizacao)
            {
                DataHoraRet = Funcoes.GetDateTimeBD();

                MidNota clsNota = new MidNota()
                {
                    IdNota = _idNota
                };

                clsNota = new MidNotaRules().GetNota(clsNota, true);
                if (clsNota != null && DataHoraRec != DateTime.MinValue && DataHoraRet != DateTime.MinValue)
                {
                    if (TipoDataHora == TipoDataHoraRecRet.Autorizacao)
                    {
                        clsNota.DataHoraRecAutorizacao = DataHoraRec;
                        clsNota.DataHoraRetAutorizacao = DataHoraRet;
                    }
                    else if (TipoDataHora == TipoDataHoraRecRet.Cancelamento)
                    {
                        clsNota.DataHoraRecCancelamento = DataHoraRec;
                        clsNota.DataHoraRetCancelamento = DataHoraRet;
                    }
                    else if (TipoDataHora == TipoDataHoraRecRet.Inutilizacao)
                    {
                        clsNota.DataHoraRecInutilizacao = DataHoraRec;
                        clsNota.DataHoraRetInutilizacao = DataHoraRet;
                    }
                    else if (TipoDataHora == TipoDataHoraRecRet.Denegacao)
                    {
                        clsNota.DataHoraRecDenegada = DataHoraRec;
                        clsNota.DataHoraRetDenegada = DataHoraRet;
                    }

                    new MidNotaRules().UpdateNota(clsNota, true);
                }
            }
        }
    }
}
