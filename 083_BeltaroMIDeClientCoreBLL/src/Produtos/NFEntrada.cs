/*
 * Client-side handling of incoming NF-e requests: each public method validates a request, looks up
 * communication data for the NFE product, posts the request as JSON to a fixed api/... endpoint
 * and deserializes the reply. The methods that call the server all follow one order: record the
 * start time and log the input, call ValidateDataBeforeSending with a CNPJ taken from the request,
 * the XML or the main emitter, fill _dadosAutorizacao, build a Comunicacao, call
 * RetornaDadosComunicacao, and only then call ExecutaHttp. A non-null RetornoPadrao from
 * validation or from the communication lookup ends the call early. retorno, comunicacao,
 * _dadosAutorizacao and enderecoManifestaNFeEntrada are instance state, so each call overwrites
 * what the previous call on the same object left there. ManifestaSemNFe and ManifestaXmlSemNFe
 * reuse Manifesta and ManifestaXml by setting that route flag around the call.
 */
using Beltaro.MID6600.BO.DadosPdvDS;
using DadosEvento = Beltaro.MIDe.Client.Core.Common.DadosEvento;
using DadosXml = Beltaro.MIDe.Client.Core.Common.DadosXml;
using RetornoPadrao = Beltaro.MIDe.Client.Core.Common.RetornoPadrao;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MIDe.Client.Core.BLL.Common;
using Beltaro.MIDe.Client.Core.BLL.Infrastructure;
using Beltaro.MIDe.Client.Core.Common;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Beltaro.Tools;
using System;
using System.Text.Json;

namespace Beltaro.MIDe.Client.Core.BLL.Produtos
{
    /// <summary>
    /// Works through members that are not declared in this class (retorno, comunicacao,
    /// _dadosAutorizacao, msgErros, utiltransfomadores, proxyutil, SomenteUrlCentral). They come
    /// from AbstractProduto, so calls on one instance share them and must not overlap.
    /// </summary>
    public class NFEntrada : AbstractProduto, IOperacoes, ICancela, IConsulta, IInutiliza, ICancelaXml,
        IConsultaXml, IInutilizaXml, IManifesta, IManifestaXml, IRecebeNF
    {
        /// <summary>
        /// Product id taken from Produto.NFE's GetHashCode once per instance. Every method writes
        /// it into _dadosAutorizacao.IdProduto before the communication lookup.
        /// </summary>
        private readonly int idProdutoC = Beltaro.MIDe.Client.Core.Common.Models.Produto.NFE.GetHashCode();

        /// <summary>
        /// Route selector for manifestation. It stays empty except while one of the SemNFe wrappers
        /// is running.
        /// </summary>
        private string enderecoManifestaNFeEntrada = "";

        /// <summary>
        /// Passes db and logger to the base constructor, then assigns _logger again here. Logging
        /// in every method goes through _logger.
        /// </summary>
        public NFEntrada(Client.Core.VALNENEX.Context.ClientCoreDBContext db, ILoggerAdapter logger)
           : base(db, logger)
        {
            this._logger = logger;
        }

        #region "Métodos"

        /// <summary>
        /// The false argument makes use of this member a compiler warning, not an error, so
        /// existing callers still build.
        /// </summary>
        [Obsolete("O emissor no serviço de NF-e Entrada não recebe um XML de Evento, por conta disso o método Ator Interessado é instável para essa finalidade, não se aconselha utilizar até que o mesmo seja reconstruído.", false)]
        public RetornoPadrao AtorInteressado(DadosEvento dadosEvento)
        {
            // Start time that every TempoRetornoProcessamento call measures from, including the
            // early-return logs.
            DateTime dInicio = DateTime.Now;
            _logger.LogAsInformation(nameof(DadosEvento), dadosEvento);

            // Informa dados para processamento
            DadosAutorizacao DadosAutorizacao = new DadosAutorizacao();

            // Valida dados, se houver erro retorna antes de enviar para autorizar
            RetornoPadrao retornoValidacao = ValidateDataBeforeSending(dadosEvento, ref DadosAutorizacao, dadosEvento.CNPJDest);
            // On a validation failure the validation's own RetornoPadrao is returned unchanged and
            // nothing is sent over HTTP.
            if (retornoValidacao != null)
            {
                _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dInicio) + "Erro na Validação", retornoValidacao);
                return retornoValidacao;
            }

            // These fields are set on _dadosAutorizacao before Comunicacao is built and before
            // RetornaDadosComunicacao, because both receive that object.
            this._dadosAutorizacao.iTipoProcessamento = Convert.ToInt16(dmvProcessamento_URL.DIVERSOS.Value);
            this._dadosAutorizacao.IdProduto = this.idProdutoC;
            // AtorInteressado and the manifestation methods set SomenteUrlCentral to true.
            // ConsultaNFeEntradaLista, AlteraNFeEntradaStatusHubFiscal and RecebeNF do not set it
            // themselves.
            this.SomenteUrlCentral = true; ;
            // Inicializa objeto comunicacao
            this.comunicacao = new Comunicacao(this._dadosAutorizacao, this._db, this._logger);
            // Busca dados de comunicacao
            retorno = comunicacao.RetornaDadosComunicacao(ref this._dadosAutorizacao);

            // Termina processamento, se houve erro nesse ponto
            if (retorno != null)
            {
                _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dInicio), retorno);
                return retorno;
            }

            // Only the HTTP call and the deserialization are guarded. An exception in validation
            // or in the communication lookup above propagates to the caller.
            try
            {
                // Envia dados ao MID Central e obtem o retorno
                retorno = (RetornoPadrao)JsonSerializer.Deserialize(
                    comunicacao.ExecutaHttp(TipoHttp.POST, "api/NFWebApi/AtorInteressado",
                    JsonSerializer.Serialize<DadosEvento>(dadosEvento, new JsonSerializerOptions { IgnoreNullValues = true }), "application/json; charset=utf-8", 0),
                    typeof(RetornoPadrao));
            }
            catch (Exception ex)
            {
                // Turns any failure in the POST or the deserialization into an ErroComunicacaoMID
                // result carrying the exception message, so the caller receives a RetornoPadrao
                // rather than an exception.
                retorno = this.msgErros.RetornaErro(CodErro.ErroComunicacaoMID, new string[] { ex.Message.ToString() });
            }

            // Authentication and authorization times are read only when comunicacao passes the
            // IsNullOrEmpty check; otherwise null is passed for both.
            _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dInicio, comunicacao.IsNullOrEmpty() ? null : comunicacao.Tempo_Autenticacao, comunicacao.IsNullOrEmpty() ? null : comunicacao.Tempo_Autorizacao), retorno);
            return retorno;
        }

        /// <summary>
        /// Unlike the RetornoPadrao methods, this one reports early failures inside a
        /// DadosNfEntradaRetorno, and it lets unexpected exceptions escape after logging them.
        /// </summary>
        public DadosNfEntradaRetorno ConsultaNFeEntradaLista(DadosNfEntradaConsulta dadosNfEntradaConsulta)
        {
            DateTime dInicio = DateTime.Now;
            DadosNfEntradaRetorno dnfer = new DadosNfEntradaRetorno();
            _logger.LogAsInformation(nameof(DadosNfEntradaConsulta), dadosNfEntradaConsulta);

            // Informa dados para processamento
            DadosAutorizacao DadosAutorizacao = new DadosAutorizacao();

            // Valida dados, se houver erro retorna antes de enviar para autorizar
            retorno = ValidateDataBeforeSending(dadosNfEntradaConsulta, ref DadosAutorizacao, dadosNfEntradaConsulta.cnpjEmissor);
            // The validation RetornoPadrao is only logged here. The caller sees codigo 0 and a
            // message made of the elapsed-time text plus "Erro na Validação".
            if (retorno != null)
            {
                _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dInicio) + "Erro na Validação", retorno);
                dnfer.codigo = 0;
                dnfer.mensagem = proxyutil.TempoRetornoProcessamento(dInicio) + "Erro na Validação";
                return dnfer;
            }

            // Here the try also covers the communication setup and lookup, so exceptions from
            // those steps reach the catch below as well.
            try
            {
                this._dadosAutorizacao.iTipoProcessamento = Convert.ToInt16(dmvProcessamento_URL.DIVERSOS.Value);
                this._dadosAutorizacao.IdProduto = this.idProdutoC;
                // Inicializa objeto comunicacao
                this.comunicacao = new Comunicacao(this._dadosAutorizacao, this._db, this._logger);
                // Busca dados de comunicacao
                retorno = comunicacao.RetornaDadosComunicacao(ref this._dadosAutorizacao);

                // Termina processamento, se houve erro nesse ponto
                if (retorno != null)
                {
                    _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dInicio), retorno);
                    // A lookup failure is reported the same way as a validation failure, with
                    // codigo 0, but the message holds only the elapsed-time text; the lookup's
                    // RetornoPadrao is only logged.
                    dnfer.codigo = 0;
                    dnfer.mensagem = proxyutil.TempoRetornoProcessamento(dInicio);
                    return dnfer;
                }

                // Obtem retorno da Backoffice
                dnfer = (DadosNfEntradaRetorno)JsonSerializer.Deserialize(
                    comunicacao.ExecutaHttp(TipoHttp.POST, "api/NFEntradaWebApi/ConsultaNFeEntradaLista",
                    JsonSerializer.Serialize<DadosNfEntradaConsulta>(dadosNfEntradaConsulta, new JsonSerializerOptions { IgnoreNullValues = true }), "application/json; charset=utf-8", 0),
                    typeof(DadosNfEntradaRetorno));
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado");
                // The exception is logged and then thrown again, so callers of this method must
                // handle it themselves.
                throw ex;
            }

            // On success, the logged and returned value is the deserialized server reply, which
            // replaces the empty dnfer created at the start.
            _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dInicio, comunicacao.IsNullOrEmpty() ? null : comunicacao.Tempo_Autenticacao, comunicacao.IsNullOrEmpty() ? null : comunicacao.Tempo_Autorizacao), dnfer);
            return dnfer;
        }

        [Obsolete("O emissor no serviço de NF-e Entrada não recebe um XML de Evento, por conta disso o método Ator Interessado é instável para essa finalidade, não se aconselha utilizar até que o mesmo seja reconstruído.", false)]
        public RetornoPadrao Manifesta(DadosEvento dadosManifestacao)
        {
            DateTime dInicio = DateTime.Now;
            _logger.LogAsInformation(nameof(DadosEvento), dadosManifestacao);

            // Informa dados para processamento
            DadosAutorizacao DadosAutorizacao = new DadosAutorizacao();

            // Valida dados, se houver erro retorna antes de enviar para autorizar
            RetornoPadrao retornoValidacao = ValidateDataBeforeSending(dadosManifestacao, ref DadosAutorizacao, dadosManifestacao.CNPJDest);
            if (retornoValidacao != null)
            {
                _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dInicio) + "Erro na Validação", retornoValidacao);
                return retornoValidacao;
            }

            // Default route. The SemNFe route is used only while enderecoManifestaNFeEntrada is
            // non-empty.
            string url = "api/nfentradawebapi/enviamanifestacaonfeentrada";
            // enderecoManifestaNFeEntrada is set by ManifestaSemNFe and ManifestaXmlSemNFe only for
            // the duration of that call and cleared afterwards. Its text is only tested for
            // emptiness; the value itself is never used as the URL.
            if (!string.IsNullOrEmpty(this.enderecoManifestaNFeEntrada))
            {
                url = "api/nfentradawebapi/enviamanifestacaonfeentradaSemNFe";
            }

            this._dadosAutorizacao.iTipoProcessamento = Convert.ToInt16(dmvProcessamento_URL.DIVERSOS.Value);
            this._dadosAutorizacao.IdProduto = this.idProdutoC;
            this.SomenteUrlCentral = true; ;
            // Inicializa objeto comunicacao
            this.comunicacao = new Comunicacao(this._dadosAutorizacao, this._db, this._logger);
            // Busca dados de comunicacao
            retorno = comunicacao.RetornaDadosComunicacao(ref this._dadosAutorizacao);

            // Termina processamento, se houve erro nesse ponto
            if (retorno != null)
            {
                _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dInicio), retorno);
                return retorno;
            }

            try
            {
                // Envia a manifestacao ao MID Central e obtem o retorno
                retorno = (RetornoPadrao)JsonSerializer.Deserialize(
                    comunicacao.ExecutaHttp(TipoHttp.POST, url,
                    JsonSerializer.Serialize<DadosEvento>(dadosManifestacao, new JsonSerializerOptions { IgnoreNullValues = true }), "application/json; charset=utf-8", 0),
                    typeof(RetornoPadrao));
            }
            catch (Exception ex)
            {
                // Unlike AtorInteressado, the exception is logged as an error before it is turned
                // into an ErroComunicacaoMID result.
                _logger.LogAsError(ex, "Erro inesperado");
                retorno = this.msgErros.RetornaErro(CodErro.ErroComunicacaoMID, new string[] { ex.Message.ToString() });
            }

            _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dInicio, comunicacao.IsNullOrEmpty() ? null : comunicacao.Tempo_Autenticacao, comunicacao.IsNullOrEmpty() ? null : comunicacao.Tempo_Autorizacao), retorno);
            return retorno;
        }

        /// <summary>
        /// Returns exactly what Manifesta returns, including its validation and lookup errors. The
        /// finally block resets the flag even if Manifesta throws.
        /// </summary>
        public RetornoPadrao ManifestaSemNFe(DadosEvento dadosManifestacao)
        {
            // This flag must be set before Manifesta runs, because Manifesta picks the URL from
            // it. It is cleared afterwards, so later calls on this instance keep their own route.
            this.enderecoManifestaNFeEntrada = "EnviaManifestacaoNFeEntradaSemNFe";
            try
            {
                return this.Manifesta(dadosManifestacao);
            }
            finally
            {
                this.enderecoManifestaNFeEntrada = "";
            }
        }

        [Obsolete("O emissor no serviço de NF-e Entrada não recebe um XML de Evento, por conta disso o método Ator Interessado é instável para essa finalidade, não se aconselha utilizar até que o mesmo seja reconstruído.", false)]
        public RetornoPadrao ManifestaXml(DadosXml dadosXml)
        {
            DateTime dInicio = DateTime.Now;
            _logger.LogAsInformation(nameof(DadosXml), dadosXml);

            // Informa dados para processamento
            DadosAutorizacao DadosAutorizacao = new DadosAutorizacao();

            // The CNPJ stays an empty string when the XML is null or empty, and
            // ValidateDataBeforeSending then receives that empty value.
            string strCNPJ = "";

            if (!dadosXml.xml.IsNullOrEmpty())
            {
                // Reads the CNPJ tag from the whole event XML through GetConteudoTag. RecebeNF, by
                // contrast, looks for CNPJ only inside dest.
                strCNPJ = this.utiltransfomadores.GetConteudoTag(dadosXml.xml, "CNPJ");
            }

            // Valida dados, se houver erro retorna antes de enviar para autorizar
            retorno = ValidateDataBeforeSending(dadosXml, ref DadosAutorizacao, strCNPJ);
            if (retorno != null)
            {
                _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dInicio) + "Erro na Validação", retorno);
                return retorno;
            }

            string strChaveNFE = this.utiltransfomadores.GetConteudoTag(dadosXml.xml, "chNFe");

            try
            {
                // The route is chosen inside the try, after validation. Any non-empty flag
                // switches it to the XmlSemNFe endpoint.
                string url = "api/nfentradawebapi/enviamanifestacaonfeentradaxml";
                // Same rule as in Manifesta: any non-empty enderecoManifestaNFeEntrada selects the
                // "XmlSemNFe" route.
                if (!string.IsNullOrEmpty(this.enderecoManifestaNFeEntrada)) {
                    url = "api/nfentradawebapi/EnviaManifestacaoNFeEntradaXmlSemNFe";
                }

                this._dadosAutorizacao.iTipoProcessamento = Convert.ToInt16(dmvProcessamento_URL.DIVERSOS.Value);
                this._dadosAutorizacao.IdProduto = this.idProdutoC;
                // From here on the steps match Manifesta; only the payload type (DadosXml) and the
                // URL differ.
                this.SomenteUrlCentral = true; ;
                // Inicializa objeto comunicacao
                this.comunicacao = new Comunicacao(this._dadosAutorizacao, this._db, this._logger);
                // Busca dados de comunicacao
                retorno = comunicacao.RetornaDadosComunicacao(ref this._dadosAutorizacao);

                // Termina processamento, se houve erro nesse ponto
                if (retorno != null)
                {
                    _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dInicio), retorno);
                    return retorno;
                }

                // Obter retorno do MID Client
                retorno = (RetornoPadrao)JsonSerializer.Deserialize(
                    comunicacao.ExecutaHttp(TipoHttp.POST, url,
                    JsonSerializer.Serialize<DadosXml>(dadosXml, new JsonSerializerOptions { IgnoreNullValues = true }), "application/json; charset=utf-8", 0),
                    typeof(RetornoPadrao));

                // The compressed XML is returned only when the caller sets DevolveXml to true;
                // null and false both clear it. A null deserialized reply would fail at this point
                // and be reported by the catch below as ErroComunicacaoMID.
                if (dadosXml.DevolveXml == null || dadosXml.DevolveXml == false)
                {
                    retorno.XmlCompactado = null;
                }
            }
            catch(Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado");
                // As in Manifesta, failures in setup, the lookup, HTTP, deserialization or the
                // DevolveXml step all become ErroComunicacaoMID with the exception message.
                retorno = this.msgErros.RetornaErro(CodErro.ErroComunicacaoMID, new string[] { ex.Message.ToString() });
            }

            _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dInicio, comunicacao.IsNullOrEmpty() ? null : comunicacao.Tempo_Autenticacao, comunicacao.IsNullOrEmpty() ? null : comunicacao.Tempo_Autorizacao), retorno);
            return retorno;
        }

        /// <summary>
        /// Returns exactly what ManifestaXml returns. The flag is reset in finally even if
        /// ManifestaXml throws, so a later plain ManifestaXml call goes to the normal xml route.
        /// </summary>
        public RetornoPadrao ManifestaXmlSemNFe(DadosXml dadosXml)
        {
            // This flag must be set before ManifestaXml runs, because ManifestaXml picks the URL
            // from it. It is cleared afterwards, so later calls on this instance keep their own
            // route.
            this.enderecoManifestaNFeEntrada = "EnviaManifestacaoNFeEntradaXmlSemNFe";
            try
            {
                return this.ManifestaXml(dadosXml);
            }
            finally
            {
                this.enderecoManifestaNFeEntrada = "";
            }
        }

        /// <summary>
        /// Sends a hub status change for an incoming NF-e and returns the server's
        /// DadosNfEntradaStatusHubFiscal. Early failures yield an empty object, and unexpected
        /// exceptions are rethrown.
        /// </summary>
        public DadosNfEntradaStatusHubFiscal AlteraNFeEntradaStatusHubFiscal(DadosNfEntradaStatusHubFiscal dadosNfEntradaStatusHubFiscal)
        {
            DateTime dInicio = DateTime.Now;
            DadosNfEntradaStatusHubFiscal retorno_status_hubfiscal = new DadosNfEntradaStatusHubFiscal();
            _logger.LogAsInformation(nameof(DadosNfEntradaStatusHubFiscal), dadosNfEntradaStatusHubFiscal);

            // Informa dados para processamento
            DadosAutorizacao DadosAutorizacao = new DadosAutorizacao();
            // Valida dados, se houver erro retorna antes de enviar para autorizar
            EmissorPrincipalBLL emissorprincipalbll = new EmissorPrincipalBLL(this._db);
            // The CNPJ checked is that of the main emitter from the database, not one taken from
            // the request. This call sits outside the try, so any exception it raises goes
            // straight to the caller.
            String cnpj = emissorprincipalbll.GetEmissorPrincipal().CNPJ;
            retorno = ValidateDataBeforeSending(dadosNfEntradaStatusHubFiscal, ref DadosAutorizacao, cnpj);

            if (retorno != null)
            {
                _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dInicio) + "Erro na Validação", retorno);
                // Validation failure returns the freshly constructed, unfilled object. The error
                // RetornoPadrao is only logged, so callers cannot read the error code from the
                // result.
                return retorno_status_hubfiscal;
            }

            try
            {
                this._dadosAutorizacao.iTipoProcessamento = Convert.ToInt16(dmvProcessamento_URL.DIVERSOS.Value);
                this._dadosAutorizacao.IdProduto = this.idProdutoC;
                // Inicializa objeto comunicacao
                this.comunicacao = new Comunicacao(this._dadosAutorizacao, this._db, this._logger);
                // Busca dados de comunicacao
                retorno = comunicacao.RetornaDadosComunicacao(ref this._dadosAutorizacao);

                // Termina processamento, se houve erro nesse ponto
                if (retorno != null)
                {
                    _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dInicio), retorno);
                    // A communication lookup failure also returns the empty object, and the
                    // lookup's RetornoPadrao is only logged.
                    return retorno_status_hubfiscal;
                }

                // Obtem o retorno da Backoffice
                retorno_status_hubfiscal = (DadosNfEntradaStatusHubFiscal)JsonSerializer.Deserialize(
                    comunicacao.ExecutaHttp(TipoHttp.POST, "api/NFEntradaWebApi/AlteraNFeEntradaStatusHubFiscal",
                    JsonSerializer.Serialize<DadosNfEntradaStatusHubFiscal>(dadosNfEntradaStatusHubFiscal, new JsonSerializerOptions { IgnoreNullValues = true }), "application/json; charset=utf-8", 0),
                    typeof(DadosNfEntradaStatusHubFiscal));
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado");
                // After logging, the exception propagates to the caller instead of being converted
                // into an error result.
                throw ex;
            }

            _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dInicio, comunicacao.IsNullOrEmpty() ? null : comunicacao.Tempo_Autenticacao, comunicacao.IsNullOrEmpty() ? null : comunicacao.Tempo_Autorizacao), retorno_status_hubfiscal);
            return retorno_status_hubfiscal;
        }

        /// <summary>
        /// Obsolete with only a message, so use produces a compiler warning, not an error.
        /// </summary>
        [Obsolete("Teste")]
        public RetornoPadrao RecebeNF(DadosXml dadosXML)
        {
            DateTime dInicio = DateTime.Now;
            _logger.LogAsInformation(nameof(DadosXml), dadosXML);

            // Informa dados para processamento
            DadosAutorizacao DadosAutorizacao = new DadosAutorizacao();
            // The CNPJ stays empty when the XML is missing, and validation then receives an empty
            // string.
            string cnpj = "";
            if (!dadosXML.xml.IsNullOrEmpty())
            {
                string dest = "";
                // Two-step lookup: first the content of the dest tag, then CNPJ within that
                // fragment. This way the recipient's CNPJ is validated, not a CNPJ found elsewhere
                // in the document.
                dest = this.utiltransfomadores.GetConteudoTag(dadosXML.xml, "dest");
                cnpj = this.utiltransfomadores.GetConteudoTag(dest, "CNPJ");
            }
            // Valida dados, se houver erro retorna antes de enviar para autorizar
            retorno = ValidateDataBeforeSending(dadosXML, ref DadosAutorizacao, cnpj);
            if (retorno != null)
            {
                _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dInicio) + "Erro na Validação", retorno);
                return retorno;
            }
            
            try
            {
                this._dadosAutorizacao.iTipoProcessamento = Convert.ToInt16(dmvProcessamento_URL.DIVERSOS.Value);
                this._dadosAutorizacao.IdProduto = this.idProdutoC;
                // Inicializa objeto comunicacao
                this.comunicacao = new Comunicacao(this._dadosAutorizacao, this._db, this._logger);
                // Busca dados de comunicacao
                retorno = comunicacao.RetornaDadosComunicacao(ref this._dadosAutorizacao);

                // Termina processamento, se houve erro nesse ponto
                if (retorno != null)
                {
                    _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dInicio), retorno);
                    return retorno;
                }

                // Obter retorno do MID Client
                retorno = (RetornoPadrao)JsonSerializer.Deserialize(
                    comunicacao.ExecutaHttp(TipoHttp.POST, "api/nfentradawebapi/recebenfeentrada",
                    JsonSerializer.Serialize<DadosXml>(dadosXML, new JsonSerializerOptions { IgnoreNullValues = true }), "application/json; charset=utf-8", 0),
                    typeof(RetornoPadrao));

                // Same rule as ManifestaXml: XmlCompactado is kept only when DevolveXml is true.
                if (dadosXML.DevolveXml == null || dadosXML.DevolveXml == false)
                {
                    retorno.XmlCompactado = null;
                }
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado");
                // Every exception inside the try becomes an ErroComunicacaoMID result, so this
                // method, like the manifestation methods, does not throw for HTTP or
                // deserialization problems.
                retorno = this.msgErros.RetornaErro(CodErro.ErroComunicacaoMID, new string[] { ex.Message.ToString() });
            }

            // Logs the total elapsed time, plus the authentication and authorization times when
            // comunicacao passes the IsNullOrEmpty check, together with the result that is
            // returned.
            _logger.LogAsInformation(proxyutil.TempoRetornoProcessamento(dInicio, comunicacao.IsNullOrEmpty() ? null : comunicacao.Tempo_Autenticacao, comunicacao.IsNullOrEmpty() ? null : comunicacao.Tempo_Autorizacao), retorno);
            return retorno;
        }

        #endregion "Métodos"
    }
}
