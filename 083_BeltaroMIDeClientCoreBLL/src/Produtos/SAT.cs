using DanfeGenerator.Interfaces;
using Beltaro.MID6600.BO;
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.DadosPdvDS;
using DadosConsulta = Beltaro.MIDe.Client.Core.Common.DadosConsulta;
using DadosEmissor = Beltaro.MIDe.Client.Core.Common.DadosEmissor;
using DadosEvento = Beltaro.MIDe.Client.Core.Common.DadosEvento;
using DadosNFCe = Beltaro.MIDe.Client.Core.Common.DadosNFCe;
using RetornoPadrao = Beltaro.MIDe.Client.Core.Common.RetornoPadrao;
using RetornoPadraoConcentradorSAT = Beltaro.MIDe.Client.Core.Common.RetornoPadraoConcentradorSAT;
using json = Beltaro.MIDe.Client.Core.VALNENEX.json;
using Beltaro.MID6601.BO;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MIDe.Client.Core.BLL.Classes;
using Beltaro.MIDe.Client.Core.BLL.Common;
using Beltaro.MIDe.Client.Core.BLL.Infrastructure;
using Beltaro.MIDe.Client.Core.BLL.Produtos;
using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.Common;
using Beltaro.MIDe.Client.Core.Common.Interfaces;
using Beltaro.MIDe.Client.Core.Common.Models;
using Beltaro.MIDe.Client.Core.DAL;
using Beltaro.MIDe.Client.Core.Tools.IO;
using Beltaro.MIDe.Client.Core.Tools.Json.Extensions;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Threading;
using static Beltaro.MIDe.Client.Core.Tools.IO.PathExtensions;

namespace Beltaro.MIDe.Client.Core.BLL.Produtos
{
    /// <summary>
    /// Relies on inherited members that are not declared here, such as emissor, emitente, retorno,
    /// comunicacao, _emitBLL, _utilRetorno, _configuracoesBLL, utiltransfomadores and msgErros.
    /// Each instance carries per-request state (tableJson, SessionGlobal, config), while the
    /// session lock and the simulation counter are static and shared by every instance in the
    /// process.
    /// </summary>
    public class SAT : AbstractProduto
    {
        /// <summary>
        /// Relative route that ObterAssinaturaSAT posts to through Comunicacao.ExecutaHttp to fetch
        /// the signature for a CNPJ and device serial.
        /// </summary>
        private const string ApiUrlConsultaAssinatura = "api/CFeSATWebApi/GetAssinaturaSAT";
        /// <summary>
        /// Content type sent with that POST; the body is the serialized DadosAssinaturaSAT.
        /// </summary>
        private const string ContentTypeJsonUtf8 = @"application/json; charset=utf-8";
        /// <summary>
        /// ConsultarUltimaSessaoFiscal rejects replies with five or fewer pipe fields, so a reply
        /// needs at least six before it reaches Parse.
        /// </summary>
        private const int ExpectedSize = 5; //Os dados de retorno seguem um padrão onde são informações pipadas, porém vem o array contendo lixo, por isso utiliza-se essa const para tratar este out of bounds.
        /// <summary>
        /// Rejection code placed in the CCCC field of the SimularErroValidacaoConteudo reply built
        /// by RunSimulations.
        /// </summary>
        private const string TESTE_REJEICAO_CST = "1475";
        /// <summary>
        /// API name given to the constructor; it is used only inside the queue ids built by
        /// GenerateThreadId.
        /// </summary>
        private readonly string _api;
        private readonly erros_SATDAL _errosSATDAL;
        private readonly fabricantes_autorizadosDAL _fabricantesAutorizadosdal;
        /// <summary>
        /// Maps each recovery method to the command name Parse expects and to the status prefix
        /// that a matching reply must start with.
        /// </summary>
        private readonly IReadOnlyDictionary<ConsultarUltimaSessaoFiscalMetodo, Tuple<string, string>> _parseRetornoConsultarUltimaSessaoFiscalMetodo;
        /// <summary>
        /// Parses to 6000. Authorization statuses from 6000 through 6099 count as a device answer
        /// to a sale, and any other positive status counts as a failure to recover from.
        /// </summary>
        private readonly int AutorizadoSat = int.Parse("06000");
        /// <summary>
        /// Parses to 7000; the same window, 7000 through 7099, applies to cancellation replies.
        /// </summary>
        private readonly int CanceladoSat = int.Parse("07000");
        /// <summary>
        /// One-shot canned reply for ConsultarUltimaSessaoFiscal. RunSimulations sets it when an
        /// exception simulator file exists, and it is cleared right after it is read.
        /// </summary>
        private string _consultarUltimaSessaoFiscalMock;
        /// <summary>
        /// Result of CarregaDllFabricante, set at construction and again on every reload; exposed
        /// as Utiliza_SAT and read by CheckIfIsInitialized.
        /// </summary>
        private bool bUtiliza_SAT = true;
        /// <summary>
        /// Backing field for the lazily built MFe property.
        /// </summary>
        private MFe _mfe;
        /// <summary>
        /// Static, so every SAT instance in the process reserves session numbers and writes the
        /// related json rows one at a time.
        /// </summary>
        private static readonly object oLock = new object();
        /// <summary>
        /// Static counter shared by all instances; CheckConsultationSimulation increments it and
        /// reports true on every second call.
        /// </summary>
        private static int teste_MC042 = 0;
        /// <summary>
        /// Layout version of the configured SAT model, filled by Carrega_DLL. It sets the XML
        /// schema version and gates the last-fiscal-session command.
        /// </summary>
        private string versaoLayout = string.Empty;
        protected readonly autorizacoesPendentesDAL _autorizacoesPendentesDAL;
        protected readonly historicoJsonDAL _historicoJsonDAL;
        protected readonly jsonDAL _jsonDAL;
        protected readonly modeloSATBLL _modeloSATBLL;
        protected configuracoes config;
        protected string _versaoLayout = string.Empty;
        /// <summary>
        /// json row inserted by GravaJson. Free stores each raw reply in it, and TesteFimAFim adds
        /// its key and QR data; it stays null when the constructor skipped GravaJson for the sale,
        /// cancellation, reload and protocol-query names.
        /// </summary>
        private json tableJson;

        /// <summary>
        /// Construtor do SAT para retornar apenas a sessão
        /// </summary>
        public SAT(ILoggerAdapter logger, string sAPI, string sDados_Recebidos, ClientCoreDBContext db) : base(db, logger, null)
        {
            // All helpers share the context from the base constructor. They must exist before
            // Carrega_DLL runs, because that method reads configuration and models and may insert
            // a json row.
            _configuracoesBLL = new configuracoesBLL(_db);
            _modeloSATBLL = new modeloSATBLL(_db);
            _fabricantesAutorizadosdal = new fabricantes_autorizadosDAL(_db);
            _historicoJsonDAL = new historicoJsonDAL(_db);
            _autorizacoesPendentesDAL = new autorizacoesPendentesDAL(_db);
            _jsonDAL = new jsonDAL(_db);
            _errosSATDAL = new erros_SATDAL(_db);
            _logger = logger;
            // Built once per instance; the keys are the two recovery methods used by the sale and
            // cancellation flows.
            _parseRetornoConsultarUltimaSessaoFiscalMetodo = InitilializeParseRetornoConsultarUltimaSessaoFiscalMetodo();

            // _api is stored before Carrega_DLL runs; Carrega_DLL then loads configuration, the
            // emitter and the library, and decides whether this instance reserves a json row.
            _api = sAPI;
            Carrega_DLL(sAPI, sDados_Recebidos);
        }

        /// <summary>
        /// Session number reserved by GravaJson, or re-read after ObterAssinaturaSAT, and passed to
        /// the maintenance commands; it stays 0 when the constructor skipped GravaJson.
        /// </summary>
        public int SessionGlobal { get; set; }

        /// <summary>
        /// Reflects the last Carrega_DLL run, so the driver reloads done during recovery update it
        /// too.
        /// </summary>
        public bool Utiliza_SAT => bUtiliza_SAT;

        /// <summary>
        /// Decides the plain-device mode. It is false for a non-SAT emission type. In homologation
        /// it is true unless the emitter uses the fiscal integrator (value 1) and configuration
        /// enables the homologation integrator; in production only an integrator flag of 0
        /// qualifies. Combined with GetUtilizarSatMFe, exactly one of the two is true in
        /// homologation, while a production flag other than 0 or 1 makes both false.
        /// </summary>
        private static bool GetUtilizarSat(DadosEmissor emissor, configuracoes config)
        {
            if (config.utilizaSAT != TipoEmissao.SAT.GetHashCode())
            {
                return false;
            }

            if (ConfigurationUtil.IsHmlEnvironment(emissor.Ambiente_Homologacao))
            {
                if (emissor.Utiliza_Integrador_Sefaz == 1 && config.UtilizaIntegradorHomol)
                {
                    return false;
                }

                return true;
            }

            return emissor.Utiliza_Integrador_Sefaz == 0;
        }

        /// <summary>
        /// Calcula a session com  que a comunicação com o  aparelho deverá ser efetuada
        /// Tenta buscar a última session utilizada e persistir;
        /// Em caso de erro pega a última session da json
        /// Caso nada exista, é criada uma nova json com a próxima session
        /// </summary>
        /// <param name="json">Json de autorização/cancelamento. Variável igual a <c>null</c> caso seja requisição de Consulta</param>
        /// <param name="api">Nome da Api utilizada para chamada do método. Ex: ConsultarStatusOperacional</param>
        /// <param name="numeroCaixa">Número do caixa em que será emitida a nota</param>
        /// <param name="protocolo">Protocolo da requisição pelo checkout</param>
        /// <param name="msgRetornoSAT">Retorno do SAT que será gravado na json</param>
        /// <param name="createNewJson">Cria um nova json na base de dados</param>
        /// <returns>Retorna a json prenchida</returns>
        private json CalculatesSession(json json, string api, short? numeroCaixa, string protocolo, string msgRetornoSAT, bool createNewJson)
        {
            //pegando a session
            if (json == null)
            {
                // A missing caixa number leaves the series empty instead of failing.
                var xCaixa = "";
                if (numeroCaixa != null)
                {
                    xCaixa = numeroCaixa.Value.ToString();
                }

                // A fresh row starts in the error status, so a row whose device call never
                // completes still reads as failed.
                json = new json
                {
                    jsonRecebido = "",
                    data = DateTime.Now,
                    API = api,
                    serie = xCaixa,
                    status = Util.SAT_Erro,
                    protocolo = protocolo
                };
            }

            // Reading the next session and writing it into the row happen under the static lock,
            // so two concurrent operations in this process cannot interleave between GetSession
            // and the save.
            lock (oLock)
            {
                var iSession = _jsonDAL.GetSession();

                json.Session = iSession;
                // The placeholder reply is the six-digit session followed by the caller's default
                // text. For example, session 42 with '|06099||Erro desconhecido na emissão.||'
                // gives '000042|06099||Erro desconhecido na emissão.||', so an interrupted call
                // leaves a parseable failure in the row.
                json.retornoSAT = iSession.ToString().PadLeft(6, '0') + msgRetornoSAT;
                if (createNewJson)
                {
                    // Resetting the id forces an insert even when the caller passed an existing
                    // row; the caller gets back the saved entity with its new id.
                    json.Id_json = 0;
                    return _jsonDAL.SaveAndRetrieve(json);
                }

                // Without createNewJson the caller's row is updated in place and returned as it
                // is.
                _jsonDAL.Update(json);
                return json;
            }
        }

        /// <summary>
        /// Loads configuration, the model's layout version, the emitter (only while the inherited
        /// field is empty) and the manufacturer library, in that order, because CarregaEmissor and
        /// CarregaDllFabricante both read config. Recovery code calls it again with
        /// 'Carrega_DLL_MC042' and an empty payload after unloading the driver. That name, like the
        /// sale, cancellation and protocol-query names, skips GravaJson, so a reload writes no
        /// extra json row.
        /// </summary>
        private void Carrega_DLL(string sAPI, string sDados_Recebidos)
        {
            // Configuration is re-read on every call, so a reload during recovery picks up values
            // saved in the meantime, such as a signature stored by AssociarAssinatura.
            config = _configuracoesBLL.GetConfiguracoesDTO();

            var modeloSAT = _modeloSATBLL.Get(config.modeloSAT);
            versaoLayout = modeloSAT.Versao_layout;

            // Only the first load fills the inherited emitter; later reloads keep the one already
            // loaded.
            if (emissor == null)
            {
                emissor = CarregaEmissor();
            }

            bUtiliza_SAT = CarregaDllFabricante(config, emissor, modeloSAT.Nome_Modelo);

            if (sAPI != "Autoriza_NFCe" && sAPI != "Cancela_NFCe" && sAPI != "Carrega_DLL_MC042" && sAPI != "Consulta_Protocolo")
            {
                GravaJson(sDados_Recebidos, sAPI);
            }
        }

        /// <summary>
        /// Carrega dll do aparelho SAT caso esteja configurado como aparelho SAT, 
        ///     trabalhar com Autorização (Validar padrão Sefaz na gravação)
        /// </summary>
        private bool CarregaDllFabricante(configuracoes config, DadosEmissor emissor, string nomeModelo)
        {
            // Returns whether the instance works with a SAT at all, and loads the manufacturer
            // library at most once per process through the static SATDeviceDriver. One
            // manufacturer code returns true without loading anything. The numeric config value is
            // turned into the Fabricante enum by parsing its digits, so an undefined number still
            // parses to an enum value.
            if (!UtilizaSAT(emissor, config))
            {
                return false;
            }

            if (SATDeviceDriver.Initialized)
            {
                return true;
            }

            if (config.fabricante == Convert.ToInt32(Fabricante.RMD))
            {
                return true;
            }

            var nomeFabricante = Enum.Parse<Fabricante>(config.fabricante.ToString());
            var isMFe = GetUtilizarSatMFe(emissor, config);

            _logger.LogAsTrace($"Carregamento da biblioteca | Fabricante:{Nome_Fabricante.RetornaNomeFabricante(config.fabricante)} | Modelo:{nomeModelo} | MFe:{isMFe}", nameof(CarregaDllFabricante));
            SATDeviceDriver.Load(nomeFabricante, nomeModelo, isMFe);
            _logger.LogAsTrace("Caminho da biblioteca do fabricante=" + SATDeviceDriver.LibraryPath, nameof(CarregaDllFabricante));
            return true;
        }

        /// <summary>
        /// Finds the principal company's emitter and deserializes its stored data; it returns null
        /// when no emitter matches. Outside homologation, without the homologation integrator, or
        /// for one manufacturer code, that data is returned unchanged. Otherwise the data is
        /// replaced by the emitter registered under the homologation manufacturer CNPJ of the first
        /// SAT model found for the configured manufacturer.
        /// </summary>
        private DadosEmissor CarregaEmissor()
        {
            var principalBLL = new EmissorPrincipalBLL(_db);
            var empresaEmissora = principalBLL.GetEmissorPrincipal();
            var cnpjEmissor = empresaEmissora.CNPJ;
            var c = _emitBLL.GetEmitByCNPJ(cnpjEmissor);
            if (c == null)
            {
                return null;
            }

            var dadosEmit = JsonSerializer.Deserialize(c.dadosEmissor, typeof(DadosEmissor)) as DadosEmissor;
            if (!ConfigurationUtil.IsHmlEnvironment(dadosEmit.Ambiente_Homologacao))
            {
                return dadosEmit;
            }

            if (!config.UtilizaIntegradorHomol)
            {
                return dadosEmit;
            }

            if (config.fabricante == Convert.ToInt32(Fabricante.RMD))
            {
                return dadosEmit;
            }

            var modelo = new modeloSATBLL(_db).GetByFabricante(config.fabricante).FirstOrDefault();
            var modeloSAT = modelo?.CNPJ_Fabricante_Homol;
            c = _emitBLL.GetEmitByCNPJ(modeloSAT);
            dadosEmit = JsonSerializer.Deserialize(c.dadosEmissor, typeof(DadosEmissor)) as DadosEmissor;

            return dadosEmit;
        }

        /// <summary>
        /// Simulation toggle. Without MC042.txt in the working directory it returns false. With the
        /// file present, the static counter rises on each call and only even counts return true, so
        /// calls one, two and three give false, true and false.
        /// </summary>
        private bool CheckConsultationSimulation()
        {
            var caminho = AppDirectories.WorkingDirectoryFullPath;
            var arquivo = PathExtensions.CombineOSPlatform(caminho, "MC042.txt");
            if (!File.Exists(arquivo))
            {
                return false;
            }

            teste_MC042++;

            return teste_MC042 % 2 == 0;
        }

        /// <summary>
        /// Builds a recipient identity from the CPF, else the CNPJ, else the foreign id, and then
        /// appends the IE; for example CPF '123' with IE '9' gives '1239'. It is used only to
        /// compare two recipient blocks.
        /// </summary>
        private string CNPJCPFDestinatario(string xml)
        {
            var cpf = utiltransfomadores.GetConteudoTag(xml, "CPF");
            if (cpf.IsNullOrEmpty())
            {
                cpf = utiltransfomadores.GetConteudoTag(xml, "CNPJ");
            }

            if (cpf.IsNullOrEmpty())
            {
                cpf = utiltransfomadores.GetConteudoTag(xml, "idEstrangeiro");
            }

            cpf += utiltransfomadores.GetConteudoTag(xml, "IE");
            return cpf;
        }

        /// <summary>
        /// Compares the chCanc attribute of infCFe in both documents after removing the 'CFe'
        /// prefix, so two cancellations match only when they point at the same cancelled sale key.
        /// </summary>
        private bool CompareChaveJsonUltimaSessaoFiscal(string jsonReturn, string jsonSat)
        {
            var chaveFromJsonReturn = utiltransfomadores.GetConteudoAtributo(utiltransfomadores.GetConteudoTag(jsonReturn, "infCFe"), "chCanc").Replace("CFe", "");
            var chaveFromJsonSat = utiltransfomadores.GetConteudoAtributo(utiltransfomadores.GetConteudoTag(jsonSat, "infCFe"), "chCanc").Replace("CFe", "");
            return string.Equals(chaveFromJsonReturn, chaveFromJsonSat);
        }

        /// <summary>
        /// Treats two sale XMLs as the same sale when the recipient identity, the number of det
        /// items, each item's xProd and vUnCom at the same position, the number of MP payment
        /// entries and each entry's cMP all agree. Position matters, so the same items in a
        /// different order fail.
        /// </summary>
        private bool CompareContentJsonUltimaSessaoFiscal(string xmlReturn, string xmlSat)
        {
            var cpfCnpjDestReturn = CNPJCPFDestinatario(utiltransfomadores.GetConteudoTag(xmlReturn, "dest"));
            var cpfCnpjDestSat = CNPJCPFDestinatario(utiltransfomadores.GetConteudoTag(xmlSat, "dest"));
            if (!string.Equals(cpfCnpjDestReturn, cpfCnpjDestSat))
            {
                return false;
            }

            var detReturn = utiltransfomadores.GetConteudoTagToList(xmlReturn, "det").ToList();
            var detSat = utiltransfomadores.GetConteudoTagToList(xmlSat, "det").ToList();
            if (detReturn.Count != detSat.Count)
            {
                return false;
            }

            for (var i = 0; i < detReturn.Count; i++)
            {
                var nomeProdReturn = utiltransfomadores.GetConteudoTag(detReturn[i], "xProd");
                var nomeProdSat = utiltransfomadores.GetConteudoTag(detSat[i], "xProd");
                if (nomeProdReturn != nomeProdSat)
                {
                    return false;
                }

                // A value that does not parse becomes 0, so two unparseable prices still compare
                // equal.
                double.TryParse(utiltransfomadores.GetConteudoTag(detReturn[i], "vUnCom"), out var priceProdReturn);
                double.TryParse(utiltransfomadores.GetConteudoTag(detSat[i], "vUnCom"), out var priceProdSat);
                if (priceProdReturn != priceProdSat)
                {
                    return false;
                }
            }

            var meiosPagamentoReturn = utiltransfomadores.GetConteudoTagToList(xmlReturn, "MP").ToList();
            var meiosPagamentoSat = utiltransfomadores.GetConteudoTagToList(xmlSat, "MP").ToList();
            if (meiosPagamentoReturn.Count != meiosPagamentoSat.Count)
            {
                return false;
            }

            for (var i = 0; i < meiosPagamentoReturn.Count; i++)
            {
                var cMpReturn = utiltransfomadores.GetConteudoTag(meiosPagamentoReturn[i], "cMP");
                var cMpSat = utiltransfomadores.GetConteudoTag(meiosPagamentoSat[i], "cMP");
                if (cMpReturn != cMpSat)
                {
                    return false;
                }

                double.TryParse(utiltransfomadores.GetConteudoTag(meiosPagamentoReturn[i], "vUnCom"), out var vMpReturn);
                double.TryParse(utiltransfomadores.GetConteudoTag(meiosPagamentoSat[i], "vUnCom"), out var vMpSat);
                if (vMpReturn != vMpSat)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Only for one manufacturer code, and only while the fiscal integrator is in use,
        /// left-pads a state registration shorter than 12 characters with zeros; for example
        /// '12345' becomes '000000012345'. Longer registrations are left alone.
        /// </summary>
        private void CompletarIEComZerosAEsquerda(ref DadosEmissor emissor)
        {
            if (config.fabricante != (int)Fabricante.Tanca)
            {
                return;
            }

            if (!UsaIntegradorFiscal(emissor, config))
            {
                return;
            }

            if (emissor.InscrEstadual.Length < 12)
            {
                emissor.InscrEstadual = emissor.InscrEstadual.PadLeft(12, '0');
            }
        }

        //O Timeout_Sessão espera até um certo tempo da comunucação do aparelho SAT, tenta achar a Session de 10s a cada 3s
        private RetornoPadraoConcentradorSAT Consulta_Sessao_Timeout(string sTipo, int sessionConsulta, string xmlSAT, string email, json json, ref bool bAtualiza_Tabelas)
        {
            // Polls the device for the outcome of session sessionConsulta and, if found, hands it
            // to the matching handler. The query runs unqueued, so it inserts a new json row
            // through GravaJson, and Free stores the raw reply there. Both callers pass a sale or
            // cancellation name, so the sale layout is used. A different session, an empty status,
            // or a status outside 6000–6099 and 7000–7099 yields null, which callers read as not
            // recovered yet.
            RetornoPadraoConcentradorSAT retorno1 = null;

            var sRetorno_SAT = ConsultarNumeroSessaoSemConverter(sessionConsulta, false);
            var ret_sat = Free(sTipo, sRetorno_SAT);
            _logger.LogAsInformation("Retorno=", ret_sat);
            // An unparseable session becomes 0 and fails the comparison.
            int.TryParse(ret_sat.numeroSessao, out var iSession);
            if (iSession != sessionConsulta)
            {
                _logger.LogAsInformation($"Session enviada={sessionConsulta} Session Retorno={iSession}");
                return null;
            }

            int.TryParse(ret_sat.EEEEE, out var iRetorno_SAT);
            if (string.IsNullOrWhiteSpace(ret_sat.EEEEE))
            {
                return null;
            }

            // '06000' parses to 6000 and '06099' to 6099, both inside this window; '07000' skips
            // it and matches the next test.
            if (iRetorno_SAT >= AutorizadoSat && iRetorno_SAT <= AutorizadoSat + 99)   //Retorno_SAT=6000, 6001...
            {
                retorno1 = TrataRetornoSAT(emissor.CnpjCpf, ret_sat, sRetorno_SAT, xmlSAT, email, json, ref bAtualiza_Tabelas, true);
            }

            if (iRetorno_SAT >= CanceladoSat && iRetorno_SAT <= CanceladoSat + 99) //Retorno_SAT=7000, 7001...
            {
                retorno1 = TrataRetornoSATCancelamento(ret_sat, sRetorno_SAT, xmlSAT, json, ref bAtualiza_Tabelas, sessionConsulta);
            }

            if (retorno1 == null)
            {
                return null;
            }

            // With the fiscal integrator, the handler's DS copy of the row is converted back and
            // written again.
            if (!UsaIntegradorFiscal(emissor, config))
            {
                return retorno1;
            }

            if (retorno1.oJSON != null)
            {
                _jsonDAL.Update(_utilRetorno.ConvertObjectDSjson2BMDjson(retorno1.oJSON));
            }

            return retorno1;
        }

        /// <summary>
        /// Last-resort recovery through the device's last-fiscal-session command, or through the
        /// homologation mock. The reply needs more than five pipe fields, the same session as the
        /// operation being recovered, and a status starting with the prefix registered for metodo.
        /// The handler records the reply first; only then is the returned XML compared with the one
        /// sent, so a mismatch returns null after rows were written. Any exception, including an
        /// unmapped metodo, is logged and yields null.
        /// </summary>
        private RetornoPadraoConcentradorSAT ConsultarUltimaSessaoFiscal(ConsultarUltimaSessaoFiscalMetodo metodo, int sessionConsulta, string xmlSat, string email, json json, ref bool atualizaTabelas)
        {
            var metodoConsulta = "";

            if (!UtilizaSAT(emissor, config))
            {
                return null;
            }

            try
            {
                metodoConsulta = _parseRetornoConsultarUltimaSessaoFiscalMetodo[metodo].Item1;
                var iRetornoInexperado = _parseRetornoConsultarUltimaSessaoFiscalMetodo[metodo].Item2;
                var jsonReturnNota = "";
                var isMock = ConsultarUltimaSessaoFiscalMock();
                if (isMock)
                {
                    jsonReturnNota = _consultarUltimaSessaoFiscalMock;
                    _consultarUltimaSessaoFiscalMock = null;
                }
                else
                {
                    // The device call gets a fresh session from GetSession, while the reply is
                    // matched against sessionConsulta, the session of the sale being recovered.
                    jsonReturnNota = SATDeviceDriver.ConsultarUltimaSessaoFiscal(_jsonDAL.GetSession(), config.codigoAtivacaoSAT);
                }

                var jsonDisplayLog = (isMock ? "Mock=" : "") + jsonReturnNota;
                _logger.LogAsInformation("Retorno ConsultarUltimaSessaoFiscal|" + metodoConsulta, jsonDisplayLog, memberName: nameof(ConsultarUltimaSessaoFiscal));
                var retornoSativado = jsonReturnNota.Split('|');

                // Five or fewer fields, such as an empty reply that splits into one element, are
                // not parsed.
                if (retornoSativado.Count() <= ExpectedSize)
                {
                    return null;
                }

                var retSAT = Parse(metodoConsulta, retornoSativado);

                int.TryParse(retSAT.numeroSessao, out var sessionOut);
                if (sessionOut != sessionConsulta)
                {
                    _logger.LogAsInformation($"Session enviada={sessionConsulta} Session Retorno={sessionOut}", memberName: nameof(ConsultarUltimaSessaoFiscal));
                    return null;
                }

                // The test is StartsWith on the raw status, so '06010' passes the '06' check for a
                // sale, while any '07…' reply is rejected for a sale.
                if (!retSAT.EEEEE.StartsWith(iRetornoInexperado))
                {
                    return null;
                }

                RetornoPadraoConcentradorSAT retornoEntityManager = null;

                //Autorização
                if (retSAT.EEEEE.StartsWith("06"))
                {
                    retornoEntityManager = TrataRetornoSAT(emissor.CnpjCpf, retSAT, jsonReturnNota, xmlSat, email, json, ref atualizaTabelas, true);
                }

                //Cancelamento
                if (retSAT.EEEEE.StartsWith("07"))
                {
                    retornoEntityManager = TrataRetornoSATCancelamento(retSAT, jsonReturnNota, xmlSat, json, ref atualizaTabelas, sessionConsulta, true);
                }

                if (retornoEntityManager == null)
                {
                    return null;
                }

                var utilComunication = new UtilComunicacao();
                // The handler stored the device XML compressed, so it is decoded here for the
                // content comparison.
                var xmlRetorno = utilComunication.DecodeFromZIP(retornoEntityManager.ret_padrao.XmlCompactado);

                // ValidateXmlReturn returns true on a mismatch.
                if (ValidateXmlReturn(metodo, xmlRetorno, xmlSat))
                {
                    return null;
                }

                if (!UsaIntegradorFiscal(emissor, config))
                {
                    return retornoEntityManager;
                }

                if (retornoEntityManager.oJSON != null)
                {
                    _jsonDAL.Update(_utilRetorno.ConvertObjectDSjson2BMDjson(retornoEntityManager.oJSON));
                }

                return retornoEntityManager;
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro em ConsultarUltimaSessaoFiscal|" + metodoConsulta, nameof(ConsultarUltimaSessaoFiscal));
            }

            return null;
        }

        /// <summary>
        /// True only in homologation with ConsultarUltimaSessaoFiscalMock.txt in the working
        /// directory. When it is true, both the availability check and the reply come from the
        /// mock.
        /// </summary>
        private bool ConsultarUltimaSessaoFiscalMock()
        {
            var caminho = AppDirectories.WorkingDirectory;
            var arquivoSimulado = "ConsultarUltimaSessaoFiscalMock.txt";

            var hasFile = File.Exists(PathExtensions.PathCombineOSPlatform(caminho, arquivoSimulado));
            return ConfigurationUtil.IsHmlEnvironment(emissor.Ambiente_Homologacao) && hasFile;
        }

        /// <summary>
        /// Método que será consumido caso o aparelho não tenha conseguido tratar exceptions
        /// Deverá ser chamado o método de consulta última sessão fiscal e validar se o método está na versão suportado do SAT
        /// </summary>
        /// <param name="json"></param>
        /// <param name="metodo"></param>
        private RetornoPadraoConcentradorSAT ConsultaUltimaSessaoFiscal(json json, ConsultarUltimaSessaoFiscalMetodo metodo, int numeroSessao, string xmlSat, string email, ref bool bAtualiza_Tabelas)
        {
            // Runs the last-fiscal-session recovery only when
            // UtilizaComandoConsultarUltimaSessaoFiscal allows it for the layout version;
            // otherwise it returns null, and callers fall back to their error messages.
            RetornoPadraoConcentradorSAT satReturn = null;
            if (UtilizaComandoConsultarUltimaSessaoFiscal(versaoLayout))
            {
                satReturn = ConsultarUltimaSessaoFiscal(metodo, numeroSessao, xmlSat, email, json, ref bAtualiza_Tabelas);
            }

            return satReturn;
        }

        /// <summary>
        /// Builds the text shown for a device reply and fills two outputs: sMensagem_Codigo gets
        /// the catalogue description of cod, and sCodigo_Retorno gets CCCC when that holds a real
        /// code, else EEEE. For 06010 and 07007 the device text is dropped so the catalogue text is
        /// used. For example, EEEE '06010' with CCCC '1475' gives the catalogue text for 6010, a
        /// space and the text for 1475, with sCodigo_Retorno '1475'.
        /// </summary>
        private string Descricao_Erros_SAT(string sMensagem_SAT, string EEEE, string cod, ref string sMensagem_Codigo, ref string sCodigo_Retorno, string CCCC = "0000")
        {
            if (EEEE == "06010")
            {
                sMensagem_SAT = null;
            }

            if (EEEE == "07007")
            {
                sMensagem_SAT = null;
            }

            var retorno1 = DescricaoEEEE(sMensagem_SAT, EEEE);

            sMensagem_Codigo = DescrisaoCodigo(cod);

            // sCodigo_Retorno comes out empty only when EEEE is empty and CCCC is blank or '0000';
            // callers read that empty value as a communication error.
            if (string.IsNullOrWhiteSpace(CCCC) || CCCC == "0000")
            {
                sCodigo_Retorno = EEEE;
            }
            else
            {
                sCodigo_Retorno = CCCC;
                // Passing an empty message forces the catalogue lookup for CCCC.
                var retorno2 = DescricaoEEEE("", CCCC);
                retorno1 += " " + retorno2;
            }

            return retorno1.Trim();
        }

        /// <summary>
        /// Prefers the device message. Only when that message is empty is the numeric code looked
        /// up in the SAT error table, with the XML tag appended when the entry names one. A code
        /// that does not parse is looked up as 0, and an unknown code returns the original message.
        /// </summary>
        private string DescricaoEEEE(string mensagemSat, string EEEE)
        {
            if (string.IsNullOrWhiteSpace(EEEE))
            {
                return mensagemSat;
            }

            if (!mensagemSat.IsNullOrEmpty())
            {
                return mensagemSat;
            }

            int.TryParse(EEEE, out var iEEEE);
            var erroSat = _errosSATDAL.GetBydId(iEEEE);

            if (erroSat == null)
            {
                return mensagemSat;
            }

            var retorno = erroSat.descricao;
            if (!string.IsNullOrWhiteSpace(erroSat.tag_xml))
            {
                retorno += " Tag Xml = " + erroSat.tag_xml;
            }

            return retorno;
        }

        /// <summary>
        /// Looks cod up in the same error table; a blank or unknown code gives an empty string, not
        /// null.
        /// </summary>
        private string DescrisaoCodigo(string cod)
        {
            if (string.IsNullOrWhiteSpace(cod))
            {
                return string.Empty;
            }

            int.TryParse(cod, out var icod);

            var erroSat = _errosSATDAL.GetBydId(icod);

            if (erroSat != null)
            {
                return erroSat.descricao;
            }

            return string.Empty;
        }
        //==================================================================================

        private Retorno_SAT Free(string tipo, string sRetorno_SAT)
        {
            //seta no Json o conteúdo da mensagem enviada pelo SAT.
            //exibe na tela e também guarda o número no nascimento da mensagem retornado pela SAT.
            try
            {
                // Log extraction is skipped here; every other raw reply overwrites retornoSAT of
                // this instance's json row. When the constructor created no row, tableJson is
                // null, and the empty catch lets parsing continue.
                if (tipo != "ExtrairLogs")
                {
                    tableJson.retornoSAT = sRetorno_SAT;
                    _jsonDAL.Update(tableJson);
                }
            }
            catch
            {
                // ignored
            }

            // A null reply becomes empty and splits into a single empty field, which
            // HasErrorMessage turns into a communication-error result instead of an exception.
            if (string.IsNullOrEmpty(sRetorno_SAT))
            {
                sRetorno_SAT = "";
            }

            var SAT = Parse(tipo, sRetorno_SAT.Split('|'));
            return SAT;
        }

        /// <summary>
        /// Queue id made of the current time to the second, the timeout value and the API name;
        /// with the default and API 'ConsultarSAT' it ends in '-30-ConsultarSAT'.
        /// AtualizarSoftwareSAT passes 240 instead.
        /// </summary>
        private string GenerateThreadId(int timeOutQueueSat = 30)
        {
            return $"{DateTime.Now:dd/MM/yyyy HH:mm:ss}-{timeOutQueueSat}-{_api}";
        }

        /// <summary>
        /// In homologation with utilizaSAT equal to 1, replaces the software-house CNPJ and the IE
        /// with the configured model's homologation values when those are filled. A null emitter,
        /// production, any other utilizaSAT value or a missing model leaves the emitter untouched.
        /// </summary>
        private void GetRealCNPJ_SH(ref DadosEmissor emissor)
        {
            if (emissor == null)
            {
                return;
            }

            if (!ConfigurationUtil.IsHmlEnvironment(emissor.Ambiente_Homologacao) || config.utilizaSAT != 1)
            {
                return;
            }

            var modeloSAT = _modeloSATBLL.Get(config.modeloSAT);
            if (modeloSAT == null)
            {
                return;
            }

            if (!string.IsNullOrWhiteSpace(modeloSAT.CNPJ_SH_Homol))
            {
                emissor.CNPJ_Software_House = modeloSAT.CNPJ_SH_Homol;
            }

            if (!string.IsNullOrWhiteSpace(modeloSAT.IeHomologacao))
            {
                emissor.InscrEstadual = modeloSAT.IeHomologacao;
            }
        }

        /// <summary>
        /// Reserves a session and inserts a json row for this request under the static lock. That
        /// row becomes the target of later Free calls, and its session becomes SessionGlobal. Each
        /// unqueued session query calls this again, replacing tableJson with a new row.
        /// </summary>
        private void GravaJson(string sDados_Recebidos, string sAPI)
        {
            lock (oLock)
            {
                SessionGlobal = _jsonDAL.GetSession();
                tableJson = new json
                {
                    jsonRecebido = sDados_Recebidos.IsNullOrEmpty() ? string.Empty : sDados_Recebidos,
                    data = DateTime.Now,
                    API = sAPI,
                    Session = SessionGlobal
                };

                _jsonDAL.Save(tableJson);
            }
        }

        /// <summary>
        /// Flags a reply as a communication error when it has no fields, or when its first field
        /// (the session) is null, empty or whitespace. The message is the fields joined with
        /// spaces, so an empty reply split into [''] yields an empty message; the fallback text is
        /// used only for a zero-length array.
        /// </summary>
        private (bool, string) HasErrorMessage(string tipo, string[] retorno)
        {
            var errorMessage = retorno.Any()
                ? string.Join(' ', retorno)
                : $"O comando {tipo} não obteve retorno. Erro de comunicação com o SAT.";

            // valideta se a posição 0, quando existir, não é nula.
            if (retorno.Length == 0)
            {
                return (true, errorMessage);
            }

            if (string.IsNullOrEmpty(retorno.FirstOrDefault()))
            {
                return (true, errorMessage);
            }

            if (string.IsNullOrWhiteSpace(retorno.FirstOrDefault()))
            {
                return (true, errorMessage);
            }

            return (false, null);
        }

        /// <summary>
        /// Each new ConsultarUltimaSessaoFiscalMetodo value needs an entry here; without one the
        /// lookup throws, and the recovery returns null through its catch.
        /// </summary>
        private IReadOnlyDictionary<ConsultarUltimaSessaoFiscalMetodo, Tuple<string, string>> InitilializeParseRetornoConsultarUltimaSessaoFiscalMetodo()
        {
            var dictionary = new Dictionary<ConsultarUltimaSessaoFiscalMetodo, Tuple<string, string>>
            {
                { ConsultarUltimaSessaoFiscalMetodo.EnviarDadosVenda, Tuple.Create("EnviarDadosVenda", "06") },
                { ConsultarUltimaSessaoFiscalMetodo.CancelarUltimaVenda, Tuple.Create("CancelarUltimaVenda", "07") }
            };

            return dictionary;
        }

        /// <summary>
        /// Reads 'DadosFixos' plus the enum name plus '.txt' from the working directory and splits
        /// it on '|'. It returns null when the file is absent, which SetDadosFixoEmissorMFE treats
        /// as no override.
        /// </summary>
        private string[] LerDadosFixosEmissorMFE(Fabricante fabricante)
        {
            string[] retorno = null;
            var path = PathExtensions.CombineOSPlatform(AppDirectories.WorkingDirectory, $"DadosFixos{fabricante.ToString()}.txt");
            if (File.Exists(path))
            {
                retorno = System.IO.File.ReadAllText(path).Split('|');
            }

            return retorno;
        }

        /// <summary>
        /// Created on first use with this instance's configuration, logger and context; it is
        /// reached only on branches where UtilizaSAT is false.
        /// </summary>
        private MFe MFe
        {
            get
            {
                if (_mfe == null)
                {
                    _mfe = new MFe(config, utiltransfomadores, null, null, _logger, _db);
                }

                return _mfe;
            }
        }

        /// <summary>
        /// Refreshes emissor.SignAC from the remote signature service. It resolves the
        /// communication settings, asks the device for its operational status without the queue to
        /// read the serial number, posts the CNPJ and serial as JSON, and copies back a non-empty
        /// signature that differs ignoring case. Any error gives false with a message. In every
        /// case the communication object is dropped and SessionGlobal is re-read from the json
        /// table.
        /// </summary>
        private (bool success, string msg) ObterAssinaturaSAT(ref DadosEmissor emissor, string cnpjCliente)
        {
            var dadosAutorizacao = new Dados_Autorizacao
            {
                iTipoProcessamento = Convert.ToInt16(dmvProcessamento_URL.DIVERSOS.Value),
                iCodigo_Servidor = -1,
                IdProduto = (int)Produto.MFE
            };

            comunicacao = new Comunicacao(dadosAutorizacao, _db, _logger);
            var retorno = comunicacao.RetornaDadosComunicacao(ref dadosAutorizacao);
            // A non-null result from RetornaDadosComunicacao is treated as failure to obtain the
            // service address.
            if (retorno != null)
            {
                return (false, "Falha ao obter URL para buscar assinatura SAT.");
            }

            try
            {
                var retornoConsultarStatus = SATDeviceDriver.ConsultarStatusOperacional(SessionGlobal, config.codigoAtivacaoSAT);
                if (string.IsNullOrWhiteSpace(retornoConsultarStatus))
                {
                    return (false, "Não foi possível estabelecer conexão com o SAT.");
                }

                var retornoSAT = Free("ConsultarStatusOperacional", retornoConsultarStatus);
                var numeroSerieSAT = retornoSAT?.NSERIE;
                var dadosAssinaturaSAT = new DadosAssinaturaSAT
                {
                    CNPJ = cnpjCliente,
                    SerieSAT = numeroSerieSAT
                };

                // With IgnoreNullValues, a missing serial is left out of the body instead of being
                // sent as null.
                var jsonConsulta = JsonSerializer.Serialize(dadosAssinaturaSAT, new JsonSerializerOptions { IgnoreNullValues = true });

                var jsonAssinaturaSAT = comunicacao.ExecutaHttp(TipoHttp.POST, ApiUrlConsultaAssinatura, jsonConsulta, ContentTypeJsonUtf8, 10, false);
                dadosAssinaturaSAT = JsonSerializer.Deserialize<DadosAssinaturaSAT>(jsonAssinaturaSAT);

                if (!string.IsNullOrWhiteSpace(dadosAssinaturaSAT.Assinatura) && !string.Equals(emissor.SignAC, dadosAssinaturaSAT.Assinatura, StringComparison.InvariantCultureIgnoreCase))
                {
                    emissor.SignAC = dadosAssinaturaSAT.Assinatura;
                }

                return (true, null);
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado", nameof(ObterAssinaturaSAT));
                return (false, "Erro ao buscar assinatura do SAT para o CNPJ " + cnpjCliente + ": " + ex.Message);
            }
            finally
            {
                comunicacao = null;
                SessionGlobal = _jsonDAL.GetSession();
            }
        }

        /// <summary>
        /// Wraps only the exception message, while RetornaExceptionComunicacaoPadrao uses the full
        /// ToString.
        /// </summary>
        private Retorno_SAT RetornaExceptionComunicacaoSAT(Exception ex)
        {
            return RetornaMensagemComunicacaoSAT(ex.Message);
        }

        /// <summary>
        /// Sends the sale (when keyCFe is empty) or the cancellation to the device. In
        /// homologation, marker files in the working directory can replace or disturb the outcome;
        /// in production the device reply comes back untouched. consultarSessao tells the caller
        /// whether to poll the session afterwards. The markers are checked in a fixed order and the
        /// first one present wins, so a new marker needs a chosen place in that chain.
        /// </summary>
        private string RunSimulations(int session, string xmlSat, ref bool consultarSessao, string keyCFe = "")
        {
            var retorno = "";

            var caminho = AppDirectories.WorkingDirectoryFullPath;
            // ErroSimuladosSat returns the file text, read as Windows-1252, with #SESSION#
            // replaced by the six-digit session (42 becomes '000042'), and the device is never
            // contacted.
            if (FileExists("ErroSimuladosSat"))
            {
                retorno = File.ReadAllText(caminho + "ErroSimuladosSat.txt", Encoding.GetEncoding("Windows-1252"));
                return retorno.Replace("#SESSION#", session.ToString().PadLeft(6, '0'));
            }

            var retornoOriginalSAT = "";
            var autorizacao = string.IsNullOrWhiteSpace(keyCFe);
            string retornoSAT;
            if (autorizacao)
            {
                retornoSAT = SendSatDeviceAuthorization(session, xmlSat);
            }
            else
            {
                retornoSAT = SendSatDeviceCancellation(session, xmlSat, keyCFe);
            }

            try
            {
                // Production returns here, before consultarSessao is touched, so the flag keeps
                // the caller's value.
                if (!ConfigurationUtil.IsHmlEnvironment(emissor.Ambiente_Homologacao))
                {
                    return retornoSAT;
                }

                // Same substitution as above, but made after the real send, so the device holds
                // the sale while the caller sees the file's reply.
                if (FileExists("ErroSimuladosSatComEnvioAoSat"))
                {
                    retorno = File.ReadAllText(caminho + "ErroSimuladosSatComEnvioAoSat.txt", Encoding.GetEncoding("Windows-1252"));
                    return retorno.Replace("#SESSION#", session.ToString().PadLeft(6, '0'));
                }

                // Every remaining homologation path asks for a session poll unless it resets the
                // flag.
                consultarSessao = true;

                // Returns text without pipes, so Parse reads the whole text as the session number
                // with an empty status; the caller's session check then fails and it polls.
                if (FileExists("FalhaComunicacaoSAT1"))
                {
                    retornoOriginalSAT = "Retorno Original1:";
                    return "Simulando Falha de comunicação com o " + (UtilizaSAT(emissor, config) ? "SAT" : "Integrador");
                }

                if (FileExists("FalhaComunicacaoSAT2"))
                {
                    consultarSessao = false;
                    retornoOriginalSAT = "Retorno Original2:";
                    return "Simulando Falha de comunicação com o " + (UtilizaSAT(emissor, config) ? "SAT" : "Integrador") + " - Desconectar DLL";
                }

                //SimularErroValidacaoConteudo
                if (FileExists("SimularErroValidacaoConteudo"))
                {
                    consultarSessao = false;
                    retornoOriginalSAT = "Retorno SimularErroValidacaoConteudo:";
                    // A fixed 06010 reply with TESTE_REJEICAO_CST as CCCC and an unpadded session,
                    // e.g. '42|06010|1475|-1||', exercises rejection handling without polling.
                    return $"{session}|{"06010"}|{TESTE_REJEICAO_CST}|-1||";
                }

                // The exception simulators push the caller into its catch path, which recovers
                // through ConsultaUltimaSessaoFiscal and the one-shot mock.
                var nameFileTaxExceptionSimulator = "SimularExcecaoAposEnviarDadosVendaSAT";
                if (!autorizacao)
                {
                    nameFileTaxExceptionSimulator = "SimularExcecaoAposCancelarUltimaVendaSAT";
                }

                if (FileExists(nameFileTaxExceptionSimulator))
                {
                    // retorno is still empty at this point, so without MockAutorizacaoInexistente
                    // the mock reply is empty and the recovery finds nothing.
                    _consultarUltimaSessaoFiscalMock = retorno;
                    // The canned sale reply carries session 070044, so ConsultarUltimaSessaoFiscal
                    // accepts it only when the session being recovered is 70044 and rejects any
                    // other session as a mismatch.
                    if (FileExists("MockAutorizacaoInexistente") && autorizacao)
                    {
                        _consultarUltimaSessaoFiscalMock = "070044|06000|0000|Emitido com sucesso + contedo notas|||PENGZT48aW5mQ0ZlIElkPSJDRmUzNTIxMDgxMTExMTExMTExMTExMTU5MTIzNDU2Nzg5MDAwMDcwODUwMTQwOCIgdmVyc2FvPSIwLjA4IiB2ZXJzYW9EYWRvc0VudD0iMC4wOCIgdmVyc2FvU0I9IjAwMDAwMyI+PGlkZT48Y1VGPjM1PC9jVUY+PGNORj44NTAxNDA8L2NORj48bW9kPjU5PC9tb2Q+PG5zZXJpZVNBVD4xMjM0NTY3ODk8L25zZXJpZVNBVD48bkNGZT4wMDAwNzA8L25DRmU+PGRFbWk+MjAyMTA4MzE8L2RFbWk+PGhFbWk+MTU0MDAwPC9oRW1pPjxjRFY+ODwvY0RWPjx0cEFtYj4yPC90cEFtYj48Q05QSj4xMTExMTExMTExMTExMTwvQ05QSj48c2lnbkFDPlNHUi1TQVQgU0lTVEVNQSBERSBHRVNUQU8gRSBSRVRBR1VBUkRBIERPIFNBVDwvc2lnbkFDPjxhc3NpbmF0dXJhUVJDT0RFPmduZWVOSFdHejQ1RW05UkpUejFUTzZKWFhqbzFMcVg5NDB0TDFTd3RxM1dSdTZDaUIwOVJWKy91U0pHMDEyNTQvLzlUaG4wN0lENnc1b1pyallaQlBkbHRzY21xNVZLTjkyaDd1OXYzYXB2TXdBUlFuNldjNUVkM3B6ZWtDaHFDRTNWeHdhT1I2dit0d3piS3VyWVFhSVJBZG1uZFZoei82TmVMR3dYdUhoSW9ZSHlFSWVMbmpDV0tCeTdWeFlsc0dpVVVqWk1SZFQxbVRTSGFmb2h2SGJVcmJ2eitpTC9GWmMvZFhUMVZQaVhBcUQ2OFNVZE5kNFV1OTlMemVxdi9pWDdpbzE0eWoyQ2hHWEhkaDhVMDliNjdOMkQ5NTRrU1RUbmhRN01ReXhFT0tiNEFzRnE2bUNVVTYvUmNLb2hJWk9VdzRqdC83OXRDM1pkK2FlNGxmUT09PC9hc3NpbmF0dXJhUVJDT0RFPjxudW1lcm9DYWl4YT42MjM8L251bWVyb0NhaXhhPjwvaWRlPjxlbWl0PjxDTlBKPjExMTExMTExMTExMTExPC9DTlBKPjx4Tm9tZT5Fc3RhYmVsZWNpbWVudG8gZGUgVGVzdGUgMjwveE5vbWU+PHhGYW50PkVzdGFiZWxlY2ltZW50byBGYW50YXNpYSAyPC94RmFudD48ZW5kZXJFbWl0Pjx4TGdyPnJ1YSBkYXMgZmxvcmVzPC94TGdyPjxucm8+MTAwNTwvbnJvPjx4Q3BsPmZyZW50ZTwveENwbD48eEJhaXJybz5jZW50cm88L3hCYWlycm8+PHhNdW4+U2FvIFBhdWxvPC94TXVuPjxDRVA+MDAwMDAwMDA8L0NFUD48L2VuZGVyRW1pdD48SUU+MTExMTExMTExMTExPC9JRT48Y1JlZ1RyaWI+MzwvY1JlZ1RyaWI+PGluZFJhdElTU1FOPlM8L2luZFJhdElTU1FOPjwvZW1pdD48ZGVzdD48Q1BGPjY1NTE3MTY0MDcyPC9DUEY+PHhOb21lPnhORi1FIEVNSVRJREEgRU0gQU1CSUVOVEUgREUgSE9NT0xPR0FDQU8gLSBTRU0gVkFMT1IgRklTQ0FMPC94Tm9tZT48L2Rlc3Q+PGRldCBuSXRlbT0iMSI+PHByb2Q+PGNQcm9kPjAxLjAxLjAwMDI8L2NQcm9kPjxjRUFOPjc4OTMzOTA4MDA1MzM8L2NFQU4+PHhQcm9kPkJPTFNBIGNhbyBWSUFHRU08L3hQcm9kPjxOQ00+NjIwNDE5MDA8L05DTT48Q0ZPUD41MTAxPC9DRk9QPjx1Q29tPlBDPC91Q29tPjxxQ29tPjEuMDAwMDwvcUNvbT48dlVuQ29tPjI1MC4wMDwvdlVuQ29tPjx2UHJvZD4yNTAuMDA8L3ZQcm9kPjxpbmRSZWdyYT5UPC9pbmRSZWdyYT48dkRlc2M+MTAuMDA8L3ZEZXNjPjx2T3V0cm8+MTAuMDA8L3ZPdXRybz48dkl0ZW0+MjQwLjAwPC92SXRlbT48dlJhdERlc2M+MTAuMDA8L3ZSYXREZXNjPjwvcHJvZD48aW1wb3N0bz48SUNNUz48SUNNUzAwPjxPcmlnPjA8L09yaWc+PENTVD4wMDwvQ1NUPjxwSUNNUz4xOC4wMDwvcElDTVM+PHZJQ01TPjQzLjIwPC92SUNNUz48L0lDTVMwMD48L0lDTVM+PFBJUz48UElTTlQ+PENTVD4wNDwvQ1NUPjwvUElTTlQ+PC9QSVM+PENPRklOUz48Q09GSU5TTlQ+PENTVD4wNDwvQ1NUPjwvQ09GSU5TTlQ+PC9DT0ZJTlM+PC9pbXBvc3RvPjwvZGV0Pjx0b3RhbD48SUNNU1RvdD48dklDTVM+NDMuMjA8L3ZJQ01TPjx2UHJvZD4yNTAuMDA8L3ZQcm9kPjx2RGVzYz4xMC4wMDwvdkRlc2M+PHZQSVM+MC4wMDwvdlBJUz48dkNPRklOUz4wLjAwPC92Q09GSU5TPjx2UElTU1Q+MC4wMDwvdlBJU1NUPjx2Q09GSU5TU1Q+MC4wMDwvdkNPRklOU1NUPjx2T3V0cm8+MTAuMDA8L3ZPdXRybz48L0lDTVNUb3Q+PHZDRmU+MjQwLjAwPC92Q0ZlPjxEZXNjQWNyRW50cj48dkRlc2NTdWJ0b3Q+MTAuMDA8L3ZEZXNjU3VidG90PjwvRGVzY0FjckVudHI+PC90b3RhbD48cGd0bz48TVA+PGNNUD4wMTwvY01QPjx2TVA+MjUwLjAwPC92TVA+PC9NUD48dlRyb2NvPjEwLjAwPC92VHJvY28+PC9wZ3RvPjxpbmZBZGljPjxpbmZDcGw+T0JKRVRPIERFIEVOVFJBREEgUEFSQSBPQlNFUlZBQ0FPIENDQ0MgY2NjY0VYQ0xVU0lWQSBETyBDTElFTlRFPC9pbmZDcGw+PC9pbmZBZGljPjwvaW5mQ0ZlPjxTaWduYXR1cmUgeG1sbnM9Imh0dHA6Ly93d3cudzMub3JnLzIwMDAvMDkveG1sZHNpZyMiPjxTaWduZWRJbmZvPjxDYW5vbmljYWxpemF0aW9uTWV0aG9kIEFsZ29yaXRobT0iaHR0cDovL3d3dy53My5vcmcvVFIvMjAwMS9SRUMteG1sLWMxNG4tMjAwMTAzMTUiLz48U2lnbmF0dXJlTWV0aG9kIEFsZ29yaXRobT0iaHR0cDovL3d3dy53My5vcmcvMjAwMS8wNC94bWxkc2lnLW1vcmUjcnNhLXNoYTI1NiIvPjxSZWZlcmVuY2UgVVJJPSIjQ0ZlMzUyMTA4MTExMTExMTExMTExMTE1OTEyMzQ1Njc4OTAwMDA3MDg1MDE0MDgiPjxUcmFuc2Zvcm1zPjxUcmFuc2Zvcm0gQWxnb3JpdGhtPSJodHRwOi8vd3d3LnczLm9yZy8yMDAwLzA5L3htbGRzaWcjZW52ZWxvcGVkLXNpZ25hdHVyZSIvPjxUcmFuc2Zvcm0gQWxnb3JpdGhtPSJodHRwOi8vd3d3LnczLm9yZy9UUi8yMDAxL1JFQy14bWwtYzE0bi0yMDAxMDMxNSIvPjwvVHJhbnNmb3Jtcz48RGlnZXN0TWV0aG9kIEFsZ29yaXRobT0iaHR0cDovL3d3dy53My5vcmcvMjAwMS8wNC94bWxlbmMjc2hhMjU2Ii8+PERpZ2VzdFZhbHVlPjBoMElXbnlma1V2SXg3RlJFNloyazIzbWVaL3pGK1VGaFZXU0VhK2pBeWs9PC9EaWdlc3RWYWx1ZT48L1JlZmVyZW5jZT48L1NpZ25lZEluZm8+PFNpZ25hdHVyZVZhbHVlPnRLb0s5ZkN3bHZ0SytzR24zbFVMd2RpcWVUUEtwdS9PeGtQcHJ2MlRnbktaMGhORVQvTSszdXpKRkIxbnd1d2x0NXRNN1ROWjNYcG5lalNDN2toUiswUXcxVjZ1RVNmL045bHdnSmpXOWw1UWZyZmM4Zkh1WHV2Uk5tV0NXaWNsQmc1MXlkVWlrL3dMSlVSSldLeWMxK0hRTzVqR3hqQTBpNm5HMDkraFo4Y1hiTUgwejBzeXJuOTJQYzlZVE1wZGk1WVpnWmhnbDY3SzYrOE0wbEMyY2ZpbUx5T3dNK1VtMUQvK2Fhd2hrL2I4T0R2RDJkSkV2UzJkK1YxKzVKbVNpL2JER1R1RGtGZk1zaDJ1WFBBZXF4aEU2OERLbkVUc1Exb0hVd3d0VWdyeEhrRUZUVzdFKzd5QWxiT3lFWDZEbnE4eEhTVUV1elFwRUJmR2FwUTRPdz09PC9TaWduYXR1cmVWYWx1ZT48S2V5SW5mbz48WDUwOURhdGE+PFg1MDlDZXJ0aWZpY2F0ZT5NSUlDeVRDQ0FiR2dBd0lCQWdJSVlybWxIa25ZTlhBd0RRWUpLb1pJaHZjTkFRRUxCUUF3RGpFTU1Bb0dBMVVFQmhNRFUwRlVNQjRYRFRJeE1ETXdOREV4TlRRMU9Wb1hEVEl6TURJeU1qRXhOVFExT1Zvd0RqRU1NQW9HQTFVRUN3d0RVMEZVTUlJQklqQU5CZ2txaGtpRzl3MEJBUUVGQUFPQ0FROEFNSUlCQ2dLQ0FRRUF1czlUdkpOdFM0WWdPcmhkWk9hK2VpczNXRThpSzl0QTZVREZZMTFMeWpnZThkMmVvbm05TEkzWS9XRGg1cmRrZ09kdDBzS2RqMDlRbDJnc2JRTFdwY3pDNVVtbm5JRS9keFB2eTNLOWZjSkxSbk1kaEZXVlptam1BNEplS2IrelJYc0dQWExuMzU5OGtWNnhJeHBvcElyWk9DQy9jeXdKVHZ6R2paYy85bW13YVVkSVZkSUVZQ1VDYVVXMlptS1VsMzR5L1RIZzRQa2hnUTNIakZzTmNLWCtrQ2NlKzZwbkdpcTVLWUlNNnNQaTNyazg2b3F2N3A3V1NLb2F5WlhhclBRVlZ3SUlwNStmREFENVZ4WGhVS2YxbWVTOTlKS0phM2xVNFhMa2g0WFZockhrRWowY3NXMHBvWUZndkswMFYrdHN6dHQzZ1RVblVIaTZ6dTNSS1FJREFRQUJveXN3S1RBbkJnTlZIUkVFSURBZW9Cd0dDQ3NHQVFVRkJ3Z0ZvQkFNRG5kM2R5NXpZWFF1WTI5dExtSnlNQTBHQ1NxR1NJYjNEUUVCQ3dVQUE0SUJBUUJ1RnpMRkROMFlPRVd1Qmp4clBIN1MzRlFWbjNSSi9JMmdhcDMyZGY5WTFBaklUak5KcG5IcXdtSzhISEp5M0VpanU5V3FLSEc5K2RaUlNtc09yVEdhSlhVWmdaOFdEQm85UWdmYlowSWtZUnZBSE1UbnpkMm5haDZYWmZVSFFuMmFEZTgycmlFQ1o5eXBzMm5TbU5GTGVrRkkzWEVjbFJ4YWYxdUVNWGpLWWpkQnZDQm02eDJ1a0tyRXIyR3Q5dWxweGtwWGFmNTE4Si8vN1VyK3BsdGRISWJEaTkrZC81RkYwQUhPMHVJVklYYmFhQXJ0Ti9kZm4wNFVsZFZqT1M4TFVQSGN0ekN1SVZLd3BuMzFtZHYwWitWandxZ29xWkFQRHIxWmNyVUV4TFcrM0RNaEpNeHNBOTV3Z1JyVkxvSFk1aTRnTDlGOVM5RVR5NFo2NHB6MDwvWDUwOUNlcnRpZmljYXRlPjwvWDUwOURhdGE+PC9LZXlJbmZvPjwvU2lnbmF0dXJlPjwvQ0ZlPg==|20210831154000|CFe35210811111111111111591234567890000708501408|240.00|65517164072|gn";
                    }

                    // Same for cancellation, whose canned reply carries session 092221.
                    if (FileExists("MockAutorizacaoInexistente") && !autorizacao)
                    {
                        _consultarUltimaSessaoFiscalMock = "092221|07000||Cancelado com sucesso + conte?do notas|||PENGZUNhbmM+PGluZkNGZSBJZD0iQ0ZlMzUyMTA4MTExMTExMTExMTExMTE1OTEyMzQ1Njc4OTAwMDA0NzY3NzE2NzMiIGNoQ2FuYz0iQ0ZlMzUyMTA4MTExMTExMTExMTExMTE1OTEyMzQ1Njc4OTAwMDA0Njk4NjQ3OTMiIHZlcnNhbz0iMC4wOCI+PGRFbWk+MjAyMTA4MzE8L2RFbWk+PGhFbWk+MTQwNzU5PC9oRW1pPjxpZGU+PGNVRj4zNTwvY1VGPjxjTkY+Njc3MTY3PC9jTkY+PG1vZD41OTwvbW9kPjxuc2VyaWVTQVQ+MTIzNDU2Nzg5PC9uc2VyaWVTQVQ+PG5DRmU+MDAwMDQ3PC9uQ0ZlPjxkRW1pPjIwMjEwODMxPC9kRW1pPjxoRW1pPjE0MDg1MzwvaEVtaT48Y0RWPjM8L2NEVj48Q05QSj4xMTExMTExMTExMTExMTwvQ05QSj48c2lnbkFDPlNHUi1TQVQgU0lTVEVNQSBERSBHRVNUQU8gRSBSRVRBR1VBUkRBIERPIFNBVDwvc2lnbkFDPjxhc3NpbmF0dXJhUVJDT0RFPmk2dStEbCt5SzAzcldZWUx0dlZvM2FtWW56QW5hN2NSOXJnVE1oaXdHd1pldllsekZ1OVIzV1lnZERVYzNKM2E0NWUrODVxOGJaWW1TRko5anQxM1o1UFZVblFocExkQVExS3U2RktqaVJmTnV3NXJTUEtGOTZBWGtOS1czMnV6OFJFb095Qmx2QWNNQ3E5WTBDeStKd2RsTkpoelh1aHJLazhCb2lsRXhiWFhKRjBvNHFFY1FjM0xJNHp4b2hFZ0RVQnNwcTViSFNGcmVMTTNTN2hHWm9BV3dwaFR4MkhJc05RcWZWSFE1aXVEZ2VYRXhhM21SV2dUbTRsZVhDV0Q2OElHVGNhOEJ5R0Ira0dFZEpSTzdYQXM5eXZuVEJsNmdyMkFwOW4xcTY4Q0JZS1hUMm1SazZwRGcwbHBkKzhuRmt0SDBCNExuSGxEQjNDbElybTE1QT09PC9hc3NpbmF0dXJhUVJDT0RFPjxudW1lcm9DYWl4YT4wMDE8L251bWVyb0NhaXhhPjwvaWRlPjxlbWl0PjxDTlBKPjExMTExMTExMTExMTExPC9DTlBKPjx4Tm9tZT5Fc3RhYmVsZWNpbWVudG8gZGUgVGVzdGUgMjwveE5vbWU+PGVuZGVyRW1pdD48eExncj5ydWEgZGFzIGZsb3JlczwveExncj48bnJvPjEwMDU8L25ybz48eENwbD5mcmVudGU8L3hDcGw+PHhCYWlycm8+Y2VudHJvPC94QmFpcnJvPjx4TXVuPlNhbyBQYXVsbzwveE11bj48Q0VQPjAwMDAwMDAwPC9DRVA+PC9lbmRlckVtaXQ+PElFPjExMTExMTExMTExMTwvSUU+PC9lbWl0PjxkZXN0PjxDUEY+NjU1MTcxNjQwNzI8L0NQRj48L2Rlc3Q+PHRvdGFsPjx2Q0ZlPjI0MC4wMDwvdkNGZT48L3RvdGFsPjwvaW5mQ0ZlPjxTaWduYXR1cmUgeG1sbnM9Imh0dHA6Ly93d3cudzMub3JnLzIwMDAvMDkveG1sZHNpZyMiPjxTaWduZWRJbmZvPjxDYW5vbmljYWxpemF0aW9uTWV0aG9kIEFsZ29yaXRobT0iaHR0cDovL3d3dy53My5vcmcvVFIvMjAwMS9SRUMteG1sLWMxNG4tMjAwMTAzMTUiLz48U2lnbmF0dXJlTWV0aG9kIEFsZ29yaXRobT0iaHR0cDovL3d3dy53My5vcmcvMjAwMS8wNC94bWxkc2lnLW1vcmUjcnNhLXNoYTI1NiIvPjxSZWZlcmVuY2UgVVJJPSIjQ0ZlMzUyMTA4MTExMTExMTExMTExMTE1OTEyMzQ1Njc4OTAwMDA0NzY3NzE2NzMiPjxUcmFuc2Zvcm1zPjxUcmFuc2Zvcm0gQWxnb3JpdGhtPSJodHRwOi8vd3d3LnczLm9yZy8yMDAwLzA5L3htbGRzaWcjZW52ZWxvcGVkLXNpZ25hdHVyZSIvPjxUcmFuc2Zvcm0gQWxnb3JpdGhtPSJodHRwOi8vd3d3LnczLm9yZy9UUi8yMDAxL1JFQy14bWwtYzE0bi0yMDAxMDMxNSIvPjwvVHJhbnNmb3Jtcz48RGlnZXN0TWV0aG9kIEFsZ29yaXRobT0iaHR0cDovL3d3dy53My5vcmcvMjAwMS8wNC94bWxlbmMjc2hhMjU2Ii8+PERpZ2VzdFZhbHVlPk0wamZIMUoyUmlqU2VmV0YwdjFzL0FYdzNOZ2RicmViWGEvZE1BTUVGb009PC9EaWdlc3RWYWx1ZT48L1JlZmVyZW5jZT48L1NpZ25lZEluZm8+PFNpZ25hdHVyZVZhbHVlPmNwTlVGTWhoenhOaEdxcC9kUmUrR20zTjZyd2x5dUd4UEZQOERCU200WHM0cmtjdGh6MncxNDJFK0M2M01ST3pBWEN3RHJxN0tIOU43M1phWjBpaXJnTFFPRGJkcFEvTkVRRGdONFEySUtMM0RZaWJyT2FDMWR3Nm44NW5waE5hVjRONnB5cTJwelNFRFlyYmx6M2JmMGZCRkhHSjQwVlhvc3ZtZDYwakdQbFBQVDdsUUhQZThxVkRlWHhUam5yT1F5UkNZV0RHeXprMXNYd2pReUF3UlVCZ1BBa0poU1p3bXpqY1VyMnp3d0VpQmk2eWpRRjYzSU9NYnR1elF1MWlGazdWUmJoZEhKSGdreEd0ODYzZ1BzampFSDVRM3hYd09GazdwWVI3VGZlZjAzS3RvQ2NMd1BhdTFLZEdTNTRiRjhKeTNMVjhXUmovRkFCUi84TUV6dz09PC9TaWduYXR1cmVWYWx1ZT48S2V5SW5mbz48WDUwOURhdGE+PFg1MDlDZXJ0aWZpY2F0ZT5NSUlDeVRDQ0FiR2dBd0lCQWdJSVlybWxIa25ZTlhBd0RRWUpLb1pJaHZjTkFRRUxCUUF3RGpFTU1Bb0dBMVVFQmhNRFUwRlVNQjRYRFRJeE1ETXdOREV4TlRRMU9Wb1hEVEl6TURJeU1qRXhOVFExT1Zvd0RqRU1NQW9HQTFVRUN3d0RVMEZVTUlJQklqQU5CZ2txaGtpRzl3MEJBUUVGQUFPQ0FROEFNSUlCQ2dLQ0FRRUF1czlUdkpOdFM0WWdPcmhkWk9hK2VpczNXRThpSzl0QTZVREZZMTFMeWpnZThkMmVvbm05TEkzWS9XRGg1cmRrZ09kdDBzS2RqMDlRbDJnc2JRTFdwY3pDNVVtbm5JRS9keFB2eTNLOWZjSkxSbk1kaEZXVlptam1BNEplS2IrelJYc0dQWExuMzU5OGtWNnhJeHBvcElyWk9DQy9jeXdKVHZ6R2paYy85bW13YVVkSVZkSUVZQ1VDYVVXMlptS1VsMzR5L1RIZzRQa2hnUTNIakZzTmNLWCtrQ2NlKzZwbkdpcTVLWUlNNnNQaTNyazg2b3F2N3A3V1NLb2F5WlhhclBRVlZ3SUlwNStmREFENVZ4WGhVS2YxbWVTOTlKS0phM2xVNFhMa2g0WFZockhrRWowY3NXMHBvWUZndkswMFYrdHN6dHQzZ1RVblVIaTZ6dTNSS1FJREFRQUJveXN3S1RBbkJnTlZIUkVFSURBZW9Cd0dDQ3NHQVFVRkJ3Z0ZvQkFNRG5kM2R5NXpZWFF1WTI5dExtSnlNQTBHQ1NxR1NJYjNEUUVCQ3dVQUE0SUJBUUJ1RnpMRkROMFlPRVd1Qmp4clBIN1MzRlFWbjNSSi9JMmdhcDMyZGY5WTFBaklUak5KcG5IcXdtSzhISEp5M0VpanU5V3FLSEc5K2RaUlNtc09yVEdhSlhVWmdaOFdEQm85UWdmYlowSWtZUnZBSE1UbnpkMm5haDZYWmZVSFFuMmFEZTgycmlFQ1o5eXBzMm5TbU5GTGVrRkkzWEVjbFJ4YWYxdUVNWGpLWWpkQnZDQm02eDJ1a0tyRXIyR3Q5dWxweGtwWGFmNTE4Si8vN1VyK3BsdGRISWJEaTkrZC81RkYwQUhPMHVJVklYYmFhQXJ0Ti9kZm4wNFVsZFZqT1M4TFVQSGN0ekN1SVZLd3BuMzFtZHYwWitWandxZ29xWkFQRHIxWmNyVUV4TFcrM0RNaEpNeHNBOTV3Z1JyVkxvSFk1aTRnTDlGOVM5RVR5NFo2NHB6MDwvWDUwOUNlcnRpZmljYXRlPjwvWDUwOURhdGE+PC9LZXlJbmZvPjwvU2lnbmF0dXJlPjwvQ0ZlQ2FuYz4=|20210831140853|CFe35210811111111111111591234567890000476771673|240.00|65517164072|i";
                    }

                    throw new Exception(nameFileTaxExceptionSimulator);
                }

                return retornoSAT;
            }
            finally
            {
                _logger.LogAsInformation(retornoOriginalSAT + " Retorno " + retornoSAT, nameof(RunSimulations));
            }
        }

        /// <summary>
        /// Routes the sale to the loaded driver when UtilizaSAT holds; otherwise it goes to the MFe
        /// object with a fixed CPF argument.
        /// </summary>
        private string SendSatDeviceAuthorization(int sessionVenda, string xmlSat)
        {
            string retorno;

            if (UtilizaSAT(emissor, config))
            {
                retorno = SATDeviceDriver.EnviarDadosVenda(sessionVenda, config.codigoAtivacaoSAT, xmlSat);
            }
            else
            {
                var cpf = "12312312312";
                retorno = MFe.EnviarDadosVenda(sessionVenda, config.codigoAtivacaoSAT, xmlSat, cpf);
            }

            return retorno;
        }

        /// <summary>
        /// Same routing for cancellation; keyCFe is the 'CFe'-prefixed key built by
        /// CancelarUltimaVenda.
        /// </summary>
        private string SendSatDeviceCancellation(int sessionCancelamento, string xmlSat, string keyCFe)
        {
            string retorno;

            if (UtilizaSAT(emissor, config))
            {
                retorno = SATDeviceDriver.CancelarUltimaVenda(sessionCancelamento, config.codigoAtivacaoSAT, keyCFe, xmlSat);
            }
            else
            {
                retorno = MFe.CancelarUltimaVenda(sessionCancelamento, config.codigoAtivacaoSAT, keyCFe, xmlSat);
            }

            return retorno;
        }

        /// <summary>
        /// Overwrites IE, software-house CNPJ, emitter CNPJ and signature with fixed values, used
        /// by ChangeDadosEmissorHomologacao for the manufacturer in the method name.
        /// SetDadosFixoEmissorMFE may then override any of them from a file.
        /// </summary>
        private void SetDadosEmissorCSDevicesMFE(ref DadosEmissor emissor)
        {
            emissor.InscrEstadual = "1234567890";
            emissor.CNPJ_Software_House = "10615281000140";
            emissor.CnpjCpf = "30832338000170";
            emissor.SignAC = "CODIGO DE VINCULACAO AC DO MFE-CFE";
        }

        /// <summary>
        /// Same fixed-value override for the manufacturer in the method name.
        /// </summary>
        private void SetDadosEmissorElginMFE(ref DadosEmissor emissor)
        {
            emissor.InscrEstadual = "001234567890";
            emissor.CNPJ_Software_House = "10615281000140";
            emissor.CnpjCpf = "14200166000166";
            emissor.SignAC = "CODIGO DE VINCULACAO AC DO MFE-CFE";
        }

        /// <summary>
        /// Fixed override for the manufacturer in the method name; SignAC is left as it was.
        /// </summary>
        private void SetDadosEmissorTancaMFE(ref DadosEmissor emissor)
        {
            emissor.InscrEstadual = "562377111111";
            emissor.CNPJ_Software_House = "16716114000172";
            emissor.CnpjCpf = "08723218000186";
        }

        /// <summary>
        /// Applies the pipe-separated override file field by field and keeps the current value for
        /// any field the file lacks. For example, 'A|B' sets the IE to A and the software-house
        /// CNPJ to B, and leaves the emitter CNPJ and SignAC unchanged.
        /// </summary>
        private void SetDadosFixoEmissorMFE(ref DadosEmissor emissor, Fabricante fabricante)
        {
            var valorFixo = LerDadosFixosEmissorMFE(fabricante);
            if (valorFixo == null)
            {
                return;
            }

            // 0-IE-1-CNPJSH-2-CNPJEmissor-3-ChaveVinculacaoAssinatura
            emissor.InscrEstadual = valorFixo.Length >= 1 ? valorFixo[0] : emissor.InscrEstadual;
            emissor.CNPJ_Software_House = valorFixo.Length >= 2 ? valorFixo[1] : emissor.CNPJ_Software_House;
            emissor.CnpjCpf = valorFixo.Length >= 3 ? valorFixo[2] : emissor.CnpjCpf;
            emissor.SignAC = valorFixo.Length >= 4 ? valorFixo[3] : emissor.SignAC;
        }

        /// <summary>
        /// Trata o retorno do aparelho SAT para o caso de sucesso. Ex: nFeAut
        /// Gravar em autorizacoesPendentes o xml processado com sucesso
        /// </summary>
        private RetornoPadraoConcentradorSAT TrataRetornoSAT(string cnpj, Retorno_SAT ret_sat, string retornoSAT, string xmlSAT, string email, json json, ref bool bAtualiza_Tabelas, bool createNewJson = true)
        {
            // Handles an authorization reply. It records the reply in the json row and in the
            // history, builds the standard return and, at most once per operation, adds a
            // pending-authorization row.
            var retornoPadraoConcentradorSAT = new RetornoPadraoConcentradorSAT
            {
                ret_padrao = new RetornoPadrao(),
            };

            // An MC042 status means the reply carried no sale; only the communication message is
            // returned, and nothing is stored.
            if (ret_sat.cStat == "MC042")
            {
                retornoPadraoConcentradorSAT.ret_padrao = RetornaMensagemComunicacaoPadrao(ret_sat.mensagem);
                return retornoPadraoConcentradorSAT;
            }

            var utilCommon = new Client.Core.BLL.Common.UtilCommon(_db, _logger, null);
            if (json == null)
            {
                json = new json();
            }

            // With createNewJson, an existing row with the same id, number, series and protocol is
            // reused, so a recovered sale updates it; otherwise Id_json 0 makes the save below an
            // insert.
            if (createNewJson)
            {
                var jsonNota = _jsonDAL.GetNota(json.Id_json, json.numeroNota, json.serie, json.protocolo);
                if (jsonNota != null)
                {
                    json = jsonNota;
                }
                else
                {
                    json.Id_json = 0;
                }
            }

            var cnpjValidationMessage = "";
            // The CNPJ inside the returned XML is checked only for a full 06000 reply.
            if (ret_sat.EEEEE == "06000")
            {
                cnpjValidationMessage = utilCommon.CheckXmlIsValid(ret_sat.arquivoCFeBase64, cnpj, ret_sat.chaveConsulta);
            }

            // Number and series are derived from the reply; the standard return keeps the series
            // as derived, and only the stored copy is reshaped below.
            var (numeroNota, serieNota) = utilCommon.GetNumberAndSerial(ret_sat, true);

            json.retornoSAT = retornoSAT;
            json.status = ret_sat.EEEEE == "06000" ? Util.SAT_Correto : Util.SAT_Erro;
            json.xmlSAT = xmlSAT;

            // A CNPJ mismatch marks the row as an error even though the device authorized the
            // sale.
            if (!string.IsNullOrWhiteSpace(cnpjValidationMessage))
            {
                json.status = Util.SAT_Erro;
            }

            // A new json with no session yields an empty session string here.
            retornoPadraoConcentradorSAT.ret_padrao = Retorno_Autorizacao(json.Session.ToString(), ret_sat, numeroNota, serieNota);

            //Após processar a venda, irá persistir os números (apenas uma vez!), caso o SAT não tenha retornado os números, os mesmos serão preenchidos
            serieNota = "S" + serieNota?.PadLeft(9, '0').Substring(4, 5);

            json.URL_Autorizacao = retornoPadraoConcentradorSAT.ret_padrao.xUrlDanfe;
            json.chave_Autorizacao = retornoPadraoConcentradorSAT.ret_padrao.chNFe;

            json.numeroNota = numeroNota;
            // serieNota now holds 'S' plus characters five to nine of the nine-digit padded
            // series: '1234' becomes '000001234' and then 'S01234'. A null series gives just 'S'.
            json.serie = serieNota;
            // The DS copy is taken before the save, so it reflects the row as built here.
            retornoPadraoConcentradorSAT.oJSON = _utilRetorno.ConvertObjectBMDjson2DSjson(json);

            if (json.Id_json == 0)
            {
                json = _jsonDAL.SaveAndRetrieve(json);
            }
            else
            {
                _jsonDAL.Update(json);
            }

            // History gets a copy of every recorded reply, successful or not.
            _historicoJsonDAL.Save(json);

            // The rows are saved before this check, so an invalid CNPJ still leaves json and
            // history entries behind, but no pending authorization.
            if (!string.IsNullOrWhiteSpace(cnpjValidationMessage))
            {
                retornoPadraoConcentradorSAT.ret_padrao = RetornaMensagemComunicacaoPadrao("Cnpj do Xml retornado pelo aparelho Sat é inválido " + cnpjValidationMessage);
                return retornoPadraoConcentradorSAT;
            }

            // Callers pass false when the sale was already stored, as in the duplicate check of
            // EnviarDadosVenda, or when an earlier handler call in the same operation already
            // wrote the pending row.
            if (!bAtualiza_Tabelas)
            {
                return retornoPadraoConcentradorSAT;
            }

            if (ret_sat.EEEEE != "06000")
            {
                return retornoPadraoConcentradorSAT;
            }

            // The pending row is built only for 06000 with the flag still set. It keeps the sent
            // XML, the compressed raw reply and the email, and is marked Preparada; the note
            // number must be numeric for int.Parse.
            var autorizacoesPendentes = new autorizacoesPendentes
            {
                data = DateTime.Now,
                dataLimite = DateTime.Now.AddHours(-2), // toda nfce processada sera excluida apos 2 horas, altere esta regra caso considere necessario
                numeroNota = int.Parse(numeroNota).ToString(), //retirar os zeros a esquerda
                serie = serieNota,
                xml = xmlSAT,
                retorno_SAT = _utilRetorno.EncodeToZIP(retornoSAT),
                Lx_status = StatusContingencia.Preparada.GetHashCode(),
                Id_produto = (int)Produto.SAT,
                Id_emit = emitente.Id_emit,
                email_SAT = email
            };
            _autorizacoesPendentesDAL.Save(autorizacoesPendentes);
            // Clearing the ref flag prevents a second pending row when the same operation reaches
            // a handler again during recovery.
            bAtualiza_Tabelas = false;
            return retornoPadraoConcentradorSAT;
        }

        /// <summary>
        /// Cancellation counterpart of TrataRetornoSAT. It looks up no existing row, so
        /// createNewJson always leads to an insert.
        /// </summary>
        private RetornoPadraoConcentradorSAT TrataRetornoSATCancelamento(Retorno_SAT ret_sat, string retornoSAT, string xmlSAT, json json, ref bool bAtualiza_Tabelas, int iSession, bool createNewJson = true)
        {
            var retornoPadraoConcentradorSAT = new RetornoPadraoConcentradorSAT();
            if (ret_sat.cStat == "MC042")
            {
                retornoPadraoConcentradorSAT.ret_padrao = RetornaMensagemComunicacaoPadrao(ret_sat.mensagem);
                return retornoPadraoConcentradorSAT;
            }

            var utilCommon = new Client.Core.BLL.Common.UtilCommon(_db, _logger, null);
            if (json == null)
            {
                json = new json();
            }

            if (createNewJson)
            {
                json.Id_json = 0;
            }

            var (numeroNota, serieNota) = utilCommon.GetNumberAndSerial(ret_sat, true);

            json.retornoSAT = retornoSAT;
            json.status = ret_sat.EEEEE == "07000" ? Util.SAT_Correto : Util.SAT_Erro;
            json.xmlSAT = xmlSAT;

            // The ide block of the returned XML supplies nCFe and nserieSAT to
            // Retorno_Cancelamento.
            var com = utiltransfomadores.GetConteudoTag(ret_sat.arquivoCFeBase64, "ide");
            retornoPadraoConcentradorSAT.ret_padrao = Retorno_Cancelamento(iSession.ToString(), ret_sat, com);

            //Após processar a venda, irá persistir os números (apenas uma vez!), caso o SAT não tenha retornado os números, os mesmos serão preenchidos
            serieNota = "S" + serieNota?.PadLeft(9, '0').Substring(4, 5);
            // The same 'S' plus five digits transformation as for authorization is applied before
            // storing.
            json.serie = serieNota;
            retornoPadraoConcentradorSAT.oJSON = _utilRetorno.ConvertObjectBMDjson2DSjson(json);

            // Unlike authorization, the json row and history are skipped entirely once an earlier
            // call cleared the flag.
            if (!bAtualiza_Tabelas)
            {
                return retornoPadraoConcentradorSAT;
            }

            if (json.Id_json == 0)
            {
                json = _jsonDAL.SaveAndRetrieve(json);
            }
            else
            {
                _jsonDAL.Update(json);
            }

            _historicoJsonDAL.Save(json);

            // Only a full 07000 success records a pending row, marked Cancelada and without email.
            if (ret_sat.EEEEE != "07000")
            {
                return retornoPadraoConcentradorSAT;
            }

            var autorizacoesPendentes = new autorizacoesPendentes
            {
                data = DateTime.Now,
                dataLimite = DateTime.Now.AddHours(-2), // toda nfce processada sera excluida apos 2 horas, altere esta regra caso considere necessario
                numeroNota = int.Parse(numeroNota).ToString(), //retirar os zeros a esquerda
                serie = serieNota,
                xml = xmlSAT,
                retorno_SAT = _utilRetorno.EncodeToZIP(retornoSAT),
                Lx_status = StatusContingencia.Cancelada.GetHashCode(),
                Id_produto = Produto.SAT.GetHashCode(),
                Id_emit = emitente.Id_emit,
            };
            _autorizacoesPendentesDAL.Save(autorizacoesPendentes);
            bAtualiza_Tabelas = false;
            return retornoPadraoConcentradorSAT;
        }

        /// <summary>
        /// For manufacturers flagged with usa_persistencia_sessao, writes the session in use into
        /// their row. It returns the row so the caller can reset it to 0 in finally, and the
        /// polling loops drop their 20-attempt cap while the flag is set. It returns null when no
        /// SAT mode is active.
        /// </summary>
        private fabricantes_autorizados UpdateSessionPersistence(int iSession)
        {
            if (!UtilizaSAT(emissor, config))
            {
                return null;
            }

            var ifabricanteAutorizado = _fabricantesAutorizadosdal.GetAll().FirstOrDefault(f => f.Id_fabricante == config.fabricante);
            if (ifabricanteAutorizado != null && ifabricanteAutorizado.usa_persistencia_sessao)
            {
                ifabricanteAutorizado.Session = iSession;
                _fabricantesAutorizadosdal.Update(ifabricanteAutorizado);
            }

            return ifabricanteAutorizado;
        }

        private bool UsaIntegradorFiscal(DadosEmissor emissor, configuracoes config)
        {
            return AbstractIntegradorFiscal.UsaIntegradorFiscal(emissor, config);
        }

        /// <summary>
        /// Allows the last-fiscal-session command when the mock is active, or when the loaded
        /// driver exposes it and the digits of the layout version form a number of at least 8.
        /// '0.08' gives '008', which is 8 and allowed; '0.07' gives 7, which is not. A version
        /// without digits, or with more digits than Int16 holds, disables the command.
        /// </summary>
        private bool UtilizaComandoConsultarUltimaSessaoFiscal(string versaoLayout)
        {
            if (ConsultarUltimaSessaoFiscalMock())
            {
                return true;
            }

            var isMethodAvailableInDriver = SATDeviceDriver.FindMethodConsultarUltimaSessaoFiscal();

            var isVersion88OrHigher = false;

            if (Int16.TryParse(new string(versaoLayout.Where(char.IsDigit).ToArray()), out var versaoLayoutParsed))
            {
                isVersion88OrHigher = versaoLayoutParsed >= 8;
            }

            return isMethodAvailableInDriver && isVersion88OrHigher;
        }

        /// <summary>
        /// Returns true when the recovered XML does not match the one sent, which callers treat as
        /// a rejection.
        /// </summary>
        private bool ValidateXmlReturn(ConsultarUltimaSessaoFiscalMetodo metodo, string xmlRetorno, string xmlSat)
        {
            // For a sale, recipient, items and payments must all agree. For a cancellation, the
            // chCanc keys are compared.
            if (metodo == ConsultarUltimaSessaoFiscalMetodo.EnviarDadosVenda)
            {
                return !CompareContentJsonUltimaSessaoFiscal(xmlRetorno, xmlSat);
            }

            if (CompareChaveJsonUltimaSessaoFiscal(xmlRetorno, xmlSat))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// With the fiscal integrator flag at 1 and all inputs filled, left-pads ie to the length
        /// of IE_PadLeft. A 12-character IE_PadLeft with ie '12345' gives '000000012345'; only the
        /// length of IE_PadLeft matters, not its content. Any empty input returns ie unchanged.
        /// </summary>
        protected string AjustaIeParaSatIntegrador(DadosEmissor dadosEmissor, string ie)
        {
            if (dadosEmissor.Utiliza_Integrador_Sefaz != 1)
            {
                return ie;
            }

            if (string.IsNullOrEmpty(dadosEmissor.IE_PadLeft))
            {
                return ie;
            }

            if (string.IsNullOrEmpty(dadosEmissor.InscrEstadual))
            {
                return ie;
            }

            if (string.IsNullOrEmpty(ie))
            {
                return ie;
            }

            return ie.PadLeft(dadosEmissor.IE_PadLeft.Length, '0');
        }

        /// <summary>
        /// Reads the configuration DTO from the given context; unlike Carrega_DLL it does not
        /// change the config field.
        /// </summary>
        protected configuracoes CarregaConfiguracoes(ClientCoreDBContext db)
        {
            var principalBLL = new configuracoesBLL(db);
            return principalBLL.GetConfiguracoesDTO();
        }

        /// <summary>
        /// True means refuse: no SAT mode, or the manufacturer code that needs no library, while
        /// the homologation integrator is off. With UtilizaIntegradorHomol on, it always returns
        /// false.
        /// </summary>
        protected bool CheckIfItIssuesSatNotes()
        {
            return (!UtilizaSAT(emissor, config) || config.fabricante == Convert.ToInt32(Fabricante.RMD)) && !config.UtilizaIntegradorHomol;
        }

        /// <summary>
        /// Picks the signature. In homologation with the integrator and either of two manufacturer
        /// codes, the emitter's SignAC is always used. Otherwise a non-empty signature stored in
        /// configuration, saved by AssociarAssinatura on a 13000 reply, wins over the emitter's.
        /// </summary>
        protected string DefineAssinaturaSat(configuracoes config, DadosEmissor emissor)
        {
            var isHomolog = ConfigurationUtil.IsHmlEnvironment(emissor.Ambiente_Homologacao);
            var isIntegrator = AbstractIntegradorFiscal.UsaIntegradorFiscal(emissor, config);
            var isSignVerifierIsOff = config.fabricante == (int)Fabricante.Elgin || config.fabricante == (int)Fabricante.Tanca;

            // Quando for homologação, integrador e o fabricante for Elgin ou Tanca, a assinatura será sempre a do emissor até que seja corrigida o problema do retorno das informações suplementares no sat.
            if (isHomolog && isIntegrator && isSignVerifierIsOff)
            {
                return emissor.SignAC;
            }

            if (config != null && !config.assinaturaSAT.IsNullOrEmpty())
            {
                return config.assinaturaSAT;
            }

            return emissor.SignAC;
        }

        /// <summary>
        /// Marker-file test used by the simulations. It is always false outside homologation, so
        /// production never reads the markers.
        /// </summary>
        protected bool FileExists(string arquivo)
        {
            if (!ConfigurationUtil.IsHmlEnvironment(emissor.Ambiente_Homologacao))
            {
                return false;
            }

            var caminho = AppDirectories.WorkingDirectoryFullPath;
            return File.Exists(PathExtensions.CombineOSPlatform(caminho, arquivo + ".txt"));
        }

        /// <summary>
        /// Loads the emitter for cnpj and leaves it in the inherited emitente field, which the
        /// pending-row writers read. An unknown CNPJ falls back to the first registered emitter
        /// only in homologation. In production it returns null, although emitente then holds that
        /// first emitter.
        /// </summary>
        protected DadosEmissor GetDadosEmissor(string cnpj)
        {
            // documento do cliente (ex. 11222333000181) 

            emitente = _emitBLL.GetEmitByCNPJ(cnpj); // emitente/host

            if (emitente != null)
            {
                return JsonSerializer.Deserialize(emitente.dadosEmissor, typeof(DadosEmissor)) as DadosEmissor;
            }

            emitente = _emitBLL.GetQuery().FirstOrDefault();
            if (emitente == null)
            {
                return null;
            }

            var dadosEmissor = JsonSerializer.Deserialize(emitente.dadosEmissor, typeof(DadosEmissor)) as DadosEmissor;

            // Em homologação pode considerar outro cnpj não cadastrado.
            if (!ConfigurationUtil.IsHmlEnvironment(dadosEmissor.Ambiente_Homologacao))
            {
                return null;
            }

            return dadosEmissor;
        }

        /// <summary>
        /// Sets emitente from the CNPJ inside the emit block of the decoded CFe in ret_sat.
        /// </summary>
        protected void GetEmitByCNPJ(Retorno_SAT ret_sat)
        {
            var emitente = utiltransfomadores.GetConteudoTag(ret_sat.arquivoCFeBase64, "emit");
            if (emitente != null)
            {
                var cnpj = utiltransfomadores.GetConteudoTag(emitente, "CNPJ");
                this.emitente = _emitBLL.GetEmitByCNPJ(cnpj);
            }
        }

        protected RetornoPadrao RetornaExceptionComunicacaoPadrao(Exception ex)
        {
            return RetornaMensagemComunicacaoPadrao(ex.ToString());
        }

        /// <summary>
        /// MFe mode needs the SAT emission type and an emitter using the fiscal integrator (1); in
        /// homologation, the configuration's homologation integrator flag must also be on.
        /// </summary>
        public static bool GetUtilizarSatMFe(DadosEmissor emissor, configuracoes config)
        {
            if (config.utilizaSAT != TipoEmissao.SAT.GetHashCode())
            {
                return false;
            }

            return ConfigurationUtil.IsHmlEnvironment(emissor.Ambiente_Homologacao) ? emissor.Utiliza_Integrador_Sefaz == 1 && config.UtilizaIntegradorHomol : emissor.Utiliza_Integrador_Sefaz == 1;
        }

        /// <summary>
        /// Alias of GetUtilizarSatMFe.
        /// </summary>
        public static bool UtilizaMFe(DadosEmissor emissor, configuracoes config)
        {
            return GetUtilizarSatMFe(emissor, config);
        }

        /// <summary>
        /// Overload for a stored emit row: null gives false; otherwise the row's JSON data is
        /// deserialized and tested like the DadosEmissor version.
        /// </summary>
        public static bool UtilizaSAT(emit emissor, configuracoes config)
        {
            if (emissor == null)
            {
                return false;
            }

            return UtilizaSAT(JsonSerializer.Deserialize(emissor.dadosEmissor, typeof(DadosEmissor)) as DadosEmissor, config);
        }


        /// <summary>
        /// Método responsável por delegar se o fabricante utiliza a integração MFe ou o aparelho SAT programaticamente.
        /// </summary>
        /// <param name="emissor"></param>
        /// <param name="config"></param>
        /// <returns></returns>
        public static bool UtilizaSAT(DadosEmissor emissor, configuracoes config)
        {
            // True in both the plain-device and MFe modes, so the MFe branches elsewhere run only
            // when neither predicate holds.
            return GetUtilizarSat(emissor, config) || GetUtilizarSatMFe(emissor, config);
        }

        /// <summary>
        /// Binds the signature to the device. It resolves the emitter (possibly swapped in
        /// homologation) and refreshes SignAC through ObterAssinaturaSAT before queuing. It then
        /// sends the software-house CNPJ followed by the client CNPJ, together with the signature.
        /// A 13000 reply re-reads configuration and saves that signature as assinaturaSAT. The
        /// local emissor hides the inherited field, so mode checks here use the resolved emitter.
        /// </summary>
        public Retorno_SAT AssociarAssinatura(string cnpj)
        {
            const string Descricao = "AssociarAssinatura";

            var isOk = true;
            var notFabricanteDriverError = true;
            Retorno_SAT retorno = null;
            var threadId = GenerateThreadId();
            var emissor = GetDadosEmissor(cnpj);
            if (emissor == null)
            {
                retorno = RetornaMensagemComunicacaoSAT("Não existe emissor cadastrado no Client");
                return retorno;
            }

            //nesse caso só pode ter um cnpj por isso forçamos para o cnpj do emissor cadastrado
            var cnpjCliente = ChangeDadosEmissorHomologacao(ref emissor, cnpj);

            var (success, msg) = ObterAssinaturaSAT(ref emissor, cnpjCliente);
            if (!success)
            {
                _logger.LogAsInformation(msg, Descricao);
                retorno = RetornaMensagemComunicacaoSAT(msg);
                return retorno;
            }

            try
            {
                // Queue pattern shared by the commands: after the explicit exit, isOk is set false
                // so finally does not leave the queue twice. When the wait fails, isOk is already
                // false and nothing is released.
                FilaRequisicaoSAT.EntrarNaFila(threadId);
                isOk = FilaRequisicaoSAT.AguardaMinhaVez(threadId, _logger);
                if (!isOk)
                {
                    retorno = RetornaMensagemComunicacaoSAT("Não foi possivel acessar aparelho, outra transação em processamento");
                    return retorno;
                }

                var manufacturerCnpj = emissor.CNPJ_Software_House + cnpjCliente; //concatenar cnpj do cliente com cnpj da sh
                var retornoSAT = "";
                if (UtilizaSAT(emissor, config))
                {
                    retornoSAT = SATDeviceDriver.AssociarAssinatura(SessionGlobal, config.codigoAtivacaoSAT, manufacturerCnpj, emissor.SignAC);
                }
                else
                {
                    retornoSAT = MFe.AssociarAssinatura(SessionGlobal, config.codigoAtivacaoSAT, manufacturerCnpj, emissor.SignAC);
                }

                FilaRequisicaoSAT.SairDaFila(threadId);
                isOk = false;

                _logger.LogAsInformation("Retorno SAT " + retornoSAT, Descricao);
                retorno = Free(Descricao, retornoSAT);

                // Configuration is re-read before the update, so only the signature changes and
                // other values saved in the meantime are kept.
                if (retorno.EEEEE == "13000")
                {
                    config = _configuracoesBLL.GetConfiguracoesDTO();
                    config.assinaturaSAT = emissor.SignAC;
                    _configuracoesBLL.UpdateConfiguracoesDTO(config);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged as errors, and the final 'Retorno' log is skipped for
                // them.
                _logger.LogAsError(ex, "Erro inesperado", Descricao);
                retorno = RetornaExceptionComunicacaoSAT(ex);
                notFabricanteDriverError = false;
            }
            finally
            {
                if (isOk)
                {
                    FilaRequisicaoSAT.SairDaFila(threadId);
                }

                if (notFabricanteDriverError)
                {
                    _logger.LogAsInformation("Retorno", retorno);
                }
            }

            return retorno;
        }

        /// <summary>
        /// Casts the enums to their numeric values for the int overload.
        /// </summary>
        public Retorno_SAT AtivarSAT(TipoCertificado tipoCertificado, string cnpj, UF uf, string codigoDeAtivacao)
        {
            return AtivarSAT((int)tipoCertificado, cnpj, (int)uf, codigoDeAtivacao);
        }

        /// <summary>
        /// Activates the device with the given certificate type, CNPJ and UF. An empty activation
        /// code falls back to the configured one, and the queue, call, exit and parse steps follow
        /// the shared pattern.
        /// </summary>
        public Retorno_SAT AtivarSAT(int tipoCertificado, string cnpj, int uf, string codigoDeAtivacao)
        {
            const string Descricao = "AtivarSAT";
            var isOk = true;
            var notFabricanteDriverError = true;
            Retorno_SAT retorno = null;
            var threadId = GenerateThreadId();
            try
            {
                FilaRequisicaoSAT.EntrarNaFila(threadId);
                isOk = FilaRequisicaoSAT.AguardaMinhaVez(threadId, _logger);
                if (!isOk)
                {
                    retorno = RetornaMensagemComunicacaoSAT("Não foi possivel acessar aparelho, outra transação em processamento");
                    return retorno;
                }

                var retornoSAT = "";
                var codeActivation = codigoDeAtivacao.IsNullOrEmpty() ? config.codigoAtivacaoSAT : codigoDeAtivacao;
                if (UtilizaSAT(emissor, config))
                {
                    retornoSAT = SATDeviceDriver.AtivarSAT(SessionGlobal, tipoCertificado, codeActivation, cnpj, uf);
                }
                else
                {
                    retornoSAT = MFe.AtivarSAT(SessionGlobal, tipoCertificado, codeActivation, cnpj, uf);
                }

                FilaRequisicaoSAT.SairDaFila(threadId);
                isOk = false;

                _logger.LogAsInformation("Retorno SAT " + retornoSAT, Descricao);
                retorno = Free(Descricao, retornoSAT);
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado", Descricao);
                retorno = RetornaExceptionComunicacaoSAT(ex);
                notFabricanteDriverError = false;
            }
            finally
            {
                if (isOk)
                {
                    FilaRequisicaoSAT.SairDaFila(threadId);
                }

                if (notFabricanteDriverError)
                {
                    _logger.LogAsInformation("Retorno", retorno);
                }
            }

            return retorno;
        }

        /// <summary>
        /// Same pattern for updating the device software; its queue id carries 240 instead of 30.
        /// </summary>
        public Retorno_SAT AtualizarSoftwareSAT(string codigoDeAtivacao)
        {
            const string Descricao = "AtualizarSoftwareSAT";
            var isOk = true;
            var notFabricanteDriverError = true;
            Retorno_SAT retorno = null;
            var threadId = GenerateThreadId(240);
            try
            {
                FilaRequisicaoSAT.EntrarNaFila(threadId);
                isOk = FilaRequisicaoSAT.AguardaMinhaVez(threadId, _logger);
                if (!isOk)
                {
                    retorno = RetornaMensagemComunicacaoSAT("Não foi possivel acessar aparelho, outra transação em processamento");
                    return retorno;
                }

                var retornoSAT = "";
                var codeActivation = codigoDeAtivacao.IsNullOrEmpty() ? config.codigoAtivacaoSAT : codigoDeAtivacao;
                if (UtilizaSAT(emissor, config))
                {
                    retornoSAT = SATDeviceDriver.AtualizarSoftwareSAT(SessionGlobal, codeActivation);
                }
                else
                {
                    retornoSAT = MFe.AtualizarSoftwareSAT(SessionGlobal, codeActivation);
                }

                FilaRequisicaoSAT.SairDaFila(threadId);
                isOk = false;

                _logger.LogAsInformation("Retorno SAT " + retornoSAT, Descricao);
                retorno = Free(Descricao, retornoSAT);
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado", Descricao);
                retorno = RetornaExceptionComunicacaoSAT(ex);
                notFabricanteDriverError = false;
            }
            finally
            {
                if (isOk)
                {
                    FilaRequisicaoSAT.SairDaFila(threadId);
                }

                if (notFabricanteDriverError)
                {
                    _logger.LogAsInformation("Retorno", retorno);
                }
            }

            return retorno;
        }

        /// <summary>
        /// Same pattern for blocking the device.
        /// </summary>
        public Retorno_SAT BloquearSAT(string codigoDeAtivacao)
        {
            const string Descricao = "BloquearSAT";
            var isOk = true;
            var notFabricanteDriverError = true;
            Retorno_SAT retorno = null;
            var threadId = GenerateThreadId();
            try
            {
                FilaRequisicaoSAT.EntrarNaFila(threadId);
                isOk = FilaRequisicaoSAT.AguardaMinhaVez(threadId, _logger);
                if (!isOk)
                {
                    retorno = RetornaMensagemComunicacaoSAT("Não foi possivel acessar aparelho, outra transação em processamento");
                    return retorno;
                }

                var retornoSAT = "";
                var codeActivation = codigoDeAtivacao.IsNullOrEmpty() ? config.codigoAtivacaoSAT : codigoDeAtivacao;
                if (UtilizaSAT(emissor, config))
                {
                    retornoSAT = SATDeviceDriver.BloquearSAT(SessionGlobal, codeActivation);
                }
                else
                {
                    retornoSAT = MFe.BloquearSAT(SessionGlobal, codeActivation);
                }

                FilaRequisicaoSAT.SairDaFila(threadId);
                isOk = false;

                _logger.LogAsInformation("Retorno SAT " + retornoSAT, Descricao);
                retorno = Free(Descricao, retornoSAT);
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado", Descricao);
                retorno = RetornaExceptionComunicacaoSAT(ex);
                notFabricanteDriverError = false;
            }
            finally
            {
                if (isOk)
                {
                    FilaRequisicaoSAT.SairDaFila(threadId);
                }

                if (notFabricanteDriverError)
                {
                    _logger.LogAsInformation("Retorno", retorno);
                }
            }

            return retorno;
        }

        /// <summary>
        /// Cancela venda do SAT, caso não tenha autorizado a venda, não é possível cancelar, o SAT irá retornar erro.
        /// </summary>
        /// <param name="dadosCancelamento"></param>
        public RetornoPadraoConcentradorSAT CancelarUltimaVenda(DadosEvento dadosCancelamento, json json, bool createNewJson = true)
        {
            // Cancels the last sale. It resolves and adjusts the emitter, reserves a session and
            // placeholder row, and builds the cancellation XML. Holding the queue, it sends
            // through RunSimulations, polls while the device reports 07098, recovers missing or
            // foreign replies by polling and then by the last-fiscal-session command, and finally
            // records the reply. On any exception it tries the same recovery before reporting the
            // exception.
            const string MethodName = nameof(CancelarUltimaVenda);

            // The emitter CNPJ is taken from the access key, so a key from another issuer resolves
            // to that issuer's emitter or to null.
            var cnpj = _utilRetorno.GetCNPJByChave(dadosCancelamento.chNFe);
            var emissor = GetDadosEmissor(cnpj);
            var satReturn = new RetornoPadraoConcentradorSAT();
            if (emissor == null)
            {
                satReturn.ret_padrao = RetornaMensagemComunicacaoPadrao("Não existe emissor cadastrado no Client");
                _logger.LogAsInformation("Concentrador padrão:", satReturn, memberName: MethodName);
                return satReturn;
            }

            // Tested after the emitter lookup, but it reads the inherited emissor, not the one
            // just resolved.
            if (CheckIfItIssuesSatNotes())
            {
                satReturn.ret_padrao = RetornaMensagemComunicacaoPadrao("Não existe SAT configurado para esta estação");
                _logger.LogAsInformation("Concentrador padrão:", satReturn, memberName: MethodName);
                return satReturn;
            }

            //outros parametros viriam daqui como CNPJ, razão Social, etc, mas se este emissor não estiver em nossa base, veio da aplicação que o chamou, e portanto não deverá ser gerado em contingência (na homologação).
            ChangeDadosEmissorHomologacao(ref emissor, cnpj);

            // retorno is an inherited field reused here to build the inactive-CNPJ error.
            if (emissor.Inativo == 1)
            {
                retorno = msgErros.RetornaErro(CodErro.DadosJsonNulo);
                retorno.cStat = "M0002";
                retorno.xMotivo = "O CNPJ está inativo para emissão";
                satReturn.ret_padrao = retorno;
                _logger.LogAsInformation("Concentrador padrão:", satReturn, memberName: MethodName);
                return satReturn;
            }

            var xmlCancelamentoSSL = new XmlSefaz("0") { Chave = dadosCancelamento.chNFe };
            // IE padding and the real software-house data are applied before the XML is built,
            // because the XML takes the software-house CNPJ from emissor.
            CompletarIEComZerosAEsquerda(ref emissor);

            GetRealCNPJ_SH(ref emissor);

            // Reserves the session and stores '|07000||Erro desconhecido no cancelamento.||'
            // behind it; session 15 gives '000015|07000||Erro desconhecido no cancelamento.||', so
            // the row holds a reply before the device is contacted.
            var json1 = CalculatesSession(json, "Cancela_NFCe", dadosCancelamento.numeroCaixa,
                dadosCancelamento.Protocolo, "|07000||Erro desconhecido no cancelamento.||", createNewJson);
            var iSession = json1.Session.Value;
            Retorno_SAT ret_sat = null;
            var signatureTax = DefineAssinaturaSat(config, emissor);
            // XML build time and the time spent in RunSimulations are reported separately as
            // TimeXml and TimeCommunication.
            var stopwatchXml = new Stopwatch();
            stopwatchXml.Start();
            // A null caixa number prints as empty and pads to '000'; '7' becomes '007'.
            var strXML = xmlCancelamentoSSL.TransformarCancelamentoSAT(emissor.CNPJ_Software_House, dadosCancelamento.numeroCaixa.ToString().PadLeft(3, '0'), dadosCancelamento.CNPJDest, signatureTax);
            stopwatchXml.Stop();
            var strtimeXml = stopwatchXml.Elapsed.Duration().ToString();
            var timeCommunication = "";
            _logger.LogAsTrace("Xml Gerado", strXML);
            var isOk = true;
            var fullConsultation = true;
            fabricantes_autorizados ifabricanteAutorizado = null;
            var isOk2 = true;
            var threadId = GenerateThreadId();
            try
            {
                FilaRequisicaoSAT.EntrarNaFila(threadId);
                // Unlike the maintenance commands, the wait receives 25 as its third argument.
                isOk2 = FilaRequisicaoSAT.AguardaMinhaVez(threadId, _logger, 25);
                if (!isOk2)
                {
                    satReturn.ret_padrao =
                        RetornaMensagemComunicacaoPadrao("Não foi possivel acessar aparelho, outra transação em processamento");
                    return satReturn;
                }

                ifabricanteAutorizado = UpdateSessionPersistence(iSession);
                var callConsultationSessionMethod = false;
                var isFilled = false;
                // The key goes to the device with a 'CFe' prefix.
                var keyCFe = "CFe" + dadosCancelamento.chNFe;
                var stopwatch = new Stopwatch();
                stopwatch.Start();
                var retornoSAT = RunSimulations(iSession, strXML, ref callConsultationSessionMethod, keyCFe);
                stopwatch.Stop();
                timeCommunication = stopwatch.Elapsed.Duration().ToString();

                var parse = retornoSAT.Split('|');
                ret_sat = Parse("CancelarUltimaVenda", parse);

                RetornoPadraoConcentradorSAT ret_geral = null;
                int.TryParse(ret_sat.EEEEE, out var iRetorno_SAT);
                int.TryParse(ret_sat.numeroSessao, out var iSessionExit);
                // Classifies the first reply. A positive status outside 7000–7099, such as 6010 or
                // 11000, requests a session poll. Otherwise a session mismatch forces 5000 and a
                // poll. An empty status parses to 0 and falls through to the session test.
                if (iRetorno_SAT > 0 && (iRetorno_SAT < CanceladoSat || iRetorno_SAT > CanceladoSat + 99))  //Cancelamento - Retorno possível: 07000, 07001...
                {
                    //Se deu problema em qualquer SAT diferente de 07000... irá consultar as ultimas sesses.
                    callConsultationSessionMethod = true;
                    _logger.LogAsInformation($"Houve um retorno inexperado do SAT. ret_sat.EEEEE={ret_sat.EEEEE} iRetorno_SAT={iRetorno_SAT}", MethodName);
                }
                else if (iSessionExit != iSession)
                {
                    // 5000 is below the cancellation window, so the recovery block below runs.
                    iRetorno_SAT = 5000;
                    callConsultationSessionMethod = true;
                    _logger.LogAsInformation($"Cancelamento não retornou mesma Session. Session Enviada={iSession} Session Retorno={ret_sat.numeroSessao}", MethodName);
                }

                var simulatesSistaProcessing = false;
                var nextNumber = 0;
                // Homologation marker that turns a real 07000 into the 07098 loop and turns table
                // updates off, so the loop never stores the outcome.
                if (iRetorno_SAT == CanceladoSat && FileExists("SATemProcessamento"))
                {
                    simulatesSistaProcessing = true;
                    fullConsultation = false;
                    iRetorno_SAT = int.Parse("07098");
                }

                var isTimeout = false;
                var isException = false;
                // Polls once per second while the status is 07098. A found reply ends the loop
                // with its code. A non-numeric code makes TryParse write 0, which also ends the
                // loop, and marks a timeout. A null reply keeps 07098, marks a timeout and reloads
                // the driver. Persistence manufacturers poll without a cap, others stop after 20
                // attempts. A status of 11000 or more leaves at once toward recovery.
                while (iRetorno_SAT == int.Parse("07098") || iRetorno_SAT >= int.Parse("11000"))
                {
                    if (iRetorno_SAT == int.Parse("07098"))
                    {
                        isTimeout = false;
                        Thread.Sleep(1000);
                        // fullConsultation is passed by ref, so the first handler that writes a
                        // pending row turns it off for every later call.
                        ret_geral = Consulta_Sessao_Timeout(MethodName, iSession, strXML, string.Empty, json1, ref fullConsultation);
                        if (ret_geral != null)
                        {
                            if (!int.TryParse(ret_geral.ret_padrao.cStat, out iRetorno_SAT))
                            {
                                isException = true;
                                isTimeout = true;
                            }

                            // While simulating, the found reply is discarded so the loop keeps
                            // running.
                            if (simulatesSistaProcessing)
                            {
                                ret_geral = new RetornoPadraoConcentradorSAT();
                            }

                            satReturn = ret_geral;
                        }
                        else
                        {
                            isException = true;
                            isTimeout = true;
                        }

                        if (simulatesSistaProcessing)
                        {
                            iRetorno_SAT = int.Parse("07098");
                        }

                        nextNumber++;

                        if (isException)
                        {
                            isException = false;
                            if (UtilizaSAT(emissor, config))
                            {
                                SATDeviceDriver.Unload();
                                Carrega_DLL("Carrega_DLL_MC042", "");
                                if (!SATDeviceDriver.Initialized)
                                {
                                    _logger.LogAsInformation("Não foi possível carregar a DLL do Fabricante. Loop SAT em Processamento", MethodName);
                                }
                            }
                        }

                        if (!ifabricanteAutorizado.IsNullOrEmpty())
                        {
                            if (ifabricanteAutorizado.usa_persistencia_sessao)
                            {
                                continue;
                            }
                        }

                        if (nextNumber >= 20)
                        {
                            break;
                        }

                        continue;
                    }

                    // Reached only for a status of 11000 or more: the empty result skips the final
                    // handler, and the recovery block replaces it.
                    ret_geral = new RetornoPadraoConcentradorSAT();
                    break;
                }

                // Recovery for MC042 or a status still outside the cancellation window. It polls
                // the session, and on failure reloads the driver and polls once more, since isOk
                // allows a single retry. Then it tries the last-fiscal-session command, and if
                // that fails builds a processing or timeout message. For MC042 no message is
                // built, so the handler below returns the communication error.
                if (ret_sat.cStat == "MC042" || (iRetorno_SAT > 0 && (iRetorno_SAT < CanceladoSat || iRetorno_SAT > CanceladoSat + 99)))
                {
                    while (true)
                    {
                        if (isFilled)
                        {
                            if (callConsultationSessionMethod)
                            {
                                ret_geral = Consulta_Sessao_Timeout(MethodName, iSession, strXML, string.Empty, json1, ref fullConsultation);
                            }
                        }
                        else
                        {
                            ret_geral = Consulta_Sessao_Timeout(MethodName, iSession, strXML, string.Empty, json1, ref fullConsultation);
                        }

                        if (ret_geral != null && int.TryParse(ret_geral.ret_padrao.cStat, out iRetorno_SAT))
                        {
                            satReturn = ret_geral;
                            break;
                        }

                        if (!isOk)
                        {
                            break;
                        }

                        callConsultationSessionMethod = true;
                        isOk = false;
                        if (UtilizaSAT(emissor, config))
                        {
                            SATDeviceDriver.Unload();
                            Carrega_DLL("Carrega_DLL_MC042", "");
                            if (!SATDeviceDriver.Initialized)
                            {
                                _logger.LogAsInformation("Não foi possível carregar a DLL do Fabricante. Falha de Comunicação", MethodName);
                                break;
                            }
                        }
                    }

                    if (ret_geral == null)
                    {
                        ret_geral = ConsultaUltimaSessaoFiscal(json1, ConsultarUltimaSessaoFiscalMetodo.CancelarUltimaVenda, iSession, strXML, string.Empty, ref fullConsultation);
                        satReturn = ret_geral;
                    }

                    if (ret_geral == null)
                    {
                        if (isTimeout)
                        {
                            satReturn = new RetornoPadraoConcentradorSAT
                            {
                                ret_padrao =
                                    RetornaMensagemComunicacaoPadrao(
                                        "SAT em Processamento e não foi possível recuperar cancelamento")
                            };
                            ret_geral = satReturn;
                        }
                        else if (ret_sat.cStat != "MC042")
                        {
                            satReturn = new RetornoPadraoConcentradorSAT
                            {
                                ret_padrao =
                                    RetornaMensagemComunicacaoPadrao(
                                        "Timeout de Comunicação com o Aparelho. Não foi possível recuperar cancelamento")
                            };
                            ret_geral = satReturn;
                        }
                    }
                }

                // Reached for a normal 07000 reply, or when polling ended with 07098 still set;
                // the original device reply is recorded.
                if (ret_geral == null && !simulatesSistaProcessing)
                {
                    satReturn = TrataRetornoSATCancelamento(ret_sat, retornoSAT, strXML, json1, ref fullConsultation, iSession);
                }
            }
            catch (Exception ex)
            {
                const string Descricao = "Falha ao cancelar venda.";
                _logger.LogAsError(ex, Descricao, MethodName);

                // Exception path: tries the last fiscal session and then a session poll, reloading
                // the driver once between rounds. isOk is shared with the recovery block, so a
                // retry already spent there is not repeated. A recovered status that is positive
                // but outside 7000–7099 is replaced by the original exception's message.
                try
                {
                    while (true)
                    {
                        var ret_persistencia = ConsultaUltimaSessaoFiscal(json1, ConsultarUltimaSessaoFiscalMetodo.CancelarUltimaVenda,
                            iSession, strXML, string.Empty, ref fullConsultation);
                        if (ret_persistencia != null)
                        {
                            satReturn = ret_persistencia;
                        }
                        else
                        {
                            satReturn = Consulta_Sessao_Timeout(MethodName, iSession, strXML, string.Empty, json1,
                                ref fullConsultation);
                        }

                        if (satReturn != null)
                        {
                            break;
                        }

                        if (!isOk)
                        {
                            satReturn = new RetornoPadraoConcentradorSAT()
                            {
                                ret_padrao = RetornaExceptionComunicacaoPadrao(ex)
                            };

                            break;
                        }

                        isOk = false;
                        if (UtilizaSAT(emissor, config))
                        {
                            SATDeviceDriver.Unload();
                        }

                        Carrega_DLL("Carrega_DLL_MC042", "");
                        if (!SATDeviceDriver.Initialized)
                        {
                            _logger.LogAsInformation("Não foi possível carregar a DLL do Fabricante. Exception", MethodName);
                            break;
                        }
                    }

                    if (satReturn.ret_padrao.cStat != "MC042")
                    {

                        if (int.TryParse(satReturn.ret_padrao.cStat, out var comunicationError))
                        {
                            comunicationError = int.Parse(satReturn.ret_padrao.cStat);
                        }

                        if (comunicationError > 0)
                        {
                            if (comunicationError < CanceladoSat || comunicationError > CanceladoSat + 99)
                            {
                                satReturn = new RetornoPadraoConcentradorSAT()
                                {
                                    ret_padrao = RetornaExceptionComunicacaoPadrao(ex)
                                };
                            }
                        }
                    }
                }
                catch (Exception ex2)
                {
                    _logger.LogAsError(ex, "Erro inesperado", MethodName);
                    satReturn = new RetornoPadraoConcentradorSAT()
                    {
                        ret_padrao = RetornaExceptionComunicacaoPadrao(ex2)
                    };
                }
            }
            finally
            {
                // isOk2 is false only when the wait returned false; in that case the queue is not
                // left here.
                if (isOk2)
                {
                    FilaRequisicaoSAT.SairDaFila(threadId);
                }

                // Session persistence is reset to 0 whatever the outcome.
                if (ifabricanteAutorizado != null)
                {
                    if (ifabricanteAutorizado.usa_persistencia_sessao)
                    {
                        ifabricanteAutorizado.Session = 0;
                        _fabricantesAutorizadosdal.Update(ifabricanteAutorizado);
                    }
                }

                // Timings are stamped on whatever result is returned, including error messages.
                if (satReturn?.ret_padrao != null)
                {
                    satReturn.ret_padrao.TimeCommunication = timeCommunication;
                    satReturn.ret_padrao.TimeXml = strtimeXml;
                }

                _logger.LogAsTrace("Retorno", ret_sat);
            }

            return satReturn;
        }

        /// <summary>
        /// Adjusts the emitter for homologation and returns the CNPJ the operation should carry.
        /// Outside homologation, or for the manufacturer code that needs no library, nothing
        /// changes. For three manufacturer codes using the fiscal integrator, fixed values plus the
        /// optional file replace the emitter's identity while cnpj is kept. Otherwise a set
        /// homologation CNPJ that differs from cnpj replaces the emitter and the returned CNPJ; an
        /// equal one only gets the real software-house data.
        /// </summary>
        public string ChangeDadosEmissorHomologacao(ref DadosEmissor emissor, string cnpj)
        {
            if (emissor != null && emissor.Ambiente_Homologacao != 1)
            {
                return cnpj;
            }

            if (emissor != null && config.fabricante == Convert.ToInt32(Fabricante.RMD))
            {
                return cnpj;
            }

            if (config.fabricante == (int)Fabricante.Elgin && UsaIntegradorFiscal(emissor, config))
            {
                SetDadosEmissorElginMFE(ref emissor);
                SetDadosFixoEmissorMFE(ref emissor, Fabricante.Elgin);
                return cnpj;
            }

            if (config.fabricante == (int)Fabricante.Tanca && UsaIntegradorFiscal(emissor, config))
            {
                SetDadosEmissorTancaMFE(ref emissor);
                SetDadosFixoEmissorMFE(ref emissor, Fabricante.Tanca);
                return cnpj;
            }

            if (config.fabricante == (int)Fabricante.CsDevices && UsaIntegradorFiscal(emissor, config))
            {
                SetDadosEmissorCSDevicesMFE(ref emissor);
                SetDadosFixoEmissorMFE(ref emissor, Fabricante.CsDevices);
                return cnpj;
            }

            var modeloSAT = new modeloSATBLL(_db).Get(config.modeloSAT);
            var cnpjSH = modeloSAT.CNPJ_Fabricante_Homol;
            if (string.IsNullOrEmpty(cnpjSH))
            {
                return cnpj;
            }

            if (cnpjSH == cnpj)
            {
                GetRealCNPJ_SH(ref emissor);
                return cnpj;
            }

            // GetDadosEmissor also resets the inherited emitente field to the homologation
            // emitter.
            emissor = GetDadosEmissor(cnpjSH);
            GetRealCNPJ_SH(ref emissor);
            return cnpjSH;
        }

        /// <summary>
        /// Allowed only when this instance chose a SAT mode and the process-wide driver is loaded;
        /// otherwise returns a communication-error message naming the SAT or the integrator.
        /// </summary>
        public (bool OperationIsAllowed, RetornoPadrao Content) CheckIfIsInitialized()
        {
            RetornoPadrao message = null;

            var operationIsAllowed = Utiliza_SAT && SATDeviceDriver.Initialized;

            if (!operationIsAllowed)
            {
                message = RetornaMensagemComunicacaoPadrao("Não foi possível carregar DLL do " +
                                                           (Utiliza_SAT
                                                               ? " SAT. Verifique se o Fabricante está configurado."
                                                               : "Integrador"));
            }

            return (operationIsAllowed, message);
        }

        /// <summary>
        /// Same queue pattern; sends the certificate text with the given activation code or, when
        /// that is empty, the configured one.
        /// </summary>
        public Retorno_SAT ComunicarCertificadoICPBRASIL(string certificado, string codigoDeAtivacao)
        {
            const string Descricao = "ComunicarCertificadoICPBRASIL";
            var isOk = true;
            var notFabricanteDriverError = true;
            Retorno_SAT retorno = null;
            var threadId = GenerateThreadId();
            try
            {
                FilaRequisicaoSAT.EntrarNaFila(threadId);
                isOk = FilaRequisicaoSAT.AguardaMinhaVez(threadId, _logger);
                if (!isOk)
                {
                    retorno = RetornaMensagemComunicacaoSAT("Não foi possivel acessar aparelho, outra transação em processamento");
                    return retorno;
                }

                var retornoSAT = "";
                if (UtilizaSAT(emissor, config))
                {
                    var codeActivation = codigoDeAtivacao.IsNullOrEmpty() ? config.codigoAtivacaoSAT : codigoDeAtivacao;
                    retornoSAT = SATDeviceDriver.ComunicarCertificadoICPBRASIL(SessionGlobal, codeActivation, certificado);
                }
                else
                {
                    retornoSAT = MFe.ComunicarCertificadoIcpbrasil(SessionGlobal, codigoDeAtivacao.IsNullOrEmpty() ? config.codigoAtivacaoSAT : codigoDeAtivacao, certificado);
                }

                FilaRequisicaoSAT.SairDaFila(threadId);
                isOk = false;

                _logger.LogAsInformation("Retorno SAT " + retornoSAT, Descricao);
                retorno = Free(Descricao, retornoSAT);
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado", Descricao);
                retorno = RetornaExceptionComunicacaoSAT(ex);
                notFabricanteDriverError = false;
            }
            finally
            {
                if (isOk)
                {
                    FilaRequisicaoSAT.SairDaFila(threadId);
                }

                if (notFabricanteDriverError)
                {
                    _logger.LogAsInformation("Retorno", retorno);
                }
            }

            return retorno;
        }

        /// <summary>
        /// Same pattern for network settings. Without a SAT mode no call is made, and the fixed
        /// text is parsed as a session with an empty status.
        /// </summary>
        public Retorno_SAT ConfigurarInterfaceDeRede(string dadosConfiguracao, string codigoDeAtivacao)
        {
            const string Descricao = "ConfigurarInterfaceDeRede";
            var isOk = true;
            var notFabricanteDriverError = true;
            Retorno_SAT retorno = null;
            var threadId = GenerateThreadId();
            try
            {
                FilaRequisicaoSAT.EntrarNaFila(threadId);
                isOk = FilaRequisicaoSAT.AguardaMinhaVez(threadId, _logger);
                if (!isOk)
                {
                    retorno = RetornaMensagemComunicacaoSAT("Não foi possivel acessar aparelho, outra transação em processamento");
                    return retorno;
                }

                var retornoSAT = "";
                if (UtilizaSAT(emissor, config))
                {
                    var codeActivation = codigoDeAtivacao.IsNullOrEmpty() ? config.codigoAtivacaoSAT : codigoDeAtivacao;
                    retornoSAT = SATDeviceDriver.ConfigurarInterfaceDeRede(SessionGlobal, codeActivation, dadosConfiguracao);
                }
                else
                {
                    retornoSAT = "Não existe Configuração de Rede no Integrador";
                }

                FilaRequisicaoSAT.SairDaFila(threadId);
                isOk = false;

                _logger.LogAsInformation("Retorno SAT " + retornoSAT, Descricao);
                retorno = Free(Descricao, retornoSAT);
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado", Descricao);
                retorno = RetornaExceptionComunicacaoSAT(ex);
                notFabricanteDriverError = false;
            }
            finally
            {
                if (isOk)
                {
                    FilaRequisicaoSAT.SairDaFila(threadId);
                }

                if (notFabricanteDriverError)
                {
                    _logger.LogAsInformation("Retorno", retorno);
                }
            }

            return retorno;
        }

        /// <summary>
        /// Consulta o resultado de uma venda através do número da sessão, pode ser utilizado para situações de aparelho em processamento.
        /// </summary>
        public Retorno_SAT ConsultarNumeroSessao(int numeroSessao, bool colocaNaFila = true)
        {
            Retorno_SAT retorno;

            try
            {
                // Exceptions from the raw query, including a failed queue wait, become a
                // communication-error result instead of propagating.
                var parse = ConsultarNumeroSessaoSemConverter(numeroSessao, colocaNaFila);
                _logger.LogAsInformation("Retorno", parse);
                retorno = Free("ConsultarNumeroSessao", parse);
            }
            catch (Exception ex)
            {
                retorno = RetornaExceptionComunicacaoSAT(ex);
            }

            return retorno;
        }

        /// <summary>
        /// Asks the device for the outcome of numeroSessao and returns the raw pipe string. Queued
        /// callers wait in the queue, and a failed wait throws. Unqueued callers, the recovery
        /// polls, get a new json row from GravaJson instead. Errors are logged and rethrown. The
        /// queue is released only if it was acquired, since isOk starts false here.
        /// </summary>
        public string ConsultarNumeroSessaoSemConverter(int numeroSessao, bool colocaNaFila = true)
        {
            const string Descricao = "ConsultarNumeroSessaoSemConverter";

            string retorno = default;
            var isOk = false;
            var threadId = GenerateThreadId();
            try
            {
                if (colocaNaFila)
                {
                    FilaRequisicaoSAT.EntrarNaFila(threadId);
                    isOk = FilaRequisicaoSAT.AguardaMinhaVez(threadId, _logger);
                    if (!isOk)
                    {
                        throw new Exception("Não foi possivel acessar aparelho, outra transação em processamento");
                    }
                }
                else
                {
                    GravaJson(string.Empty, Descricao);
                }

                // jsonSessao is the command's own session, separate from the session being asked
                // about.
                var jsonSessao = _jsonDAL.GetSession();

                if (UtilizaSAT(emissor, config))
                {
                    retorno = SATDeviceDriver.ConsultarNumeroSessao(jsonSessao, config.codigoAtivacaoSAT, numeroSessao);
                }
                else
                {
                    retorno = MFe.ConsultarNumeroSessao(jsonSessao, config.codigoAtivacaoSAT, numeroSessao);
                }

                _logger.LogAsInformation($"Requisição enviada: Número sessão = {jsonSessao}, Sessão consultada = {numeroSessao} |  Retorno da SAT {retorno}", Descricao);
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado", Descricao);
                throw;
            }
            finally
            {
                if (isOk)
                {
                    FilaRequisicaoSAT.SairDaFila(threadId);
                }
            }

            return retorno;
        }

        /// <summary>
        /// Consulta o aparelho e retorna nesse modelo de objeto os seguintes campos no caso de retorno sucesso, a unica informação importante na documentação 
        /// do fabricante é o cod = 12000 que indica que o aparelho foi consultado corretamente, os outros são gerados para informar
        /// ao cliente alguns popup com mensagens
        /// </summary>
        public Retorno_SAT ConsultarSAT()
        {
            // Same pattern for the basic device query. The status and message are then described
            // through the error catalogue.
            const string Descricao = "ConsultarSAT";
            var isOk = true;
            var notFabricanteDriverError = true;
            Retorno_SAT retorno = null;
            var threadId = GenerateThreadId();
            try
            {
                FilaRequisicaoSAT.EntrarNaFila(threadId);
                isOk = FilaRequisicaoSAT.AguardaMinhaVez(threadId, _logger);
                if (!isOk)
                {
                    retorno = RetornaMensagemComunicacaoSAT("Não foi possivel acessar aparelho, outra transação em processamento");
                    return retorno;
                }

                var retornoSAT = "";
                if (UtilizaSAT(emissor, config))
                {
                    retornoSAT = SATDeviceDriver.ConsultarSAT(SessionGlobal);
                }
                else
                {
                    retornoSAT = MFe.ConsultarSAT(SessionGlobal);
                }

                FilaRequisicaoSAT.SairDaFila(threadId);
                isOk = false;

                _logger.LogAsInformation("Retorno " + retornoSAT, Descricao);
                retorno = Free(Descricao, retornoSAT);
                var retornoSat = string.Empty;
                var mensagemRetorno = retorno.mensagemSEFAZ;
                // mensagem is filled from the catalogue when the device sent none. mensagemSEFAZ
                // is overwritten with the catalogue description of cod, or with an empty string
                // when cod is blank or unknown, because the ref output is always assigned.
                retorno.mensagem = Descricao_Erros_SAT(retorno.mensagem, retorno.EEEEE, retorno.cod, ref mensagemRetorno,
                    ref retornoSat, "0000");
                retorno.mensagemSEFAZ = mensagemRetorno;
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado", Descricao);
                retorno = RetornaExceptionComunicacaoSAT(ex);
                notFabricanteDriverError = false;
            }
            finally
            {
                if (isOk)
                {
                    FilaRequisicaoSAT.SairDaFila(threadId);
                }

                if (notFabricanteDriverError)
                {
                    _logger.LogAsInformation("Retorno", retorno);
                }
            }

            return retorno;
        }

        /// <summary>
        /// O método do fabricante possui 27 parâmetros dos quais vamos filtrar os principais para apresentar ao usuário
        /// # NSERIE
        /// # CERT_EMISSAO
        /// # CERT_VENCIMENTO
        /// # MT_TOTAL
        /// # MT_USADA
        /// # NIVEL_BATERIA
        /// # LAN_IP
        /// # LAN_MAC
        /// # LAN_MASK
        /// # LAN_GW
        /// # LAN_DNS_1
        /// # LAN_DNS_2
        /// # STATUS_LAN
        /// # DH_ULTIMA
        /// # VER_SB
        /// # VER_LAYOUT
        /// Notas:
        /// 1 - O campo MT_USADA tem o mesmo conteúdo do site do fabricante
        /// 2 - O campo MT_TOTAL tem o mesmo conteúdo do site do fabricante
        /// 3 - O campo CERT_VENCIMENTO a formatação de tes apagada da data, apenas bug no Layout 0.06
        /// 4 - O campo CERT_EMISSAO a formatação de tes apagada da data, apenas bug no Layout 0.06
        /// 5 - O campo DH_CFE a formatação de tes apagada da data e também a hora, apenas bug no Layout 0.06
        /// 6 - O campo DH_ATUAL a formatação de tes apagada da data e também a hora, apenas bug no Layout 0.06
        /// 7 - O campo DH_ULTIMA a formatação de tes apagada da data e também a hora, apenas bug no Layout 0.06
        /// </summary>
        public Retorno_SAT ConsultarStatusOperacional(string codigoDeAtivacao)
        {
            // Same pattern for the operational status. Date fields and coded values are then
            // turned into readable text for display.
            const string Descricao = "ConsultarStatusOperacional";
            var isOk = true;
            var notFabricanteDriverError = true;
            Retorno_SAT retorno = null;
            var threadId = GenerateThreadId();
            try
            {
                FilaRequisicaoSAT.EntrarNaFila(threadId);
                isOk = FilaRequisicaoSAT.AguardaMinhaVez(threadId, _logger);
                if (!isOk)
                {
                    retorno = RetornaMensagemComunicacaoSAT("Não foi possivel acessar aparelho, outra transação em processamento");
                    return retorno;
                }

                var retornoSAT = "";
                var codeActivation = codigoDeAtivacao.IsNullOrEmpty() ? config.codigoAtivacaoSAT : codigoDeAtivacao;
                if (UtilizaSAT(emissor, config))
                {
                    retornoSAT = SATDeviceDriver.ConsultarStatusOperacional(SessionGlobal, codeActivation);
                }
                else
                {
                    retornoSAT = MFe.ConsultarStatusOperacional(SessionGlobal, codeActivation);
                }

                FilaRequisicaoSAT.SairDaFila(threadId);
                isOk = false;

                _logger.LogAsInformation("Retorno SAT " + retornoSAT, Descricao);
                retorno = Free(Descricao, retornoSAT);

                // Dates are reformatted by the shared helpers before the codes below are
                // translated.
                retorno.DH_ATUAL = _utilRetorno.Converte_Data_Hora(retorno.DH_ATUAL);
                retorno.DH_CFE = _utilRetorno.Converte_Data_Hora(retorno.DH_CFE);
                retorno.DH_ULTIMA = _utilRetorno.Converte_Data_Hora(retorno.DH_ULTIMA);

                retorno.CERT_EMISSAO = _utilRetorno.Converte_Data(retorno.CERT_EMISSAO);
                retorno.CERT_VENCIMENTO = _utilRetorno.Converte_Data(retorno.CERT_VENCIMENTO);

                // Unknown state, LAN or battery codes are left as the device sent them.
                switch (retorno.ESTADO_OPERACAO)
                {
                    case "0":
                        retorno.ESTADO_OPERACAO = "Desbloqueado";
                        break;
                    case "1":
                        retorno.ESTADO_OPERACAO = "Bloqueio Sefaz";
                        break;
                    case "2":
                        retorno.ESTADO_OPERACAO = "Bloqueio Contribuinte";
                        break;
                    case "3":
                        retorno.ESTADO_OPERACAO = "Bloqueio Autônomo";
                        break;
                    case "4":
                        retorno.ESTADO_OPERACAO = "Bloqueio para Desativação";
                        break;
                }

                if (retorno.STATUS_LAN == "CONECTADO")
                {
                    retorno.STATUS_LAN = "Conectado";
                }
                else if (retorno.STATUS_LAN == "NAO_CONECTADO")
                {
                    retorno.STATUS_LAN = "Não Conectado";
                }

                if (retorno.NIVEL_BATERIA == "ALTO")
                {
                    retorno.NIVEL_BATERIA = "Alto";
                }
                else if (retorno.NIVEL_BATERIA == "MEDIO")
                {
                    retorno.NIVEL_BATERIA = "Médio";
                }
                else if (retorno.NIVEL_BATERIA == "BAIXO")
                {
                    retorno.NIVEL_BATERIA = "Baixo";
                }
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado", Descricao);
                retorno = RetornaExceptionComunicacaoSAT(ex);
                notFabricanteDriverError = false;
            }
            finally
            {
                if (isOk)
                {
                    FilaRequisicaoSAT.SairDaFila(threadId);
                }

                if (notFabricanteDriverError)
                {
                    _logger.LogAsInformation("Retorno", retorno);
                }
            }
            return retorno;
        }

        /// <summary>
        /// Same pattern for unblocking the device.
        /// </summary>
        public Retorno_SAT DesbloquearSAT(string codigoDeAtivacao)
        {
            const string Descricao = "DesbloquearSAT";
            var isOk = true;
            var notFabricanteDriverError = true;
            Retorno_SAT retorno = null;
            var threadId = GenerateThreadId();
            try
            {
                FilaRequisicaoSAT.EntrarNaFila(threadId);
                isOk = FilaRequisicaoSAT.AguardaMinhaVez(threadId, _logger);
                if (!isOk)
                {
                    retorno = RetornaMensagemComunicacaoSAT("Não foi possivel acessar aparelho, outra transação em processamento");
                    return retorno;
                }

                var retornoSAT = "";
                var codeActivation = codigoDeAtivacao.IsNullOrEmpty() ? config.codigoAtivacaoSAT : codigoDeAtivacao;
                if (UtilizaSAT(emissor, config))
                {
                    retornoSAT = SATDeviceDriver.DesbloquearSAT(SessionGlobal, codeActivation);
                }
                else
                {
                    retornoSAT = MFe.DesbloquearSAT(SessionGlobal, codeActivation);
                }

                FilaRequisicaoSAT.SairDaFila(threadId);
                isOk = false;

                _logger.LogAsInformation("Retorno SAT " + retornoSAT, Descricao);
                retorno = Free(Descricao, retornoSAT);
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado", Descricao);
                retorno = RetornaExceptionComunicacaoSAT(ex);
                notFabricanteDriverError = false;
            }
            finally
            {
                if (isOk)
                {
                    FilaRequisicaoSAT.SairDaFila(threadId);
                }

                if (notFabricanteDriverError)
                {
                    _logger.LogAsInformation("Retorno", retorno);
                }
            }
            return retorno;
        }

        /// <summary>
        /// Envia dados da venda do aparelho, o método é Autoriza NFCe.
        /// </summary>
        /// <param name="dadosVenda"></param>
        /// <param name="json"></param>
        /// <param name="checkFailAssinatura">Se for <c>true</c>, será definido para executar o CheckAssinatura(). Utilizado em caso de não conseguir conectar com o SAT.</param>
        /// <param name="createNewJson">Se for <c>true</c>, irá criar um novo arquivo JSON, caso <c>false</c>, consultará no banco de dados e preenchará durante o processo os campos que deverão ser validados após a gravação do JSON. Parâmetro utilizado somente para o caso de mudança de fabricante executada no ecf.</param>
        /// <returns></returns>
        public RetornoPadraoConcentradorSAT EnviarDadosVenda(DadosNFCe dadosVenda, json json, bool checkFailAssinatura, bool createNewJson = true)
        {
            // Sends a sale. It resolves and adjusts the emitter, builds and schema-checks the XML,
            // and returns any stored 06000 for the same protocol without contacting the device.
            // Otherwise, holding the queue, it sends through RunSimulations, handles signature
            // rejections, polls while the device reports 06098, and recovers missing or foreign
            // replies. It then records the result, or tries the same recovery after an exception.
            Retorno_SAT ret_sat = null;
            // The emitter comes from the sale's CNPJ; this local emissor hides the inherited field
            // for the rest of the method.
            var emissor = GetDadosEmissor(dadosVenda.CNPJ);
            var satReturn = new RetornoPadraoConcentradorSAT();
            if (emissor == null)
            {
                satReturn.ret_padrao = RetornaMensagemComunicacaoPadrao("Não existe emissor cadastrado no Client");
                _logger.LogAsInformation("Concentrador padrão:", satReturn, memberName: nameof(EnviarDadosVenda));
                return satReturn;
            }

            if (CheckIfItIssuesSatNotes())
            {
                satReturn.ret_padrao = RetornaMensagemComunicacaoPadrao("Não existe SAT configurado para esta estação");
                _logger.LogAsInformation("Concentrador padrão:", satReturn, memberName: nameof(EnviarDadosVenda));
                return satReturn;
            }

            //outros parametros viriam daqui como CNPJ, razão Social, etc, mas se este emissor não estiver em nossa base, veio da aplicação que o chamou, e portanto não deverá ser gerado em contingência (na homologação).
            dadosVenda.CNPJ = ChangeDadosEmissorHomologacao(ref emissor, dadosVenda.CNPJ);

            if (emissor.Inativo == 1)
            {
                retorno = msgErros.RetornaErro(CodErro.DadosJsonNulo);
                retorno.cStat = "M0002";
                retorno.xMotivo = "O CNPJ está inativo para emissão";
                satReturn.ret_padrao = retorno;
                _logger.LogAsInformation("Concentrador padrão:", satReturn, memberName: nameof(EnviarDadosVenda));
                return satReturn;
            }

            CompletarIEComZerosAEsquerda(ref emissor);

            // The emitter becomes the registration DTO after IE padding, and the software-house
            // CNPJ and signature are copied onto the sale before the XML is built.
            var dadosCNPJ = _utilRetorno.TransformaDadosEmissorEmMidCadastro(emissor);
            dadosVenda.CNPJ_Software_House = emissor.CNPJ_Software_House;
            dadosVenda.SignAC = DefineAssinaturaSat(config, emissor);
            // An empty tpAmb in the request is taken from the emitter.
            dadosVenda.tpAmb = dadosVenda.tpAmb.IsNullOrEmpty() ? emissor.Ambiente : dadosVenda.tpAmb;
            var xmlSSL = new XmlSefaz(dadosVenda.tpAmb.ToString(), Produto.SAT);

            // Aplica o padrão do Integrador Fiscal no caso de ser em homologação
            dadosCNPJ.InscrEstadual = AjustaIeParaSatIntegrador(emissor, dadosCNPJ.InscrEstadual);

            var DadosMontarXMLAutorizacao = new Dados_Montagem_XML_Autorizacao
            {
                dadosPDV = dadosVenda,
                dadosEmissor = dadosCNPJ,
                RespTecnico = null,
                versaoSchema = versaoLayout,
                versaoQRCode = "",
                blnSAT = true
            };

            // The session and placeholder row are reserved before schema validation, so a schema
            // failure still leaves a row holding the 06099 placeholder.
            var json1 = CalculatesSession(json, "Autoriza_NFCe", dadosVenda.numeroCaixa, dadosVenda.Protocolo, "|06099||Erro desconhecido na emissão.||", createNewJson);
            var iSession = json1.Session.Value;

            var stopwatchXml = new Stopwatch();
            stopwatchXml.Start();
            var xmlGerado = xmlSSL.TransformarAutorizacao(DadosMontarXMLAutorizacao);
            stopwatchXml.Stop();

            satReturn.ret_padrao = new RetornoPadrao();
            // Schema validation runs before anything reaches the device; a non-empty result is the
            // validation message.
            var schemaState = utiltransfomadores.Valida_Schema_NFCe(xmlGerado, "");

            var strtimeXml = stopwatchXml.Elapsed.Duration().ToString();
            var timeCommunication = string.Empty;
            // Invalid XML is logged at information level, so it shows up without trace logging.
            if (!string.IsNullOrEmpty(schemaState))
            {
                _logger.LogAsInformation("Xml Gerado", xmlGerado);
            }
            else
            {
                _logger.LogAsTrace("Xml Gerado", xmlGerado);
            }

            if (!string.IsNullOrEmpty(schemaState))
            {
                satReturn.ret_padrao.TimeXml = strtimeXml;
                satReturn.ret_padrao.cStat = msgErros.RetornaCodErro(CodErro.FalhaSchema);
                satReturn.ret_padrao.xMotivo = msgErros.RetornaDescErro(CodErro.FalhaSchema) + schemaState;
                return satReturn;
            }

            var dadosConsulta = new DadosConsulta
            {
                Protocolo = dadosVenda.Protocolo,
                GeraDanfe = dadosVenda.GeraDanfe,
                GeraDanfeHTML = dadosVenda.GeraDanfeHTML,
                tpDanfe = dadosVenda.tpDanfe,
                DevolveXml = dadosVenda.DevolveXml,
                ExtensaoDanfe = dadosVenda.ExtensaoDanfe
            };

            // Checks the protocol before sending. When the stored reply for this protocol is a
            // 06000 sale, it is recorded with table updates off and returned, so a repeated
            // request does not produce a second sale.
            _utilRetorno.Consulta_Protocolo(config, dadosConsulta, false, TipoSolicitacao.Consulta, emissor, false, true);

            var updateTablesJson = true;
            if (!_utilRetorno.RetornoSat.IsNullOrEmpty())
            {
                var vetorSAT_retorno = _utilRetorno.RetornoSat.Split('|');

                ret_sat = Parse("EnviarDadosVenda", vetorSAT_retorno);

                if (ret_sat.EEEEE == "06000")
                {
                    updateTablesJson = false;
                    satReturn = TrataRetornoSAT(emissor.CnpjCpf, ret_sat, _utilRetorno.RetornoSat, xmlGerado, dadosVenda.email, json1, ref updateTablesJson);
                    _logger.LogAsInformation("Nota recuperada antes de gerar duplicidade", _utilRetorno.RetornoSat);
                    return satReturn;
                }
            }

            fabricantes_autorizados ifabricanteAutorizado = null;
            var isOk = true;
            var isOk2 = true;
            var threadId = GenerateThreadId();
            try
            {
                FilaRequisicaoSAT.EntrarNaFila(threadId);
                // 25 is passed as the wait's third argument, as in CancelarUltimaVenda.
                isOk2 = FilaRequisicaoSAT.AguardaMinhaVez(threadId, _logger, 25);
                if (!isOk2)
                {
                    satReturn.ret_padrao =
                        RetornaMensagemComunicacaoPadrao("Não foi possivel acessar aparelho, outra transação em processamento");
                    return satReturn;
                }

                ifabricanteAutorizado = UpdateSessionPersistence(iSession);
                var callConsultationSessionMethod = false;
                var stopWatchSat = new Stopwatch();
                stopWatchSat.Start();
                var retornoSAT = RunSimulations(iSession, xmlGerado, ref callConsultationSessionMethod);
                stopWatchSat.Stop();
                timeCommunication = stopWatchSat.Elapsed.Duration().ToString();
                var nextNumber = 0;
                var parsedRetornoSAT = retornoSAT.Split('|');
                ret_sat = Parse("EnviarDadosVenda", parsedRetornoSAT);

                RetornoPadraoConcentradorSAT ret_geral = null;
                int.TryParse(ret_sat.EEEEE, out var iRetorno_SAT);
                int.TryParse(ret_sat.numeroSessao, out var iSessionExit);

                // Same classification as for cancellation, using the 6000–6099 window.
                if (iRetorno_SAT > 0 && (iRetorno_SAT < AutorizadoSat || iRetorno_SAT > AutorizadoSat + 99))  //Autorizacao - Retorno possível: 06000, 06001...
                {
                    //Se deu problema em qualquer SAT diferente de 06000... irá consultar as ultimas sesses.
                    callConsultationSessionMethod = true;

                    _logger.LogAsInformation($"Houve um retorno inexperado do SAT. ret_sat.EEEEE={ret_sat.EEEEE} iRetorno_SAT={iRetorno_SAT}", nameof(EnviarDadosVenda));
                }
                else if (iSessionExit != iSession)
                {
                    // 5000 lies below the authorization window, so the recovery block runs.
                    iRetorno_SAT = 5000;
                    callConsultationSessionMethod = true;
                    _logger.LogAsInformation($"Autorização não retornou mesma Session. Session Enviada={iSession} Session Retorno={ret_sat.numeroSessao}", nameof(EnviarDadosVenda));
                }

                // 06003 and 06004 with no poll pending are signature problems. With
                // checkFailAssinatura a new signature is generated and
                // AssinaturaSATInvalidaException is thrown for the caller to retry; otherwise the
                // reply is recorded as it is.
                if (!callConsultationSessionMethod && (ret_sat.EEEEE == "06003" || ret_sat.EEEEE == "06004"))
                {
                    _logger.LogAsInformation($"SAT não vinculado ao AC ou Vinculação do AC não confere.{(checkFailAssinatura ? " Será realizada uma nova tentativa." : "")}", nameof(EnviarDadosVenda));
                    if (checkFailAssinatura)
                    {
                        try
                        {
                            var mid = new MID(_db, "", _logger);
                            mid.GerarAssinaturaSAT();
                        }
                        catch (Exception ex)
                        {
                            _logger.LogAsError(ex, "Erro inesperado", nameof(EnviarDadosVenda));
                        }

                        // The dedicated catch below rethrows this exception, so the recovery path
                        // is skipped while finally still releases the queue and resets
                        // persistence.
                        throw new AssinaturaSATInvalidaException("SAT não vinculado ao AC ou Vinculação do AC não confere. Será realizada uma nova tentativa.");
                    }

                    satReturn = TrataRetornoSAT(emissor.CnpjCpf, ret_sat, retornoSAT, xmlGerado, dadosVenda.email, json1, ref updateTablesJson, createNewJson);
                    return satReturn;
                }
                
                var simulatesSistaProcessing = false;
                // Homologation marker that turns a 06000 into the 06098 loop with table updates
                // off.
                if (iRetorno_SAT == AutorizadoSat && FileExists("SATemProcessamento"))
                {
                    simulatesSistaProcessing = true;
                    updateTablesJson = false;
                    iRetorno_SAT = int.Parse("06098");
                }

                var isTimeout = false;
                var isException = false;

                // Same polling loop as in cancellation: once per second, up to 20 attempts unless
                // the manufacturer uses session persistence.
                while (iRetorno_SAT == int.Parse("06098") || iRetorno_SAT >= int.Parse("11000"))
                {
                    if (iRetorno_SAT == int.Parse("06098"))
                    {
                        isTimeout = false;
                        Thread.Sleep(1000);
                        ret_geral = Consulta_Sessao_Timeout("EnviarDadosVenda", iSession, xmlGerado, dadosVenda.email, json1, ref updateTablesJson);
                        if (ret_geral != null)
                        {
                            if (!int.TryParse(ret_geral.ret_padrao.cStat, out iRetorno_SAT))
                            {
                                isException = true;
                                isTimeout = true;
                            }

                            if (simulatesSistaProcessing)
                            {
                                ret_geral = new RetornoPadraoConcentradorSAT();
                            }

                            satReturn = ret_geral;
                        }
                        else
                        {
                            isException = true;
                            isTimeout = true;
                        }

                        if (simulatesSistaProcessing)
                        {
                            iRetorno_SAT = int.Parse("06098");
                        }

                        nextNumber++;

                        if (isException)
                        {
                            isException = false;
                            if (UtilizaSAT(emissor, config))
                            {
                                SATDeviceDriver.Unload();
                                Carrega_DLL("Carrega_DLL_MC042", "");
                                if (!SATDeviceDriver.Initialized)
                                {
                                    _logger.LogAsInformation("Não foi possível carregar a DLL do Fabricante. Loop SAT em Processamento", nameof(EnviarDadosVenda));
                                }
                            }
                        }

                        if (!ifabricanteAutorizado.IsNullOrEmpty())
                        {
                            if (ifabricanteAutorizado.usa_persistencia_sessao)
                            {
                                continue;
                            }
                        }

                        if (nextNumber >= 20)
                        {
                            break;
                        }

                        continue;
                    }

                    ret_geral = new RetornoPadraoConcentradorSAT();
                    break;
                }

                // In homologation the session is polled only when a poll was requested, so a first
                // pass may poll nothing, then set the flag, reload the driver and poll on the
                // second pass. In production every pass polls, and isOk allows one reload.
                if (ret_sat.cStat == "MC042" || (iRetorno_SAT > 0 && (iRetorno_SAT < AutorizadoSat || iRetorno_SAT > AutorizadoSat + 99)))
                {
                    while (true)
                    {
                        if (ConfigurationUtil.IsHmlEnvironment(emissor.Ambiente_Homologacao))
                        {
                            if (callConsultationSessionMethod)
                            {
                                ret_geral = Consulta_Sessao_Timeout("EnviarDadosVenda", iSession, xmlGerado, dadosVenda.email, json1, ref updateTablesJson);
                            }
                        }
                        else
                        {
                            ret_geral = Consulta_Sessao_Timeout("EnviarDadosVenda", iSession, xmlGerado, dadosVenda.email, json1, ref updateTablesJson);
                        }

                        if (ret_geral != null && int.TryParse(ret_geral.ret_padrao.cStat, out iRetorno_SAT))
                        {
                            satReturn = ret_geral;
                            break;
                        }

                        if (!isOk)
                        {
                            break;
                        }

                        callConsultationSessionMethod = true;
                        isOk = false;
                        if (UtilizaSAT(emissor, config))
                        {
                            SATDeviceDriver.Unload();
                            Carrega_DLL("Carrega_DLL_MC042", "");
                            if (!SATDeviceDriver.Initialized)
                            {
                                _logger.LogAsInformation("Não foi possível carregar a DLL do Fabricante. Falha de Comunicação", nameof(EnviarDadosVenda));
                                break;
                            }
                        }
                    }

                    // Next comes the last-fiscal-session command, and if that fails a processing
                    // or timeout message; MC042 is left for the handler below.
                    if (ret_geral == null)
                    {
                        ret_geral = ConsultaUltimaSessaoFiscal(json1, ConsultarUltimaSessaoFiscalMetodo.EnviarDadosVenda,
                            iSession, xmlGerado, dadosVenda.email, ref updateTablesJson);
                        satReturn = ret_geral;
                    }

                    if (ret_geral == null)
                    {
                        if (isTimeout)
                        {
                            satReturn = new RetornoPadraoConcentradorSAT
                            {
                                ret_padrao =
                                    RetornaMensagemComunicacaoPadrao(
                                        "SAT em Processamento e não foi possível recuperar autorização")
                            };
                            ret_geral = satReturn;
                        }
                        else if (ret_sat.cStat != "MC042")
                        {
                            satReturn = new RetornoPadraoConcentradorSAT
                            {
                                ret_padrao =
                                    RetornaMensagemComunicacaoPadrao(
                                        "Timeout de Comunicação com o Aparelho. Não foi possível recuperar autorização")
                            };
                            ret_geral = satReturn;
                        }
                    }
                }

                // Records the original reply for a normal 06000, or when polling ended still at
                // 06098.
                if (ret_geral == null && !simulatesSistaProcessing)
                {
                    satReturn = TrataRetornoSAT(emissor.CnpjCpf, ret_sat, retornoSAT, xmlGerado, dadosVenda.email, json1, ref updateTablesJson);
                }
            }
            catch (AssinaturaSATInvalidaException)
            {
                throw;
            }
            catch (Exception ex)
            {
                const string Descricao = "Falha ao enviar dados venda.";
                _logger.LogAsError(ex, Descricao, nameof(EnviarDadosVenda));

                // Exception path as in cancellation. If the loop leaves ret_padrao null, a new
                // exception is thrown so the catch below builds the message from it.
                try
                {
                    while (true)
                    {
                        var ret_persistencia = ConsultaUltimaSessaoFiscal(json1, ConsultarUltimaSessaoFiscalMetodo.EnviarDadosVenda,
                            iSession, xmlGerado, dadosVenda.email, ref updateTablesJson);
                        if (ret_persistencia != null)
                        {
                            satReturn = ret_persistencia;
                        }
                        else
                        {
                            satReturn = Consulta_Sessao_Timeout(nameof(EnviarDadosVenda), iSession, xmlGerado,
                                dadosVenda.email, json1, ref updateTablesJson);
                        }

                        if (satReturn != null)
                        {
                            break;
                        }

                        if (!isOk)
                        {
                            satReturn = new RetornoPadraoConcentradorSAT()
                            {
                                ret_padrao = RetornaExceptionComunicacaoPadrao(ex)
                            };

                            break;
                        }

                        isOk = false;
                        if (UtilizaSAT(emissor, config))
                        {
                            SATDeviceDriver.Unload();
                        }

                        Carrega_DLL("Carrega_DLL_MC042", "");
                        if (!SATDeviceDriver.Initialized)
                        {
                            _logger.LogAsInformation("Não foi possível carregar a DLL do Fabricante. Exception", nameof(EnviarDadosVenda));
                            break;
                        }
                    }

                    if (satReturn.ret_padrao != null)
                    {
                        if (satReturn.ret_padrao.cStat != "MC042")
                        {
                            if (int.TryParse(satReturn.ret_padrao.cStat, out var comunicationError))
                            {
                                comunicationError = int.Parse(satReturn.ret_padrao.cStat);
                            }

                            if (comunicationError > 0)
                            {
                                if (comunicationError < AutorizadoSat || comunicationError > AutorizadoSat + 99)
                                {
                                    satReturn = new RetornoPadraoConcentradorSAT()
                                    {
                                        ret_padrao = RetornaExceptionComunicacaoPadrao(ex)
                                    };
                                }
                            }
                        }
                    }
                    else
                    {
                        throw new Exception("Falha na tentativa de recuperar ultima sessão fiscal");
                    }
                }
                catch (Exception ex2)
                {
                    _logger.LogAsError(ex, "Erro inesperado", nameof(EnviarDadosVenda));
                    satReturn = new RetornoPadraoConcentradorSAT()
                    {
                        ret_padrao = RetornaExceptionComunicacaoPadrao(ex2)
                    };
                }
            }
            finally
            {
                if (isOk2)
                {
                    FilaRequisicaoSAT.SairDaFila(threadId);
                }

                // Persistence is reset to 0 and timings are stamped whatever the outcome.
                if (ifabricanteAutorizado != null && ifabricanteAutorizado.usa_persistencia_sessao)
                {
                    ifabricanteAutorizado.Session = 0;
                    _fabricantesAutorizadosdal.Update(ifabricanteAutorizado);
                }

                if (satReturn?.ret_padrao != null)
                {
                    satReturn.ret_padrao.TimeCommunication = timeCommunication;
                    satReturn.ret_padrao.TimeXml = strtimeXml;
                }
            }

            return satReturn;
        }

        /// <summary>
        /// Extrai os Logs da Memoria do SAT
        /// </summary>
        public Retorno_SAT ExtrairLogs(string codigoDeAtivacao)
        {
            // Same pattern for log extraction; the device log arrives Base64-encoded in the reply.
            const string Descricao = "ExtrairLogs";
            var isOk = true;
            var notFabricanteDriverError = true;
            Retorno_SAT retorno = null;
            var threadId = GenerateThreadId();
            try
            {
                FilaRequisicaoSAT.EntrarNaFila(threadId);
                isOk = FilaRequisicaoSAT.AguardaMinhaVez(threadId, _logger);
                if (!isOk)
                {
                    retorno = RetornaMensagemComunicacaoSAT("Não foi possivel acessar aparelho, outra transação em processamento");
                    return retorno;
                }

                var retornoSAT = "";
                var codeActivation = codigoDeAtivacao.IsNullOrEmpty() ? config.codigoAtivacaoSAT : codigoDeAtivacao;
                if (UtilizaSAT(emissor, config))
                {
                    retornoSAT = SATDeviceDriver.ExtrairLogs(SessionGlobal, codeActivation);
                }
                else
                {
                    retornoSAT = MFe.ExtrairLogs(SessionGlobal, codeActivation);
                }

                FilaRequisicaoSAT.SairDaFila(threadId);
                isOk = false;

                _logger.LogAsInformation("Retorno SAT " + retornoSAT, Descricao);
                // Free skips the json update for this command name, and Parse decodes the log
                // field from Base64.
                retorno = Free(Descricao, retornoSAT);
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado", Descricao);
                retorno = RetornaExceptionComunicacaoSAT(ex);
                notFabricanteDriverError = false;
            }
            finally
            {
                if (isOk)
                {
                    FilaRequisicaoSAT.SairDaFila(threadId);
                }

                if (notFabricanteDriverError)
                {
                    _logger.LogAsInformation("Retorno", retorno);
                }
            }

            return retorno;
        }

        /// <summary>
        /// Prefers the session reserved at construction. When that is 0, because the constructor
        /// skipped GravaJson, the json table is asked instead.
        /// </summary>
        public int GetSessionNumber()
        {
            var jsonDAL = new jsonDAL(_db);
            if (SessionGlobal != 0)
            {
                return SessionGlobal;
            }
            return jsonDAL.GetSession();
        }

        /// <summary>
        /// Deserializo o retorno do fabricante no objeto <c>Retorno_SAT</c>
        /// </summary>
        public Retorno_SAT Parse(string tipo, string[] retorno)
        {
            // Replies whose first field is empty become a communication-error result flagged for
            // contingency, with the joined fields as the message.
            var (hasError, errorMessage) = HasErrorMessage(tipo, retorno);
            if (hasError)
            {
                return new Retorno_SAT
                {
                    cStat = msgErros.RetornaCodErro(CodErro.ErroComunicacaoSAT),
                    dhRetorno = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz"),
                    bContingencia = true,
                    mensagem = errorMessage
                };
            }

            // Field positions depend on the command. Every optional index is guarded by the array
            // length, so a short reply leaves its trailing fields empty.
            switch (tipo)
            {
                // Activation adds the CSR as the sixth field.
                case "AtivarSAT":
                    return new Retorno_SAT
                    {
                        numeroSessao = retorno[0], //Número da sessão do aparelho
                        EEEEE = retorno.Length > 1 ? retorno[1] : "", //Código do erro 06007 para consultarStatusOperacional
                        mensagem = retorno.Length > 2 ? retorno[2] : "", //mensagem Smartpos warning
                        cod = retorno.Length > 3 ? retorno[3] : "", //cod smartpos
                        mensagemSEFAZ = retorno.Length > 4 ? retorno[4] : "", //smart sefaz
                        CSR = retorno.Length > 5 ? retorno[5] : "" //csr do aparelho sat
                    };
                // Plain commands share the five-field layout: session, status, message, code and
                // Sefaz message.
                case "ConsultarSAT":
                case "DesbloquearSAT":
                case "ConsultarNumeroSessao":
                case "AssociarAssinatura":
                case "AtualizarSoftwareSAT":
                case "BloquearSAT":
                case "ComunicarCertificadoICPBRASIL":
                case "ConfigurarInterfaceDeRede":
                case "TrocarCodigoDeAtivacao":
                    return new Retorno_SAT
                    {
                        numeroSessao = retorno[0], //Número da sessão do aparelho
                        EEEEE = retorno.Length > 1 ? retorno[1] : "", //Código do erro 06007 para consultarStatusOperacional
                        mensagem = retorno.Length > 2 ? retorno[2] : "", //mensagem Smartpos warning
                        cod = retorno.Length > 3 ? retorno[3] : "", //cod smartpos
                        mensagemSEFAZ = retorno.Length > 4 ? retorno[4] : ""
                    };
                // Status layout: the five common fields, then network, battery, memory, time,
                // version, key range and certificate data up to index 27.
                case "ConsultarStatusOperacional":
                    return new Retorno_SAT
                    {
                        numeroSessao = retorno[0], //Número da sessão do aparelho
                        EEEEE = retorno.Length > 1 ? retorno[1] : "", //Código do erro 06007 para consultarStatusOperacional
                        mensagem = retorno.Length > 2 ? retorno[2] : "", //mensagem Smartpos warning
                        cod = retorno.Length > 3 ? retorno[3] : "", //cod smartpos
                        mensagemSEFAZ = retorno.Length > 4 ? retorno[4] : "",
                        NSERIE = retorno.Length > 5 ? retorno[5] : "", //Nº de série do SAT
                        TIPO_LAN = retorno.Length > 6 ? retorno[6] : "", //DHCP ou Static
                        LAN_IP = retorno.Length > 7 ? retorno[7] : "", //IP
                        LAN_MAC = retorno.Length > 8 ? retorno[8] : "", //Mac
                        LAN_MASK = retorno.Length > 9 ? retorno[9] : "", //Mask
                        LAN_GW = retorno.Length > 10 ? retorno[10] : "", //Gateway
                        LAN_DNS_1 = retorno.Length > 11 ? retorno[11] : "", //DNS 1
                        LAN_DNS_2 = retorno.Length > 12 ? retorno[12] : "", //DNS 2
                        STATUS_LAN = retorno.Length > 13 ? retorno[13] : "", //CONECTADO Ou NÃO CONECTADO
                        NIVEL_BATERIA = retorno.Length > 14 ? retorno[14] : "", //Flat, Baixo, Medio, Alto
                        MT_TOTAL = retorno.Length > 15 ? retorno[15] : "", //Memoria Total
                        MT_USADA = retorno.Length > 16 ? retorno[16] : "", //Usada
                        DH_ATUAL = retorno.Length > 17 ? retorno[17] : "", //DHAtual YYYYMMDDHHMMSSSS -- 17
                        VER_SB = retorno.Length > 18 ? retorno[18] : "", //Versao do software básico
                        VER_LAYOUT = retorno.Length > 19 ? retorno[19] : "", //Versão do Layout do XML
                        ULTIMO_CFE_SAT = retorno.Length > 20 ? retorno[20] : "", //Última chave de xml emitida pelo SAT
                        LISTA_INICIAL = retorno.Length > 21 ? retorno[21] : "", //22 Primeiro chave de xml de uma NFCe que ficou retida
                        LISTA_FINAL = retorno.Length > 22 ? retorno[22] : "", //23 Última chave de xml de uma NFCe que ficou retida
                        DH_CFE = retorno.Length > 23 ? retorno[23] : "", //24 Data da última transmissão bem sucedida -- DHCFE YYYYMMDDHHMMSSSS
                        DH_ULTIMA = retorno.Length > 24 ? retorno[24] : "", //25 Yyyymmdd
                        CERT_EMISSAO = retorno.Length > 25 ? retorno[25] : "", //26 Formato yymmdd
                        CERT_VENCIMENTO = retorno.Length > 26 ? retorno[26] : "", //27 Formato yymmdd
                        ESTADO_OPERACAO = retorno.Length > 27 ? retorno[27] : "" //28 Flag 0 desbloqueado, 1-Bloqueio Sefaz, 2-Bloqueio pelo contribuinte, 3-Bloqueio Autonomo
                    };
                // The end-to-end test layout has no CCCC field; the decoded XML sits at index 5,
                // followed by timestamp, document number and key.
                case "TesteFimAFim":
                    return new Retorno_SAT
                    {
                        numeroSessao = retorno[0], //Número da sessão do aparelho
                        EEEEE = retorno.Length > 1 ? retorno[1] : "", //Código do erro 06007 para consultarStatusOperacional
                        mensagem = retorno.Length > 2 ? retorno[2] : "", //mensagem Smartpos warning
                        cod = retorno.Length > 3 ? retorno[3] : "", //cod smartpos
                        mensagemSEFAZ = retorno.Length > 4 ? retorno[4] : "", //smart sefaz
                        arquivoCFeBase64 = retorno.Length > 5 ? _utilRetorno.Base64Decode(retorno[5]) : "",
                        timeStamp = retorno.Length > 6 ? retorno[6] : "",
                        numDocFiscal = retorno.Length > 7 ? retorno[7] : "",
                        chaveConsulta = retorno.Length > 8 ? retorno[8] : ""
                    };
                // Sale and cancellation layout: CCCC at index 2 shifts message and code along by
                // one place. The Base64 XML at index 6 is decoded, followed by timestamp, key,
                // total, recipient and QR signature. For example, 'S|06000|0000|m|c|s|X|T|K|V|D|Q'
                // puts '06000' in EEEEE, '0000' in CCCC and K in chaveConsulta.
                case "EnviarDadosVenda":
                case "CancelarUltimaVenda":
                    return new Retorno_SAT
                    {
                        numeroSessao = retorno[0], //Número da sessão do aparelho
                        EEEEE = retorno.Length > 1 ? retorno[1] : "", //06000 emissao ou 06999 cto em processamento
                        CCCC = retorno.Length > 2 ? retorno[2] : "", //cod erro sefaz 0000, 1432
                        mensagem = retorno.Length > 3 ? retorno[3] : "",
                        cod = retorno.Length > 4 ? retorno[4] : "",
                        mensagemSEFAZ = retorno.Length > 5 ? retorno[5] : "",
                        arquivoCFeBase64 = retorno.Length > 6 ? _utilRetorno.Base64Decode(retorno[6]) : "",
                        timeStamp = retorno.Length > 7 ? retorno[7] : "",
                        chaveConsulta = retorno.Length > 8 ? retorno[8] : "",
                        valorTotalCFe = retorno.Length > 9 ? retorno[9] : "",
                        CPFCNPJValue = retorno.Length > 10 ? retorno[10] : "",
                        assinaturaQRCOD = retorno.Length > 11 ? retorno[11] : "",
                    };
                // The logs layout also stamps the current time and decodes the Base64 log at index
                // 5.
                case "ExtrairLogs":
                    return new Retorno_SAT
                    {
                        dhRetorno = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz"),
                        numeroSessao = retorno[0], //Número da sessão do aparelho
                        EEEEE = retorno.Length > 1 ? retorno[1] : "", //Código do erro 06007 para consultarStatusOperacional
                        mensagem = retorno.Length > 2 ? retorno[2] : "", //mensagem Smartpos warning
                        cod = retorno.Length > 3 ? retorno[3] : "", //cod smartpos
                        mensagemSEFAZ = retorno.Length > 4 ? retorno[4] : "", //smart sefaz
                        ArquivoLogBase64 = retorno.Length > 5 ? _utilRetorno.Base64Decode(retorno[5]) : "" //Arquivo de log Comprimido e Criptografado
                    };
                // An unknown command name returns null, so callers that use the result must pass
                // one of the names above.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Communication-error RetornoPadrao stamped with the current time in ISO form with offset;
        /// every local refusal in the sale and cancellation flows uses it.
        /// </summary>
        public RetornoPadrao RetornaMensagemComunicacaoPadrao(string sMensagem)
        {
            return new RetornoPadrao
            {
                cStat = msgErros.RetornaCodErro(CodErro.ErroComunicacaoSAT),
                dhRetorno = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz"),
                xMotivo = sMensagem
            };
        }

        /// <summary>
        /// Retorno_SAT counterpart, also flagged for contingency.
        /// </summary>
        public Retorno_SAT RetornaMensagemComunicacaoSAT(string sMensagem)
        {
            return new Retorno_SAT
            {
                cStat = msgErros.RetornaCodErro(CodErro.ErroComunicacaoSAT),
                dhRetorno = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz"),
                bContingencia = true,
                mensagem = sMensagem
            };
        }

        /// <summary>
        /// Preenche o retorno padrao do Concentrador com os dados retornados pelo SAT
        /// </summary>
        /// <param name="Session"></param>
        /// <param name="ret_sat"></param>
        /// <param name="numero"></param>
        /// <param name="serie"></param>
        /// <returns></returns>
        public RetornoPadrao Retorno_Autorizacao(string Session, Retorno_SAT ret_sat, string numero, string serie)
        {
            // Fills the standard return for an authorization reply. The status, CCCC, message,
            // code and Sefaz text always come from the reply; key, total and time are added when a
            // status exists. For a 06000 reply it also adds the note number, series, QR data and
            // compressed XML.
            var retorno = new RetornoPadrao();
            var strRetorno_SAT = string.Empty;
            var mensagemRetorno1 = string.Empty;
            // Only the message and the returned code are used; the cod description output is
            // discarded.
            var ret_send = Descricao_Erros_SAT(ret_sat.mensagem, ret_sat.EEEEE, ret_sat.cod, ref mensagemRetorno1, ref strRetorno_SAT, ret_sat.CCCC);
            retorno.numeroSessao = Session;
            retorno.cStat = ret_sat.EEEEE;
            retorno.CCCC = ret_sat.CCCC;
            retorno.xMotivo = ret_send;
            retorno.cod = ret_sat.cod;
            retorno.mensagemSEFAZ = ret_sat.mensagemSEFAZ;

            // A non-empty code from Descricao_Erros_SAT means the reply had a status, and only
            // then are key, total and time copied.
            if (!string.IsNullOrEmpty(strRetorno_SAT))
            {
                // Drops the first three characters, so 'CFe' followed by 44 digits gives the
                // 44-digit key; PadLeft keeps keys shorter than five characters from throwing.
                retorno.chNFe = ret_sat.chaveConsulta.PadLeft(5, ' ').Substring(3).Trim();
                retorno.valorTotalCFe = ret_sat.valorTotalCFe;
                var zoneTime = DateTime.Now.ToString("zzz");
                // A yyyyMMddHHmmss timestamp becomes yyyy-MM-ddTHH:mm:ss plus the local offset; a
                // time of 154000 on a machine at UTC−3 ends in 'T15:40:00-03:00'.
                if (!ret_sat.timeStamp.IsNullOrEmpty())
                    retorno.dhRetorno = ret_sat.timeStamp.Substring(0, 4) + "-" + ret_sat.timeStamp.Substring(4, 2) + "-" + ret_sat.timeStamp.Substring(6, 2) + "T" + ret_sat.timeStamp.Substring(8, 2) + ":" + ret_sat.timeStamp.Substring(10, 2) + ":" + ret_sat.timeStamp.Substring(12, 2) +
                        zoneTime;
            }
            else
            {
                // Without a status, the whole return is replaced by a communication error carrying
                // the device message.
                retorno = msgErros.RetornaErro(CodErro.ErroComunicacaoSAT, ret_sat.mensagem);
            }

            if (retorno.dhRetorno.IsNullOrEmpty())
            {
                retorno.dhRetorno = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz");
            }

            // For 06000 the number and series come from the caller, and the recipient is the CPF,
            // else the CNPJ, else the whole dest content. xUrlDanfe joins key, timestamp, total,
            // recipient and QR signature with '|'.
            if (ret_sat.EEEEE == "06000")
            {
                retorno.nCFe = numero;
                retorno.nSerieSAT = serie;
                var dest = string.Empty;

                var retornoDest = utiltransfomadores.GetConteudoTag(ret_sat.arquivoCFeBase64, "dest");
                if (!retornoDest.IsNullOrEmpty())
                {
                    if (retornoDest.ToUpper().Contains("CPF") || retornoDest.ToUpper().Contains("CNPJ"))
                    {
                        dest = utiltransfomadores.GetConteudoTag(retornoDest, "CPF");

                        if (dest.IsNullOrEmpty())
                        {
                            dest = utiltransfomadores.GetConteudoTag(retornoDest, "CNPJ");
                        }
                    }
                    else
                    {
                        dest = retornoDest;
                    }
                }
                retorno.xUrlDanfe = ret_sat.chaveConsulta + "|" + ret_sat.timeStamp + "|" + ret_sat.valorTotalCFe + "|" + dest + "|" + ret_sat.assinaturaQRCOD;

                // An empty XML replaces the whole return with an error and drops the fields set
                // above; otherwise the XML is stored compressed.
                if (string.IsNullOrWhiteSpace(ret_sat.arquivoCFeBase64))
                {
                    retorno = msgErros.RetornaErro(CodErro.ErroComunicacaoSAT, "XML de Autorização enviado pelo SAT em branco e/ou inválido");
                }
                else
                {
                    var zip = new UtilComunicacao();
                    retorno.XmlCompactado = zip.EncodeToZIP(ret_sat.arquivoCFeBase64);
                }
            }

            return retorno;
        }

        /// <summary>
        /// Preenche o retorno padrao do Concentrador com os dados retornados pelo SAT
        /// </summary>
        /// <returns></returns>
        public RetornoPadrao Retorno_Cancelamento(string Session, Retorno_SAT ret_sat, string side)
        {
            // Mirrors Retorno_Autorizacao for 07000, except that number and series are read from
            // the ide block passed as side, and the XML is compressed even when empty.
            var retorno = new RetornoPadrao();

            var strRetorno_SAT = string.Empty;
            var mensagemRetorno2 = string.Empty;
            var ret_send = Descricao_Erros_SAT(ret_sat.mensagem, ret_sat.EEEEE, ret_sat.cod, ref mensagemRetorno2, ref strRetorno_SAT, ret_sat.CCCC);
            retorno.numeroSessao = Session;
            retorno.cStat = ret_sat.EEEEE;
            retorno.CCCC = ret_sat.CCCC;
            retorno.xMotivo = ret_send;
            retorno.cod = ret_sat.cod;
            retorno.mensagemSEFAZ = ret_sat.mensagemSEFAZ;

            if (!string.IsNullOrEmpty(strRetorno_SAT))
            {
                retorno.chNFe = (ret_sat.chaveConsulta.PadLeft(5, ' ').Substring(3)).Trim();
                retorno.valorTotalCFe = ret_sat.valorTotalCFe;
                var zoneTime = DateTime.Now.ToString("zzz");
                if (!ret_sat.timeStamp.IsNullOrEmpty())
                    retorno.dhRetorno = ret_sat.timeStamp.Substring(0, 4) + "-" + ret_sat.timeStamp.Substring(4, 2) + "-" + ret_sat.timeStamp.Substring(6, 2) + "T" + ret_sat.timeStamp.Substring(8, 2) + ":" + ret_sat.timeStamp.Substring(10, 2) + ":" + ret_sat.timeStamp.Substring(12, 2) + zoneTime;
            }
            else
            {
                retorno = msgErros.RetornaErro(CodErro.ErroComunicacaoSAT, ret_sat.mensagem);
            }

            if (ret_sat.EEEEE == "07000")
            {
                retorno.nCFe = utiltransfomadores.GetConteudoTag(side, "nCFe");
                retorno.nSerieSAT = utiltransfomadores.GetConteudoTag(side, "nserieSAT");
                var dest = string.Empty;

                var retornoDest = utiltransfomadores.GetConteudoTag(ret_sat.arquivoCFeBase64, "dest");
                if (!retornoDest.IsNullOrEmpty())
                {
                    if (retornoDest.ToUpper().Contains("CPF") || retornoDest.ToUpper().Contains("CNPJ"))
                    {
                        dest = utiltransfomadores.GetConteudoTag(retornoDest, "CPF");

                        if (dest.IsNullOrEmpty())
                        {
                            dest = utiltransfomadores.GetConteudoTag(retornoDest, "CNPJ");
                        }
                    }
                    else
                    {
                        dest = retornoDest;
                    }
                }
                retorno.xUrlDanfe = ret_sat.chaveConsulta + "|" + ret_sat.timeStamp + "|" + ret_sat.valorTotalCFe + "|" + dest +
                                    "|" + ret_sat.assinaturaQRCOD;

                var zip = new UtilComunicacao();
                retorno.XmlCompactado = zip.EncodeToZIP(ret_sat.arquivoCFeBase64);
            }

            // The fallback time is applied after the 07000 block here, with the same result, since
            // that block never sets dhRetorno.
            if (retorno.dhRetorno.IsNullOrEmpty())
            {
                retorno.dhRetorno = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz");
            }

            return retorno;
        }

        /// <summary>
        /// Teste FimAFim NFC-e - Somente se for homologação, e for selecionada em tela o uso no Integrador
        /// </summary>
        /// <returns></returns>
        public RetornoPadrao TesteFimAFim(string codigoDeAtivacao)
        {
            // Runs the device's end-to-end test with a fixed one-item sale built for the first
            // registered emitter after homologation adjustment. The XML is schema-checked before
            // queuing. A 09000 reply fills serial, XML, key and QR data, and stores the URL and
            // key in this instance's json row.
            const string Descricao = "TesteFimAFim";

            var inicio = DateTime.Now;

            // Uses the first registered emitter, whose CNPJ the homologation adjustment may swap.
            var emissorPrincipal = _emitBLL.GetEmissores()[0];
            var cnpj = emissorPrincipal.CNPJ;
            var dadosEmissor = JsonSerializer.Deserialize(emissorPrincipal.dadosEmissor, typeof(DadosEmissor)) as DadosEmissor;
            var cnpjCliente = ChangeDadosEmissorHomologacao(ref dadosEmissor, cnpj);

            CompletarIEComZerosAEsquerda(ref dadosEmissor);

            GetRealCNPJ_SH(ref dadosEmissor); // como é teste-fim-a-fim sempre deve usar a SH original

            // Fixed one-item sale carrying the adjusted CNPJ, deserialized with the project's
            // default options.
            var venda = JsonSerializer.Deserialize("{\"numeroCaixa\":\"001\",\"CNPJ\":\"" + cnpjCliente +
                                                   "\",\"ItemNFCeList\":[{\"nItem\":1,\"indRegra\":\"T\",\"cProd\":\"01.01.0002\",\"xProd\":\"BOLSA VIAGEM\",\"cEAN\":\"7893390800533\",\"cEANTrib\":7893390800533,\"NCM\":62041900,\"CFOP\":5101,\"uCom\":\"PC\",\"qCom\":1,\"vUnCom\":250,\"vProd\":250,\"vDesc\":10,\"vOutro\":10,\"orig\":0,\"modBC\":3,\"vBC\":250,\"pICMS\":18,\"vICMS\":45,\"CST_CSOSN\":0,\"motDesICMS\":0,\"cMunFG\":0,\"qSelo\":0,\"CST_PIS\":\"04\",\"CST_COF\":\"04\"}],\"PagNFCeList\":[{\"tPag\":1,\"vPag\":250,\"CardNFCeList\":[]}]}",
                typeof(DadosNFCe),
                new JsonSerializerOptions().Default()) as DadosNFCe;

            var dadosCNPJ = new MidCadastro
            {
                Bairro = dadosEmissor.Bairro,
                Cep = dadosEmissor.Cep,
                Cnae = dadosEmissor.CNAE,
                CnpjCpf = dadosEmissor.CnpjCpf,
                CodMunicipioIbge = dadosEmissor.CodMunicipioIBge,
                Complemento = dadosEmissor.Complemento,
                Ddd = dadosEmissor.DDD,
                DescMunicipio = dadosEmissor.DescMunicipio,
                InscrEstadual = dadosEmissor.InscrEstadual,
                InscrMunicipal = dadosEmissor.InscrMunicipal,
                Logradouro = dadosEmissor.Logradouro,
                LxCrt = dadosEmissor.CRT,
                Numero = dadosEmissor.Numero,
                RazaoSocialNomeCompleto = dadosEmissor.RazaoSocial,
                Telefone = dadosEmissor.Telefone,
                Uf = dadosEmissor.UF
            };

            venda.CNPJ_Software_House = dadosEmissor.CNPJ_Software_House;
            venda.SignAC = DefineAssinaturaSat(config, dadosEmissor);

            // INTEGRIDADE - Efetuar o controle correto dos tags para versão do schema de acordo com tipo de homologação. (envio ou integrador)
            var xmlSSL = new XmlSefaz(emissor.Ambiente.ToString(), Produto.SAT);

            // Aplica o padrão do Integrador Fiscal no caso de ser em homologação
            dadosCNPJ.InscrEstadual = AjustaIeParaSatIntegrador(dadosEmissor, dadosCNPJ.InscrEstadual);

            var dadosMontarXmlAutorizacao = new Dados_Montagem_XML_Autorizacao
            {
                dadosPDV = venda,
                dadosEmissor = dadosCNPJ,
                RespTecnico = null,
                versaoSchema = versaoLayout,
                versaoQRCode = "",
                blnSAT = true
            };

            // xmlSSL was created with the environment of the inherited emissor loaded at
            // construction, not with that of dadosEmissor.
            var xmlGerado = xmlSSL.TransformarAutorizacao(dadosMontarXmlAutorizacao);
            _logger.LogAsInformation($"Usando Session={SessionGlobal} Tempo Geração XML={proxyutil.Tempo_Processamento(inicio)}", xmlGerado);
            // A schema failure returns before the queue is entered.
            var schemaXSI = utiltransfomadores.Valida_Schema_NFCe(xmlGerado, "");
            var retorno = new RetornoPadrao();
            if (!string.IsNullOrEmpty(schemaXSI))
            {
                retorno.cStat = msgErros.RetornaCodErro(CodErro.FalhaSchema);
                retorno.xMotivo = msgErros.RetornaDescErro(CodErro.FalhaSchema) + schemaXSI;
                return retorno;
            }

            var isOk = true;
            var notFabricanteDriverError = true;
            var threadId = GenerateThreadId();
            try
            {
                FilaRequisicaoSAT.EntrarNaFila(threadId);
                isOk = FilaRequisicaoSAT.AguardaMinhaVez(threadId, _logger);
                if (!isOk)
                {
                    retorno = RetornaMensagemComunicacaoPadrao("Não foi possivel acessar aparelho, outra transação em processamento");
                    return retorno;
                }

                var retornoSAT = "";
                if (UtilizaSAT(dadosEmissor, config))
                {
                    var codeActivation = codigoDeAtivacao.IsNullOrEmpty() ? config.codigoAtivacaoSAT : codigoDeAtivacao;
                    retornoSAT = SATDeviceDriver.TesteFimAFim(SessionGlobal, codeActivation, xmlGerado);
                }
                else
                {
                    retornoSAT = MFe.TesteFimAFim(SessionGlobal, codigoDeAtivacao.IsNullOrEmpty() ? config.codigoAtivacaoSAT : codigoDeAtivacao, xmlGerado);
                }

                _logger.LogAsInformation("Retorno SAT " + retornoSAT, Descricao);
                FilaRequisicaoSAT.SairDaFila(threadId);
                isOk = false;

                // Parsed with the end-to-end layout, which has no CCCC, so Descricao_Erros_SAT
                // receives '0000'.
                var parse = Free(Descricao, retornoSAT);
                var send = string.Empty;
                var mensagemRetorno = string.Empty;
                parse.mensagem = Descricao_Erros_SAT(parse.mensagem, parse.EEEEE, parse.cod, ref mensagemRetorno, ref send, "0000");

                retorno.numeroSessao = SessionGlobal.ToString();
                retorno.cStat = parse.EEEEE;
                retorno.xMotivo = parse.mensagem;
                retorno.cod = parse.cod;
                retorno.mensagemSEFAZ = parse.mensagemSEFAZ;

                if (!string.IsNullOrEmpty(send))
                {
                    retorno.chNFe = parse.chaveConsulta.PadLeft(5, ' ').Substring(3).Trim();
                    retorno.valorTotalCFe = parse.valorTotalCFe;

                    var zoneTime = DateTime.Now.ToString("zzz");
                    if (!parse.timeStamp.IsNullOrEmpty())
                        retorno.dhRetorno = parse.timeStamp.Substring(0, 4) + "-" + parse.timeStamp.Substring(4, 2) + "-" + parse.timeStamp.Substring(6, 2) + "T" + parse.timeStamp.Substring(8, 2) + ":" + parse.timeStamp.Substring(10, 2) + ":" + parse.timeStamp.Substring(12, 2) + zoneTime;
                }
                else
                {
                    retorno = msgErros.RetornaErro(CodErro.ErroComunicacaoSAT, parse.mensagem);
                }

                if (retorno.dhRetorno.IsNullOrEmpty())
                {
                    retorno.dhRetorno = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz");
                }

                // A 09000 reply fills the serial from ide and stores the decoded XML re-encoded as
                // Base64 rather than compressed. It then builds the QR string with an empty
                // recipient and records the URL and key in tableJson.
                if (parse.EEEEE == "09000")
                {
                    var dest = "";
                    var ide = utiltransfomadores.GetConteudoTag(parse.arquivoCFeBase64, "ide");
                    retorno.nSerieSAT = utiltransfomadores.GetConteudoTag(ide, "nserieSAT");
                    retorno.XmlCompactado = _utilRetorno.Base64Encode(parse.arquivoCFeBase64);

                    retorno.xUrlDanfe = parse.chaveConsulta + "|" + parse.timeStamp + "|" + parse.valorTotalCFe + "|" + dest + "|" + parse.assinaturaQRCOD;
                    tableJson.URL_Autorizacao = retorno.xUrlDanfe;
                    tableJson.chave_Autorizacao = retorno.chNFe;
                    //Tratamento para retirar o CFE e ficar apenas 44 de tamanho
                    if (!retorno.chNFe.IsNullOrEmpty())
                    {
                        retorno.chNFe = retorno.chNFe.Replace("CFe", "");
                        if (retorno.chNFe.Length > 44)
                        {
                            retorno.chNFe = retorno.chNFe.Substring(0, 44);
                        }

                        tableJson.chave_Autorizacao = retorno.chNFe;
                    }

                    // tableJson must exist here, so the instance must have been built for an API
                    // that runs GravaJson.
                    _jsonDAL.Update(tableJson);
                }
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado", Descricao);
                retorno = RetornaExceptionComunicacaoPadrao(ex);
                notFabricanteDriverError = false;
            }
            finally
            {
                if (isOk)
                {
                    FilaRequisicaoSAT.SairDaFila(threadId);
                }

                if (notFabricanteDriverError)
                {
                    _logger.LogAsInformation("Retorno", retorno);
                }
            }

            return retorno;
        }

        /// <summary>
        /// Same pattern for changing the activation code: opcao, the new code and its confirmation
        /// are passed to the driver as given, with the current code or the configured one.
        /// </summary>
        public Retorno_SAT TrocarCodigoDeAtivacao(int opcao, string novoCodigo, string confNovoCodigo, string codigoDeAtivacao)
        {
            const string Descricao = "TrocarCodigoDeAtivacao";

            var isOk = true;
            var notFabricanteDriverError = true;
            Retorno_SAT retorno = null;
            var threadId = GenerateThreadId();
            try
            {
                FilaRequisicaoSAT.EntrarNaFila(threadId);
                isOk = FilaRequisicaoSAT.AguardaMinhaVez(threadId, _logger);
                if (!isOk)
                {
                    retorno = RetornaMensagemComunicacaoSAT("Não foi possivel acessar aparelho, outra transação em processamento");
                    return retorno;
                }

                var retornoSAT = "";
                if (UtilizaSAT(emissor, config))
                {
                    var codeActivation = codigoDeAtivacao.IsNullOrEmpty() ? config.codigoAtivacaoSAT : codigoDeAtivacao;
                    retornoSAT = SATDeviceDriver.TrocarCodigoDeAtivacao(SessionGlobal, codeActivation, opcao, novoCodigo, confNovoCodigo);
                }
                else
                {
                    retornoSAT = MFe.TrocarCodigoDeAtivacao(SessionGlobal, codigoDeAtivacao.IsNullOrEmpty() ? config.codigoAtivacaoSAT : codigoDeAtivacao, opcao, novoCodigo, confNovoCodigo);
                }

                FilaRequisicaoSAT.SairDaFila(threadId);
                isOk = false;

                _logger.LogAsInformation("Retorno SAT " + retornoSAT, Descricao);
                retorno = Free(Descricao, retornoSAT);
            }
            catch (Exception ex)
            {
                _logger.LogAsError(ex, "Erro inesperado", Descricao);
                retorno = RetornaExceptionComunicacaoSAT(ex);
                notFabricanteDriverError = false;
            }
            finally
            {
                if (isOk)
                {
                    FilaRequisicaoSAT.SairDaFila(threadId);
                }

                if (notFabricanteDriverError)
                {
                    _logger.LogAsInformation("Retorno", retorno);
                }
            }

            return retorno;
        }

        /// <summary>
        /// With checkSimulation set, loads the principal emitter. Only when its homologation value
        /// converts to true, meaning any non-zero number, does it return the alternating MC042.txt
        /// toggle, and each such call with the file present advances the shared counter.
        /// </summary>
        public bool VerifySimulationInHomologacao(bool checkSimulation)
        {
            if (!checkSimulation)
            {
                return false;
            }

            var empresaPrincipalBLL = new EmissorPrincipalBLL(_db);
            var empresaEmissora = empresaPrincipalBLL.GetEmissorPrincipal();
            var emitente = new emitBLL(_db).GetEmitByCNPJ(empresaEmissora.CNPJ);
            var dadosEmissor = JsonSerializer.Deserialize(emitente.dadosEmissor, typeof(DadosEmissor)) as DadosEmissor;

            if (!Convert.ToBoolean(dadosEmissor.Ambiente_Homologacao))
            {
                return false;
            }

            return CheckConsultationSimulation();
        }
    }
}
