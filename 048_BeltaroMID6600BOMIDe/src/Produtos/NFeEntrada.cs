/*
 * Records incoming NF-e documents received from a third party in the MidNotaEntrada store and
 * tracks their status through later operations. ConstroiProduto checks the received XML, then
 * either inserts a new row or refreshes an existing one that is still open. Setting IdNota creates
 * a pending-change object; the Atualiza methods fill it from a response and SalvaMidNotaEspecifica
 * writes it and starts a new one. A second field caches the stored record, and the Busca methods
 * read it before falling back to a query. IdNota must be set before ConstroiProduto or any
 * Atualiza call, since both depend on it and on the pending object.
 */
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.MIDe.Common;
using Beltaro.MID6600.BO.MIDe.Common.Enums;
using Beltaro.MID6600.BO.MIDe.Common.Exceptions;
using MidNotaEntradaDS = Beltaro.MID6601.BO.MidNotaEntradaDS;
using Beltaro.MID6600.BO.MIDe.Servicos;
using Beltaro.MID6600.BO.MIDe.Terceiros;
using Beltaro.MID6601.BO;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.MidNotaDS;
using Beltaro.MID6601.BO.MidNotaEntradaDS;
using Beltaro.MID6601.BO.MidNotaLoteDS;
using Beltaro.MID6601.BO.VisoesNFCeDS;
using System;
using System.Data;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using Beltaro.MID6600.BO.SEFAZ;
using Beltaro.MID6600.BO.SEFAZ.Transformadores;
using Beltaro.Tools;
using System.Xml;

namespace Beltaro.MID6600.BO.MIDe.Produtos
{
    /// <summary>
    /// Entry-side NF-e product: most interface members that only apply to issued notes throw
    /// NotSupportedException or do nothing here, so callers must only route receive, lookup,
    /// approval and save operations to it.
    /// </summary>
    public class NFeEntrada : AbstractNota, IOperacoesProduto
    {
        public Boolean SalvarDataHoraAutorizacao { get; set; }
        public DateTime DataHoraRec { get; set; }
        public DateTime DataHoraRet { get; set; }
        public TipoDataHoraRecRet TipoDataHora { get; set; }

        /// <summary>
        /// Builds the standard return messages wrapped in every RetornoPadraoException thrown by
        /// this class.
        /// </summary>
        private MensagensRetorno _mensagemRetorno = new MensagensRetorno();
        DadosCadastraisTerceiro _terceiro;
        /// <summary>
        /// Pending changes for the current IdNota: the Atualiza methods write into it and only
        /// SalvaMidNotaEspecifica persists it, so it stays null until IdNota is set.
        /// </summary>
        MidNotaEntradaDS.MidNotaEntrada clsNotaNFEntradaaAtualizar;
        /// <summary>
        /// Cached copy of the stored record, set by ConstroiProduto, ProcuraMidNotaEspecifica or
        /// AtualizaNotaAutorizada; BuscaProtocoloAutorizacao and BuscaLxStatusNota use it instead
        /// of querying when it is not null.
        /// </summary>
        MidNotaEntradaDS.MidNotaEntrada clsNotaNFEntrada;
        /// <summary>
        /// Fixed to the NF-e model; the ModeloNF setter keeps this value whatever is assigned.
        /// </summary>
        private string _ModeloNF = dmvLxModeloNF._NFE.Value;

        public NFeEntrada(DadosCadastraisTerceiro terceiro)
        {
            _terceiro = terceiro;
            // Sets the product type read by TipoProduto and passed to XmlSefaz in the
            // manifestation path.
            _tipoProduto = TipoProduto.NFeEntrada;
        }

        public Int32 IdNota
        {
            get
            {
                return _idNota;
            }
            set
            {
                // Replacing the id also discards any unsaved pending changes, because a new
                // pending object is created for the new id.
                _idNota = value;
                clsNotaNFEntradaaAtualizar = new MidNotaEntradaDS.MidNotaEntrada { IdNota = _idNota };
            }                                              
        }

        public TipoProduto TipoProduto
        {
            get { return _tipoProduto; }
        }

        public DadosCadastraisTerceiro Terceiro
        {
            get { return _terceiro; }
            set { _terceiro = value; }
        }

        public bool PreExisteMidNota
        {
            get { return _existeMidNota; }
            set { _existeMidNota = value; }
        }

        public string ModeloNF
        {
            get { return _ModeloNF; }
            set
            {
                //Em caso de NFE esse método ainda não será usado. 
                _ModeloNF = dmvLxModeloNF._NFE.Value;
            }
        }
        
        /// <summary>
        /// Precondition: dadosFiscais must be a DadosFiscaisNFeEntrada, otherwise the as-cast
        /// yields null and the next line throws NullReferenceException. The method ends with the
        /// note persisted as AGUARDANDO_CONSULTA or with a RetornoPadraoException explaining why it
        /// refused.
        /// </summary>
        public void ConstroiProduto(DadosFiscais dadosFiscais, string urlDanfe = null, string urlChave = null)
        {            
            try
            {
                DadosFiscaisNFeEntrada dadosFiscaisNFe = dadosFiscais as DadosFiscaisNFeEntrada;
                // Received notes are single documents, so the final number in the range equals the
                // starting number.
                dadosFiscaisNFe.nNFFinal = dadosFiscais.nNF;

                string strXML = dadosFiscaisNFe.xmlCompleto;

                // For emission types 3, 4 or 5 the contingency date and justification tags are
                // read from the XML; the same test later decides whether they are stored or left
                // null.
                if (dadosFiscaisNFe.tpEmis == 3 || dadosFiscaisNFe.tpEmis == 4 || dadosFiscaisNFe.tpEmis == 5)
                {
                    dadosFiscaisNFe.dhCont = strXML.GetConteudoTag("dhCont");
                    dadosFiscaisNFe.xJust = strXML.GetConteudoTag("xJust");
                }

                var digestValue = strXML.GetConteudoTag("DigestValue");
                // A received XML without a DigestValue tag is rejected with XmlNaoDistribuicao
                // before anything is written to the store.
                if (string.IsNullOrEmpty(digestValue))
                {
                    throw new RetornoPadraoException(this._mensagemRetorno.RetornoPadrao(StatusMID.XmlNaoDistribuicao,
                        "Falta DigestValue"));
                }

                var xmlTratado = new System.Xml.XmlDocument();
                // Loads only the NFe element and removes the root's second child node, leaving the
                // XML that GetDigestValue processes with the third party's certificate.
                xmlTratado.LoadXml(strXML.GetConteudoTag("NFe"));
                xmlTratado.DocumentElement.RemoveChild(xmlTratado.DocumentElement.ChildNodes[1]);
                xmlTratado.InnerXml.ToString().GetDigestValue(this._terceiro.Certificado, "infNFe");

                // Replaces the cache with an object holding only IdNota and DigestValue, so Busca
                // calls made right after this method read these values rather than the stored row.
                clsNotaNFEntrada = new MidNotaEntradaDS.MidNotaEntrada()
                {
                    IdNota = IdNota,
                    DigestValue = digestValue
                };

                MidNotaEntradaDS.MidNotaEntrada clsNota = null;

                // Three paths: no note known, so insert; a note expected but no entry row yet, so
                // insert; an entry row exists, so check its status and update it.
                if (PreExisteMidNota == false)
                {
                    clsNota = CriaMidNotaNFEntrada(dadosFiscaisNFe, digestValue, Convert.ToByte(dmvLxStatusNota.AGUARDANDO_CONSULTA.Value));
                    MidNotaEntradaRules.InsertNotaEntrada(clsNota, true);
                }
                else //pré-existe nota
                {
                    clsNota = MidNotaEntradaRules.GetNotaEntrada(new MidNotaEntradaDS.MidNotaEntrada { IdNota = _idNota }, true);

                    if (clsNota == null) //pré-existe nota(midnotapai é diferente do mid nota)
                    {
                        clsNota = CriaMidNotaNFEntrada(dadosFiscaisNFe, digestValue, Convert.ToByte(dmvLxStatusNota.AGUARDANDO_CONSULTA.Value));
                        MidNotaEntradaRules.InsertNotaEntrada(clsNota, true);
                    }
                    else
                    {
                        //Verificar se o status está em aguardando consulta. Se estiver aguardando consulta, é uma requisição para ser atualizada.
                        if (clsNota.LxStatusNota == Convert.ToByte(dmvLxStatusNota.AGUARDANDO_CONSULTA.Value))
                        {
                            using (MidNotaLoteRules loteRules = new MidNotaLoteRules())
                            {
                                IQueryable<MidNotaLoteAux> lote = loteRules.GetNotasLoteAux(true);
                                byte statusProc = Convert.ToByte(dmvLxStatusLote.EM_PROCESSAMENTO.Value);
                                byte statusAguardProc = Convert.ToByte(dmvLxStatusLote.AGUARDANDO_PROCESSAMENTO.Value);
                                MidNotaLoteAux loteVerif = lote.Where(f => f.IdNota == clsNota.IdNota && (f.LxStatusLote == statusProc || f.LxStatusLote == statusAguardProc)).FirstOrDefault();
                                if (!loteVerif.IsNullOrEmpty())
                                {
                                    throw new RetornoPadraoException(_mensagemRetorno.RetornoPadrao(StatusMID.ProcesseEnvioLoteIniciado));
                                }
                            }
                        }
                        else
                            if (clsNota.LxStatusNota == Convert.ToByte(dmvLxStatusNota.AUTORIZADO.Value))
                            {
                                throw new RetornoPadraoException(_mensagemRetorno.RetornoPadrao(StatusMID.NotaAutorizada));
                            }
                            else
                                if (clsNota.LxStatusNota == Convert.ToByte(dmvLxStatusNota.CANCELADO.Value))
                                {
                                    throw new RetornoPadraoException(_mensagemRetorno.RetornoPadrao(StatusMID.NotaCancelada));
                                }

                        // Overwrites the stored note with the newly received data and resets it to
                        // AGUARDANDO_CONSULTA and HubFiscal NAOPROCESSADO, so it is processed
                        // again like a new entry.
                        clsNota.ChaveAcessoRecebida = dadosFiscaisNFe.chaveAcessoRecebida;
                        // DateTime.Parse throws FormatException if dhEmi is not a parseable date,
                        // and the update is then skipped.
                        clsNota.NfEmissao = DateTime.Parse(dadosFiscaisNFe.dhEmi);
                        clsNota.DataHoraRecepcao = DateTime.Now;
                        clsNota.XmlRecebido = dadosFiscaisNFe.xmlCompleto;
                        clsNota.LxStatusNota = Convert.ToByte(dmvLxStatusNota.AGUARDANDO_CONSULTA.Value);
                        clsNota.DigestValue = digestValue;
                        clsNota.JustificativaContingencia = ((dadosFiscais.tpEmis == 3 || dadosFiscais.tpEmis == 4 || dadosFiscais.tpEmis == 5) ? dadosFiscais.xJust : null);
                        clsNota.DataHoraContingencia = ((dadosFiscais.tpEmis == 3 || dadosFiscais.tpEmis == 4 || dadosFiscais.tpEmis == 5) ? Convert.ToDateTime(dadosFiscais.dhCont) : new Nullable<DateTime>());
                        clsNota.LxStatusHubfiscal = Convert.ToByte(dmvLxStatusHubfiscal.NAOPROCESSADO.Value);
                        MidNotaEntradaRules.UpdateNotaEntrada(clsNota, true);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Builds a new entry row in the given status for the current IdNota. The recipient and
        /// group keys come from the third party, and the number, series, emission date, sender CNPJ
        /// and e-mail come from the received data.
        /// </summary>
        private MidNotaEntradaDS.MidNotaEntrada CriaMidNotaNFEntrada(DadosFiscaisNFeEntrada dadosFiscais, string digestValue, byte lxStatusNota)
        {
            MidNotaEntradaDS.MidNotaEntrada clsNota;
            clsNota = new MidNotaEntradaDS.MidNotaEntrada()
            {
                IdNota = this._idNota,
                IdCadastroDestinatarioFk = _terceiro.IdCadastro,
                IdGpeconFk = _terceiro.IdGpecon,
                ChaveAcessoRecebida = dadosFiscais.chaveAcessoRecebida,
                NfNumero = dadosFiscais.nNF,
                NfEmissao = DateTime.Parse(dadosFiscais.dhEmi),
                NfSerie = dadosFiscais.serie.ToString(),
                NfEmailTerceiro = dadosFiscais.email,
                LxStatusNota = lxStatusNota,
                DataHoraRecepcao = DateTime.Now,
                XmlRecebido = dadosFiscais.xmlCompleto,
                JustificativaContingencia = ((dadosFiscais.tpEmis == 3 || dadosFiscais.tpEmis == 4 || dadosFiscais.tpEmis == 5) ? dadosFiscais.xJust : null),
                DataHoraContingencia = ((dadosFiscais.tpEmis == 3 || dadosFiscais.tpEmis == 4 || dadosFiscais.tpEmis == 5) ? Convert.ToDateTime(dadosFiscais.dhCont) : new Nullable<DateTime>()),
                LxStatusHubfiscal = Convert.ToByte(dmvLxStatusHubfiscal.NAOPROCESSADO.Value),
                NfCnpjTerceiro = dadosFiscais.CNPJEmissor,
                DigestValue = digestValue
            };
            return clsNota;
        }

        /// <summary>
        /// Loads the stored entry into the cache and throws NotaNaoEncontrada when no row has this
        /// IdNota; the other parameters do not affect the lookup.
        /// </summary>
        public void ProcuraMidNotaEspecifica(TipoOperacao tipoOperacao, DadosFiscais dadosFiscais, bool permiteInutilizarContingencia, bool forcaConsultaNotaRejeitada = false, bool consultaExterna = false)
        {
            this.clsNotaNFEntrada = MidNotaEntradaRules.GetNotaEntrada(new MidNotaEntradaDS.MidNotaEntrada { IdNota = this._idNota }, true);

            if (clsNotaNFEntrada == null)
            {
                throw new RetornoPadraoException(_mensagemRetorno.RetornoPadrao(StatusMID.NotaNaoEncontrada));
            }
        }

        public bool ExisteMidNotaEspecifica()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Routes a successful response by operation: the authorization, lot and contingency types
        /// stage the authorized state, Cancelar stages the cancelled state, and
        /// ManifestacaoDestinatario writes an event row at once. Any other type leaves everything
        /// unchanged. Staged changes are persisted only by a later SalvaMidNotaEspecifica.
        /// </summary>
        public void AtualizaNotaAprovada(TipoOperacaoEnum enumTipoOperacao,
            RetornoPadrao clsRetornoPadrao,
            string xmlEnvio,
            string xmlRetorno,
            MidServico clsServico,
            int? idNotaCC,
            string RetornoCancelamento,
            bool operacaoConsulta = false)
        {
            switch (enumTipoOperacao)
            {
                case TipoOperacaoEnum.Autorizar:
                case TipoOperacaoEnum.InutilizarLote:
                case TipoOperacaoEnum.AutorizarLote:
                case TipoOperacaoEnum.Contingencia:
                    AtualizaNotaAutorizada(enumTipoOperacao, clsRetornoPadrao, xmlEnvio, xmlRetorno, clsServico);
                    break;
                default:
                    break;
            }
            
            if (enumTipoOperacao == TipoOperacaoEnum.Cancelar)
            {
                AtualizaNotaCancelada(clsRetornoPadrao, xmlEnvio, xmlRetorno, clsServico);
            }

            if (enumTipoOperacao == TipoOperacaoEnum.ManifestacaoDestinatario)
            {
                AtualizaNotaManifestacaoDestinatario(clsRetornoPadrao, xmlEnvio, xmlRetorno, clsServico);
            }
        }

        private void AtualizaNotaAutorizada(TipoOperacaoEnum enumTipoOperacao,
            RetornoPadrao clsRetornoPadrao,
            string xmlEnvio,
            string xmlRetorno,
            MidServico clsServico)
        {
            // Fills the cache if it is empty, so a later BuscaProtocoloAutorizacao or
            // BuscaLxStatusNota reads the stored row instead of querying.
            if (clsNotaNFEntrada == null)
            {
                this.clsNotaNFEntrada = MidNotaEntradaRules.GetNotaEntrada(new MidNotaEntradaDS.MidNotaEntrada { IdNota = this.IdNota }, true);
            }

            this.clsNotaNFEntradaaAtualizar.ProtocoloAutorizacao = clsRetornoPadrao.nProt;
            this.clsNotaNFEntradaaAtualizar.LxStatusNota = Convert.ToByte(dmvLxStatusNota.AUTORIZADO.Value);
            // Convert.ToDateTime throws if dhRetorno is a non-empty string that is not a date.
            this.clsNotaNFEntradaaAtualizar.DataHoraAutorizacao = Convert.ToDateTime(clsRetornoPadrao.dhRetorno);
            this.clsNotaNFEntradaaAtualizar.CodStatus = clsRetornoPadrao.cStat;
            this.clsNotaNFEntradaaAtualizar.DescrStatus = clsRetornoPadrao.xMotivo;
            this.clsNotaNFEntradaaAtualizar.DataHoraRetorno = DateTime.Now;
        }

        private void AtualizaNotaCancelada(RetornoPadrao clsRetornoPadrao,
            string xmlEnvio,
            string xmlRetorno,
            MidServico clsServico)
        {
            clsNotaNFEntradaaAtualizar.ProtocoloCancelamento = clsRetornoPadrao.nProt;
            clsNotaNFEntradaaAtualizar.LxStatusNota = Convert.ToByte(dmvLxStatusNota.CANCELADO.Value);
            clsNotaNFEntradaaAtualizar.DataHoraCancelamento = Convert.ToDateTime(clsRetornoPadrao.dhRetorno);
            clsNotaNFEntradaaAtualizar.CodStatus = clsRetornoPadrao.cStat;
            clsNotaNFEntradaaAtualizar.DescrStatus = clsRetornoPadrao.xMotivo;
        }

        /// <summary>
        /// Records a destination-manifestation event for this note, keyed by note id and service
        /// detail, with the protocol returned in nProt.
        /// </summary>
        private void AtualizaNotaManifestacaoDestinatario(RetornoPadrao clsRetornoPadrao,
           string xmlEnvio,
           string xmlRetorno,
           MidServico clsServico)
        {
            XmlSefaz xmlUtil = new XmlSefaz(_terceiro.LxAmbiente.ToString(), TipoProduto);
            // Copied into a local so the LINQ filter below captures a plain value.
            int idNota = this._idNota;

            MidNotaEntradaEvento clsNotaEntradaEvento = new MidNotaEntradaEvento
            {
                IdNota = idNota,
                IdServicoDetalhe = (int)clsServico.IdServicoDetalhe,
                ProtocoloEvento = clsRetornoPadrao.nProt
            };

            var count = 0;
            using (MidNotaEntradaRules clsNotaEntradaRules = new MidNotaEntradaRules())
            {
                count = clsNotaEntradaRules.GetNotasEntradaEvento(true).Where(f => f.IdNota == idNota && f.IdServicoDetalhe == (int)clsServico.IdServicoDetalhe).Count();
               
            }

            if (count == 0)
            {
                MidNotaEntradaRules.InsertNotaEntradaEvento(clsNotaEntradaEvento, true);
            }
            else
            {
                MidNotaEntradaRules.InsertNotaEntradaEvento(clsNotaEntradaEvento, true);
            }
        }

        /// <summary>
        /// Stages only the status; nothing is written until SalvaMidNotaEspecifica.
        /// </summary>
        public void AtualizaLxStatusNota(byte lxStatusNota)
        {
            this.clsNotaNFEntradaaAtualizar.LxStatusNota = lxStatusNota;
        }

        public void AtualizaCodStatusDescrStatus(string codStatus, string descStatus)
        {
            this.clsNotaNFEntradaaAtualizar.CodStatus = codStatus;
            this.clsNotaNFEntradaaAtualizar.DescrStatus = descStatus;
        }

        public void AtualizaQrCode(string qrcode)
        {
            throw new NotSupportedException();
        }

        public void AtualizaXmlDistribuicaoAutorizacao(MidServico clsServico, string xmlEnvio, string xmlRetorno = null)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Writes the pending changes, then starts a fresh pending object holding only IdNota, so
        /// values staged before this save are not carried into the next one.
        /// </summary>
        public void SalvaMidNotaEspecifica()
        {
            MidNotaEntradaRules.UpdateNotaEntrada(this.clsNotaNFEntradaaAtualizar, true);
            this.clsNotaNFEntradaaAtualizar = new MidNotaEntradaDS.MidNotaEntrada { IdNota = _idNota };
        }

        public string BuscaXmlDistribuicao()
        {
            return "";
        }

        public string BuscaXmlRecebido()
        {
            return "";
        }

        public string BuscaCodStatus()
        {
            return "";
        }

        /// <summary>
        /// Returns the cached protocol when a cached record exists, even if that field is null.
        /// Otherwise it reads the stored row, and FirstOrDefault yields null when no row has this
        /// IdNota.
        /// </summary>
        public string BuscaProtocoloAutorizacao()
        {
            int idNota = this._idNota;
            string protocoloAutorizacao = null;

            if (clsNotaNFEntrada != null)
            {
                protocoloAutorizacao = clsNotaNFEntrada.ProtocoloAutorizacao;
            }
            else
            {
                using (MidNotaEntradaRules clsNotaEntradaRules = new MidNotaEntradaRules())
                {
                    protocoloAutorizacao = clsNotaEntradaRules.GetNotasEntrada(true).Where(f => f.IdNota == idNota).Select(f => f.ProtocoloAutorizacao).FirstOrDefault();
                }
            }
            return protocoloAutorizacao;
        }
        /// <summary>
        /// Same cache-then-query rule as BuscaProtocoloAutorizacao; when no row matches, the
        /// query's FirstOrDefault gives 0.
        /// </summary>
        public byte BuscaLxStatusNota()
        {
            int idNota = this._idNota;
            byte byLxStatusNota = 0;

            if (clsNotaNFEntrada != null)
            {
                byLxStatusNota = clsNotaNFEntrada.LxStatusNota;
            }
            else
            {
                using (MidNotaEntradaRules clsNotaEntradaRules = new MidNotaEntradaRules())
                {
                    byLxStatusNota = clsNotaEntradaRules.GetNotasEntrada(true).Where(TNFe => TNFe.IdNota == idNota).Select(TNFe => TNFe.LxStatusNota).FirstOrDefault();
                }
            }
            return byLxStatusNota;
        }


        /// <summary>
        /// Whatever the emission type, received notes use the consultation service detail id.
        /// </summary>
        public int RetornaServicoEnvioNota(int tpEmis, DadosServico dadosServico)
        {

            return dadosServico.IdServDetConsulta;
        }

        /// <summary>
        /// Lots built for received notes always start in EM_PROCESSAMENTO.
        /// </summary>
        public byte RetornaLxStatusLoteEnvioNota(int tpEmis)
        {
            return Convert.ToByte(dmvLxStatusLote.EM_PROCESSAMENTO.Value);
        }

        public RetornoPadrao RetornoStatusNota(bool retornaStatusSefaz)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Hides the base member with new and only delegates to it, so the result is the same
        /// whichever static type the call goes through.
        /// </summary>
        public new string BuscaTagEspecifica(ref TipoOperacaoEnum enumTipoOperacao, string xml)
        {
            return base.BuscaTagEspecifica(ref enumTipoOperacao, xml);
        }

        public DateTime DataEmissao
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Returns the packed XML last stored by SetXmlEmpactado in the base field.
        /// </summary>
        public string GetXmlEmpacotado()
        {
            return xmlEmpacotado;
        }

        public void SetXmlEmpactado(string xmlEmpacotado)
        {
            this.xmlEmpacotado = xmlEmpacotado;
        }

        public void VerificaPodeInutilizar(bool permiteInutilizarContingencia=false)
        {
            throw new NotSupportedException();
        }

        public void SetDevolveXmlAutorizacao(bool? devolveXml)
        {
            throw new NotSupportedException();
        }

        public bool GetDevolveXmlAutorizacao()
        {
            throw new NotSupportedException();
        }

        public void ConstroiProdutoInutilizacao(DadosFiscais dadosFiscais)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Thread, Nome_Arquivo_Log and Chave_NFe only read and write the matching base fields.
        /// </summary>
        public string Thread
        {
            get
            {
                return sThread;
            }
            set
            {
                sThread = value;
            }
        }

        public string Nome_Arquivo_Log
        {
            get
            {
                return sNome_Arquivo_Log;
            }
            set
            {
                sNome_Arquivo_Log = value;
            }
        }

        public string Chave_NFe
        {
            get
            {
                return sChave_NFe;
            }
            set
            {
                sChave_NFe = value;
            }
        }

        /// <summary>
        /// The EPEC, denial, authorization-type and parent-note members below leave all state
        /// unchanged for received notes.
        /// </summary>
        public void AtualizaProtocoloEpec(string protocolo)
        {
        }

        public void VerificaEpecAutorizadaParaEnvio(DadosFiscais dadosFiscais, bool emEpec)
        {
        }


        public void AtualizaInformacoesDenegada(string protocoloDenegada, string dataHoraDenegada, string xmlLote, string xmlRetorno, MidServico clsServico, RetornoPadrao clsRetornoPadrao)
        {
        }


        /// <summary>
        /// Only stores the flag in the base field; nothing in this class reads it.
        /// </summary>
        public bool ForcarGravacaoNota
        {
            get
            {
                return bForcarGravacaoNota;
            }
            set
            {
                bForcarGravacaoNota = value;
            }
        }

        public void AtualizaLxTipoAutorizacao(byte lxTipoAutorizacao)
        {
        }

        public void SalvaMidNotaPaiEspecifica()
        {
        }
    }
}
