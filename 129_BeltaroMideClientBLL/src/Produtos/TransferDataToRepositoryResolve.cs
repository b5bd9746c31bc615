using Beltaro.Mid_e.Client.BLL.Common;
using Beltaro.Mid_e.Client.BLL.Classes;
using Beltaro.Mid_e.Client.Proxy;
using Beltaro.Mid_e.Client.VALNENEX;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.SEFAZ.Transformadores;
using Beltaro.MID6601.BO.Domains;
using Beltaro.Tools;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Beltaro.Mid_e.Client.BLL.Produtos
{
    /// <summary>
    /// Sends a note's XML (authorization, voiding or cancellation event) to the emitter's ERP/SAP API
    /// and records the outcome on its IntegracaoSAP row. Written after 083's twin: the cancellation
    /// event comes in Xml with Tipo_Processamento Cancelamento (the service hands the row's xmlEvento
    /// so), a voiding with Inutilizacao or Autorizacao_Inutilizacao; a row waiting to be sent is
    /// AguardandoSincronizacao (the status the service's SAP thread picks), a sent one Sincronizado.
    /// </summary>
    public class TransferDataToRepositoryResolve
    {
        private readonly UtilTransfomadores utiltransformadores = new UtilTransfomadores();
        private readonly UtilCommon _utilRetorno = new UtilCommon();

        private string StrIntegracao(ListaIntegracaoSAP clsIntegracao, int iFormato)
        {
            // Formats 0 and 1 send the whole list as JSON with null members left out. Any other
            // format sends only the Base64 XML of cuponsfiscais[0], or of cupomfiscal for
            // events and voidings.
            if (iFormato == 0 || iFormato == 1)
            {
                return JsonConvert.SerializeObject(clsIntegracao, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
            }
            else
            {
                return clsIntegracao.cuponsfiscais != null ? clsIntegracao.cuponsfiscais[0].xmlNfe : clsIntegracao.cupomfiscal.xmlProc;
            }
        }

        public string TryTransferXmlToSAPRepository(DataNota DataNota)
        {
            var t = new Comunicacao(new Dados_Autorizacao { sNome_Arquivo_Log = DataNota.sNomeArquivoLog }, DataNota.sThread);
            IntegracaoSAPBLL _integracaoSAPBLL = new IntegracaoSAPBLL();
            emitBLL _emitBLL = new emitBLL();
            string error = "", cnpj = "";
            long nfnumero = 0;
            int serie = 0;
            IntegracaoSAP entity = null;
            StatusSincronizacaoSAP statusSincronizacao = StatusSincronizacaoSAP.AguardandoSincronizacao;
            bool AlteraStatus = false;
            bool IsEvento = DataNota.Tipo_Processamento == Tipo_Processamento.Cancelamento.GetHashCode();
            try
            {
                bool IsInutilizacao = DataNota.Tipo_Processamento == Tipo_Processamento.Inutilizacao.GetHashCode()
                    || DataNota.Tipo_Processamento == Tipo_Processamento.Autorizacao_Inutilizacao.GetHashCode();

                string strXml = _utilRetorno.DecodeFromZIP(DataNota.Xml);

                var modeloDocFiscal = utiltransformadores.GetConteudoTag(strXml, "mod");
                var IsModeloSat = modeloDocFiscal == "59";
                var dataEmissao = utiltransformadores.GetConteudoTag(strXml, "dhEmi");

                if (IsEvento)
                {
                    string strChave = "";
                    if (IsModeloSat)
                    {
                        dataEmissao = utiltransformadores.GetConteudoTag(strXml, "dEmi");
                        // The cancelled document's key comes from the chCanc attribute with the
                        // "CFe" prefix removed, and number, issuer and date are derived from that
                        // key.
                        strChave = utiltransformadores.GetConteudoAtributoRecursivo(strXml, "chCanc").Replace("CFe", "");
                        nfnumero = long.Parse(_utilRetorno.GetnfNumeroSATByChave(strChave));
                        serie = int.Parse(utiltransformadores.GetConteudoTag(strXml, "nserieSAT"));
                    }
                    else
                    {
                        // For non-SAT events the model is set from the product instead of being
                        // read from the event XML.
                        modeloDocFiscal = DataNota.IdProduto == (int)Produto.NFCe ? dmvLxModeloNF._NFC.Value : dmvLxModeloNF._NFE.Value;
                        strChave = utiltransformadores.GetConteudoTag(strXml, "chNFe");
                        nfnumero = long.Parse(_utilRetorno.GetnfNumeroByChave(strChave));
                        serie = int.Parse(_utilRetorno.GetSerieByChave(strChave));
                        // For non-SAT events the date is taken from the event's own dhEvento.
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
                        // Documents without dhEmi fall back to the receipt time.
                        if (dataEmissao.IsNullOrEmpty())
                            dataEmissao = utiltransformadores.GetConteudoTag(strXml, "dhRecbto");

                        cnpj = utiltransformadores.GetConteudoTag(strXml, "CNPJ");

                        var nNF = utiltransformadores.GetConteudoTag(strXml, "nNF");
                        // Voidings have no nNF, so the first number of the voided range is used.
                        if (nNF.IsNullOrEmpty())
                            nNF = utiltransformadores.GetConteudoTag(strXml, "nNFIni");

                        // Both numeric parses throw on missing or non-numeric tags, and the catch
                        // turns that into the returned message.
                        nfnumero = long.Parse(nNF);

                        serie = int.Parse(utiltransformadores.GetConteudoTag(strXml, "serie"));

                        if (DataNota.Tipo_Processamento == Tipo_Processamento.Autorizacao.GetHashCode())
                        {
                            strXml = utiltransformadores.GetXmlSemEspaco(strXml);

                            var nFe = utiltransformadores.GetConteudoTag(strXml, "NFe");
                            var protFeE = utiltransformadores.GetConteudoTag(strXml, "protNFe");

                            // Authorized documents are rebuilt as an nfeProc that holds only the
                            // NFe and protNFe contents.
                            strXml = "<nfeProc versao=\"4.00\" xmlns=\"http://www.portalfiscal.inf.br/nfe\">" + nFe + protFeE + "</nfeProc>";
                        }
                    }
                }
                if (dataEmissao.IsNullOrEmpty())
                {
                    // With no date in the XML, today's date is used, in the same dash format that
                    // the next step strips.
                    dataEmissao = DateTime.Now.ToString("yyyy-MM-dd");
                }

                // "yyyy-MM-ddThh:mm:ss..." and "yyyy-MM-dd" both become "yyyyMMdd".
                dataEmissao = dataEmissao.Replace("-", "").Substring(0, 8);
                bool naoExisteEmit = false;
                DadosEmissor valoresEmissor = null;
                // An empty CNPJ skips the issuer lookup, and the document ends as invalid for
                // integration.
                if (!cnpj.IsNullOrEmpty())
                {
                    var emit = _emitBLL.GetEmitByCNPJ(cnpj);
                    if (emit == null)
                    {
                        naoExisteEmit = true;
                    }
                    else
                    {
                        valoresEmissor = (DadosEmissor)JsonConvert.DeserializeObject(emit.dadosEmissor, typeof(DadosEmissor));
                    }
                }

                if (!cnpj.IsNullOrEmpty() && !naoExisteEmit)
                {
                    // A record is identified by CNPJ, product, number and series, so
                    // authorizations and their events share one record.
                    entity = _integracaoSAPBLL.GetIntegracaoSAP()
                        .Where(f => f.CNPJ == cnpj && f.Id_produto == DataNota.IdProduto && f.NumeroNota == nfnumero && f.Serie == serie)
                        .FirstOrDefault();

                    if (entity == null)
                    {
                        // Without bGravarNovoRegistro no record is created, and the document is not
                        // sent.
                        if (DataNota.bGravarNovoRegistro)
                        {
                            entity = new IntegracaoSAP
                            {
                                CNPJ = cnpj,
                                Id_produto = DataNota.IdProduto,
                                NumeroNota = nfnumero,
                                Serie = serie,
                                Tipo_Processamento = DataNota.Tipo_Processamento,
                                data_inicio = DateTime.Now,
                                data_fim = DateTime.Now.AddMinutes(2),
                                Cod_Status_Sefaz = DataNota.Cod_Status_Sefaz
                            };
                            if (IsEvento)
                            {
                                entity.xmlEvento = DataNota.Xml;
                                entity.StatusSincronizacaoSAPEv = statusSincronizacao.GetHashCode();
                            }
                            else
                            {
                                entity.xml = DataNota.Xml;
                                entity.StatusSincronizacaoSAP = statusSincronizacao.GetHashCode();
                            }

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

                        if (IsEvento)
                        {
                            // An event already integrated is not sent again.
                            if (entity.StatusSincronizacaoSAPEv == StatusSincronizacaoSAP.Sincronizado.GetHashCode())
                            {
                                AlteraStatus = true;
                                error = "XML de Cancelamento já integrado";
                                entity = null;
                            }
                            else
                            {
                                // A cancellation that arrives while the authorization is still
                                // waiting is stored but not sent, and it waits for the
                                // authorization.
                                if (entity.StatusSincronizacaoSAP == StatusSincronizacaoSAP.AguardandoSincronizacao.GetHashCode())
                                {
                                    AlteraStatus = true;
                                    error = "Aguardar Integração da Autorização";
                                }
                                AtualizaRegistro = true;

                                if (AtualizaRegistro)
                                {
                                    entity.data_fim = DateTime.Now.AddMinutes(2);
                                    entity.Cod_Status_Sefaz = DataNota.Cod_Status_Sefaz;
                                    entity.xmlEvento = DataNota.Xml;
                                    entity.StatusSincronizacaoSAPEv = statusSincronizacao.GetHashCode();
                                    _integracaoSAPBLL.Atualizar(entity);
                                }
                            }
                        }
                        else
                        {
                            // Without bGravarNovoRegistro an existing record is always refreshed.
                            // Otherwise records whose status code is already final for
                            // authorization or voiding are left untouched.
                            if (!DataNota.bGravarNovoRegistro)
                            {
                                AtualizaRegistro = true;
                            }
                            else if (_utilRetorno.LstCodigosIntegracaoSAPAutorizacao.Contains(entity.Cod_Status_Sefaz))
                            {
                                AlteraStatus = true;
                                error = "Status atual da Nota já esta em processo final de Autorização";
                                entity = null;
                            }
                            else if (_utilRetorno.LstCodigosIntegracaoSAPInutilizacao.Contains(entity.Cod_Status_Sefaz))
                            {
                                AlteraStatus = true;
                                error = "Status atual da Nota já esta em processo final Inutilização";
                                entity = null;
                            }
                            else if (entity.Cod_Status_Sefaz == DataNota.Cod_Status_Sefaz)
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
                                entity.data_inicio = DateTime.Now;
                                entity.data_fim = DateTime.Now.AddMinutes(2);
                                entity.Cod_Status_Sefaz = DataNota.Cod_Status_Sefaz;
                                entity.xml = DataNota.Xml;
                                entity.StatusSincronizacaoSAP = statusSincronizacao.GetHashCode();
                                _integracaoSAPBLL.Atualizar(entity);
                            }
                        }
                    }

                    // AlteraStatus set earlier means nothing is sent, and the message already
                    // chosen becomes the result.
                    if (!AlteraStatus)
                    {
                        var lstIntegracaoSap = new ListaIntegracaoSAP();

                        if (IsEvento || IsInutilizacao)
                        {
                            lstIntegracaoSap.cupomfiscal = new Cupomfiscal
                            {
                                cnpjEmitente = cnpj,
                                modeloDocFiscal = modeloDocFiscal,
                                numCupomFiscal = nfnumero.ToString(),
                                numSerie = serie.ToString(),
                                dataEmissao = dataEmissao,
                                xmlProc = _utilRetorno.Base64Encode(strXml)
                            };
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

                        var lizStrIntegracao = StrIntegracao(lstIntegracaoSap, DataNota.TipoIntegracao);

                        // The path becomes "1/{cnpj}/{number}/{series}" for events,
                        // "2/{cnpj}/{number}/{series}" for voidings, and just "{cnpj}" for other
                        // documents.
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

                        // The base address must end in '/' so the method path is appended as a
                        // segment.
                        if (!DataNota.Endereco_API_SAP.EndsWith("/")) { DataNota.Endereco_API_SAP = DataNota.Endereco_API_SAP + "/"; }

                        var watch = new Stopwatch();
                        watch.Start();
                        // Events and voidings are sent with PUT and other documents with POST. The
                        // response body is kept in error, so on success it still holds the API
                        // reply, which is stored on the record in finally.
                        error = t.ExecutaHttpSAP(IsEvento || IsInutilizacao ? TipoHttp.PUT : TipoHttp.POST, DataNota.Endereco_API_SAP, metodo_Sap, lizStrIntegracao, "application/json", valoresEmissor.Usuario_API_SAP);
                        error = error.Replace("\r", "").Replace("\n", "");
                        Proxy.Util.GravaLog(DataNota.sThread, "TransferDataToRepositoryResolve.TryTransferXmlToSAPRepository", string.Format("TimeIntegration {0} {1}", watch.Elapsed.Duration(), error));

                        // Event and voiding replies are a single object, the others a list of
                        // which only the first item is read. StatusProcessamento "E" leaves the
                        // record waiting and reschedules it.
                        RetornoSap dados = IsEvento || IsInutilizacao
                            ? JsonConvert.DeserializeObject<RetornoSap>(error)
                            : JsonConvert.DeserializeObject<List<RetornoSap>>(error).FirstOrDefault();
                        if (dados.StatusProcessamento == "E")
                        {
                            AlteraStatus = true;
                            statusSincronizacao = StatusSincronizacaoSAP.AguardandoSincronizacao;
                        }
                        else
                        {
                            statusSincronizacao = StatusSincronizacaoSAP.Sincronizado;
                        }
                    }
                    // The process is marked finished whenever a known issuer was found, whether or
                    // not the send happened.
                    DataNota.bProcessoFinalizado = true;
                }
                else
                {
                    AlteraStatus = true;
                    DataNota.bProcessoFinalizado = true;
                    // The issuer CNPJ was empty or not registered. No record exists, so this
                    // message is returned to the caller as is.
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
                AlteraStatus = true;
                error = (DataNota.Xml.IsNullOrEmpty() ? "Falta XML para Integração " : "") + ex.Message;
                Proxy.Util.GravaLog(DataNota.sThread, "TransferDataToRepositoryResolve.TryTransferXmlToSAPRepository", "Erro inesperado " + ex.Message);
            }
            finally
            {
                // A failure while saving the outcome is only logged and never replaces the
                // exception or return value of the main block.
                try
                {
                    if (entity != null)
                    {
                        // A record left waiting or in error gets data_fim pushed 60 minutes ahead,
                        // while a completed send closes the window now.
                        entity.data_fim = AlteraStatus ? DateTime.Now.AddMinutes(60) : DateTime.Now;

                        if (IsEvento)
                        {
                            entity.RetornoEvento = error;
                            entity.StatusSincronizacaoSAPEv = statusSincronizacao.GetHashCode();
                        }
                        else
                        {
                            entity.Retorno = error;
                            entity.StatusSincronizacaoSAP = statusSincronizacao.GetHashCode();
                        }
                        _integracaoSAPBLL.Atualizar(entity);

                        //Ajuste Para Retorna Vazio o erro para a Sefaz
                        error = "";
                    }
                }
                catch (Exception ex)
                {
                    Proxy.Util.GravaLog(DataNota.sThread, "TransferDataToRepositoryResolve.TryTransferXmlToSAPRepository", "Erro inesperado " + ex.Message);
                }
            }

            if (error != "")
            {
                // Only messages that were not stored on a record reach here, returned as a
                // RetornoPadrao with xMotivo. A null return means the outcome was recorded.
                return JsonConvert.SerializeObject(new RetornoPadrao() { xMotivo = error }, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
            }

            return null;
        }
    }
}
