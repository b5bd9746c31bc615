/*
 * Base class for Argentine electronic invoicing against AFIP. Its constructors load the
 * configuration parameters. Autenticacao then gets a WSAA login ticket, either from a database
 * cache or by signing a login request with the issuer's certificate, and stores it in
 * retornoLoginCMS. Later calls use that ticket, cuit and dadosRequest to fill in the next invoice
 * number. ValidarProtocolo and ConsultaNotaBanco check the database for an invoice that is already
 * authorized, and in that case throw RetornoPadraoArgentinaException carrying the existing CAE.
 * ExecutaTasks runs batches of tasks, and ConverteJsonRetornoPadrao merges an AFIP response with
 * the request into the JSON return shape.
 */
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.Comunicacao.argentina.gov.afip.servicios;
using Beltaro.MID6600.BO.FacturaEletronicaArg;
using Beltaro.MID6600.BO.MIDe.Common;
using Beltaro.MID6600.BO.MIDe.Common.Enums;
using Beltaro.MID6600.BO.MIDe.Common.Exceptions;
using Beltaro.MID6600.BO.SEFAZ.EntidadesAFIP;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Classes.Argentina;
using Beltaro.MID6601.BO.Domains;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using System.Xml;

namespace Beltaro.MID6600.BO.MIDe.Implementations.Argentina
{
    public abstract class FacturaArgentina : AbstractFacturaArgentina
    {
        #region "Constants"

        /// <summary>
        /// XPath expressions starting with "//" match the first element of that name anywhere in
        /// the document. The same constants are used on the request template and on the WSAA
        /// response.
        /// </summary>
        private const string _UNIQUE_ID = "//uniqueId";
        private const string _GENERATION_TIME = "//generationTime";
        private const string _EXPIRATION_TIME = "//expirationTime";
        private const string _SERVICE = "//service";
        /// <summary>
        /// Service name written into the login request. The ticket WSAA returns is valid for this
        /// service.
        /// </summary>
        private const string _SERVICE_VALUE = "wsfe";
        private const string _SIGN = "//sign";
        private const string _TOKEN = "//token";
        #endregion "Constants"

        #region Variáveis
        /// <summary>
        /// Null until Autenticacao runs. ConsultaUltimaNotaAtualizada passes it, with cuit, to
        /// build the AFIP auth request, so Autenticacao must be called first.
        /// </summary>
        protected RetornoLoginCMS retornoLoginCMS = null;
        protected Beltaro.MID6600.BO.Comunicacao.argentina.gov.afip.servicios.FECAERequest fecaeRequest;
        #endregion Variáveis

        #region Propriedades

        /// <summary>
        /// Issuer tax id sent with the login ticket in each auth request built here.
        /// </summary>
        public long cuit { get; set; }

        public ICadastroArgentina cadastroArgentina { get; set; }

        /// <summary>
        /// Nota de origem
        /// </summary>
        public INotaArgentina nota { get; set; }

        /// <summary>
        /// Nota de origem com CAEA
        /// </summary>
        public INotaArgentinaCAEA midCAEA { get; set; }

        /// <summary>
        /// Dados de requisição
        /// </summary>
        public Beltaro.MID6600.BO.FacturaEletronicaArg.FECAERequest dadosRequest { get; set; }

        public Beltaro.MID6600.BO.FacturaEletronicaArg.FECAEARequest dadosRequestCAEA { get; set; }

        public Beltaro.MID6600.BO.FacturaEletronicaArg.FECompConsultaReq feCompConsultaReq { get; set; }

        protected Beltaro.MID6600.BO.Comunicacao.argentina.gov.afip.servicios.FECompConsultaReq feCompConsultaRequest { get; set; }

        protected Beltaro.MID6600.BO.Comunicacao.argentina.gov.afip.servicios.FECAEARequest feCaeaRequest { get; set; }

        /// <summary>
        /// The four integer settings below are filled by CarregaParametros from the parameter
        /// table. They keep the given defaults (50, 50, 10, -24) when the stored text does not
        /// parse as an int.
        /// </summary>
        public int qtdeConsultaSimultaneasCAEA { get; set; }
        public int qtdeConsultaSimultaneasPtoVta { get; set; }
        public int qtdeThreadSimultaneas { get; set; }
        public int horasConsultarPtoVta { get; set; }
        /// <summary>
        /// Parameter text that GetDateTimeAutenticacaoToken turns into the base time for the login
        /// ticket's validity window.
        /// </summary>
        public string parametroDataHoraAutenticacaoToken { get; set; }
        #endregion Propriedades

        #region Enum
        /// <summary>
        /// Chooses which parameter groups CarregaParametros loads. Ambos loads the string token
        /// setting and the integers, CAEA loads only the integers, and CAE loads neither.
        /// </summary>
        public enum TipoOperacaoArgentina
        {
            Ambos = 0,
            CAE = 1,
            CAEA = 2
        }
        #endregion Enum

        #region Construtor

        /// <summary>
        /// Each constructor calls CarregaParametros. The ones taking a cuit or a request have no
        /// explicit initializer, so they run the base parameterless constructor.
        /// </summary>
        public FacturaArgentina()
            : base()
        {
            CarregaParametros(TipoOperacaoArgentina.Ambos);
        }

        /// <summary>
        /// A call with no arguments binds to the parameterless constructor, not this one, because
        /// C# overload resolution prefers a candidate with no omitted optional parameters.
        /// </summary>
        public FacturaArgentina(bool teste = false)
            : base(teste)
        {
            CarregaParametros(TipoOperacaoArgentina.Ambos);
        }
        public FacturaArgentina(long cuit, Beltaro.MID6600.BO.FacturaEletronicaArg.FECAERequest request)
        {
            this.cuit = cuit;
            this.dadosRequest = request;
            CarregaParametros(TipoOperacaoArgentina.Ambos);
        }

        public FacturaArgentina(long cuit, Beltaro.MID6600.BO.FacturaEletronicaArg.FECompConsultaReq request)
        {
            this.cuit = cuit;
            this.feCompConsultaReq = request;
            CarregaParametros(TipoOperacaoArgentina.Ambos);
        }

        public FacturaArgentina(long cuit)
        {
            this.cuit = cuit;
            CarregaParametros(TipoOperacaoArgentina.Ambos);
        }

        public FacturaArgentina(long cuit, Beltaro.MID6600.BO.FacturaEletronicaArg.FECAEARequest request)
        {
            this.cuit = cuit;
            this.dadosRequestCAEA = request;
            CarregaParametros(TipoOperacaoArgentina.Ambos);
        }

        /// <summary>
        /// With CAE, no parameter is loaded, so the count properties stay 0 and
        /// parametroDataHoraAutenticacaoToken stays null.
        /// </summary>
        public FacturaArgentina(TipoOperacaoArgentina tipoOperacaoArgentina)
        {
            CarregaParametros(tipoOperacaoArgentina);
        }
        #endregion Construtor

        #region Métodos
        /// <summary>
        /// Autentica o site e obtém a chave de validação da comunicação
        /// </summary>
        protected void Autenticacao()
        {

            #region Consulta Cache do token no banco (enquanto o token ainda está válido) 

            // Requires cadastroArgentina.cadastro to be set. The cache is keyed by idCadastro.
            MidCadastroTokenArgentina tokenValido;
            DateTime dataHoraRecuperacao;
            using (MidCadastroTokenArgentinaRules rulesCache = new MidCadastroTokenArgentinaRules())
            {
                tokenValido = rulesCache.GetTokenValido(this.cadastroArgentina.cadastro.idCadastro);
                // Read before the cache check but only used when a new ticket must be requested.
                dataHoraRecuperacao = rulesCache.GetDateTimeAutenticacaoToken(this.parametroDataHoraAutenticacaoToken);
            }

            // Cache hit: the ticket is rebuilt from the stored row without calling WSAA. uniqueId
            // goes through its string form into UInt32, so Parse throws if the stored value is
            // outside the UInt32 range.
            if (tokenValido != null)
            {
                #region Monta XML retorno

                this.retornoLoginCMS = new RetornoLoginCMS
                {
                    uniqueId = UInt32.Parse(tokenValido.uniqueId.ToString()),
                    generationTime = tokenValido.dataGeracao,
                    expirationTime = tokenValido.dataExpiracao,
                    sign = tokenValido.sign,
                    token = tokenValido.token
                };

                #endregion Monta XML retorno
            }
            else
            {
                #region Consulta AFIP

                #region Monta xml de origem

                // Builds the login ticket request by loading the template and filling its four
                // nodes found by XPath.
                XmlDocument document = new XmlDocument();

                try
                {
                    // Every new request uses unique id 1.
                    int uniqueID = 1;

                    document.LoadXml(LoginAFIP.XmlStrLoginTicketRequestTemplate);

                    XmlNode uniqueId = document.SelectSingleNode(_UNIQUE_ID);
                    XmlNode generationTime = document.SelectSingleNode(_GENERATION_TIME);
                    XmlNode expirationTime = document.SelectSingleNode(_EXPIRATION_TIME);
                    XmlNode service = document.SelectSingleNode(_SERVICE);

                    // The window runs from 10 minutes before to 10 minutes after the base time, in
                    // the sortable "s" format with no offset. For a base of 2020-01-01T14:00:00
                    // this gives 13:50:00 to 14:10:00.
                    generationTime.InnerText = dataHoraRecuperacao.AddMinutes(-10).ToString("s");
                    expirationTime.InnerText = dataHoraRecuperacao.AddMinutes(10).ToString("s");
                    uniqueId.InnerText = System.Convert.ToString(uniqueID);
                    service.InnerText = _SERVICE_VALUE;
                }
                catch (Exception ex)
                {
                    // The message embeds the XPath constant, not an id. The original exception is
                    // folded into the text, not kept as InnerException.
                    throw new Exception(String.Format("***Error GENERANDO el LoginTicketRequest: [{0}] {1}{2}", _UNIQUE_ID, ex.Message, ex.StackTrace));
                }

                #endregion Monta xml de origem

                #region Assina o XML

                string ltrReqFirmado = "";

                try
                {
                    // The certificate is loaded from the stored content, with its decrypted
                    // password, only when content exists. Otherwise the inherited certificado is
                    // used as it already stands.
                    if (cadastroArgentina.cadastro.midCertExterior.conteudo != null)
                        ObtemCertificadoDoArquivo(cadastroArgentina.cadastro.midCertExterior.conteudo, Criptografia.Descriptografa(cadastroArgentina.cadastro.midCertExterior.senha));

                    // The UTF-8 bytes of the whole XML are wrapped in a signed CMS message. Its
                    // encoded bytes are Base64 text so they can travel inside the WSAA call.
                    byte[] messageBytes = Encoding.UTF8.GetBytes(document.OuterXml);
                    byte[] encodedSignedCms = CriarMensagemEmBytes(messageBytes, certificado);
                    // Convertir a Base64, para poder ser inscripto en el XML a enviar
                    ltrReqFirmado = Convert.ToBase64String(encodedSignedCms);
                }
                catch (Exception ex)
                {
                    throw new Exception(String.Format("***Error FIRMANDO el LoginTicketRequest: [{0}] {1}{2}", _UNIQUE_ID, ex.Message, ex.StackTrace));
                }

                #endregion Assina o XML

                #region Envia Consulta

                string ltaResponse = "";

                try
                {
                    // Sets the inherited url to the WSAA endpoint configured for this group and
                    // service type. ServicoAFIP reads that url and the same certificate.
                    SetUrlServico(dmvLxGrupoServico.ARG_AUTENTICACAO.Value, ServicoTipo.Autenticacao_WSAA);

                    ServicoAFIP servicoAFIP = new ServicoAFIP(url, "ARG", certificado);
                    ltaResponse = servicoAFIP.Autenticacao(ltrReqFirmado);
                }
                catch (Exception ex)
                {

                    throw new Exception(String.Format("***Error INVOCANDO al servicio WSAA: [{0}] {1}{2}", _UNIQUE_ID, ex.Message, ex.StackTrace));
                }
                #endregion Envia Consulta

                #region Monta XML retorno

                // Created before the try, so the catch below can always read its XML. That XML is
                // empty if LoadXml itself failed.
                XmlDocument loginTicketResponse = new XmlDocument();
                try
                {
                    loginTicketResponse.LoadXml(ltaResponse);
                    this.retornoLoginCMS = new RetornoLoginCMS
                    {
                        uniqueId = UInt32.Parse(loginTicketResponse.SelectSingleNode(_UNIQUE_ID).InnerText),
                        generationTime = DateTime.Parse(loginTicketResponse.SelectSingleNode(_GENERATION_TIME).InnerText),
                        expirationTime = DateTime.Parse(loginTicketResponse.SelectSingleNode(_EXPIRATION_TIME).InnerText),
                        sign = loginTicketResponse.SelectSingleNode(_SIGN).InnerText,
                        token = loginTicketResponse.SelectSingleNode(_TOKEN).InnerText
                    };

                    #region Grava Cache do token no banco

                    // Saves the new ticket for idCadastro so later calls inside its validity hit
                    // the cache above. If the save fails, the ANALIZANDO exception is thrown even
                    // though retornoLoginCMS is already set.
                    using (MidCadastroTokenArgentinaRules rulesCache = new MidCadastroTokenArgentinaRules())
                    {
                        rulesCache.Save(new MidCadastroTokenArgentina()
                        {
                            uniqueId = this.retornoLoginCMS.uniqueId,
                            dataGeracao = this.retornoLoginCMS.generationTime,
                            dataExpiracao = this.retornoLoginCMS.expirationTime,
                            idCadastro = this.cadastroArgentina.cadastro.idCadastro,
                            sign = this.retornoLoginCMS.sign,
                            token = this.retornoLoginCMS.token
                        });
                    }
                    #endregion Grava Cache do token no banco
                }
                catch (Exception ex)
                {
                    throw new Exception(String.Format("***Error ANALIZANDO el LoginTicketResponse: [{0}] [Inner:{1}] [Outer:{2}] {3}{4}", _UNIQUE_ID,
                                                     (loginTicketResponse == null ? "" : loginTicketResponse.InnerXml), (loginTicketResponse == null ? "" : loginTicketResponse.OuterXml),
                                                     ex.Message, ex.StackTrace));
                }

                #endregion Monta XML retorno
                #endregion Consulta AFIP
            }
            #endregion Consulta Cache do token no banco (enquanto o token ainda está válido) 
        }

        /// <summary>
        /// Reads the default text stored for codigoParametro. For int, it returns the parsed
        /// number, or valorDefault if parsing fails: "20" gives 20, "abc" with default 50 gives 50.
        /// For string, it returns the raw text. Any other type always gets valorDefault.
        /// </summary>
        private T GetParametroValor<T>(T valorDefault, int codigoParametro)
        {
            T value = valorDefault;
            int intValue;
            using (MidParamRules midParamRules = new MidParamRules())
            {
                string valueString = midParamRules.GetParamValorDefault(codigoParametro);
                if (typeof(T) == typeof(int))
                {
                    if (int.TryParse(valueString, out intValue))
                        return (T)(object)intValue;
                }
                else if (typeof(T) == typeof(string))
                    return (T)(object)valueString;
                
                return value;
            }
        }

        /// <summary>
        /// Only the settings selected by tipoOperacaoArgentina are assigned. Properties outside the
        /// chosen groups keep their current values.
        /// </summary>
        private void CarregaParametros(TipoOperacaoArgentina tipoOperacaoArgentina)
        {
            using (MidParamRules midParamRules = new MidParamRules())
            {
                if (tipoOperacaoArgentina == TipoOperacaoArgentina.Ambos)
                {
					#region Parametros retorno tipo String

                    parametroDataHoraAutenticacaoToken = GetParametroValor("", Convert.ToInt32(dmvLxParametros.DATA_HORA_AUTENTICACAO_AFIP_TOKEN.Value));
					
					#endregion Parametros retorno tipo String
                }
                if (tipoOperacaoArgentina == TipoOperacaoArgentina.CAEA ||
                    tipoOperacaoArgentina == TipoOperacaoArgentina.Ambos)
                {
                    #region Parametros retorno tipo Inteiro

                    // QtdeConsultaSimultaneasCAEA
                    qtdeConsultaSimultaneasCAEA = GetParametroValor(50, Convert.ToInt32(dmvLxParametros.QTDE_CONSULTA_SIMULTANEAS_CAEA.Value));

                    // QtdeConsultaSimultaneasPtoVta
                    qtdeConsultaSimultaneasPtoVta = GetParametroValor(50, Convert.ToInt32(dmvLxParametros.QTDE_CONSULTA_SIMULTANEAS_PTOVTA.Value));

                    // QtdeThreadSimultaneas
                    qtdeThreadSimultaneas = GetParametroValor(10, Convert.ToInt32(dmvLxParametros.QTDE_THREADS_SIMULTANEAS_ARGENTINA.Value));

                    // HorasConsultarPtoVta
                    horasConsultarPtoVta = GetParametroValor(-24, Convert.ToInt32(dmvLxParametros.HORAS_CONSULTA_PTOVTA.Value));

                    #endregion Parametros retorno tipo Inteiro
                }
            }
        }

        /// <summary>
        /// Needs dadosRequest, and retornoLoginCMS from Autenticacao. When the number fields are
        /// all zero, it asks AFIP for the last authorized number for this PtoVta and CbteTipo and
        /// uses the next one.
        /// </summary>
        protected void ConsultaUltimaNotaAtualizada(ref MidNotaArgentina midNota)
        {
            // se a numeração não foi informada recupera a última autorizada do emissor no seu respectivo ptoVta solicitado
            if (dadosRequest.FeDetReq.CbteDesde == 0 && dadosRequest.FeDetReq.CbteHasta == 0 && dadosRequest.FeDetReq.CbteNro == 0)
            {
                var clsAuthRequest = TransformadoresAFIP.TransformarAuthRequest(this.cuit, retornoLoginCMS);


                // Obtem a url de serviço configurada na tabela mid_webservice
                SetUrlServico(dmvLxGrupoServico.ARG_SERVICOS.Value, ServicoTipo.CAE_FECAE_ConsultaUltimoComprovante);

                var clsServico = new ServicoAFIP(url, "ARG", certificado);
                // The result depends only on point of sale and voucher type, so concurrent
                // requests for the same pair can receive the same last number.
                var retLastCAE = clsServico.Envio_FECompUltimoAutorizado(clsAuthRequest, dadosRequest.FeCabReq.PtoVta,
                                                                         dadosRequest.FeCabReq.CbteTipo);

                // Desde and Hasta both get last plus one, so exactly one voucher is numbered. If
                // the last authorized number is 41, both become 42.
                dadosRequest.FeDetReq.CbteDesde = Convert.ToInt64(retLastCAE.CbteNro + 1);
                dadosRequest.FeDetReq.CbteHasta = Convert.ToInt64(retLastCAE.CbteNro + 1);
            }

            // The stored note is synced only when it already holds a positive range. Through ref,
            // the caller's object sees the new numbers.
            if (midNota != null && midNota.cbteDesde > 0 && midNota.cbteHasta > 0)
            {
                midNota.cbteDesde = dadosRequest.FeDetReq.CbteDesde;
                midNota.cbteHasta = dadosRequest.FeDetReq.CbteHasta;
            }

            
        }

        /// <summary>
        /// Looks up a stored note by protocol, cadastro, point of sale and voucher type. Returns
        /// it, or null when none exists.
        /// </summary>
        private MidNotaArgentina CarregaNotaDoProtocolo()
        {
            var dadosNota = new NotaArgentina();

            MidNotaArgentina midNotaArgentina = new MidNotaArgentina()
            {
                protocolo = dadosRequest.FeCabReq.Protocolo,
                idCadastroExterior = this.cadastroArgentina.cadastro.idCadastro,
                ptovta = this.dadosRequest.FeCabReq.PtoVta,
                cbteTipo = this.dadosRequest.FeCabReq.CbteTipo
            };

            MidNotaArgentina notaBuscada = dadosNota.BuscarNotaProtocolo(midNotaArgentina);
           
            // A note that has a CAE and an expiry and has status 2 is already authorized. Throwing
            // with its CAE and number stops a second request to AFIP and returns the existing
            // authorization to the caller.
            if (notaBuscada != null)
            {
                // Só retorna erro se o status for 2(autorizado)
                if (notaBuscada.nrCaeRecibo != null &&
                    notaBuscada.caefChVto != null &&
                    notaBuscada.lxStatusNota == 2)

                {
                    // mensagemPadrao here is the inherited member. It supplies the
                    // FacturaJaAutorizada code and message, and the note data is added on top.
                    RetornoPadraoArgentina erroPadrao =
                        mensagemPadrao.RetornoPadraoArgentina(
                            MensagensPadraoArgentina.Codigos.FacturaJaAutorizada, new string[0]);
                    erroPadrao.Protocolo = dadosRequest.FeCabReq.Protocolo;
                    erroPadrao.CAE = notaBuscada.nrCaeRecibo;
                    erroPadrao.CAEFchVto = notaBuscada.caefChVto;
                    erroPadrao.CbteNro = notaBuscada.cbteHasta;

                    throw new RetornoPadraoArgentinaException(erroPadrao);
                }
            }
            return notaBuscada;
        }

        /// <summary>
        /// Protocol checking is optional. With an empty or null protocol it returns null without
        /// touching the database, so callers must handle null both when no protocol was given and
        /// when no note matched.
        /// </summary>
        protected MidNotaArgentina ValidarProtocolo()
        {
            MidNotaArgentina notaBuscada = null;
            var dadosNota = new NotaArgentina();
        
            if (!String.IsNullOrEmpty(dadosRequest.FeCabReq.Protocolo))
            {
                notaBuscada = CarregaNotaDoProtocolo();
            }
           
            return notaBuscada;
        }

        /// <summary>
        /// Answers a voucher query from the local database using feCompConsultaReq. The single
        /// CbteNro fills both ends of the range.
        /// </summary>
        protected void ConsultaNotaBanco()
        {
            var mensagemPadrao = new MensagensPadraoArgentina();
            var dadosNota = new NotaArgentina();

            var midLoteRule = new MidNotaLoteArgentinaRules();

            var midNotaArgentina = new MidNotaArgentina()
                {
                    idCadastroExterior = this.cadastroArgentina.cadastro.idCadastro,
                    ptovta = this.feCompConsultaReq.PtoVta,
                    cbteTipo = this.feCompConsultaReq.CbteTipo,
                    cbteDesde = this.feCompConsultaReq.CbteNro,
                    cbteHasta = this.feCompConsultaReq.CbteNro,
                    protocolo = this.feCompConsultaReq.Protocolo
                };

            var notaBuscada = dadosNota.GetNotaUnica(midNotaArgentina);

            // Not finding the note is an error only when a protocol was given. Without one, a miss
            // returns normally.
            if (notaBuscada == null && midNotaArgentina.protocolo != null)
                throw new RetornoPadraoArgentinaException(
                    mensagemPadrao.RetornoPadraoArgentina(MensagensPadraoArgentina.Codigos.FacturaNaoEncontrada, new[] { "Protocolo não encontrado!" }));

            if (notaBuscada != null)
            {
                var nota = new MidNotaLoteArgentina()
                    {
                        idNota = notaBuscada.idNota
                    };

                // The batch record is fetched before the status check, but is only used when the
                // note is authorized.
                var lote = midLoteRule.GetNotaLoteArgentina(nota.idNota);
                // An authorized note is reported by throwing. The exception carries protocol, CAE,
                // expiry, number and, if stored, the batch's JSON return. It is built directly,
                // without a standard message code.
                if (notaBuscada.nrCaeRecibo != null &&
                    notaBuscada.caefChVto != null &&
                    notaBuscada.lxStatusNota == 2)
                {
                    RetornoPadraoArgentina erroPadrao = new RetornoPadraoArgentina();
                    erroPadrao.Protocolo = notaBuscada.protocolo;
                    erroPadrao.CAE = notaBuscada.nrCaeRecibo;
                    erroPadrao.CAEFchVto = notaBuscada.caefChVto;
                    erroPadrao.CbteNro = notaBuscada.cbteHasta;

                    if (lote != null && lote.jsonLoteRetorno != null)
                    {
                        erroPadrao.JsonFactura = lote.jsonLoteRetorno;
                    }

                    throw new RetornoPadraoArgentinaException(erroPadrao);
                }
            }
        }

        /// <summary>
        /// The tasks must not have been started yet, because Task.Start throws on a task that is
        /// already running or done.
        /// </summary>
        protected List<Task> ExecutaTasks(List<Task> listTasks)
        {
            if (listTasks != null && listTasks.Any())
            {
                listTasks.ForEach(x => x.Start());

                try
                {
                    // Blocks until every task ends. Faults arrive as one AggregateException, which
                    // is logged and not rethrown, so callers cannot tell from this method whether
                    // any task failed.
                    Task.WaitAll(listTasks.ToArray());
                }
                catch (AggregateException exception)
                {
                    Funcoes.GravaLog_Obrigatorio("XXXX", "Beltaro.MID6600.BO.MIDe.Implementations.Argentina.FacturaArgentina",
                       "ExecutaTasksCAEA", exception.ToString(),
                       "ArgentinaFECAEASolicitar", "");
                }
                finally
                {
                    // When the input had tasks, an empty new list is returned. Null or empty input
                    // is returned as it came. Callers reuse the return value as their next list.
                    listTasks = new List<Task>();
                }
            }

            return listTasks;
        }

        /// <summary>
        /// Builds the CAE JSON return. EmisionTipo is always "CAE", and header and detail fields
        /// are copied only when present. Request fields come from dadosRequest, which must not be
        /// null when a response exists.
        /// </summary>
        protected JsonRetornoPadraoArgentina ConverteJsonRetornoPadrao(FECAEResponse response)
        {
            var retorno = new RetornoPadraoArgentina();
            var erroPadrao = new JsonRetornoPadraoArgentina();

            erroPadrao.EmisionTipo = "CAE";

            if (response != null)
            {
                if (response.FeCabResp != null)
                {
                    erroPadrao.Resultado = response.FeCabResp.Resultado;
                    erroPadrao.FchProceso = response.FeCabResp.FchProceso;
                }

                if (response.FeDetResp != null)
                {
                    // CAE and expiry come from the first detail only. A non-null but empty
                    // FeDetResp makes this index throw.
                    erroPadrao.CodAutorizacion = response.FeDetResp[0].CAE;
                    erroPadrao.FchVto = response.FeDetResp[0].CAEFchVto;

                    foreach (var feDetResponse in response.FeDetResp)
                    {
                        if (feDetResponse.Observaciones != null && feDetResponse.Observaciones.Any())
                        {
                            // The list is replaced for each detail that has observations, so the
                            // result holds those of the last such detail.
                            erroPadrao.Observaciones = new List<RetornoPadraoArgentinaErros>();

                            foreach (var obs in feDetResponse.Observaciones)
                            {
                                erroPadrao.Observaciones.Add(new RetornoPadraoArgentinaErros()
                                    {
                                        code = obs.Code,
                                        msg = obs.Msg
                                    });
                            }
                        }
                    }
                }

                #region Request
                // Request data is echoed only when a response exists. A null response yields just
                // EmisionTipo.
                if (dadosRequest.FeCabReq != null)
                {
                    erroPadrao.PtoVta = dadosRequest.FeCabReq.PtoVta;
                    erroPadrao.CbteTipo = dadosRequest.FeCabReq.CbteTipo;
                }

                if (dadosRequest.FeDetReq != null)
                {
                    erroPadrao.Concepto = dadosRequest.FeDetReq.Concepto;
                    erroPadrao.DocTipo = dadosRequest.FeDetReq.DocTipo;
                    erroPadrao.DocNro = dadosRequest.FeDetReq.DocNro;
                    erroPadrao.CbteDesde = dadosRequest.FeDetReq.CbteDesde;
                    erroPadrao.CbteHasta = dadosRequest.FeDetReq.CbteHasta;
                    erroPadrao.CbteFch = dadosRequest.FeDetReq.CbteFch;
                    erroPadrao.ImpTotal = dadosRequest.FeDetReq.ImpTotal;
                    erroPadrao.ImpTotConc = dadosRequest.FeDetReq.ImpTotConc;
                    erroPadrao.ImpNeto = dadosRequest.FeDetReq.ImpNeto;
                    erroPadrao.ImpOpEx = dadosRequest.FeDetReq.ImpOpEx;
                    erroPadrao.ImpTrib = dadosRequest.FeDetReq.ImpTrib;
                    erroPadrao.ImpIVA = dadosRequest.FeDetReq.ImpIVA;
                    // Null or empty optional dates become "" so the JSON always has a string for
                    // them.
                    erroPadrao.FchServDesde = string.IsNullOrEmpty(dadosRequest.FeDetReq.FchServDesde) ? "" : dadosRequest.FeDetReq.FchServDesde;
                    erroPadrao.FchServHasta = string.IsNullOrEmpty(dadosRequest.FeDetReq.FchServHasta) ? "" : dadosRequest.FeDetReq.FchServHasta;
                    erroPadrao.FchVtoPago = string.IsNullOrEmpty(dadosRequest.FeDetReq.FchVtoPago) ? "" : dadosRequest.FeDetReq.FchVtoPago;
                    erroPadrao.MonId = dadosRequest.FeDetReq.MonId;
                    erroPadrao.MonCotiz = dadosRequest.FeDetReq.MonCotiz;
                    erroPadrao.CbtesAsoc = dadosRequest.FeDetReq.CbtesAsoc;
                    erroPadrao.Tributos = dadosRequest.FeDetReq.Tributos;
                    erroPadrao.Iva = dadosRequest.FeDetReq.Iva;
                    erroPadrao.Opcionales = dadosRequest.FeDetReq.Opcionales;
                    erroPadrao.Compradores = dadosRequest.FeDetReq.Compradores;
                }
                #endregion Request
            }

            return erroPadrao;
        }
        #endregion Métodos
    }
}
