/*
 * Gives the client, for each of a long list of data types, one newly built instance of that type
 * as a blank template through pairs of domain-service query operations. In each pair, the
 * Json-named operation is declared without side effects and returns exactly what its sibling
 * yields. The sibling is flagged with side effects and builds the object. So both return the same
 * single-element list. The methods keep no fields and read no shared state, so they may be called
 * in any order; whatever work goes beyond allocation happens inside each type's constructor. Some
 * types are built through a constructor that takes false, and the rest through the parameterless
 * one.
 */
namespace Beltaro.MID6600.BO.DadosPdvDS {
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Business.Tools;
    using Beltaro.Data;


    public partial class DadosPdvDSDomainService : DomainService, IDataServiceContext {
        /// <summary>
        /// The Json-named operations are marked without side effects. In WCF RIA Services this lets
        /// a client issue them as ordinary GET queries. The template itself is built by the paired
        /// operation that follows.
        /// </summary>
        [Query(HasSideEffects=false)]
        public IEnumerable<DadosNFCe> ClearJsonDadosNFCe() {
            // Delegating instead of constructing keeps both operations of the pair in step. A
            // change to how ClearDadosNFCe builds its template changes this result as well.
            return ClearDadosNFCe();
        }
        
        /// <summary>
        /// Flagged with side effects, so a RIA Services client sends this query with POST. The body
        /// itself only allocates and returns.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IEnumerable<DadosNFCe> ClearDadosNFCe() {
            // Builds a list of exactly one element through the DadosNFCe overload that takes
            // false, not the parameterless one. A caller reading element zero always gets a fresh,
            // non-null object that is not shared with any other call.
            return new List<DadosNFCe> {new DadosNFCe(false)};
        }
        
        [Query(HasSideEffects=false)]
        public IEnumerable<ItemNFCe> ClearJsonItemNFCe() {
            // Calling ClearItemNFCe here is a plain C# method call inside the same service
            // instance, so the request does not pass through the query pipeline a second time.
            return ClearItemNFCe();
        }
        
        [Query(HasSideEffects=true)]
        public IEnumerable<ItemNFCe> ClearItemNFCe() {
            // ItemNFCe is also created through its overload taking false. Whatever initial values
            // that overload sets are what the client receives as a blank item.
            return new List<ItemNFCe> {new ItemNFCe(false)};
        }
        
        [Query(HasSideEffects=false)]
        public IEnumerable<PagNFCe> ClearJsonPagNFCe() {
            return ClearPagNFCe();
        }
        
        [Query(HasSideEffects=true)]
        public IEnumerable<PagNFCe> ClearPagNFCe() {
            // PagNFCe uses the parameterless constructor, but the shape is the same. The list
            // always holds one element, so a client taking the first entry needs no empty-result
            // check.
            return new List<PagNFCe> {new PagNFCe()};
        }
        
        [Query(HasSideEffects=false)]
        public IEnumerable<RetornoPadrao> ClearJsonRetornoPadrao() {
            return ClearRetornoPadrao();
        }
        
        [Query(HasSideEffects=true)]
        public IEnumerable<RetornoPadrao> ClearRetornoPadrao() {
            // The result is a concrete List, not a lazily produced sequence. The RetornoPadrao
            // object therefore exists before the method returns, and no deferred code runs later
            // while the result is serialized.
            return new List<RetornoPadrao> {new RetornoPadrao()};
        }
        
        [Query(HasSideEffects=false)]
        public IEnumerable<DadosInutilizacao> ClearJsonDadosInutilizacao() {
            return ClearDadosInutilizacao();
        }
        
        [Query(HasSideEffects=true)]
        public IEnumerable<DadosInutilizacao> ClearDadosInutilizacao() {
            // DadosInutilizacao follows the DadosNFCe pattern and is created through the
            // constructor that takes false.
            return new List<DadosInutilizacao> {new DadosInutilizacao(false)};
        }
        
        [Query(HasSideEffects=false)]
        public IEnumerable<DadosEvento> ClearJsonDadosEvento() {
            return ClearDadosEvento();
        }
        
        [Query(HasSideEffects=true)]
        public IEnumerable<DadosEvento> ClearDadosEvento() {
            // Each call allocates its own DadosEvento. Two requests arriving together therefore
            // never receive the same object, and changing one returned template cannot leak into
            // another.
            return new List<DadosEvento> {new DadosEvento()};
        }
        
        [Query(HasSideEffects=false)]
        public IEnumerable<DadosConsulta> ClearJsonDadosConsulta() {
            return ClearDadosConsulta();
        }
        
        [Query(HasSideEffects=true)]
        public IEnumerable<DadosConsulta> ClearDadosConsulta() {
            // DadosConsulta goes through the false overload. Because ClearJsonDadosConsulta
            // returns this same result, changing the argument here changes both operations of the
            // pair at once.
            return new List<DadosConsulta> {new DadosConsulta(false)};
        }
        
        [Query(HasSideEffects=false)]
        public IEnumerable<DadosTipoEnvio> ClearJsonDadosTipoEnvio() {
            return ClearDadosTipoEnvio();
        }
        
        [Query(HasSideEffects=true)]
        public IEnumerable<DadosTipoEnvio> ClearDadosTipoEnvio() {
            // DadosTipoEnvio is built parameterless. Any default it carries comes only from its
            // own constructor, since nothing is assigned to it here.
            return new List<DadosTipoEnvio> {new DadosTipoEnvio()};
        }
        
        [Query(HasSideEffects=false)]
        public IEnumerable<CardNFCe> ClearJsonCardNFCe() {
            return ClearCardNFCe();
        }
        
        [Query(HasSideEffects=true)]
        public IEnumerable<CardNFCe> ClearCardNFCe() {
            // A single blank CardNFCe. No properties are set between construction and return, so
            // the client sees exactly the constructor's defaults.
            return new List<CardNFCe> {new CardNFCe()};
        }
        
        [Query(HasSideEffects=false)]
        public IEnumerable<DadosProcessar> ClearJsonDadosProcessar() {
            return ClearDadosProcessar();
        }
        
        [Query(HasSideEffects=true)]
        public IEnumerable<DadosProcessar> ClearDadosProcessar() {
            // DadosProcessar follows the same one-element, parameterless pattern. Adding a second
            // element here would change what every caller of both operations of the pair receives.
            return new List<DadosProcessar> {new DadosProcessar()};
        }
        
        [Query(HasSideEffects=false)]
        public IEnumerable<Nota> ClearJsonNota() {
            return ClearNota();
        }
        
        [Query(HasSideEffects=true)]
        public IEnumerable<Nota> ClearNota() {
            // Nota is returned unfilled. The method assigns no key or number, so any identifier
            // the client needs must come from the constructor or be set by the client afterwards.
            return new List<Nota> {new Nota()};
        }
        
        [Query(HasSideEffects=false)]
        public IEnumerable<Processo> ClearJsonProcesso() {
            return ClearProcesso();
        }
        
        [Query(HasSideEffects=true)]
        public IEnumerable<Processo> ClearProcesso() {
            // Processo template: one new instance per request, built with no argument.
            return new List<Processo> {new Processo()};
        }
        
        [Query(HasSideEffects=false)]
        public IEnumerable<ProcessoNotas> ClearJsonProcessoNotas() {
            return ClearProcessoNotas();
        }
        
        [Query(HasSideEffects=true)]
        public IEnumerable<ProcessoNotas> ClearProcessoNotas() {
            // ProcessoNotas is treated like every other type here: no arguments, and no data
            // copied from an existing record.
            return new List<ProcessoNotas> {new ProcessoNotas()};
        }
        
        [Query(HasSideEffects=false)]
        public IEnumerable<LogProcessoServidor> ClearJsonLogProcessoServidor() {
            return ClearLogProcessoServidor();
        }
        
        [Query(HasSideEffects=true)]
        public IEnumerable<LogProcessoServidor> ClearLogProcessoServidor() {
            // The method itself only constructs a LogProcessoServidor. Apart from what that
            // constructor may do, its own body records nothing.
            return new List<LogProcessoServidor> {new LogProcessoServidor()};
        }
        
        [Query(HasSideEffects=false)]
        public IEnumerable<ProcessoGeracaoLog> ClearJsonProcessoGeracaoLog() {
            return ClearProcessoGeracaoLog();
        }
        
        [Query(HasSideEffects=true)]
        public IEnumerable<ProcessoGeracaoLog> ClearProcessoGeracaoLog() {
            return new List<ProcessoGeracaoLog> {new ProcessoGeracaoLog()};
        }
        
        [Query(HasSideEffects=false)]
        public IEnumerable<LoteDelete> ClearJsonLoteDelete() {
            // Returns what ClearLoteDelete yields unchanged. As with every Json-named operation
            // here, no filtering or reshaping happens in between.
            return ClearLoteDelete();
        }
        
        [Query(HasSideEffects=true)]
        public IEnumerable<LoteDelete> ClearLoteDelete() {
            // ClearLoteDelete's own body removes nothing. It only builds and returns a blank
            // LoteDelete.
            return new List<LoteDelete> {new LoteDelete()};
        }
        
        [Query(HasSideEffects=false)]
        public IEnumerable<DadosXml> ClearJsonDadosXml() {
            return ClearDadosXml();
        }
        
        [Query(HasSideEffects=true)]
        public IEnumerable<DadosXml> ClearDadosXml() {
            // DadosXml is returned as a fresh instance with no content assigned by this method.
            return new List<DadosXml> {new DadosXml()};
        }
        
        [Query(HasSideEffects=false)]
        public IEnumerable<DadosEmissor> ClearJsonDadosEmissor() {
            return ClearDadosEmissor();
        }
        
        [Query(HasSideEffects=true)]
        public IEnumerable<DadosEmissor> ClearDadosEmissor() {
            // DadosEmissor template built parameterless; the list again has a fixed count of one.
            return new List<DadosEmissor> {new DadosEmissor()};
        }
        
        [Query(HasSideEffects=false)]
        public IEnumerable<ProcessoAgenda> ClearJsonProcessoAgenda() {
            return ClearProcessoAgenda();
        }
        
        [Query(HasSideEffects=true)]
        public IEnumerable<ProcessoAgenda> ClearProcessoAgenda() {
            // ProcessoAgenda follows the parameterless pattern. The returned list is new on each
            // call, so a caller may add to it without affecting later requests.
            return new List<ProcessoAgenda> {new ProcessoAgenda()};
        }
        
        [Query(HasSideEffects=false)]
        public IEnumerable<MidHostEntrada> ClearJsonMidHostEntrada() {
            return ClearMidHostEntrada();
        }
        
        [Query(HasSideEffects=true)]
        public IEnumerable<MidHostEntrada> ClearMidHostEntrada() {
            // MidHostEntrada is built with no arguments and returned as the sole element.
            return new List<MidHostEntrada> {new MidHostEntrada()};
        }
        
        [Query(HasSideEffects=false)]
        public IEnumerable<EmailsEntradaPorGruposAcesso> ClearJsonEmailsEntradaPorGruposAcesso() {
            return ClearEmailsEntradaPorGruposAcesso();
        }
        
        [Query(HasSideEffects=true)]
        public IEnumerable<EmailsEntradaPorGruposAcesso> ClearEmailsEntradaPorGruposAcesso() {
            // EmailsEntradaPorGruposAcesso is constructed blank. No addresses or groups are
            // supplied by this method.
            return new List<EmailsEntradaPorGruposAcesso> {new EmailsEntradaPorGruposAcesso()};
        }
        
        [Query(HasSideEffects=false)]
        public IEnumerable<AutXML> ClearJsonAutXML() {
            return ClearAutXML();
        }
        
        [Query(HasSideEffects=true)]
        public IEnumerable<AutXML> ClearAutXML() {
            // AutXML: one new instance, parameterless, with no values set here.
            return new List<AutXML> {new AutXML()};
        }
        
        [Query(HasSideEffects=false)]
        public IEnumerable<NVEXML> ClearJsonNVEXML() {
            return ClearNVEXML();
        }
        
        [Query(HasSideEffects=true)]
        public IEnumerable<NVEXML> ClearNVEXML() {
            // NVEXML: the same one-element template, built through the parameterless constructor.
            return new List<NVEXML> {new NVEXML()};
        }
        
        [Query(HasSideEffects=false)]
        public IEnumerable<FiltroNotaEntrada> ClearJsonFiltroNotaEntrada() {
            return ClearFiltroNotaEntrada();
        }
        
        [Query(HasSideEffects=true)]
        public IEnumerable<FiltroNotaEntrada> ClearFiltroNotaEntrada() {
            // FiltroNotaEntrada starts from its constructor defaults only. No criteria are preset
            // by this method.
            return new List<FiltroNotaEntrada> {new FiltroNotaEntrada()};
        }
        
        [Query(HasSideEffects=false)]
        public IEnumerable<RetornoConsultaCadastral> ClearJsonRetornoConsultaCadastral() {
            return ClearRetornoConsultaCadastral();
        }
        
        [Query(HasSideEffects=true)]
        public IEnumerable<RetornoConsultaCadastral> ClearRetornoConsultaCadastral() {
            return new List<RetornoConsultaCadastral> {new RetornoConsultaCadastral()};
        }
        
        [Query(HasSideEffects=false)]
        public IEnumerable<DadosConsultaCadastral> ClearJsonDadosConsultaCadastral() {
            return ClearDadosConsultaCadastral();
        }
        
        [Query(HasSideEffects=true)]
        public IEnumerable<DadosConsultaCadastral> ClearDadosConsultaCadastral() {
            // DadosConsultaCadastral template built with no argument, unlike the DadosConsulta
            // template above, which passes false.
            return new List<DadosConsultaCadastral> {new DadosConsultaCadastral()};
        }
        
        [Query(HasSideEffects=false)]
        public IEnumerable<DadosConsultaBilhetagem> ClearJsonDadosConsultaBilhetagem() {
            return ClearDadosConsultaBilhetagem();
        }
        
        [Query(HasSideEffects=true)]
        public IEnumerable<DadosConsultaBilhetagem> ClearDadosConsultaBilhetagem() {
            return new List<DadosConsultaBilhetagem> {new DadosConsultaBilhetagem()};
        }
        
        [Query(HasSideEffects=false)]
        public IEnumerable<DadosRetornoBilhetagem> ClearJsonDadosRetornoBilhetagem() {
            return ClearDadosRetornoBilhetagem();
        }
        
        [Query(HasSideEffects=true)]
        public IEnumerable<DadosRetornoBilhetagem> ClearDadosRetornoBilhetagem() {
            // DadosRetornoBilhetagem is returned blank, so any result values it later holds are
            // assigned elsewhere after this call.
            return new List<DadosRetornoBilhetagem> {new DadosRetornoBilhetagem()};
        }
        
        [Query(HasSideEffects=false)]
        public IEnumerable<ObsFiscoDet> ClearJsonObsFiscoDet() {
            return ClearObsFiscoDet();
        }
        
        [Query(HasSideEffects=true)]
        public IEnumerable<ObsFiscoDet> ClearObsFiscoDet() {
            return new List<ObsFiscoDet> {new ObsFiscoDet()};
        }
        
        [Query(HasSideEffects=false)]
        public IEnumerable<DadosConsultaNF> ClearJsonDadosConsultaNF() {
            return ClearDadosConsultaNF();
        }
        
        [Query(HasSideEffects=true)]
        public IEnumerable<DadosConsultaNF> ClearDadosConsultaNF() {
            // DadosConsultaNF follows the parameterless pattern.
            return new List<DadosConsultaNF> {new DadosConsultaNF()};
        }
        
        [Query(HasSideEffects=false)]
        public IEnumerable<DadosConsultaProcessoIncompleto> ClearJsonDadosConsultaProcessoIncompleto() {
            return ClearDadosConsultaProcessoIncompleto();
        }
        
        [Query(HasSideEffects=true)]
        public IEnumerable<DadosConsultaProcessoIncompleto> ClearDadosConsultaProcessoIncompleto() {
            return new List<DadosConsultaProcessoIncompleto> {new DadosConsultaProcessoIncompleto()};
        }
        
        [Query(HasSideEffects=false)]
        public IEnumerable<FiltroConsultaProcessoIncompleto> ClearJsonFiltroConsultaProcessoIncompleto() {
            return ClearFiltroConsultaProcessoIncompleto();
        }
        
        [Query(HasSideEffects=true)]
        public IEnumerable<FiltroConsultaProcessoIncompleto> ClearFiltroConsultaProcessoIncompleto() {
            // FiltroConsultaProcessoIncompleto is built blank. The paired
            // DadosConsultaProcessoIncompleto template above is built the same way, with no
            // argument.
            return new List<FiltroConsultaProcessoIncompleto> {new FiltroConsultaProcessoIncompleto()};
        }
        
        [Query(HasSideEffects=false)]
        public IEnumerable<json> ClearJsonjson() {
            // Forwards to Clearjson, keeping the lower-case type name json exactly as declared.
            return Clearjson();
        }
        
        [Query(HasSideEffects=true)]
        public IEnumerable<json> Clearjson() {
            // Builds a json instance through its parameterless constructor as the only element.
            return new List<json> {new json()};
        }
        
        [Query(HasSideEffects=false)]
        public IEnumerable<Retorno_SAT> ClearJsonRetorno_SAT() {
            return ClearRetorno_SAT();
        }
        
        [Query(HasSideEffects=true)]
        public IEnumerable<Retorno_SAT> ClearRetorno_SAT() {
            // Retorno_SAT starts a consecutive run of ten SAT-related types, ending with
            // DadosRetornoRequisicaoSAT. Every template in that run is built through the overload
            // that takes false.
            return new List<Retorno_SAT> {new Retorno_SAT(false)};
        }
        
        [Query(HasSideEffects=false)]
        public IEnumerable<RetornoJSONConcentradorSAT> ClearJsonRetornoJSONConcentradorSAT() {
            return ClearRetornoJSONConcentradorSAT();
        }
        
        [Query(HasSideEffects=true)]
        public IEnumerable<RetornoJSONConcentradorSAT> ClearRetornoJSONConcentradorSAT() {
            // RetornoJSONConcentradorSAT also uses the false overload, in line with the rest of
            // the run.
            return new List<RetornoJSONConcentradorSAT> {new RetornoJSONConcentradorSAT(false)};
        }
        
        [Query(HasSideEffects=false)]
        public IEnumerable<RetornoSATConcentradorSAT> ClearJsonRetornoSATConcentradorSAT() {
            return ClearRetornoSATConcentradorSAT();
        }
        
        [Query(HasSideEffects=true)]
        public IEnumerable<RetornoSATConcentradorSAT> ClearRetornoSATConcentradorSAT() {
            return new List<RetornoSATConcentradorSAT> {new RetornoSATConcentradorSAT(false)};
        }
        
        [Query(HasSideEffects=false)]
        public IEnumerable<RetornoPadraoConcentradorSAT> ClearJsonRetornoPadraoConcentradorSAT() {
            return ClearRetornoPadraoConcentradorSAT();
        }
        
        [Query(HasSideEffects=true)]
        public IEnumerable<RetornoPadraoConcentradorSAT> ClearRetornoPadraoConcentradorSAT() {
            // RetornoPadraoConcentradorSAT uses the false overload. The similarly named
            // RetornoPadrao above uses the parameterless constructor, so the two templates are
            // initialized through different paths.
            return new List<RetornoPadraoConcentradorSAT> {new RetornoPadraoConcentradorSAT(false)};
        }
        
        [Query(HasSideEffects=false)]
        public IEnumerable<DadosVendaSAT> ClearJsonDadosVendaSAT() {
            return ClearDadosVendaSAT();
        }
        
        [Query(HasSideEffects=true)]
        public IEnumerable<DadosVendaSAT> ClearDadosVendaSAT() {
            // DadosVendaSAT is created with false, so its blank state comes from that overload.
            return new List<DadosVendaSAT> {new DadosVendaSAT(false)};
        }
        
        [Query(HasSideEffects=false)]
        public IEnumerable<DadosCancelamentoSAT> ClearJsonDadosCancelamentoSAT() {
            return ClearDadosCancelamentoSAT();
        }
        
        [Query(HasSideEffects=true)]
        public IEnumerable<DadosCancelamentoSAT> ClearDadosCancelamentoSAT() {
            // DadosCancelamentoSAT uses the same false overload.
            return new List<DadosCancelamentoSAT> {new DadosCancelamentoSAT(false)};
        }
        
        [Query(HasSideEffects=false)]
        public IEnumerable<DadosTesteFimAFimSAT> ClearJsonDadosTesteFimAFimSAT() {
            return ClearDadosTesteFimAFimSAT();
        }
        
        [Query(HasSideEffects=true)]
        public IEnumerable<DadosTesteFimAFimSAT> ClearDadosTesteFimAFimSAT() {
            return new List<DadosTesteFimAFimSAT> {new DadosTesteFimAFimSAT(false)};
        }
        
        [Query(HasSideEffects=false)]
        public IEnumerable<DadosConsultarNumeroSessaoSAT> ClearJsonDadosConsultarNumeroSessaoSAT() {
            return ClearDadosConsultarNumeroSessaoSAT();
        }
        
        [Query(HasSideEffects=true)]
        public IEnumerable<DadosConsultarNumeroSessaoSAT> ClearDadosConsultarNumeroSessaoSAT() {
            // DadosConsultarNumeroSessaoSAT uses false, like its neighbours in the run.
            return new List<DadosConsultarNumeroSessaoSAT> {new DadosConsultarNumeroSessaoSAT(false)};
        }
        
        [Query(HasSideEffects=false)]
        public IEnumerable<DadosConsultarStatusSAT> ClearJsonDadosConsultarStatusSAT() {
            return ClearDadosConsultarStatusSAT();
        }
        
        [Query(HasSideEffects=true)]
        public IEnumerable<DadosConsultarStatusSAT> ClearDadosConsultarStatusSAT() {
            return new List<DadosConsultarStatusSAT> {new DadosConsultarStatusSAT(false)};
        }
        
        [Query(HasSideEffects=false)]
        public IEnumerable<DadosRetornoRequisicaoSAT> ClearJsonDadosRetornoRequisicaoSAT() {
            return ClearDadosRetornoRequisicaoSAT();
        }
        
        [Query(HasSideEffects=true)]
        public IEnumerable<DadosRetornoRequisicaoSAT> ClearDadosRetornoRequisicaoSAT() {
            // DadosRetornoRequisicaoSAT is the last template in the run built with false. Those
            // that follow go back to the parameterless constructor.
            return new List<DadosRetornoRequisicaoSAT> {new DadosRetornoRequisicaoSAT(false)};
        }
        
        [Query(HasSideEffects=false)]
        public IEnumerable<Configuracoes_PDV> ClearJsonConfiguracoes_PDV() {
            return ClearConfiguracoes_PDV();
        }
        
        [Query(HasSideEffects=true)]
        public IEnumerable<Configuracoes_PDV> ClearConfiguracoes_PDV() {
            // Configuracoes_PDV is built parameterless. The method supplies no settings values, so
            // the client gets only the constructor's defaults.
            return new List<Configuracoes_PDV> {new Configuracoes_PDV()};
        }
        
        [Query(HasSideEffects=false)]
        public IEnumerable<Fabricantes_Autorizados> ClearJsonFabricantes_Autorizados() {
            return ClearFabricantes_Autorizados();
        }
        
        [Query(HasSideEffects=true)]
        public IEnumerable<Fabricantes_Autorizados> ClearFabricantes_Autorizados() {
            // Fabricantes_Autorizados is returned as one blank entry. The method does not look up
            // or fill in any list of entries.
            return new List<Fabricantes_Autorizados> {new Fabricantes_Autorizados()};
        }
        
        [Query(HasSideEffects=false)]
        public IEnumerable<DadosConsultaAtivacao> ClearJsonDadosConsultaAtivacao() {
            return ClearDadosConsultaAtivacao();
        }
        
        [Query(HasSideEffects=true)]
        public IEnumerable<DadosConsultaAtivacao> ClearDadosConsultaAtivacao() {
            return new List<DadosConsultaAtivacao> {new DadosConsultaAtivacao()};
        }
        
        [Query(HasSideEffects=false)]
        public IEnumerable<DadosRetornoAtivacao> ClearJsonDadosRetornoAtivacao() {
            return ClearDadosRetornoAtivacao();
        }
        
        [Query(HasSideEffects=true)]
        public IEnumerable<DadosRetornoAtivacao> ClearDadosRetornoAtivacao() {
            // DadosRetornoAtivacao template: one new instance built with no argument.
            return new List<DadosRetornoAtivacao> {new DadosRetornoAtivacao()};
        }
        
        [Query(HasSideEffects=false)]
        public IEnumerable<StatusSefaz> ClearJsonStatusSefaz() {
            return ClearStatusSefaz();
        }
        
        [Query(HasSideEffects=true)]
        public IEnumerable<StatusSefaz> ClearStatusSefaz() {
            // StatusSefaz is built blank. The method queries nothing to fill in a current status.
            return new List<StatusSefaz> {new StatusSefaz()};
        }
        
        [Query(HasSideEffects=false)]
        public IEnumerable<StatusSAT> ClearJsonStatusSAT() {
            return ClearStatusSAT();
        }
        
        [Query(HasSideEffects=true)]
        public IEnumerable<StatusSAT> ClearStatusSAT() {
            // StatusSAT is handled the same way as StatusSefaz: constructed and returned with no
            // status assigned here.
            return new List<StatusSAT> {new StatusSAT()};
        }
        
        [Query(HasSideEffects=false)]
        public IEnumerable<DadosConsultaFechamento> ClearJsonDadosConsultaFechamento() {
            return ClearDadosConsultaFechamento();
        }
        
        [Query(HasSideEffects=true)]
        public IEnumerable<DadosConsultaFechamento> ClearDadosConsultaFechamento() {
            // DadosConsultaFechamento follows the parameterless, one-element pattern.
            return new List<DadosConsultaFechamento> {new DadosConsultaFechamento()};
        }
        
        [Query(HasSideEffects=false)]
        public IEnumerable<ProcessoEstado> ClearJsonProcessoEstado() {
            return ClearProcessoEstado();
        }
        
        [Query(HasSideEffects=true)]
        public IEnumerable<ProcessoEstado> ClearProcessoEstado() {
            // ProcessoEstado is returned in its constructor-default state.
            return new List<ProcessoEstado> {new ProcessoEstado()};
        }
        
        [Query(HasSideEffects=false)]
        public IEnumerable<DadosProcesso> ClearJsonDadosProcesso() {
            return ClearDadosProcesso();
        }
        
        [Query(HasSideEffects=true)]
        public IEnumerable<DadosProcesso> ClearDadosProcesso() {
            // DadosProcesso: a fresh instance per request, built with no argument.
            return new List<DadosProcesso> {new DadosProcesso()};
        }
        
        [Query(HasSideEffects=false)]
        public IEnumerable<Emissor_URL> ClearJsonEmissor_URL() {
            return ClearEmissor_URL();
        }
        
        [Query(HasSideEffects=true)]
        public IEnumerable<Emissor_URL> ClearEmissor_URL() {
            // Emissor_URL is returned without any address assigned by this method.
            return new List<Emissor_URL> {new Emissor_URL()};
        }
        
        [Query(HasSideEffects=false)]
        public IEnumerable<NotaDetalheRetorno> ClearJsonNotaDetalheRetorno() {
            return ClearNotaDetalheRetorno();
        }
        
        [Query(HasSideEffects=true)]
        public IEnumerable<NotaDetalheRetorno> ClearNotaDetalheRetorno() {
            // NotaDetalheRetorno follows the parameterless, one-element pattern, so callers get
            // exactly one blank object.
            return new List<NotaDetalheRetorno> {new NotaDetalheRetorno()};
        }
        
        /// <summary>
        /// Like every Json-named operation in this class, it is declared without side effects and
        /// only delegates.
        /// </summary>
        [Query(HasSideEffects=false)]
        public IEnumerable<NotaDetalhePesquisa> ClearJsonNotaDetalhePesquisa() {
            // Returns whatever ClearNotaDetalhePesquisa yields, unchanged, following the same
            // pairing as every operation above.
            return ClearNotaDetalhePesquisa();
        }
    }
}
