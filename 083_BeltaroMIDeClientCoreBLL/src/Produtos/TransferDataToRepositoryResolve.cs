/*
 * Pushes one fiscal document from a DataNota to a remote integration API and records the outcome
 * in an IntegracaoSAP row. TryTransferXmlToSAPRepository unzips the XML and reads the emitter
 * CNPJ, number, series, issue date and model from it. It then finds the row keyed by CNPJ,
 * product, number and series, or creates it, and decides whether the document may be sent. If so,
 * StrIntegracao builds the payload and Comunicacao.ExecutaHttpSAP sends it. The finally block
 * writes the reply text and sync status back to the row, so the caller gets a RetornoPadrao
 * message only when no row is left to hold it.
 */
using Beltaro.MIDe.Client.Core.Common;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Beltaro.MIDe.Client.Core.Common.Models;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.BLL.Common;
using Beltaro.MIDe.Client.Core.BLL.Infrastructure;
using Beltaro.MIDe.Client.Core.BLL.Models;
using Beltaro.Tools;
using Beltaro.MID6601.BO.Domains;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text.Json;

namespace Beltaro.MIDe.Client.Core.BLL.Produtos
{
    public class TransferDataToRepositoryResolve
    {
        /// <summary>
        /// Helper for reading tag and attribute contents out of raw XML strings; every field the
        /// method extracts goes through it.
        /// </summary>
        private readonly UtilTransfomadores utiltransformadores = new UtilTransfomadores();
        /// <summary>
        /// The same context is handed to every BLL built in the constructor and to Comunicacao, so
        /// all reads and writes of one call share it.
        /// </summary>
        private readonly ClientCoreDBContext _db;
        private readonly emitBLL _emitBLL;
        private readonly IntegracaoSAPBLL _integracaoSAPBLL;
        private readonly ILoggerAdapter _logger;
        private readonly UtilCommon _utilRetorno;

        /// <summary>
        /// Picks the request body by DataNota.TipoIntegracao, the value passed in as iFormato.
        /// </summary>
        private string StrIntegracao(ListaIntegracaoSap clsIntegracao, int iFormato)
        {
            // Formats 0 and 1 send the whole list as JSON with null members left out. Any other
            // format sends only the Base64 XML of cuponsfiscais[0], or of cupomfiscal for
            // events and voidings.
            if (iFormato == 0 || iFormato == 1)
            {
                return JsonSerializer.Serialize(clsIntegracao, typeof(ListaIntegracaoSap), new JsonSerializerOptions { IgnoreNullValues = true });
            }
            else
            {
                // Only one of the two members is set by the caller: cuponsfiscais holds exactly
                // one element for authorizations, and cupomfiscal is used for events and voidings.
                return clsIntegracao.cuponsfiscais != null ? clsIntegracao.cuponsfiscais[0].xmlNfe : clsIntegracao.cupomfiscal.xmlProc;
            }
        }

        /// <summary>
        /// Builds the integration-row, emitter and utility helpers over the supplied context, so
        /// their work stays in the caller's unit of work.
        /// </summary>
        public TransferDataToRepositoryResolve(ClientCoreDBContext db, ILoggerAdapter logger)
        {
            _db = db;
            _logger = logger;
            _integracaoSAPBLL = new IntegracaoSAPBLL(_db);
            _emitBLL = new emitBLL(_db);
            _utilRetorno = new UtilCommon(_db, _logger);
        }

        /// <summary>
        /// Returns null when a matching integration row exists at the end, because the message then
        /// goes into that row. Otherwise it returns JSON with xMotivo set to the reason, for
        /// example an unregistered emitter, a refused resend or an exception with no row.
        /// </summary>
        public string TryTransferXmlToSAPRepository(DataNota DataNota)
        {
            // The communication object is only used for the HTTP call further down; it gets an
            // empty Dados_Autorizacao.
            var t = new Comunicacao(new Dados_Autorizacao(), _db, _logger); ;
            string error = "", cnpj = "";
            long nfnumero = 0;
            int serie = 0;
            IntegracaoSAP entity = null;
            // Starts as pending and is only raised to SincronizacaoRealizada after the remote
            // reply is parsed and its status is not "E".
            StatusSincronizacaoSAP statusSincronizacao = StatusSincronizacaoSAP.SincronizacaoPendente;
            // Set by any branch that refuses or fails the send. It blocks the HTTP call and makes
            // the finally block push data_fim 60 minutes ahead instead of to now.
            bool AlteraStatus = false;
            try
            {
                // GetHashCode on an enum value yields its underlying integer, which is what
                // TipoProcessamento stores.
                bool IsEvento = DataNota.TipoProcessamento == Tipo_Processamento.Evento.GetHashCode();
                bool IsInutilizacao = DataNota.TipoProcessamento == Tipo_Processamento.Inutilizacao.GetHashCode();

                string strXml;
                if (IsEvento)
                {
                    // Events carry their document in XmlEvento. Xml is cleared, so any later copy
                    // of DataNota.Xml into the row stores null for events.
                    strXml = _utilRetorno.DecodeFromZIP(DataNota.XmlEvento);
                    DataNota.Xml = null;
                }
                else
                {
                    strXml = _utilRetorno.DecodeFromZIP(DataNota.Xml);
                }

                var modeloDocFiscal = utiltransformadores.GetConteudoTag(strXml, "mod");
                // The model tag decides which tag names are read for date, number and series
                // below.
                var IsModeloSat = modeloDocFiscal == "59";
                var dataEmissao = "";
                dataEmissao = utiltransformadores.GetConteudoTag(strXml, "dhEmi");

                if (DataNota.TipoProcessamento == Tipo_Processamento.Evento.GetHashCode())
                {
                    string strChave = "";
                    if (IsModeloSat)
                    {
                        dataEmissao = utiltransformadores.GetConteudoTag(strXml, "dEmi");
                        // The cancelled key comes from the chCanc attribute with its "CFe" prefix
                        // removed, and the note number is looked up from that key.
                        strChave = utiltransformadores.GetConteudoAtributoRecursivo(strXml, "chCanc").Replace("CFe", "");
                        nfnumero = long.Parse(_utilRetorno.GetnfNumeroSATByChave(strChave));
                        serie = int.Parse(utiltransformadores.GetConteudoTag(strXml, "nserieSAT"));
                    }
                    else
                    {
                        // For non-"59" events the model sent is not taken from the XML: product
                        // Mdfe gets the _NFC value and every other product gets _NFE.
                        if (DataNota.IdProduto == (int)Produto.Mdfe)
                        {
                            modeloDocFiscal = dmvLxModeloNF._NFC.Value;
                        }
                        else
                        {
                            modeloDocFiscal = dmvLxModeloNF._NFE.Value;
                        }
                        // Number, series and CNPJ all come from the access key in chNFe, and the
                        // date comes from dhEvento instead of dhEmi.
                        strChave = utiltransformadores.GetConteudoTag(strXml, "chNFe");
                        nfnumero = long.Parse(_utilRetorno.GetnfNumeroByChave(strChave));
                        serie = int.Parse(_utilRetorno.GetSerieByChave(strChave));
                        dataEmissao = utiltransformadores.GetConteudoTag(strXml, "dhEvento");
                    }
                    cnpj = _utilRetorno.GetCNPJByChave(strChave);

                }
                else
                {
                    if (IsModeloSat)
                    {
                        dataEmissao = utiltransformadores.GetConteudoTag(strXml, "dEmi");
                        cnpj = utiltransformadores.GetConteudoTag(utiltransformadores.GetConteudoTag(strXml, "emit"), "CNPJ");
                        nfnumero = long.Parse(utiltransformadores.GetConteudoTag(strXml, "nCFe"));
                        serie = int.Parse(utiltransformadores.GetConteudoTag(strXml, "nserieSAT"));
                    }
                    else
                    {
                        // Falls back to the receipt timestamp when the document has no dhEmi.
                        if (dataEmissao.IsNullOrEmpty())
                            dataEmissao = utiltransformadores.GetConteudoTag(strXml, "dhRecbto");

                        cnpj = utiltransformadores.GetConteudoTag(strXml, "CNPJ");

                        var nNF = utiltransformadores.GetConteudoTag(strXml, "nNF");
                        // When there is no nNF, the number is taken from nNFIni; a non-numeric or
                        // empty result makes long.Parse throw into the catch block.
                        if (nNF.IsNullOrEmpty())
                            nNF = utiltransformadores.GetConteudoTag(strXml, "nNFIni");

                        nfnumero = long.Parse(nNF);

                        serie = int.Parse(utiltransformadores.GetConteudoTag(strXml, "serie"));

                        if (DataNota.TipoProcessamento == Tipo_Processamento.Autorizacao.GetHashCode())
                        {
                            // Only authorizations are rebuilt. Whitespace is removed first, then
                            // the contents GetConteudoTag returns for NFe and protNFe are wrapped
                            // in a single nfeProc root, and that becomes the payload XML.
                            strXml = utiltransformadores.GetXmlSemEspaco(strXml);

                            var nFe = utiltransformadores.GetConteudoTag(strXml, "NFe");
                            var protFeE = utiltransformadores.GetConteudoTag(strXml, "protNFe");

                            strXml = "<nfeProc versao=\"4.00\" xmlns=\"http://www.portalfiscal.inf.br/nfe\">" + nFe + protFeE + "</nfeProc>";
                        }
                    }


                }
                if (dataEmissao.IsNullOrEmpty())
                {
                    // Falls back to today's date when none of the tried tags had a value.
                    dataEmissao = DateTime.Now.ToString("yyyy-MM-dd");
                }

                // Removes dashes and keeps 8 characters. For example, "2024-03-05T10:00:00-03:00"
                // becomes "20240305T10:00:00-0300" and then "20240305". A string shorter than 8
                // characters after the removal throws.
                dataEmissao = dataEmissao.Replace("-", "").Substring(0, 8);
                bool naoExisteEmit = false;
                DadosEmissor valoresEmissor = null;
                // The emitter row supplies Usuario_API_SAP for the HTTP call; its dadosEmissor
                // column is JSON deserialized into DadosEmissor.
                if (!cnpj.IsNullOrEmpty())
                {
                    var emit = _emitBLL.GetEmitByCNPJ(cnpj);
                    if (emit == null)
                    {
                        naoExisteEmit = true;
                    }
                    else
                    {
                        valoresEmissor = (DadosEmissor)JsonSerializer.Deserialize(emit.dadosEmissor, typeof(DadosEmissor));
                    }
                }

                // Without a CNPJ or a registered emitter, the else branch at the end is taken, and
                // no row is read or written.
                if (!cnpj.IsNullOrEmpty() && !naoExisteEmit)
                {
                    // The lookup key deliberately leaves out the processing type, so an event and
                    // its authorization share one row.
                    entity = _integracaoSAPBLL.GetIntegracaoSAP()
                        .Where(f => f.CNPJ == cnpj && f.Id_produto == DataNota.IdProduto && f.NumeroNota == nfnumero && f.Serie == serie)
                        .FirstOrDefault();

                    if (entity == null)
                    {
                        // Rows are only created when the caller asks for it. Otherwise entity is
                        // nulled, the finally block skips, and the message goes back to the
                        // caller.
                        if (DataNota.GravarNovoRegistro)
                        {
                            entity = new IntegracaoSAP
                            {
                                CNPJ = cnpj,
                                Id_produto = DataNota.IdProduto,
                                NumeroNota = nfnumero,
                                Serie = serie,
                                Tipo_Processamento = DataNota.TipoProcessamento,
                                data_inicio = DateTime.Now,
                                data_fim = DateTime.Now.AddMinutes(2),
                                Cod_Status_Sefaz = DataNota.CodStatusSefaz
                            };
                            // Events store both XML columns and track their state in
                            // StatusSincronizacaoSAPEv. Other types use xml and
                            // StatusSincronizacaoSAP, so both flows can live on one row.
                            if (DataNota.TipoProcessamento == Tipo_Processamento.Evento.GetHashCode())
                            {
                                entity.xmlEvento = DataNota.XmlEvento;
                                entity.xml = DataNota.Xml;
                                entity.StatusSincronizacaoSAPEv = statusSincronizacao.GetHashCode();
                            }
                            else
                            {
                                entity.xml = DataNota.Xml;
                                entity.StatusSincronizacaoSAP = statusSincronizacao.GetHashCode();
                            }

                            // The saved instance replaces the local one, so later Atualizar calls
                            // act on the persisted row.
                            entity = _integracaoSAPBLL.Salvar(entity);
                        }
                        else
                        {
                            AlteraStatus = true;

                            error = "Não existe registro para Integração";
                            entity = null;
                        }
                    }
                    else
                    {
                        // Atualizar Integração invés de Salvar Nova
                        bool AtualizaRegistro = false;

                        if (DataNota.TipoProcessamento == Tipo_Processamento.Evento.GetHashCode())
                        {
                            // An event already synced is refused and no row update happens.
                            if (entity.StatusSincronizacaoSAPEv == StatusSincronizacaoSAP.SincronizacaoRealizada.GetHashCode())
                            {
                                AlteraStatus = true;
                                error = "XML de Cancelamento já integrado";
                                entity = null;
                            }
                            else
                            {
                                // While the authorization itself is still pending, the event XML
                                // is stored but not sent. The row is kept, so the finally block
                                // records the waiting message with the 60-minute data_fim, and the
                                // method returns null.
                                if (entity.StatusSincronizacaoSAP == StatusSincronizacaoSAP.SincronizacaoPendente.GetHashCode())
                                {
                                    AlteraStatus = true;
                                    AtualizaRegistro = true;
                                    error = "Aguardar Integração da Autorização";
                                }
                                else
                                {
                                    AtualizaRegistro = true;
                                }

                                if (AtualizaRegistro)
                                {
                                    entity.data_fim = DateTime.Now.AddMinutes(2);
                                    entity.Cod_Status_Sefaz = DataNota.CodStatusSefaz;
                                    entity.xml = DataNota.Xml;
                                    entity.xmlEvento = DataNota.XmlEvento;
                                    entity.StatusSincronizacaoSAPEv = statusSincronizacao.GetHashCode();
                                    _integracaoSAPBLL.Atualizar(entity);
                                }
                            }
                        }
                        else
                        {
                            // With GravarNovoRegistro off, an existing row is always overwritten
                            // and resent, without any of the status-code checks below.
                            if (!DataNota.GravarNovoRegistro)
                            {
                                AtualizaRegistro = true;
                            }
                            else if (CodigosIntegracao.LstCodigosIntegracaoSAPAutorizacao.Contains(entity.Cod_Status_Sefaz))
                            {
                                AlteraStatus = true;
                                error = "Status atual da Nota já esta em processo final de Autorização";
                                entity = null;
                            }
                            else if (CodigosIntegracao.LstCodigosIntegracaoSAPInutilizacao.Contains(entity.Cod_Status_Sefaz))
                            {
                                AlteraStatus = true;
                                error = "Status atual da Nota já esta em processo final Inutilização";
                                entity = null;
                            }
                            else if (!DataNota.ForcarAtualizacao &&
                                     entity.Cod_Status_Sefaz == DataNota.CodStatusSefaz)
                            {
                                AlteraStatus = true;
                                error = "XML Rejeitado igual ao último enviado";
                                entity = null;
                            }
                            else
                            {
                                AtualizaRegistro = true;
                            }
                            if (AtualizaRegistro)
                            {
                                // Resets data_inicio and data_fim and marks the row pending before
                                // the send, so a crash mid-call leaves it in the pending state.
                                entity.data_inicio = DateTime.Now;
                                entity.data_fim = DateTime.Now.AddMinutes(2);
                                entity.Cod_Status_Sefaz = DataNota.CodStatusSefaz;
                                entity.xml = DataNota.Xml;
                                entity.StatusSincronizacaoSAP = statusSincronizacao.GetHashCode();
                                _integracaoSAPBLL.Atualizar(entity);
                            }
                            
                        }
                    }

                    var lizStrIntegracao = "";

                    // Reached only when no branch above refused the send; entity is non-null here.
                    if (!AlteraStatus)
                    {
                        var lstIntegracaoSap = new ListaIntegracaoSap();

                        // Events and voidings send a single cupomfiscal object; authorizations
                        // send a one-element cuponsfiscais list.
                        if (IsEvento || IsInutilizacao)
                        {
                            var cupom = new Cupomfiscal
                            {
                                cnpjEmitente = cnpj,
                                modeloDocFiscal = modeloDocFiscal,
                                numCupomFiscal = nfnumero.ToString(),
                                numSerie = serie.ToString(),
                                dataEmissao = dataEmissao,
                                xmlProc = _utilRetorno.Base64Encode(strXml)
                            };
                            lstIntegracaoSap.cupomfiscal = cupom;
                        }
                        else
                        {
                            var cupoms = new Cuponsfiscais()
                            {
                                cnpjEmitente = cnpj,
                                modeloDocFiscal = modeloDocFiscal,
                                numCupomFiscal = nfnumero.ToString(),
                                numSerie = serie.ToString(),
                                dataEmissao = dataEmissao,
                                xmlNfe = _utilRetorno.Base64Encode(strXml)
                            };
                            lstIntegracaoSap.cuponsfiscais = new List<Cuponsfiscais>() { cupoms };
                        }

                        lizStrIntegracao = StrIntegracao(lstIntegracaoSap, DataNota.TipoIntegracao);

                        // The path appended to the endpoint is the CNPJ for authorizations. For
                        // events it is "1/CNPJ/number/series", and for voidings
                        // "2/CNPJ/number/series"; for example an event for number 123, series 1
                        // gives "1/CNPJ/123/1".
                        var metodo_Sap = "";
                        if (IsEvento || IsInutilizacao)
                        {
                            metodo_Sap += (IsEvento ? "1" : "2") + "/";
                        }
                        metodo_Sap += cnpj;
                        if (IsEvento || IsInutilizacao)
                        {
                            metodo_Sap += "/" + nfnumero.ToString() + "/" + serie.ToString();
                        }

                        //Concatenar metodo sap quando estrutura de api raiz
                        var endpoint = DataNota.EnderecoApiSap;
                        var nlength = endpoint.Length - 1;
                        // Appends a trailing slash so the method path is concatenated onto a
                        // directory-style base address.
                        if (endpoint[nlength] != '/') { DataNota.EnderecoApiSap = DataNota.EnderecoApiSap + "/"; }

                        // The elapsed time and the raw reply are logged together after the call.
                        var watch = new Stopwatch();
                        watch.Start();
                        // Events and voidings use PUT and authorizations use POST. The raw reply
                        // is kept in error so the finally block can store it in the row.
                        error = t.ExecutaHttpSAP(IsEvento || IsInutilizacao ? TipoHttp.PUT : TipoHttp.POST, DataNota.EnderecoApiSap, metodo_Sap, lizStrIntegracao, "application/json", valoresEmissor.Usuario_API_SAP);
                        error = error.Replace("\r", "").Replace("\n", "");
                        _logger.LogAsInformation(string.Format("TimeIntegration {0} {1}", watch.Elapsed.Duration(), error), DataNota, memberName: "TryTransferXmlToSAPRepository");
                        if (IsEvento || IsInutilizacao)
                        {
                            // Event and voiding replies are parsed as one RetornoSap object, while
                            // authorization replies are parsed as a list whose first element is
                            // read.
                            var dados = (RetornoSap)JsonSerializer.Deserialize(error, typeof(RetornoSap));
                            // A processing status of "E" leaves the row pending and sets the
                            // 60-minute data_fim; any other value marks it as synced.
                            if (dados.StatusProcessamento == "E")
                            {
                                AlteraStatus = true;
                                statusSincronizacao = StatusSincronizacaoSAP.SincronizacaoPendente;
                            }
                            else
                            {
                                statusSincronizacao = StatusSincronizacaoSAP.SincronizacaoRealizada;
                            }
                        }
                        else
                        {
                            var dados = ((IList<RetornoSap>)JsonSerializer.Deserialize(error,typeof(IList<RetornoSap>))).FirstOrDefault();
                            if (dados.StatusProcessamento == "E")
                            {
                                AlteraStatus = true;
                                statusSincronizacao = StatusSincronizacaoSAP.SincronizacaoPendente;
                            }
                            else
                            {
                                statusSincronizacao = StatusSincronizacaoSAP.SincronizacaoRealizada;
                            }
                        }
                    }
                    // Set on every path through this branch, including refusals, so the caller
                    // treats the note as handled.
                    DataNota.ProcessoFinalizado = true;
                }
                else
                {
                    // entity is still null on this path, so the finally block writes nothing and
                    // the message below is what the caller receives.
                    AlteraStatus = true;
                    DataNota.ProcessoFinalizado = true;
                    statusSincronizacao = StatusSincronizacaoSAP.Erro;
                    if (naoExisteEmit)
                    {
                        error = "Emissor não cadastro no BD";
                    }
                    else
                    {
                        error = "XML não é válido para Integração.";
                    }
                }
            }
            catch (Exception ex)
            {
                // Parse failures, missing tags and HTTP or JSON errors all land here. If a row was
                // already loaded, the finally block stores the exception message in it.
                AlteraStatus = true;
                // The prefix is added when DataNota.Xml is empty, and for events Xml was cleared
                // earlier in this method.
                error = (DataNota.Xml.IsNullOrEmpty() ? "Falta XML para Integração " : "") + ex.Message;
                _logger.LogAsError(ex, "Erro inesperado", memberName: "TryTransferXmlToSAPRepository");
            }
            finally
            {
                try
                {
                    // When a row exists, the message goes into Retorno or RetornoEvento and error
                    // is then cleared, which makes the method return null.
                    if (entity != null)
                    {
                        // Refused or failed attempts get data_fim 60 minutes ahead, and successful
                        // sends get the current time.
                        entity.data_fim = AlteraStatus ? DateTime.Now.AddMinutes(60) : DateTime.Now;

                        // Which columns are written follows the same event/non-event split used
                        // when the row was created or updated.
                        if (DataNota.TipoProcessamento == Tipo_Processamento.Evento.GetHashCode())
                        {
                            entity.RetornoEvento = error;
                            entity.StatusSincronizacaoSAPEv = statusSincronizacao.GetHashCode();
                        }
                        else
                        {
                            entity.Retorno = error;
                            entity.StatusSincronizacaoSAP = statusSincronizacao.GetHashCode();
                        }
                        // A failure while saving is only logged, and error then keeps its message
                        // and is returned.
                        _integracaoSAPBLL.Atualizar(entity);

                        //Ajuste Para Retorna Vazio o erro para a Sefaz
                        error = "";
                    }
                }
                catch (Exception ex)
                {
                    _logger.LogAsError(ex, "Erro inesperado", memberName: "TryTransferXmlToSAPRepository");
                }
            }

            // A non-empty error here means no row took the message, so it is wrapped as xMotivo
            // with null members omitted.
            if (error != "")
            {
                return JsonSerializer.Serialize(new RetornoPadrao() { xMotivo = error },typeof(RetornoPadrao),new JsonSerializerOptions() { IgnoreNullValues = true });
            }

            return null;

        }

    }
}
