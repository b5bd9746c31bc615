/*
 * Resolves, at construction, the web services that one operation will use. It first requires an
 * IIS server record for this machine, then runs lookups gated by the entry type and the product:
 * authorization, events, note consult, Inutilizacao and registry consult. Each lookup queries the
 * shared ListaServicos, takes the first match, registers it back with AddMidervicoLista and stores
 * its IdServicoDetalhe in the DadosServico exposed to callers. A required service that is missing
 * throws a RetornoPadraoException, so a finished instance has every required id. Order matters,
 * because later lookups can overwrite ids set earlier and can rewrite the emitter's UF.
 */
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.MIDe.Common.Enums;
using Beltaro.MID6600.BO.MIDe.Common.Exceptions;
using Beltaro.MID6600.BO.MIDe.Terceiros;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.MidServidorDS;
using Beltaro.MID6601.BO.VisoesNFCeDS;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Beltaro.MID6600.BO.MIDe.Servicos
{
    public class ConfiguracaoServico
    {
        /// <summary>
        /// Supplies the product id, the emitter UF and the situation/DPEC flags that steer every
        /// lookup; its Emissor.Uf may be rewritten by the manifestation and destination-consult
        /// lookups.
        /// </summary>
        private DadosCadastraisTerceiro _terceiro = null;
        /// <summary>
        /// Selects which lookups run; each Busca method acts only for the entry types it tests and
        /// does nothing for the rest.
        /// </summary>
        private enumTipoEntrada _tipoEntrada;
        /// <summary>
        /// Used both as the query source and as the collection that accumulates each chosen
        /// service, so callers see the chosen services in this same list after construction.
        /// </summary>
        private ListaServicos _lstServicos = null;

        private DadosServico _dadosServico = new DadosServico();
        /// <summary>
        /// Required when the entry type is Envia (and EnviaNotasContingencia for non-NFe products);
        /// a missing value throws M9999 before any authorization lookup.
        /// </summary>
        private int? _tpEmis = null;

        private MidServidor _servidor = null;

        public MensagensRetorno MensagemRetorno
        {
            get { return _msgRetorno; }
        }
        private MensagensRetorno _msgRetorno = null;
        /// <summary>
        /// A UF supplied by the caller instead of the emitter's own; only the incoming-note consult
        /// and the registry consult use it.
        /// </summary>
        private string _UFEmissor = null;
        private string _versao;
        /// <summary>
        /// Chooses which of the four manifestation event types is looked up; any other value, null
        /// included, leads to the not-found error.
        /// </summary>
        private ServicoTipo? _servTipoManifestacao = null;

        public DadosServico DadosServico
        {
            get { return _dadosServico; }
        }

        public MidServidor Servidor
        {
            get { return _servidor; }
        }

        /// <summary>
        /// All lookups run here, so a constructed object is either fully configured for its entry
        /// type or never returned because an exception escaped.
        /// </summary>
        public ConfiguracaoServico(DadosCadastraisTerceiro terceiro,
                                   enumTipoEntrada tipoEntrada,
                                   ListaServicos lstServicos,
                                   MensagensRetorno msgRetorno,
                                   string versao,
                                   int? tpEmis = null,
                                   string UFEmissor = null,
                                   ServicoTipo? servTipoManifestacao =  null )
        {
            _terceiro = terceiro;
            _tipoEntrada = tipoEntrada;
            _lstServicos = lstServicos;
            _msgRetorno = msgRetorno;
            _UFEmissor = UFEmissor;
            _tpEmis = tpEmis;
            _servTipoManifestacao = servTipoManifestacao;
            _versao = versao;

            // Runs first, so a machine with no registered server fails before any service lookup
            // touches the shared list.
            ValidaExistenciaServidor();

            // Every product other than NFe takes the NFCe authorization rules; only NFe itself
            // uses the NFe path.
            if (_terceiro.IdProduto != Convert.ToInt32(TipoProduto.NFe))
                BuscaServicoAutorizacaoNFCe();
            else
                BuscaServicoAutorizacaoNFe();
            
            // Runs after authorization; for Envia it can replace the EPEC event id that the NFe
            // DPEC branch already set.
            BuscaServicoEvento();
            BuscaServicoConsulta();
            BuscaServicoInutilizacao();
            BuscaServicoConsultaCadastral();
        }

        private void BuscaServicoInutilizacao()
        {
            // Looks up one service by group, type, product, configured version and emitter UF, and
            // keeps only the first match.
            if (_tipoEntrada == enumTipoEntrada.Inutiliza)
            {
                List<MidServico> lstServ = _lstServicos.GetServicosVersaoEspecifica(Convert.ToByte(dmvLxGrupoServico.INUTILIZACAO.Value), ServicoTipo.Inutilizacao, _terceiro.IdProduto, _versao, _terceiro.Emissor.Uf);

                if (lstServ.Count == 0)
                    throw new RetornoPadraoException(_msgRetorno.RetornoPadrao(StatusMID.WebServiceNaoEncontrado, "Inutilização"));
                else
                {
                    _lstServicos.AddMidervicoLista(lstServ[0]);
                    _dadosServico.IdServDetInutilizacao = lstServ[0].IdServicoDetalhe.Value;
                }
            }
        }

        /// <summary>
        /// For Envia, fills the batch-send id and, when the emitter is not in DPEC, the
        /// batch-consult id. Independently of the entry type, a DPEC emitter also needs the EPEC
        /// service.
        /// </summary>
        private void BuscaServicoAutorizacaoNFe()
        {
            if (_tipoEntrada == enumTipoEntrada.Envia)
            {
                // Checked before the lookups, so a send request without tpEmis fails with M9999
                // whatever services exist.
                if (_tpEmis.IsNullOrEmpty())
                    throw new RetornoPadraoException(_msgRetorno.RetornoPadrao("M9999", "TpEmis não foi passado."));

                byte grupoServ = Convert.ToByte(dmvLxGrupoServico.AUTORIZACAO.Value);
                ServicoTipo tpServTemp = ServicoTipo.Recepcao;
                string nomeServTemp = "Autorização";
                List<MidServico> lstServicoTemp = _lstServicos.GetServicosVersaoEspecifica(grupoServ, tpServTemp, _terceiro.IdProduto, _versao, _terceiro.Emissor.Uf);

                if (lstServicoTemp.Count == 0)
                {
                    RetornoPadrao ret = _msgRetorno.RetornoPadrao(StatusMID.WebServiceNaoEncontrado, nomeServTemp);
                    throw new RetornoPadraoException(ret);
                }
                else
                {
                    _lstServicos.AddMidervicoLista(lstServicoTemp[0]);
                    _dadosServico.IdServDetEnvioLote = lstServicoTemp[0].IdServicoDetalhe.Value;
                }

                // A DPEC emitter skips the batch-consult lookup, so IdServDetConsultaEnvioLote
                // stays unset for it.
                if (!_terceiro.IsEmDPEC())
                {
                    tpServTemp = ServicoTipo.ConsRecepcao;
                    nomeServTemp = "Consulta";
                    lstServicoTemp = _lstServicos.GetServicosVersaoEspecifica(grupoServ, tpServTemp, _terceiro.IdProduto, _versao, _terceiro.Emissor.Uf);
                    if (lstServicoTemp.Count == 0)
                    {
                        RetornoPadrao ret = _msgRetorno.RetornoPadrao(StatusMID.WebServiceNaoEncontrado, nomeServTemp);
                        throw new RetornoPadraoException(ret);
                    }
                    else
                    {
                        _lstServicos.AddMidervicoLista(lstServicoTemp[0]);
                        _dadosServico.IdServDetConsultaEnvioLote = lstServicoTemp[0].IdServicoDetalhe.Value;
                    }
                }
            }

            // Not limited to Envia: any entry type for an NFe emitter in DPEC requires the EPEC
            // service and throws when it is absent.
            if (_terceiro.IsEmDPEC())
            {
                byte grupoServ = Convert.ToByte(dmvLxGrupoServico.EVENTO.Value);
                ServicoTipo tpServTemp = ServicoTipo.ContigenciaEPEC;
                // Uses GetServicos rather than the version-specific query, and passes an empty
                // last argument instead of _versao.
                List<MidServico> lstServicoTemp = _lstServicos.GetServicos(grupoServ, tpServTemp, _terceiro.IdProduto, _terceiro.Emissor.Uf, "");
                if (lstServicoTemp.Count == 0)
                {
                    throw new RetornoPadraoException(_msgRetorno.RetornoPadrao(StatusMID.WebServiceNaoEncontrado, "Envio de notificação de EPEC"));
                }
                else
                {
                    _lstServicos.AddMidervicoLista(lstServicoTemp[0]);
                    // The same service id fills both the contingency batch-send slot and the EPEC
                    // event slot.
                    _dadosServico.IdServDetEnvioLoteContingencia = lstServicoTemp[0].IdServicoDetalhe.Value;

                    _dadosServico.IdServDetEventoEPEC = lstServicoTemp[0].IdServicoDetalhe.Value;
                }
            }
        }

        /// <summary>
        /// Handles every non-NFe product. GuardaCFe needs only the authorization service. Envia,
        /// when tpEmis is 1 or 4, needs authorization (and possibly batch consult). Envia and
        /// EnviaNotasContingencia both need the two offline-contingency services.
        /// </summary>
        private void BuscaServicoAutorizacaoNFCe()
        {
            if (_tipoEntrada == enumTipoEntrada.GuardaCFe)
            {
                byte grupoServ = Convert.ToByte(dmvLxGrupoServico.AUTORIZACAO.Value);
                ServicoTipo tpServTemp = ServicoTipo.Recepcao;
                string nomeServTemp = "Autorização";

                // Uses the NFCe product code in place of _terceiro.IdProduto and does not pass
                // _versao.
                List<MidServico> lstServicoTemp = _lstServicos.GetServicosVersaoEspecifica(grupoServ, tpServTemp, Convert.ToInt32(TipoProduto.NFCe), "", _terceiro.Emissor.Uf);

                if (lstServicoTemp.Count == 0)
                {
                    RetornoPadrao ret = _msgRetorno.RetornoPadrao(StatusMID.WebServiceNaoEncontrado, nomeServTemp);
                    throw new RetornoPadraoException(ret);
                }
                else
                {
                    _lstServicos.AddMidervicoLista(lstServicoTemp[0]);
                    _dadosServico.IdServDetEnvioLote = lstServicoTemp[0].IdServicoDetalhe.Value;
                }
            }
            else if (_tipoEntrada == enumTipoEntrada.Envia || _tipoEntrada == enumTipoEntrada.EnviaNotasContingencia)
            {
                if (_tpEmis.IsNullOrEmpty())
                    throw new RetornoPadraoException(_msgRetorno.RetornoPadrao("M9999", "TpEmis não foi passado."));

                if (_tipoEntrada == enumTipoEntrada.Envia)
                {
                    // Any other tpEmis value skips the authorization lookup and goes straight to
                    // the contingency block below.
                    if (_tpEmis == 1 || _tpEmis == 4)
                    {
                        byte grupoServ = Convert.ToByte(dmvLxGrupoServico.AUTORIZACAO.Value);
                        ServicoTipo tpServTemp = ServicoTipo.Recepcao;
                        string nomeServTemp = "Autorização";
                        // An emitter in offline contingency is sent to the contingency group's
                        // offline send service, and grupoServ stays on that group for the consult
                        // lookup further down.
                        if (_terceiro.LxSituacaoServico == Convert.ToByte(dmvLxSituacaoServico.CONTINGENCIA_OFF_LINE.Value))
                        {
                            grupoServ = Convert.ToByte(dmvLxGrupoServico.CONTINGENCIA.Value);
                            tpServTemp = ServicoTipo.ContigenciaOFFlineEnvio;
                            nomeServTemp = "Envio de Lote para Contingência OFF-Line";
                        }

                        List<MidServico> lstServicoTemp = _lstServicos.GetServicosVersaoEspecifica(grupoServ, tpServTemp, _terceiro.IdProduto, _versao, _terceiro.Emissor.Uf);
                        if (lstServicoTemp.Count == 0)
                        {
                            RetornoPadrao ret = _msgRetorno.RetornoPadrao(StatusMID.WebServiceNaoEncontrado, nomeServTemp);
                            throw new RetornoPadraoException(ret);
                        }
                        else
                        {
                            _lstServicos.AddMidervicoLista(lstServicoTemp[0]);
                            _dadosServico.IdServDetEnvioLote = lstServicoTemp[0].IdServicoDetalhe.Value;

                            // A DANFE URL is required for both environments. The message adds "de
                            // Homologação" only when the homologation URL is the missing one. For
                            // example, an empty production URL with a filled homologation URL
                            // throws with an empty environment text.
                            if (lstServicoTemp[0].UrlDanfe.IsNullOrEmpty() ||
                                lstServicoTemp[0].UrlDanfeHomologacao.IsNullOrEmpty())
                            {
                                string ambiente = "";
                                if (lstServicoTemp[0].UrlDanfeHomologacao.IsNullOrEmpty())
                                    ambiente = "de Homologação";

                                RetornoPadrao ret = _msgRetorno.RetornoPadrao(StatusMID.URLDanfenaofoiInformada, ambiente, nomeServTemp);
                                throw new RetornoPadraoException(ret);
                            }

                            // A second, batch-consult service is needed when the authorization
                            // service found is flagged asynchronous or the product is NFe;
                            // otherwise IdServDetConsultaEnvioLote stays unset.
                            if (lstServicoTemp[0].IndicaAssincrono || _terceiro.IdProduto == Convert.ToInt32(TipoProduto.NFe))
                            {

                                // Mirrors the send choice above: offline contingency picks the
                                // offline consult type, any other situation picks the normal batch
                                // consult, both within the grupoServ chosen earlier.
                                if (_terceiro.LxSituacaoServico == Convert.ToByte(dmvLxSituacaoServico.CONTINGENCIA_OFF_LINE.Value))
                                {
                                    tpServTemp = ServicoTipo.ContigenciaOFFlineConsulta;
                                    nomeServTemp = "Consulta de Lote na Contingência OFF-Line";
                                }
                                else
                                {
                                    tpServTemp = ServicoTipo.ConsRecepcao;
                                    nomeServTemp = "Consulta de Lote";
                                }
                                lstServicoTemp = _lstServicos.GetServicosVersaoEspecifica(grupoServ, tpServTemp, _terceiro.IdProduto, _versao, _terceiro.Emissor.Uf);
                                if (lstServicoTemp.Count == 0)
                                {
                                    RetornoPadrao ret = _msgRetorno.RetornoPadrao(StatusMID.WebServiceNaoEncontrado, nomeServTemp);
                                    throw new RetornoPadraoException(ret);
                                }
                                else
                                {
                                    _lstServicos.AddMidervicoLista(lstServicoTemp[0]);
                                    _dadosServico.IdServDetConsultaEnvioLote = lstServicoTemp[0].IdServicoDetalhe.Value;

                                    // Applies the same rule to the consult service as to the send
                                    // service: both DANFE URLs must be filled.
                                    if (lstServicoTemp[0].UrlDanfe.IsNullOrEmpty() ||
                                        lstServicoTemp[0].UrlDanfeHomologacao.IsNullOrEmpty())
                                    {
                                        string ambiente = "";
                                        if (lstServicoTemp[0].UrlDanfeHomologacao.IsNullOrEmpty())
                                            ambiente = "de Homologação";

                                        RetornoPadrao ret = _msgRetorno.RetornoPadrao(StatusMID.URLDanfenaofoiInformada, ambiente, nomeServTemp);
                                        throw new RetornoPadraoException(ret);
                                    }
                                }
                            }
                        }
                    }
                }
                {
                    // This block is not tied to the tpEmis test above, so it runs for Envia and
                    // EnviaNotasContingencia alike, after any authorization lookup. It requires
                    // both offline-contingency services.
                    byte grupoServ = Convert.ToByte(dmvLxGrupoServico.CONTINGENCIA.Value);
                    ServicoTipo tpServTemp = ServicoTipo.ContigenciaOFFlineConsulta;

                    List<MidServico> lstServicoTemp = _lstServicos.GetServicosVersaoEspecifica(grupoServ, tpServTemp, _terceiro.IdProduto, _versao, _terceiro.Emissor.Uf);
                    if (lstServicoTemp.Count == 0)
                        throw new RetornoPadraoException(_msgRetorno.RetornoPadrao(StatusMID.WebServiceNaoEncontrado, "Consulta de Lote na Contingência OFF-Line"));
                    else
                    {
                        _lstServicos.AddMidervicoLista(lstServicoTemp[0]);
                        // Fills the contingency consult slot, separate from
                        // IdServDetConsultaEnvioLote set by the asynchronous branch above.
                        _dadosServico.IdServDetConsultaEnvioLoteContingencia = lstServicoTemp[0].IdServicoDetalhe.Value;

                        if (lstServicoTemp[0].UrlDanfe.IsNullOrEmpty() ||
                                        lstServicoTemp[0].UrlDanfeHomologacao.IsNullOrEmpty())
                        {
                            string ambiente = "";
                            if (lstServicoTemp[0].UrlDanfeHomologacao.IsNullOrEmpty())
                                ambiente = "de Homologação";

                            RetornoPadrao ret = _msgRetorno.RetornoPadrao(StatusMID.URLDanfenaofoiInformada, ambiente, "Consulta de Lote na Contingência OFF-Line");
                            throw new RetornoPadraoException(ret);
                        }
                    }

                    // The group is already CONTINGENCIA; only the service type changes to the
                    // offline send.
                    grupoServ = Convert.ToByte(dmvLxGrupoServico.CONTINGENCIA.Value);
                    tpServTemp = ServicoTipo.ContigenciaOFFlineEnvio;

                    lstServicoTemp = _lstServicos.GetServicosVersaoEspecifica(grupoServ, tpServTemp, _terceiro.IdProduto, _versao, _terceiro.Emissor.Uf);
                    if (lstServicoTemp.Count == 0)
                        throw new RetornoPadraoException(_msgRetorno.RetornoPadrao(StatusMID.WebServiceNaoEncontrado, "Envio de Lote na Contingência OFF-Line"));
                    else
                    {
                        _lstServicos.AddMidervicoLista(lstServicoTemp[0]);
                        // Fills the contingency send slot, separate from IdServDetEnvioLote, even
                        // when the authorization step above already chose the same offline send
                        // service.
                        _dadosServico.IdServDetEnvioLoteContingencia = lstServicoTemp[0].IdServicoDetalhe.Value;

                        if (lstServicoTemp[0].UrlDanfe.IsNullOrEmpty() ||
                                        lstServicoTemp[0].UrlDanfeHomologacao.IsNullOrEmpty())
                        {
                            string ambiente = "";
                            if (lstServicoTemp[0].UrlDanfeHomologacao.IsNullOrEmpty())
                                ambiente = "de Homologação";

                            RetornoPadrao ret = _msgRetorno.RetornoPadrao(StatusMID.URLDanfenaofoiInformada, ambiente, "Envio de Lote na Contingência OFF-Line");
                            throw new RetornoPadraoException(ret);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each entry type below is tested on its own and at most one matches, so a single call
        /// performs at most one event lookup. GuardaCFe, Cancela, CartaCorrecao, manifestation and
        /// destination consult are required and throw; the Envia EPEC and DistribuicaoDFe lookups
        /// are optional.
        /// </summary>
        private void BuscaServicoEvento()
        {
            if (_tipoEntrada == enumTipoEntrada.GuardaCFe)
            {
                // Like the GuardaCFe authorization, this fixes the product to NFCe and does not
                // pass _versao.
                List<MidServico> lstServicoTemp = _lstServicos.GetServicosVersaoEspecifica(Convert.ToByte(dmvLxGrupoServico.EVENTO.Value), ServicoTipo.Evento_Cancelamento, Convert.ToInt32(TipoProduto.NFCe), "", _terceiro.Emissor.Uf);

                if (lstServicoTemp.Count == 0)
                    throw new RetornoPadraoException(_msgRetorno.RetornoPadrao(StatusMID.WebServiceNaoEncontrado, "Evento de Cancelamento"));
                else
                {
                    _lstServicos.AddMidervicoLista(lstServicoTemp[0]);

                    _dadosServico.IdServDetEventoCancelamento = lstServicoTemp[0].IdServicoDetalhe.Value;
                }
            }

            // Cancellation and correction letter both use the event group with the emitter's
            // product, version and UF and differ only in service type and target slot.
            if (_tipoEntrada == enumTipoEntrada.Cancela)
            {
                List<MidServico> lstServicoTemp = _lstServicos.GetServicosVersaoEspecifica(Convert.ToByte(dmvLxGrupoServico.EVENTO.Value), ServicoTipo.Evento_Cancelamento, _terceiro.IdProduto, _versao, _terceiro.Emissor.Uf);

                if (lstServicoTemp.Count == 0)
                    throw new RetornoPadraoException(_msgRetorno.RetornoPadrao(StatusMID.WebServiceNaoEncontrado, "Evento de Cancelamento"));
                else
                {
                    _lstServicos.AddMidervicoLista(lstServicoTemp[0]);

                    _dadosServico.IdServDetEventoCancelamento = lstServicoTemp[0].IdServicoDetalhe.Value;
                }
            }

            if (_tipoEntrada == enumTipoEntrada.CartaCorrecao)
            {
                List<MidServico> lstServicoTemp = _lstServicos.GetServicosVersaoEspecifica(Convert.ToByte(dmvLxGrupoServico.EVENTO.Value), ServicoTipo.Evento_CartaoCorrecao, _terceiro.IdProduto, _versao, _terceiro.Emissor.Uf);

                if (lstServicoTemp.Count == 0)
                    throw new RetornoPadraoException(_msgRetorno.RetornoPadrao(StatusMID.WebServiceNaoEncontrado, "Evento de Carta de Correção"));
                else
                {
                    _lstServicos.AddMidervicoLista(lstServicoTemp[0]);

                    _dadosServico.IdServDetEventoCartaCorrecao = lstServicoTemp[0].IdServicoDetalhe.Value;
                }
            }

            if (_tipoEntrada == enumTipoEntrada.EnviaNFeEntradaManifestacao)
            {
                // Searches the emitter's UF first and falls back once to "AN". For example, with
                // Uf "SP" and no match, the loop retries with "AN"; a second miss throws, and a
                // hit leaves UF as "AN".
                List<MidServico> lstServicoTemp = new List<MidServico>();
                string UF = _terceiro.Emissor.Uf;

                while (true)
                {
                    // If _servTipoManifestacao matches none of the four types, the list stays
                    // empty, both passes miss and the not-found error is thrown.
                    if (_servTipoManifestacao == ServicoTipo.Evento_Manifesta_Ciencia)
                        lstServicoTemp = _lstServicos.GetServicosVersaoEspecifica(Convert.ToByte(dmvLxGrupoServico.EVENTO.Value), ServicoTipo.Evento_Manifesta_Ciencia, _terceiro.IdProduto, _versao, UF);

                    if (_servTipoManifestacao == ServicoTipo.Evento_Manifesta_Confirmacao)
                        lstServicoTemp = _lstServicos.GetServicosVersaoEspecifica(Convert.ToByte(dmvLxGrupoServico.EVENTO.Value), ServicoTipo.Evento_Manifesta_Confirmacao, _terceiro.IdProduto, _versao, UF);

                    if (_servTipoManifestacao == ServicoTipo.Evento_Manifesta_Desconhecimento)
                        lstServicoTemp = _lstServicos.GetServicosVersaoEspecifica(Convert.ToByte(dmvLxGrupoServico.EVENTO.Value), ServicoTipo.Evento_Manifesta_Desconhecimento, _terceiro.IdProduto, _versao, UF);

                    if (_servTipoManifestacao == ServicoTipo.Evento_Manifesta_NaoRealizada)
                        lstServicoTemp = _lstServicos.GetServicosVersaoEspecifica(Convert.ToByte(dmvLxGrupoServico.EVENTO.Value), ServicoTipo.Evento_Manifesta_NaoRealizada, _terceiro.IdProduto, _versao, UF);

                    //faz a  pesquisado tipo do servico padrão, sem a UF, caso não encontre resultados
                    if (lstServicoTemp.Count == 0)
                    {
                        if (UF == "AN")
                            throw new RetornoPadraoException(_msgRetorno.RetornoPadrao(StatusMID.WebServiceNaoEncontrado, "Evento de Manifestação de Destinatário"));
                        UF = "AN";
                        continue;
                    }
                    break;
                }

                // Writes the UF that produced the match back into the emitter, so after
                // construction callers see "AN" whenever the fallback was used.
                _terceiro.Emissor.Uf = UF;
                _lstServicos.AddMidervicoLista(lstServicoTemp[0]);
                _dadosServico.IdServDetEventoManifestacaoDest = lstServicoTemp[0].IdServicoDetalhe.Value;
            }

            if (_tipoEntrada == enumTipoEntrada.Envia)
            {
                // Optional: a missing EPEC service is not an error here. The version argument is
                // null, unlike the other Envia lookups that pass _versao.
                List<MidServico> lstServicoEPECTemp = _lstServicos.GetServicosVersaoEspecifica(Convert.ToByte(dmvLxGrupoServico.EVENTO.Value), ServicoTipo.ContigenciaEPEC, _terceiro.IdProduto, null, _terceiro.Emissor.Uf);
                if (lstServicoEPECTemp.Count > 0)
                {
                    _lstServicos.AddMidervicoLista(lstServicoEPECTemp[0]);
                    _dadosServico.IdServDetEventoEPEC = lstServicoEPECTemp[0].IdServicoDetalhe.Value;
                }
            }
            if (_tipoEntrada == enumTipoEntrada.DistribuicaoDFe)
            {
                // Passes null for both version and UF and uses the prorrogation-request service
                // type; a match is optional and, when found, fills IdServDetDistribuicaoDFe.
                List<MidServico> lstServicoTemp = _lstServicos.GetServicosVersaoEspecifica(Convert.ToByte(dmvLxGrupoServico.EVENTO.Value), ServicoTipo.EventoPedidoProrrogacaoPrimeiroPrazo, _terceiro.IdProduto, null, null);
                if (lstServicoTemp.Any())
                {
                    _lstServicos.AddMidervicoLista(lstServicoTemp[0]);
                    _dadosServico.IdServDetDistribuicaoDFe = lstServicoTemp[0].IdServicoDetalhe.Value;
                }

            }

            if (_tipoEntrada == enumTipoEntrada.ConsultaDestinacao)
            {
                // Uses the same one-step fallback to "AN" as manifestation, but with the
                // destination-consult group and product codes in place of the emitter's product.
                var ufOrigem = _terceiro.Emissor.Uf;
                var lstServicoTemp = new List<MidServico>();

                while (true)
                {
                    lstServicoTemp = _lstServicos.GetServicosVersaoEspecifica(Convert.ToByte(dmvLxGrupoServico.CONSULTA_DESTINACAO.Value), ServicoTipo.ConsultaDestinacao, Convert.ToInt32(TipoProduto.ConsultaDestinacao), _versao, ufOrigem);

                    if (lstServicoTemp.Count == 0)
                    {
                        if (ufOrigem == "AN")
                            throw new RetornoPadraoException(_msgRetorno.RetornoPadrao(StatusMID.WebServiceNaoEncontrado, "Consulta Destinação"));
                        ufOrigem = "AN";
                        continue;
                    }
                    break;
                }

                // As with manifestation, the UF that matched replaces the emitter's UF.
                _terceiro.Emissor.Uf = ufOrigem;
                _lstServicos.AddMidervicoLista(lstServicoTemp[0]);
                _dadosServico.IdServDetConsultaDestinacao = lstServicoTemp[0].IdServicoDetalhe.Value;
            }
        }

        private void BuscaServicoConsulta()
        {
            // Outgoing consults (Consulta, ConsultaCFe) search by the emitter's UF, while
            // ConsultaNFEntrada searches by the caller-supplied _UFEmissor. If that parameter was
            // null, the null reaches the query.
            if ((_tipoEntrada == enumTipoEntrada.Consulta) || (_tipoEntrada == enumTipoEntrada.ConsultaCFe) || (_tipoEntrada == enumTipoEntrada.ConsultaNFEntrada))
            {
                List<MidServico> lstServicoTemp;

                //se for de saida
                if (_tipoEntrada == enumTipoEntrada.Consulta || _tipoEntrada == enumTipoEntrada.ConsultaCFe)
                    lstServicoTemp = _lstServicos.GetServicosVersaoEspecifica(Convert.ToByte(dmvLxGrupoServico.CONSULTA.Value), ServicoTipo.ConsultaNotaSite, _terceiro.IdProduto, _versao, _terceiro.Emissor.Uf);
                else
                    lstServicoTemp = _lstServicos.GetServicosVersaoEspecifica(Convert.ToByte(dmvLxGrupoServico.CONSULTA.Value), ServicoTipo.ConsultaNotaSite, _terceiro.IdProduto, _versao, _UFEmissor);

                if (lstServicoTemp.Count == 0)
                    throw new RetornoPadraoException(_msgRetorno.RetornoPadrao(StatusMID.WebServiceNaoEncontrado, "Consulta Situação da Nota"));
                else
                {
                    _lstServicos.AddMidervicoLista(lstServicoTemp[0]);
                    _dadosServico.IdServDetConsulta = lstServicoTemp[0].IdServicoDetalhe.Value;

                    // Only NFCe requires both DANFE URLs on the consult service; other products
                    // accept the service without them.
                    if (_terceiro.IdProduto == Convert.ToInt32(TipoProduto.NFCe))
                    {
                        if (lstServicoTemp[0].UrlDanfe.IsNullOrEmpty() ||
                                        lstServicoTemp[0].UrlDanfeHomologacao.IsNullOrEmpty())
                        {
                            string ambiente = "";
                            if (lstServicoTemp[0].UrlDanfeHomologacao.IsNullOrEmpty())
                                ambiente = "de Homologação";

                            RetornoPadrao ret = _msgRetorno.RetornoPadrao(StatusMID.URLDanfenaofoiInformada, ambiente, "Consulta de Protocolo");
                            throw new RetornoPadraoException(ret);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only ConsultaCadastro triggers this lookup, so the IdServDetConsulta it writes is not
        /// also written by the note-consult lookup in the same construction.
        /// </summary>
        private void BuscaServicoConsultaCadastral()
        {
            if (_tipoEntrada == enumTipoEntrada.ConsultaCadastro)
            {
                // Searches by the caller-supplied _UFEmissor, not the emitter's UF.
                List<MidServico> lstServicoTemp = _lstServicos.GetServicosVersaoEspecifica(Convert.ToByte(dmvLxGrupoServico.CONSULTA_CADASTRAL.Value), ServicoTipo.ConsultaDadosCadastrais, _terceiro.IdProduto, _versao, _UFEmissor);

                if (lstServicoTemp.Count == 0)
                    throw new RetornoPadraoException(_msgRetorno.RetornoPadrao(StatusMID.WebServiceNaoEncontrado, "Consulta Cadastral"));
                else
                {
                    _lstServicos.AddMidervicoLista(lstServicoTemp[0]);
                    _dadosServico.IdServDetConsulta = lstServicoTemp[0].IdServicoDetalhe.Value;
                }
            }
        }

        /// <summary>
        /// Requires an active-servers query (GetServidoresIIS(true)) to contain this machine's
        /// name, compared case-insensitively through ToUpper. The first match becomes Servidor. The
        /// rules object is disposed once the check finishes.
        /// </summary>
        private void ValidaExistenciaServidor()
        {
            using (MidServidorRules regServidor = new MidServidorRules())
            {
                // Both sides are upper-cased, so a stored "web01" matches a machine named "WEB01".
                var lstServ = regServidor.GetServidoresIIS(true).Where(f => f.Servidor.ToUpper() == Environment.MachineName.ToUpper()).ToList();
                
                if (lstServ == null || lstServ.Count == 0)
                {
                    // The error message carries the upper-cased machine name that failed to match.
                    RetornoPadrao ret = _msgRetorno.RetornoPadrao(StatusMID.NaoExisteServidorIIS, Environment.MachineName.ToUpper());
                    throw new RetornoPadraoException(ret);
                }

                _servidor = lstServ[0];
                // Decrypts the proxy password in place on the server object that Servidor later
                // exposes, so callers receive the readable value; an empty password is left as is.
                if (!_servidor.ProxySenhaUsuario.IsNullOrEmpty())
                    _servidor.ProxySenhaUsuario = Criptografia.Descriptografa(_servidor.ProxySenhaUsuario);
            }
        }
    }
}
