/*
 * Sends incoming NF-e requests to a central web API as JSON POSTs and turns the JSON answers back
 * into result objects; the requests cover status changes, list queries, interested-party events,
 * manifestations and received notes. Each working operation follows the same order. It logs the
 * input through geracaolog, runs ValidaDadosAntesEnvio, and fills _dadosAutorizacao with this
 * class's server code, log file and product id. It then builds a Comunicacao, stops if
 * RetornaDadosComunicacao gives a non-null result, and only after that POSTs and logs the elapsed
 * time. The instance-level fields retorno, comunicacao, dadoslog and bSomente_URL_Central are
 * overwritten by calls, and enderecoManifestaNFeEntrada is set only by the two SemNFe wrappers to
 * switch manifestation endpoints. Cancellation, plain consultation, inutilization, last-note and
 * certificate-validity requests throw NotSupportedException.
 */
using Beltaro.Mid_e.Client.BLL.Common;
using Beltaro.Mid_e.Client.Proxy;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6601.BO.Domains;
using Beltaro.Mid_e.Client.DAL;
using Beltaro.Tools;
using Newtonsoft.Json;
using System;
using DadosPdvDS = Beltaro.MID6600.BO.DadosPdvDS;

namespace Beltaro.Mid_e.Client.BLL.Produtos
{
    /// <summary>
    /// Each call overwrites the result, communication and log fields, and the manifestation
    /// wrappers change a field around their inner call, so calls interleaved on one instance would
    /// see each other's values.
    /// </summary>
    public class NFEntrada : AbstractProduto, IOperacoes, ICancela, IConsulta, IInutiliza, ICancelaXml, IConsultaXml, IInutilizaXml, IManifesta, IManifestaXml, IRecebeNF
    {
        /// <summary>
        /// Set by ManifestaSemNFe or ManifestaXmlSemNFe only for the duration of that call and
        /// cleared afterwards. Only emptiness is tested; the stored text is never used as
        /// a path.
        /// </summary>
        private string enderecoManifestaNFeEntrada = "";
        /// <summary>
        /// Copied into _dadosAutorizacao.iCodigo_Servidor before every request; nothing in this
        /// class reassigns it, so every request carries -1.
        /// </summary>
        private int iCodigo_Servidor = -1;
        /// <summary>
        /// Sent as _dadosAutorizacao.IdProduto on every request; it is the NFe member of Produto
        /// converted to int, so incoming-note requests identify themselves with the same product
        /// value as NFe.
        /// </summary>
        private int idProdutoC = (int)Produto.NFe;
        /// <summary>
        /// Built once when the instance is created: "NFEntrada", four-digit year, two-digit month,
        /// two-digit day, two-digit hour, then ".txt". As a field initializer it is not recomputed,
        /// so an instance kept alive across hours keeps logging to the file of its creation hour.
        /// Today and Now are read separately, so creation right at midnight can pair the previous
        /// day with hour 00.
        /// </summary>
        private string sNomeArquivoLog = "NFEntrada" + System.DateTime.Today.Year.ToString() + System.DateTime.Today.Month.ToString().PadLeft(2, '0') + System.DateTime.Today.Day.ToString().PadLeft(2, '0') + System.DateTime.Now.ToString("HH") + ".txt";

        /// <summary>
        /// Builds a DadosEvento from raw event XML text by pulling tag contents with
        /// utiltransfomadores. tpEvento goes through Convert.ToInt32, which throws FormatException
        /// when the extracted text is not numeric; versao comes from the recursive attribute
        /// lookup, and CNPJDest is whatever the tag helper returns for "CNPJ".
        /// </summary>
        private DadosPdvDS.DadosEvento CriaDadosEventoByXml(string dadosEvento)
        {
            DadosPdvDS.DadosEvento r = new DadosPdvDS.DadosEvento
            {
                chNFe = utiltransfomadores.GetConteudoTag(dadosEvento, "chNFe"),
                tpEvento = Convert.ToInt32(utiltransfomadores.GetConteudoTag(dadosEvento, "tpEvento")),
                xCorrecao = utiltransfomadores.GetConteudoTag(dadosEvento, "xCorrecao"),
                xJust = utiltransfomadores.GetConteudoTag(dadosEvento, "xJust"),
                dhEvento = utiltransfomadores.GetConteudoTag(dadosEvento, "dhEvento"),
                CNPJDest = utiltransfomadores.GetConteudoTag(dadosEvento, "CNPJ"),
                versao = utiltransfomadores.GetConteudoAtributoRecursivo(dadosEvento, "versao")
            };

            // tpAmb is optional: it is converted only when the tag has content, otherwise r.tpAmb
            // keeps its default. Convert.ToByte throws OverflowException above 255 and
            // FormatException for non-numeric text.
            if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(utiltransfomadores.GetConteudoTag(dadosEvento, "tpAmb")))
            {
                r.tpAmb = Convert.ToByte(utiltransfomadores.GetConteudoTag(dadosEvento, "tpAmb"));
            }

            return r;
        }

        /// <summary>
        /// Posts a status change for an incoming note and returns the server's version of the
        /// status object. Validation and communication-setup failures are only logged: the caller
        /// then gets the new, empty DadosNfEntradaStatusHubFiscal created below rather than an
        /// error. Exceptions during the request are logged and rethrown.
        /// </summary>
        public DadosPdvDS.DadosNfEntradaStatusHubFiscal AlteraNFeEntradaStatusHubFiscal(DadosPdvDS.DadosNfEntradaStatusHubFiscal dadosNfEntradaStatusHubFiscal)
        {
            // Start time for the elapsed-time text that TempoRetornoProcessamento adds to every
            // log entry of this call.
            var diStart = System.DateTime.Now;
            var dadosRetorno = new DadosPdvDS.DadosNfEntradaStatusHubFiscal();

            geracaolog.EntrarNaFilaNFe(dadoslog = new Proxy.Dados_log()
            {
                Arquivo_log = sNomeArquivoLog,
                Thread = sThread,
                Metodo = "NFEntrada.AlteraNFeEntradaStatusHubFiscal",
                Mensagem = "DadosNfEntradaStatusHubFiscal",
                oObjeto = dadosNfEntradaStatusHubFiscal
            });

            var vsURL = "";
            // Validation is keyed on the main emitter's CNPJ from emissorPrincipalBLL, not on any
            // CNPJ inside the input object.
            var cnpjXML = new emissorPrincipalBLL().GetEmissorPrincipal().CNPJ;
            var daAutorizacao = new DadosAutorizacao();

            // ValidaDadosAntesEnvio returns null when the request may proceed; a non-null result
            // is a reason to stop and is stored in the shared retorno field.
            retorno = ValidaDadosAntesEnvio(dadosNfEntradaStatusHubFiscal, ref vsURL, ref daAutorizacao, cnpjXML);
            if (retorno != null)
            {
                geracaolog.EntrarNaFilaNFe(dadoslog = new Proxy.Dados_log()
                {
                    Arquivo_log = sNomeArquivoLog,
                    Thread = sThread,
                    Metodo = "NFEntrada.AlteraNFeEntradaStatusHubFiscal",
                    Mensagem = proxyutil.TempoRetornoProcessamento(diStart, null, null) + "Erro na Validação",
                    oObjeto = retorno
                });

                // Returns the empty object from the start of the method; the validation result
                // reaches only the log and retorno.
                return dadosRetorno;
            }

            try
            {
                // These four settings are written before the Comunicacao is built from
                // _dadosAutorizacao and before RetornaDadosComunicacao reads it. The processing
                // type is the DIVERSOS value of dmvProcessamento_URL converted to Int16.
                _dadosAutorizacao.iTipoProcessamento = Convert.ToInt16(dmvProcessamento_URL.DIVERSOS.Value);
                _dadosAutorizacao.iCodigo_Servidor = this.iCodigo_Servidor;
                _dadosAutorizacao.sNome_Arquivo_Log = this.sNomeArquivoLog;
                _dadosAutorizacao.IdProduto = idProdutoC;

                // Unlike AtorInteressado and the manifestation methods, this method does not set
                // bSomente_URL_Central. RetornaDadosComunicacao therefore gets whatever value
                // earlier calls left in the field, and it can update both that field and
                // sURL_Especifica through ref.
                comunicacao = new Comunicacao(_dadosAutorizacao, sThread);
                retorno = comunicacao.RetornaDadosComunicacao(ref sURL_Especifica, ref bSomente_URL_Central, _dadosAutorizacao);
                // A non-null result stops the call here, and the caller again receives the empty
                // status object.
                if (retorno != null)
                {
                    geracaolog.EntrarNaFilaNFe(dadoslog = new Proxy.Dados_log()
                    {
                        Arquivo_log = sNomeArquivoLog,
                        Thread = sThread,
                        Metodo = "NFEntrada.AlteraNFeEntradaStatusHubFiscal",
                        Mensagem = proxyutil.TempoRetornoProcessamento(diStart, null, null),
                        oObjeto = retorno
                    });

                    return dadosRetorno;
                }
                vsURL = "api/NFEntradaWebApi/AlteraNFeEntradaStatusHubFiscal";
                // Null properties are left out of the JSON body. The response text is deserialized
                // straight into the return type, so a body that is not valid JSON throws, and the
                // catch below logs that exception and rethrows it.
                dadosRetorno = JsonConvert.DeserializeObject<DadosPdvDS.DadosNfEntradaStatusHubFiscal>(comunicacao.ExecutaHttp(TipoHttp.POST, vsURL, JsonConvert.SerializeObject(dadosNfEntradaStatusHubFiscal, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }), "application/json; charset=utf-8", 3, 0, false));
            }
            catch (Exception er)
            {
                // Configuration, communication and deserialization failures are logged with the
                // full exception text and then rethrown. Unlike AtorInteressado, this method does
                // not turn them into an error result.
                geracaolog.EntrarNaFilaNFe(dadoslog = new Proxy.Dados_log()
                {
                    Arquivo_log = sNomeArquivoLog,
                    Thread = sThread,
                    Metodo = "NFEntrada.AlteraNFeEntradaStatusHubFiscal",
                    Mensagem = "Mensagem=" + er.Message + " Erro=" + er.ToString()
                });
                throw er;
            }

            // Success log: elapsed time since diStart plus the authentication and authorization
            // times measured by comunicacao. Those times are passed as null when comunicacao is
            // null or empty.
            geracaolog.EntrarNaFilaNFe(dadoslog = new Proxy.Dados_log()
            {
                Arquivo_log = sNomeArquivoLog,
                Thread = sThread,
                Metodo = "NFEntrada.AlteraNFeEntradaStatusHubFiscal",
                Mensagem = proxyutil.TempoRetornoProcessamento(diStart, Beltaro.Tools.ObjectExtension.IsNullOrEmpty(comunicacao) ? null : comunicacao.Tempo_Autenticacao, Beltaro.Tools.ObjectExtension.IsNullOrEmpty(comunicacao) ? null : comunicacao.Tempo_Autorizacao),
                oObjeto = dadosRetorno
            });
            return dadosRetorno;
        }

        /// <summary>
        /// Sends an interested-party event for the note in dadosEvento and returns the central
        /// API's RetornoPadrao. Validation reads dadosEvento.CNPJDest, so a null dadosEvento is
        /// logged first and then throws NullReferenceException before any request.
        /// </summary>
        public DadosPdvDS.RetornoPadrao AtorInteressado(DadosPdvDS.DadosEvento dadosEvento)
        {
            var diStart = System.DateTime.Now;

            geracaolog.EntrarNaFilaNFe(dadoslog = new Proxy.Dados_log()
            {
                Arquivo_log = sNomeArquivoLog,
                Thread = sThread,
                Metodo = "NFEntrada.AtorInteressado",
                Mensagem = "DadosEvento",
                oObjeto = dadosEvento
            });

            #region Valida se tudo apto para o envio dos dados
            var vsURL = "";
            var daAutorizacao = new DadosAutorizacao();
            // The local retornoValidacao keeps the shared retorno field unchanged when validation
            // fails, and that result is returned directly.
            var retornoValidacao = ValidaDadosAntesEnvio(dadosEvento, ref vsURL, ref daAutorizacao, dadosEvento.CNPJDest);
            if (retornoValidacao != null)
            {
                geracaolog.EntrarNaFilaNFe(dadoslog = new Proxy.Dados_log()
                {
                    Arquivo_log = sNomeArquivoLog,
                    Thread = sThread,
                    Metodo = "NFEntrada.AtorInteressado",
                    Mensagem = proxyutil.TempoRetornoProcessamento(diStart, null, null) + "Erro na Validação",
                    oObjeto = retornoValidacao
                });

                return retornoValidacao;
            }
            #endregion

            #region Load e envio para o MID Central
            _dadosAutorizacao.iTipoProcessamento = Convert.ToInt16(dmvProcessamento_URL.DIVERSOS.Value);
            _dadosAutorizacao.iCodigo_Servidor = this.iCodigo_Servidor;
            _dadosAutorizacao.sNome_Arquivo_Log = this.sNomeArquivoLog;
            _dadosAutorizacao.IdProduto = idProdutoC;

            // Forces central-only URL mode before RetornaDadosComunicacao reads the flag by ref.
            // Unless that call changes it, the field stays true afterwards, and later
            // AlteraNFeEntradaStatusHubFiscal, ConsultaNFeEntradaLista and RecebeNF calls on this
            // instance inherit it.
            bSomente_URL_Central = true;
            comunicacao = new Comunicacao(_dadosAutorizacao, sThread);
            retorno = comunicacao.RetornaDadosComunicacao(ref sURL_Especifica, ref bSomente_URL_Central, _dadosAutorizacao);
            // A non-null result from communication setup stops the call and is returned to the
            // caller as it is.
            if (retorno != null)
            {
                geracaolog.EntrarNaFilaNFe(dadoslog = new Proxy.Dados_log()
                {
                    Arquivo_log = sNomeArquivoLog,
                    Thread = sThread,
                    Metodo = "NFEntrada.AtorInteressado",
                    Mensagem = proxyutil.TempoRetornoProcessamento(diStart, null, null),
                    oObjeto = retorno
                });

                return retorno;
            }

            // Reached only after both checks pass; the fixed endpoint replaces whatever validation
            // left in vsURL.
            vsURL = "api/NFEntradaWebApi/AtorInteressado";

            #endregion Load e envio para o MID Central
            try
            {
                // Any exception from the POST or from deserialization becomes an
                // ErroComunicacaoMID result that carries only the exception message; the finally
                // block then logs whichever result was produced.
                retorno = JsonConvert.DeserializeObject<DadosPdvDS.RetornoPadrao>(comunicacao.ExecutaHttp(TipoHttp.POST, vsURL, JsonConvert.SerializeObject(dadosEvento, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }), "application/json; charset=utf-8", 3, 0, false));
            }
            catch (Exception er)
            {
                retorno = msgErros.RetornaErro(CodErro.ErroComunicacaoMID, er.Message.ToString());
            }
            finally
            {
                geracaolog.EntrarNaFilaNFe(dadoslog = new Proxy.Dados_log()
                {
                    Arquivo_log = sNomeArquivoLog,
                    Thread = sThread,
                    Metodo = "NFEntrada.AtorInteressado",
                    Mensagem = proxyutil.TempoRetornoProcessamento(diStart, Beltaro.Tools.ObjectExtension.IsNullOrEmpty(comunicacao) ? null : comunicacao.Tempo_Autenticacao, Beltaro.Tools.ObjectExtension.IsNullOrEmpty(comunicacao) ? null : comunicacao.Tempo_Autorizacao),
                    oObjeto = retorno
                });
            }
            return retorno;
        }

        public RetornoPadrao Cancela(DadosEvento dadosCancelamento)
        {
            // Incoming notes cannot be cancelled through this class; callers get
            // NotSupportedException instead of a RetornoPadrao.
            throw new NotSupportedException();
        }

        public RetornoPadrao CancelaXml(DadosXml dadosXml)
        {
            // The XML form of cancellation is unsupported in the same way.
            throw new NotSupportedException();
        }

        public RetornoPadrao Consulta(DadosConsulta dadosConsulta, bool bConsulta_PDV, bool bSomente_Consulta = false, bool verificaProcessoIncompleto = true, bool consultaExterna = false, bool consultaGeral = false)
        {
            // Unsupported; none of the optional flags change that.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Queries the central API for a list of incoming notes, validating against
        /// dadosNfEntradaConsulta.cnpjEmissor. Validation and setup failures return a
        /// DadosNfEntradaRetorno with codigo 0 instead of an exception, but request exceptions are
        /// logged and rethrown.
        /// </summary>
        public DadosPdvDS.DadosNfEntradaRetorno ConsultaNFeEntradaLista(DadosPdvDS.DadosNfEntradaConsulta dadosNfEntradaConsulta)
        {
            var diStart = System.DateTime.Now;
            // Pre-created so that both failure branches can fill codigo and mensagem on it.
            DadosPdvDS.DadosNfEntradaRetorno dadosRetorno = new DadosNfEntradaRetorno();
            geracaolog.EntrarNaFilaNFe(dadoslog = new Proxy.Dados_log()
            {
                Arquivo_log = sNomeArquivoLog,
                Thread = sThread,
                Metodo = "NFEntrada.ConsultaNFeEntradaLista",
                Mensagem = "DadosNfEntradaConsulta",
                oObjeto = dadosNfEntradaConsulta
            });

            #region Valida se tudo apto para o envio dos dados
            var vsURL = "";
            var daAutorizacao = new DadosAutorizacao();
            retorno = ValidaDadosAntesEnvio(dadosNfEntradaConsulta, ref vsURL, ref daAutorizacao, dadosNfEntradaConsulta.cnpjEmissor);
            if (retorno != null)
            {
                geracaolog.EntrarNaFilaNFe(dadoslog = new Proxy.Dados_log()
                {
                    Arquivo_log = sNomeArquivoLog,
                    Thread = sThread,
                    Metodo = "NFEntrada.ConsultaNFeEntradaLista",
                    Mensagem = proxyutil.TempoRetornoProcessamento(diStart, null, null) + "Erro na Validação",
                    oObjeto = retorno
                });

                // mensagem is read from dadoslog, which the logging call just above reassigned. It
                // therefore holds the elapsed-time text followed by "Erro na Validação", not the
                // validation result itself.
                dadosRetorno.codigo = 0;
                dadosRetorno.mensagem = dadoslog.Mensagem;
                return dadosRetorno;
            }
            #endregion

            #region Load e envio para o MID Central
            try
            {
                _dadosAutorizacao.iTipoProcessamento = Convert.ToInt16(dmvProcessamento_URL.DIVERSOS.Value);
                _dadosAutorizacao.iCodigo_Servidor = this.iCodigo_Servidor;
                _dadosAutorizacao.sNome_Arquivo_Log = this.sNomeArquivoLog;
                _dadosAutorizacao.IdProduto = idProdutoC;

                comunicacao = new Comunicacao(_dadosAutorizacao, sThread);
                retorno = comunicacao.RetornaDadosComunicacao(ref sURL_Especifica, ref bSomente_URL_Central, _dadosAutorizacao);
                if (retorno != null)
                {
                    geracaolog.EntrarNaFilaNFe(dadoslog = new Proxy.Dados_log()
                    {
                        Arquivo_log = sNomeArquivoLog,
                        Thread = sThread,
                        Metodo = "NFEntrada.ConsultaNFeEntradaLista",
                        Mensagem = proxyutil.TempoRetornoProcessamento(diStart, null, null),
                        oObjeto = retorno
                    });

                    // Same pattern as the validation branch: codigo 0 and the just-logged timing
                    // text as mensagem. The RetornoPadrao from RetornaDadosComunicacao stays only
                    // in the log and in retorno.
                    dadosRetorno.codigo = 0;
                    dadosRetorno.mensagem = dadoslog.Mensagem;
                    return dadosRetorno;
                }
                #endregion Load e envio para o MID Central

                vsURL = "api/NFEntradaWebApi/ConsultaNFeEntradaLista";
                // The server's list answer replaces the pre-created object whole, so after a
                // successful call its codigo and mensagem come from the response.
                dadosRetorno = JsonConvert.DeserializeObject<DadosPdvDS.DadosNfEntradaRetorno>(comunicacao.ExecutaHttp(TipoHttp.POST, vsURL, JsonConvert.SerializeObject(dadosNfEntradaConsulta, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }), "application/json; charset=utf-8", 3, 0, false));
            }
            catch (Exception er)
            {
                geracaolog.EntrarNaFilaNFe(dadoslog = new Proxy.Dados_log()
                {
                    Arquivo_log = sNomeArquivoLog,
                    Thread = sThread,
                    Metodo = "NFEntrada.ConsultaNFeEntradaLista",
                    Mensagem = "Mensagem=" + er.Message + " Erro=" + er.ToString()
                });
                // Logged with full detail above, then rethrown to the caller; no
                // DadosNfEntradaRetorno is returned in this case.
                throw er;
            }

            geracaolog.EntrarNaFilaNFe(dadoslog = new Proxy.Dados_log()
            {
                Arquivo_log = sNomeArquivoLog,
                Thread = sThread,
                Metodo = "NFEntrada.ConsultaNFeEntradaLista",
                Mensagem = proxyutil.TempoRetornoProcessamento(diStart, Beltaro.Tools.ObjectExtension.IsNullOrEmpty(comunicacao) ? null : comunicacao.Tempo_Autenticacao, Beltaro.Tools.ObjectExtension.IsNullOrEmpty(comunicacao) ? null : comunicacao.Tempo_Autorizacao),
                oObjeto = dadosRetorno
            });
            return dadosRetorno;
        }

        public RetornoPadrao ConsultaXml(DadosXml dadosXml)
        {
            // XML-based consultation is not supported here.
            throw new NotSupportedException();
        }

        public RetornoPadrao GetUltimaNota(string CNPJ, string serie)
        {
            // Unsupported; the CNPJ and series arguments are ignored.
            throw new NotSupportedException();
        }

        public RetornoPadrao GetValidadeCertificado(DadosConsulta dadosConsulta)
        {
            // Unsupported for incoming notes.
            throw new NotSupportedException();
        }

        public RetornoPadrao Inutiliza(DadosInutilizacao dadosInutilizacao)
        {
            // Number inutilization does not apply here and always throws.
            throw new NotSupportedException();
        }

        public RetornoPadrao InutilizaXml(DadosXml dadosXml)
        {
            // The XML form of inutilization also throws.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Manifesta uma NFeEntrada
        /// </summary>
        /// <param name="dadosManifestacao"></param>
        /// <returns></returns>
        public RetornoPadrao Manifesta(DadosEvento dadosManifestacao)
        {
            // Sends a manifestation event validated against dadosManifestacao.CNPJDest. Validation
            // and setup results are returned as they are, and request exceptions become an
            // ErroComunicacaoMID result, as in AtorInteressado.
            var diStart = System.DateTime.Now;

            geracaolog.EntrarNaFilaNFe(dadoslog = new Proxy.Dados_log()
            {
                Arquivo_log = sNomeArquivoLog,
                Thread = sThread,
                Metodo = "NFEntrada.Manifesta",
                Mensagem = "DadosEvento",
                oObjeto = dadosManifestacao
            });

            #region Valida se tudo apto para o envio dos dados
            var vsURL = "";
            var daAutorizacao = new DadosAutorizacao();
            // A null dadosManifestacao throws NullReferenceException here, after the entry log has
            // recorded it.
            var retornoValidacao = ValidaDadosAntesEnvio(dadosManifestacao, ref vsURL, ref daAutorizacao, dadosManifestacao.CNPJDest);
            if (retornoValidacao != null)
            {
                geracaolog.EntrarNaFilaNFe(dadoslog = new Proxy.Dados_log()
                {
                    Arquivo_log = sNomeArquivoLog,
                    Thread = sThread,
                    Metodo = "NFEntrada.Manifesta",
                    Mensagem = proxyutil.TempoRetornoProcessamento(diStart, null, null) + "Erro na Validação",
                    oObjeto = retornoValidacao
                });

                return retornoValidacao;
            }
            #endregion

            // The endpoint is fixed from the field's value at call time, before any network work.
            // During ManifestaSemNFe the field is non-empty, giving
            // enviamanifestacaonfeentradaSemNFe; a direct call sees "" and keeps
            // enviamanifestacaonfeentrada.
            var sURL_Nome_Metodo_Especifico = "api/nfentradawebapi/enviamanifestacaonfeentrada";
            if (!string.IsNullOrEmpty(enderecoManifestaNFeEntrada))
            {
                sURL_Nome_Metodo_Especifico = "api/nfentradawebapi/enviamanifestacaonfeentradaSemNFe";
            }

            #region Load e envio para o MID Central
            _dadosAutorizacao.iTipoProcessamento = Convert.ToInt16(dmvProcessamento_URL.DIVERSOS.Value);
            _dadosAutorizacao.iCodigo_Servidor = this.iCodigo_Servidor;
            _dadosAutorizacao.sNome_Arquivo_Log = this.sNomeArquivoLog;
            _dadosAutorizacao.IdProduto = idProdutoC;

            // Central-only mode is forced here just as in AtorInteressado, and the field keeps
            // that value for later calls unless RetornaDadosComunicacao changes it through ref.
            bSomente_URL_Central = true;
            comunicacao = new Comunicacao(_dadosAutorizacao, sThread);
            retorno = comunicacao.RetornaDadosComunicacao(ref sURL_Especifica, ref bSomente_URL_Central, _dadosAutorizacao);
            if (retorno != null)
            {
                geracaolog.EntrarNaFilaNFe(dadoslog = new Proxy.Dados_log()
                {
                    Arquivo_log = sNomeArquivoLog,
                    Thread = sThread,
                    Metodo = "NFEntrada.Manifesta",
                    Mensagem = proxyutil.TempoRetornoProcessamento(diStart, null, null),
                    oObjeto = retorno
                });

                return retorno;
            }

            #endregion Load e envio para o MID Central

            try
            {
                // Posts to the endpoint chosen above, not to vsURL; a failure becomes an error
                // result, and the finally logs both outcomes.
                retorno = JsonConvert.DeserializeObject<DadosPdvDS.RetornoPadrao>(comunicacao.ExecutaHttp(TipoHttp.POST, sURL_Nome_Metodo_Especifico, JsonConvert.SerializeObject(dadosManifestacao, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }), "application/json; charset=utf-8", 3, 0, false));
            }
            catch (Exception er)
            {
                retorno = msgErros.RetornaErro(CodErro.ErroComunicacaoMID, er.Message.ToString());
            }
            finally
            {
                geracaolog.EntrarNaFilaNFe(dadoslog = new Proxy.Dados_log()
                {
                    Arquivo_log = sNomeArquivoLog,
                    Thread = sThread,
                    Metodo = "NFEntrada.Manifesta",
                    Mensagem = proxyutil.TempoRetornoProcessamento(diStart, Beltaro.Tools.ObjectExtension.IsNullOrEmpty(comunicacao) ? null : comunicacao.Tempo_Autenticacao, Beltaro.Tools.ObjectExtension.IsNullOrEmpty(comunicacao) ? null : comunicacao.Tempo_Autorizacao),
                    oObjeto = retorno
                });
            }
            return retorno;
        }

        /// <summary>
        /// Manifesta uma NFeEntrada sem envio o XML
        /// </summary>
        /// <param name="dadosManifestacao"></param>
        /// <returns></returns>
        public RetornoPadrao ManifestaSemNFe(DadosEvento dadosManifestacao)
        {

            // Sets the field before delegating so that Manifesta selects the SemNFe endpoint. The
            // finally clears it even when Manifesta throws, so a later direct Manifesta call uses
            // the normal endpoint again.
            enderecoManifestaNFeEntrada = "EnviaManifestacaoNFeEntradaSemNFe";
            try
            {
                return this.Manifesta(dadosManifestacao);
            }
            finally
            {
                enderecoManifestaNFeEntrada = "";
            }
        }

        /// <summary>
        /// Sends a manifestation given as XML. The endpoint choice, setup, request and response
        /// handling all sit inside one try, so any exception in them becomes an ErroComunicacaoMID
        /// result. That includes a response that deserializes to null and then fails at
        /// XmlCompactado.
        /// </summary>
        public RetornoPadrao ManifestaXml(DadosXml dadosXml)
        {
            var diStart = System.DateTime.Now;

            geracaolog.EntrarNaFilaNFe(dadoslog = new Proxy.Dados_log()
            {
                Arquivo_log = sNomeArquivoLog,
                Thread = sThread,
                Metodo = "NFEntrada.ManifestaXml",
                Mensagem = "DadosXml",
                oObjeto = dadosXml
            });

            #region Valida se tudo apto para o envio dos dados
            var vsURL = "";
            var daAutorizacao = new DadosAutorizacao();
            var CNPJDest = "";

            // When xml is null or empty, CNPJDest stays "" and ValidaDadosAntesEnvio decides what
            // to do. Otherwise the CNPJ tag is searched across the whole XML, unlike RecebeNF,
            // which narrows the search to the dest element first.
            if (!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(dadosXml.xml))
            {
                CNPJDest = utiltransfomadores.GetConteudoTag(dadosXml.xml, "CNPJ");
            }

            retorno = ValidaDadosAntesEnvio(dadosXml, ref vsURL, ref daAutorizacao, CNPJDest);
            if (retorno != null)
            {
                geracaolog.EntrarNaFilaNFe(dadoslog = new Proxy.Dados_log()
                {
                    Arquivo_log = sNomeArquivoLog,
                    Thread = sThread,
                    Metodo = "NFEntrada.ManifestaXml",
                    Mensagem = proxyutil.TempoRetornoProcessamento(diStart, null, null) + "Erro na Validação",
                    oObjeto = retorno
                });

                return retorno;
            }
            #endregion

            var chaveNFe = utiltransfomadores.GetConteudoTag(dadosXml.xml, "chNFe");

            #region Load e envio para o MID Central

            try
            {
                var sURL_Nome_Metodo_Especifico = "api/nfentradawebapi/enviamanifestacaonfeentradaxml";
                // The same field as in Manifesta selects the XML "SemNFe" endpoint.
                if (!string.IsNullOrEmpty(enderecoManifestaNFeEntrada))
                {
                    sURL_Nome_Metodo_Especifico = "api/nfentradawebapi/EnviaManifestacaoNFeEntradaXmlSemNFe";
                }
                
                _dadosAutorizacao.iTipoProcessamento = Convert.ToInt16(dmvProcessamento_URL.DIVERSOS.Value);
                _dadosAutorizacao.iCodigo_Servidor = this.iCodigo_Servidor;
                _dadosAutorizacao.sNome_Arquivo_Log = this.sNomeArquivoLog;
                _dadosAutorizacao.IdProduto = idProdutoC;

                // Central-only mode again, set before Comunicacao reads the flag; the value
                // remains after the call.
                bSomente_URL_Central = true;
                comunicacao = new Comunicacao(_dadosAutorizacao, sThread);
                retorno = comunicacao.RetornaDadosComunicacao(ref sURL_Especifica, ref bSomente_URL_Central, _dadosAutorizacao);
                if (retorno != null)
                {
                    geracaolog.EntrarNaFilaNFe(dadoslog = new Proxy.Dados_log()
                    {
                        Arquivo_log = sNomeArquivoLog,
                        Thread = sThread,
                        Metodo = "NFEntrada.ManifestaXml",
                        Mensagem = proxyutil.TempoRetornoProcessamento(diStart, null, null),
                        oObjeto = retorno
                    });

                    return retorno;
                }

                // The DadosXml object itself is serialized, xml text included, with null
                // properties omitted.
                retorno = JsonConvert.DeserializeObject<DadosPdvDS.RetornoPadrao>(comunicacao.ExecutaHttp(TipoHttp.POST,
                                                                                                 sURL_Nome_Metodo_Especifico,
                                                                                                 JsonConvert.SerializeObject(dadosXml, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }),
                                                                                                 "application/json; charset=utf-8",
                                                                                                 3, 0, false));

                // The compressed XML is kept only when the caller asked for it: DevolveXml null
                // clears it, false clears it, and only true keeps it.
                if (!dadosXml.DevolveXml.HasValue || !dadosXml.DevolveXml.Value)
                {
                    retorno.XmlCompactado = null;
                }

            }
            catch (Exception er)
            {
                // The caller gets an error result carrying only the exception message; the log
                // entry below records that result too.
                retorno = msgErros.RetornaErro(CodErro.ErroComunicacaoMID, er.Message.ToString());
            }

            // Written once for every path that reaches this point, whether the request succeeded
            // or an exception was caught; the early returns above write their own entries.
            geracaolog.EntrarNaFilaNFe(dadoslog = new Proxy.Dados_log()
            {
                Arquivo_log = sNomeArquivoLog,
                Thread = sThread,
                Metodo = "NFEntrada.ManifestaXml",
                Mensagem = proxyutil.TempoRetornoProcessamento(diStart, Beltaro.Tools.ObjectExtension.IsNullOrEmpty(comunicacao) ? null : comunicacao.Tempo_Autenticacao, Beltaro.Tools.ObjectExtension.IsNullOrEmpty(comunicacao) ? null : comunicacao.Tempo_Autorizacao),
                oObjeto = retorno
            });
            return retorno;
            #endregion
        }

        /// <summary>
        /// Manifesta uma NFeEntrada Informando o XML
        /// </summary>
        /// <param name="dadosXml"></param>
        /// <returns></returns>
        public RetornoPadrao ManifestaXmlSemNFe(DadosXml dadosXml)
        {
            // Same pattern as ManifestaSemNFe: while the field is set, ManifestaXml chooses
            // EnviaManifestacaoNFeEntradaXmlSemNFe, and the finally clears it whether or not the
            // call throws.
            enderecoManifestaNFeEntrada = "EnviaManifestacaoNFeEntradaXmlSemNFe";
            try
            {
                return this.ManifestaXml(dadosXml);
            }
            finally
            {
                enderecoManifestaNFeEntrada = "";
            }
        }

        #region IRecebeNFE

        /// <summary>
        /// Enviar NFe Resumo ou completa depedendo do status que o servido retornar.
        /// </summary>
        /// <param name="dadosXML"></param>
        /// <returns></returns>
        public RetornoPadrao RecebeNF(DadosXml dadosXML)
        {
            // Sends a received note's XML to recebenfeentrada. Like ManifestaXml, exceptions in
            // setup, the request or response handling become an ErroComunicacaoMID result, and
            // XmlCompactado is kept only when DevolveXml is true.
            var diStart = System.DateTime.Now;

            // The entry record is tagged NFEntrada.Ativar, while the records written later in this
            // method use NFEntrada.RecebeNF.
            geracaolog.EntrarNaFilaNFe(dadoslog = new Proxy.Dados_log()
            {
                Arquivo_log = sNomeArquivoLog,
                Thread = sThread,
                Metodo = "NFEntrada.Ativar",
                Mensagem = "DadosXml",
                oObjeto = dadosXML
            });

            #region Valida se tudo apto para o envio dos dados
            var vsURL = "";
            var daAutorizacao = new DadosAutorizacao();
            var CNPJDest = "";

            if(!Beltaro.Tools.ObjectExtension.IsNullOrEmpty(dadosXML.xml))
            {
                string dest = "";

                // The CNPJ is taken from inside the dest element, so validation uses the
                // recipient's CNPJ rather than another CNPJ that appears elsewhere in the
                // document.
                dest = utiltransfomadores.GetConteudoTag(dadosXML.xml, "dest");
                CNPJDest = utiltransfomadores.GetConteudoTag(dest, "CNPJ");
            }

            retorno = ValidaDadosAntesEnvio(dadosXML, ref vsURL, ref daAutorizacao, CNPJDest);
            if (retorno != null)
            {
                geracaolog.EntrarNaFilaNFe(dadoslog = new Proxy.Dados_log()
                {
                    Arquivo_log = sNomeArquivoLog,
                    Thread = sThread,
                    Metodo = "NFEntrada.RecebeNF",
                    Mensagem = proxyutil.TempoRetornoProcessamento(diStart, null, null) + "Erro na Validação",
                    oObjeto = retorno
                });

                return retorno;
            }
            #endregion

            #region Load e envio para o MID Central
            try
            {
                // bSomente_URL_Central is not set here. RetornaDadosComunicacao sees the value
                // left by earlier calls, which is true after any manifestation or AtorInteressado
                // call on this instance unless it was changed through ref.
                _dadosAutorizacao.iTipoProcessamento = Convert.ToInt16(dmvProcessamento_URL.DIVERSOS.Value);
                _dadosAutorizacao.iCodigo_Servidor = this.iCodigo_Servidor;
                _dadosAutorizacao.sNome_Arquivo_Log = this.sNomeArquivoLog;
                _dadosAutorizacao.IdProduto = idProdutoC;

                comunicacao = new Comunicacao(_dadosAutorizacao, sThread);
                retorno = comunicacao.RetornaDadosComunicacao(ref sURL_Especifica, ref bSomente_URL_Central, _dadosAutorizacao);
                if (retorno != null)
                {
                    geracaolog.EntrarNaFilaNFe(dadoslog = new Proxy.Dados_log()
                    {
                        Arquivo_log = sNomeArquivoLog,
                        Thread = sThread,
                        Metodo = "NFEntrada.RecebeNF",
                        Mensagem = proxyutil.TempoRetornoProcessamento(diStart, null, null),
                        oObjeto = retorno
                    });

                    return retorno;
                }

                // The endpoint is fixed and does not depend on enderecoManifestaNFeEntrada.
                retorno = JsonConvert.DeserializeObject<DadosPdvDS.RetornoPadrao>(comunicacao.ExecutaHttp(TipoHttp.POST,
                                                                                                 "api/nfentradawebapi/recebenfeentrada",
                                                                                                 JsonConvert.SerializeObject(dadosXML, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }),
                                                                                                 "application/json; charset=utf-8",
                                                                                                 3, 0, false));

                // Same rule as ManifestaXml: DevolveXml null or false drops the compressed XML
                // from the result, and true keeps it.
                if (!dadosXML.DevolveXml.HasValue || !dadosXML.DevolveXml.Value)
                {
                    retorno.XmlCompactado = null;
                }
                
            }
            catch (Exception er)
            {
                // Communication, deserialization and null-response failures all reach this point
                // and are returned as ErroComunicacaoMID results.
                retorno = msgErros.RetornaErro(CodErro.ErroComunicacaoMID, er.Message.ToString());
            }

            // The final log entry covers both success and caught exceptions, with the
            // authentication and authorization times left null when comunicacao is null or empty.
            geracaolog.EntrarNaFilaNFe(dadoslog = new Proxy.Dados_log()
            {
                Arquivo_log = sNomeArquivoLog,
                Thread = sThread,
                Metodo = "NFEntrada.RecebeNF",
                Mensagem = proxyutil.TempoRetornoProcessamento(diStart, Beltaro.Tools.ObjectExtension.IsNullOrEmpty(comunicacao) ? null : comunicacao.Tempo_Autenticacao, Beltaro.Tools.ObjectExtension.IsNullOrEmpty(comunicacao) ? null : comunicacao.Tempo_Autorizacao),
                oObjeto = retorno
            });
            return retorno;
            #endregion
        }
        #endregion
    }
}
