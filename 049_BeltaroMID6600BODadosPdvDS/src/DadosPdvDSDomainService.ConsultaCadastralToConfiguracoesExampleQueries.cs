/*
 * Each method here takes a sample entity, turns it into a search string, and runs it through the
 * matching query of the same partial domain service class. The steps are the same in every method:
 * read a List<EntitySearch> from the sample with EntitySearch.ReadQueryFromEntityObject, serialize
 * that list to a string with SerializationManager, and pass the string to the type's
 * ByEntitySearch or ByEntitySearchNoAssociations query. Most entity types get a pair of methods,
 * one for each target query; DadosConsultaBilhetagem is the only type here with just the
 * NoAssociations form. The methods keep no state between calls, so they can be called in any
 * order.
 */
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Collections;
using Beltaro.Data;
using System.Collections.Generic;
using Beltaro.Tools;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// Implements the business logic found in the associated metadata class.
    /// </summary>
    public partial class DadosPdvDSDomainService : DomainService, IDataServiceContext
    {

        /// <summary>
        /// The Ignore attribute tells the RIA Services domain service not to treat this method as a
        /// domain operation. Clients therefore can't call it as a query; only code holding the
        /// service instance can. The same attribute is on every method in this part of the class.
        /// </summary>
        [Ignore()]
        public IEnumerable<DadosConsultaBilhetagem> GetDadosConsultaBilhetagemByExampleNoAssociations(DadosConsultaBilhetagem entity)
        {
            // The sample entity is the only input. The criteria list comes entirely from what
            // ReadQueryFromEntityObject takes from that object, so two samples that yield the same
            // list run the same search.
            List<EntitySearch> srch = EntitySearch.ReadQueryFromEntityObject(entity);
            // The ByEntitySearch queries receive the search definition as a string, so the list
            // must be serialized first. The generic argument given to SerializationManager matches
            // the declared type of srch, List<EntitySearch>.
            string sXMLSrchDef = SerializationManager<List<EntitySearch>>.ObjectToString(srch);
            // The query's sequence is returned as is, with nothing copied, filtered or enumerated
            // here. Any deferred work inside that sequence runs when the caller iterates it.
            return GetDadosConsultaBilhetagemByEntitySearchNoAssociations(sXMLSrchDef);
        }				
        /// <summary>
        /// From here on each type has both forms. This one calls the plain ByEntitySearch query,
        /// and the method just below calls the NoAssociations query with the same serialized
        /// string.
        /// </summary>
        [Ignore()]
        public IEnumerable<DadosRetornoBilhetagem> GetDadosRetornoBilhetagemByExample(DadosRetornoBilhetagem entity)
        {
            // Building the criteria is identical in both forms. Changing how the sample is read
            // here without changing its NoAssociations twin would make the two queries search on
            // different criteria.
            List<EntitySearch> srch = EntitySearch.ReadQueryFromEntityObject(entity);
            string sXMLSrchDef = SerializationManager<List<EntitySearch>>.ObjectToString(srch);
            // No check is made on the criteria before the call. An empty list is still serialized
            // and sent, so the ByEntitySearch query alone decides what an empty search returns.
            return GetDadosRetornoBilhetagemByEntitySearch(sXMLSrchDef);
        }

        [Ignore()]
        public IEnumerable<DadosRetornoBilhetagem> GetDadosRetornoBilhetagemByExampleNoAssociations(DadosRetornoBilhetagem entity)
        {
            List<EntitySearch> srch = EntitySearch.ReadQueryFromEntityObject(entity);
            string sXMLSrchDef = SerializationManager<List<EntitySearch>>.ObjectToString(srch);
            // Only the name of the target query separates this method from the one above. Renaming
            // one query without updating its caller here would break just one form of the pair.
            return GetDadosRetornoBilhetagemByEntitySearchNoAssociations(sXMLSrchDef);
        }				

        /// <summary>
        /// The element type of the returned sequence, the type of the sample parameter and the
        /// target query name must all name the same entity. Keep all three in step when copying
        /// this pattern for a new type.
        /// </summary>
        [Ignore()]
        public IEnumerable<ObsFiscoDet> GetObsFiscoDetByExample(ObsFiscoDet entity)
        {
            List<EntitySearch> srch = EntitySearch.ReadQueryFromEntityObject(entity);
            string sXMLSrchDef = SerializationManager<List<EntitySearch>>.ObjectToString(srch);
            // The serialized string is the only argument passed on. Nothing about the calling
            // method, such as whether associations are wanted, travels inside it; that choice is
            // made only by which query is called.
            return GetObsFiscoDetByEntitySearch(sXMLSrchDef);
        }

        [Ignore()]
        public IEnumerable<ObsFiscoDet> GetObsFiscoDetByExampleNoAssociations(ObsFiscoDet entity)
        {
            List<EntitySearch> srch = EntitySearch.ReadQueryFromEntityObject(entity);
            string sXMLSrchDef = SerializationManager<List<EntitySearch>>.ObjectToString(srch);
            return GetObsFiscoDetByEntitySearchNoAssociations(sXMLSrchDef);
        }				
        /// <summary>
        /// Trace for this pair: a DadosConsultaNF sample goes into ReadQueryFromEntityObject and
        /// yields srch. srch is serialized to sXMLSrchDef, which is the sole argument to
        /// GetDadosConsultaNFByEntitySearch, and that call's sequence is what the caller receives.
        /// </summary>
        [Ignore()]
        public IEnumerable<DadosConsultaNF> GetDadosConsultaNFByExample(DadosConsultaNF entity)
        {
            List<EntitySearch> srch = EntitySearch.ReadQueryFromEntityObject(entity);
            string sXMLSrchDef = SerializationManager<List<EntitySearch>>.ObjectToString(srch);
            return GetDadosConsultaNFByEntitySearch(sXMLSrchDef);
        }

        [Ignore()]
        public IEnumerable<DadosConsultaNF> GetDadosConsultaNFByExampleNoAssociations(DadosConsultaNF entity)
        {
            // Each call builds its own srch and sXMLSrchDef as locals. Nothing is shared between
            // calls or between the two forms of a pair, so concurrent calls on one service
            // instance don't touch each other's criteria here.
            List<EntitySearch> srch = EntitySearch.ReadQueryFromEntityObject(entity);
            string sXMLSrchDef = SerializationManager<List<EntitySearch>>.ObjectToString(srch);
            return GetDadosConsultaNFByEntitySearchNoAssociations(sXMLSrchDef);
        }				
        /// <summary>
        /// Like the others, this pair only forwards to queries defined elsewhere in the partial
        /// class. It adds no sorting, paging or limit of its own.
        /// </summary>
        [Ignore()]
        public IEnumerable<DadosConsultaProcessoIncompleto> GetDadosConsultaProcessoIncompletoByExample(DadosConsultaProcessoIncompleto entity)
        {
            List<EntitySearch> srch = EntitySearch.ReadQueryFromEntityObject(entity);
            string sXMLSrchDef = SerializationManager<List<EntitySearch>>.ObjectToString(srch);
            return GetDadosConsultaProcessoIncompletoByEntitySearch(sXMLSrchDef);
        }

        [Ignore()]
        public IEnumerable<DadosConsultaProcessoIncompleto> GetDadosConsultaProcessoIncompletoByExampleNoAssociations(DadosConsultaProcessoIncompleto entity)
        {
            List<EntitySearch> srch = EntitySearch.ReadQueryFromEntityObject(entity);
            string sXMLSrchDef = SerializationManager<List<EntitySearch>>.ObjectToString(srch);
            return GetDadosConsultaProcessoIncompletoByEntitySearchNoAssociations(sXMLSrchDef);
        }				

        /// <summary>
        /// The type handled here is itself searched by example like any other entity. The method
        /// treats it only as the sample from which the criteria list is read.
        /// </summary>
        [Ignore()]
        public IEnumerable<FiltroConsultaProcessoIncompleto> GetFiltroConsultaProcessoIncompletoByExample(FiltroConsultaProcessoIncompleto entity)
        {
            List<EntitySearch> srch = EntitySearch.ReadQueryFromEntityObject(entity);
            string sXMLSrchDef = SerializationManager<List<EntitySearch>>.ObjectToString(srch);
            return GetFiltroConsultaProcessoIncompletoByEntitySearch(sXMLSrchDef);
        }

        [Ignore()]
        public IEnumerable<FiltroConsultaProcessoIncompleto> GetFiltroConsultaProcessoIncompletoByExampleNoAssociations(FiltroConsultaProcessoIncompleto entity)
        {
            List<EntitySearch> srch = EntitySearch.ReadQueryFromEntityObject(entity);
            string sXMLSrchDef = SerializationManager<List<EntitySearch>>.ObjectToString(srch);
            return GetFiltroConsultaProcessoIncompletoByEntitySearchNoAssociations(sXMLSrchDef);
        }				
        /// <summary>
        /// The type name json is used exactly as declared. Method names follow the pattern Get +
        /// type name + ByExample, so this one reads GetjsonByExample, and its target query keeps
        /// the same lower-case spelling.
        /// </summary>
        [Ignore()]
        public IEnumerable<json> GetjsonByExample(json entity)
        {
            // As with every type, serialization happens before the query is called. If
            // ReadQueryFromEntityObject or ObjectToString throws, the exception reaches the caller
            // and the query is never run.
            List<EntitySearch> srch = EntitySearch.ReadQueryFromEntityObject(entity);
            string sXMLSrchDef = SerializationManager<List<EntitySearch>>.ObjectToString(srch);
            return GetjsonByEntitySearch(sXMLSrchDef);
        }

        [Ignore()]
        public IEnumerable<json> GetjsonByExampleNoAssociations(json entity)
        {
            List<EntitySearch> srch = EntitySearch.ReadQueryFromEntityObject(entity);
            string sXMLSrchDef = SerializationManager<List<EntitySearch>>.ObjectToString(srch);
            return GetjsonByEntitySearchNoAssociations(sXMLSrchDef);
        }				
        /// <summary>
        /// Trace for the Retorno_SAT pair: the sample becomes srch, srch becomes sXMLSrchDef, and
        /// sXMLSrchDef goes to GetRetorno_SATByEntitySearch here or to
        /// GetRetorno_SATByEntitySearchNoAssociations below. Apart from that target, the two
        /// methods are the same.
        /// </summary>
        [Ignore()]
        public IEnumerable<Retorno_SAT> GetRetorno_SATByExample(Retorno_SAT entity)
        {
            List<EntitySearch> srch = EntitySearch.ReadQueryFromEntityObject(entity);
            string sXMLSrchDef = SerializationManager<List<EntitySearch>>.ObjectToString(srch);
            return GetRetorno_SATByEntitySearch(sXMLSrchDef);
        }

        [Ignore()]
        public IEnumerable<Retorno_SAT> GetRetorno_SATByExampleNoAssociations(Retorno_SAT entity)
        {
            List<EntitySearch> srch = EntitySearch.ReadQueryFromEntityObject(entity);
            string sXMLSrchDef = SerializationManager<List<EntitySearch>>.ObjectToString(srch);
            return GetRetorno_SATByEntitySearchNoAssociations(sXMLSrchDef);
        }				
        /// <summary>
        /// The three return types in this run of pairs differ only in their name's prefix. Each
        /// method must call the query whose name carries its own full type name, not a neighbouring
        /// one.
        /// </summary>
        [Ignore()]
        public IEnumerable<RetornoJSONConcentradorSAT> GetRetornoJSONConcentradorSATByExample(RetornoJSONConcentradorSAT entity)
        {
            List<EntitySearch> srch = EntitySearch.ReadQueryFromEntityObject(entity);
            string sXMLSrchDef = SerializationManager<List<EntitySearch>>.ObjectToString(srch);
            return GetRetornoJSONConcentradorSATByEntitySearch(sXMLSrchDef);
        }

        [Ignore()]
        public IEnumerable<RetornoJSONConcentradorSAT> GetRetornoJSONConcentradorSATByExampleNoAssociations(RetornoJSONConcentradorSAT entity)
        {
            List<EntitySearch> srch = EntitySearch.ReadQueryFromEntityObject(entity);
            string sXMLSrchDef = SerializationManager<List<EntitySearch>>.ObjectToString(srch);
            return GetRetornoJSONConcentradorSATByEntitySearchNoAssociations(sXMLSrchDef);
        }				
        [Ignore()]
        public IEnumerable<RetornoSATConcentradorSAT> GetRetornoSATConcentradorSATByExample(RetornoSATConcentradorSAT entity)
        {
            // Reading the criteria through EntitySearch keeps these methods free of knowledge
            // about any entity's properties. Adding a property to the entity needs no change here,
            // only whatever ReadQueryFromEntityObject does with it.
            List<EntitySearch> srch = EntitySearch.ReadQueryFromEntityObject(entity);
            string sXMLSrchDef = SerializationManager<List<EntitySearch>>.ObjectToString(srch);
            return GetRetornoSATConcentradorSATByEntitySearch(sXMLSrchDef);
        }

        [Ignore()]
        public IEnumerable<RetornoSATConcentradorSAT> GetRetornoSATConcentradorSATByExampleNoAssociations(RetornoSATConcentradorSAT entity)
        {
            List<EntitySearch> srch = EntitySearch.ReadQueryFromEntityObject(entity);
            string sXMLSrchDef = SerializationManager<List<EntitySearch>>.ObjectToString(srch);
            return GetRetornoSATConcentradorSATByEntitySearchNoAssociations(sXMLSrchDef);
        }				
        [Ignore()]
        public IEnumerable<RetornoPadraoConcentradorSAT> GetRetornoPadraoConcentradorSATByExample(RetornoPadraoConcentradorSAT entity)
        {
            List<EntitySearch> srch = EntitySearch.ReadQueryFromEntityObject(entity);
            string sXMLSrchDef = SerializationManager<List<EntitySearch>>.ObjectToString(srch);
            return GetRetornoPadraoConcentradorSATByEntitySearch(sXMLSrchDef);
        }

        [Ignore()]
        public IEnumerable<RetornoPadraoConcentradorSAT> GetRetornoPadraoConcentradorSATByExampleNoAssociations(RetornoPadraoConcentradorSAT entity)
        {
            List<EntitySearch> srch = EntitySearch.ReadQueryFromEntityObject(entity);
            string sXMLSrchDef = SerializationManager<List<EntitySearch>>.ObjectToString(srch);
            return GetRetornoPadraoConcentradorSATByEntitySearchNoAssociations(sXMLSrchDef);
        }				
        /// <summary>
        /// This pair, like every pair in the class part, returns IEnumerable of the entity type
        /// rather than a concrete collection. Callers that need a count or repeated passes should
        /// materialize the result themselves.
        /// </summary>
        [Ignore()]
        public IEnumerable<DadosVendaSAT> GetDadosVendaSATByExample(DadosVendaSAT entity)
        {
            List<EntitySearch> srch = EntitySearch.ReadQueryFromEntityObject(entity);
            string sXMLSrchDef = SerializationManager<List<EntitySearch>>.ObjectToString(srch);
            return GetDadosVendaSATByEntitySearch(sXMLSrchDef);
        }

        [Ignore()]
        public IEnumerable<DadosVendaSAT> GetDadosVendaSATByExampleNoAssociations(DadosVendaSAT entity)
        {
            List<EntitySearch> srch = EntitySearch.ReadQueryFromEntityObject(entity);
            string sXMLSrchDef = SerializationManager<List<EntitySearch>>.ObjectToString(srch);
            return GetDadosVendaSATByEntitySearchNoAssociations(sXMLSrchDef);
        }				
        /// <summary>
        /// Same forwarding as above for DadosCancelamentoSAT. Both methods of the pair must stay
        /// consistent if the way the search string is built ever changes.
        /// </summary>
        [Ignore()]
        public IEnumerable<DadosCancelamentoSAT> GetDadosCancelamentoSATByExample(DadosCancelamentoSAT entity)
        {
            List<EntitySearch> srch = EntitySearch.ReadQueryFromEntityObject(entity);
            string sXMLSrchDef = SerializationManager<List<EntitySearch>>.ObjectToString(srch);
            return GetDadosCancelamentoSATByEntitySearch(sXMLSrchDef);
        }

        [Ignore()]
        public IEnumerable<DadosCancelamentoSAT> GetDadosCancelamentoSATByExampleNoAssociations(DadosCancelamentoSAT entity)
        {
            List<EntitySearch> srch = EntitySearch.ReadQueryFromEntityObject(entity);
            string sXMLSrchDef = SerializationManager<List<EntitySearch>>.ObjectToString(srch);
            return GetDadosCancelamentoSATByEntitySearchNoAssociations(sXMLSrchDef);
        }				
        /// <summary>
        /// The plain and NoAssociations forms are kept as separate public methods rather than one
        /// method with a flag. A caller picks the form by name, and each form is tied to exactly
        /// one target query.
        /// </summary>
        [Ignore()]
        public IEnumerable<DadosTesteFimAFimSAT> GetDadosTesteFimAFimSATByExample(DadosTesteFimAFimSAT entity)
        {
            List<EntitySearch> srch = EntitySearch.ReadQueryFromEntityObject(entity);
            string sXMLSrchDef = SerializationManager<List<EntitySearch>>.ObjectToString(srch);
            return GetDadosTesteFimAFimSATByEntitySearch(sXMLSrchDef);
        }

        [Ignore()]
        public IEnumerable<DadosTesteFimAFimSAT> GetDadosTesteFimAFimSATByExampleNoAssociations(DadosTesteFimAFimSAT entity)
        {
            List<EntitySearch> srch = EntitySearch.ReadQueryFromEntityObject(entity);
            string sXMLSrchDef = SerializationManager<List<EntitySearch>>.ObjectToString(srch);
            return GetDadosTesteFimAFimSATByEntitySearchNoAssociations(sXMLSrchDef);
        }				
        /// <summary>
        /// Order of steps matters only within a method. The criteria must exist before they are
        /// serialized, and the string must exist before the query runs; nothing outside the method
        /// has to be set up first.
        /// </summary>
        [Ignore()]
        public IEnumerable<DadosConsultarNumeroSessaoSAT> GetDadosConsultarNumeroSessaoSATByExample(DadosConsultarNumeroSessaoSAT entity)
        {
            List<EntitySearch> srch = EntitySearch.ReadQueryFromEntityObject(entity);
            string sXMLSrchDef = SerializationManager<List<EntitySearch>>.ObjectToString(srch);
            return GetDadosConsultarNumeroSessaoSATByEntitySearch(sXMLSrchDef);
        }

        [Ignore()]
        public IEnumerable<DadosConsultarNumeroSessaoSAT> GetDadosConsultarNumeroSessaoSATByExampleNoAssociations(DadosConsultarNumeroSessaoSAT entity)
        {
            List<EntitySearch> srch = EntitySearch.ReadQueryFromEntityObject(entity);
            string sXMLSrchDef = SerializationManager<List<EntitySearch>>.ObjectToString(srch);
            return GetDadosConsultarNumeroSessaoSATByEntitySearchNoAssociations(sXMLSrchDef);
        }				
        /// <summary>
        /// For DadosConsultarStatusSAT, the same sample can be used with either method of the pair.
        /// Both get the same criteria and differ only in which query receives the string.
        /// </summary>
        [Ignore()]
        public IEnumerable<DadosConsultarStatusSAT> GetDadosConsultarStatusSATByExample(DadosConsultarStatusSAT entity)
        {
            List<EntitySearch> srch = EntitySearch.ReadQueryFromEntityObject(entity);
            string sXMLSrchDef = SerializationManager<List<EntitySearch>>.ObjectToString(srch);
            return GetDadosConsultarStatusSATByEntitySearch(sXMLSrchDef);
        }

        [Ignore()]
        public IEnumerable<DadosConsultarStatusSAT> GetDadosConsultarStatusSATByExampleNoAssociations(DadosConsultarStatusSAT entity)
        {
            List<EntitySearch> srch = EntitySearch.ReadQueryFromEntityObject(entity);
            string sXMLSrchDef = SerializationManager<List<EntitySearch>>.ObjectToString(srch);
            return GetDadosConsultarStatusSATByEntitySearchNoAssociations(sXMLSrchDef);
        }				
        /// <summary>
        /// The sample entity is not stored or changed by this method. After
        /// ReadQueryFromEntityObject reads it, the method only uses srch and the string built from
        /// it.
        /// </summary>
        [Ignore()]
        public IEnumerable<DadosRetornoRequisicaoSAT> GetDadosRetornoRequisicaoSATByExample(DadosRetornoRequisicaoSAT entity)
        {
            List<EntitySearch> srch = EntitySearch.ReadQueryFromEntityObject(entity);
            string sXMLSrchDef = SerializationManager<List<EntitySearch>>.ObjectToString(srch);
            return GetDadosRetornoRequisicaoSATByEntitySearch(sXMLSrchDef);
        }

        [Ignore()]
        public IEnumerable<DadosRetornoRequisicaoSAT> GetDadosRetornoRequisicaoSATByExampleNoAssociations(DadosRetornoRequisicaoSAT entity)
        {
            List<EntitySearch> srch = EntitySearch.ReadQueryFromEntityObject(entity);
            string sXMLSrchDef = SerializationManager<List<EntitySearch>>.ObjectToString(srch);
            return GetDadosRetornoRequisicaoSATByEntitySearchNoAssociations(sXMLSrchDef);
        }				
        /// <summary>
        /// The Configuracoes_PDV pair follows the same pattern. The sample type is the element type
        /// of the result, so a search for configuration records is built from a configuration
        /// record.
        /// </summary>
        [Ignore()]
        public IEnumerable<Configuracoes_PDV> GetConfiguracoes_PDVByExample(Configuracoes_PDV entity)
        {
            List<EntitySearch> srch = EntitySearch.ReadQueryFromEntityObject(entity);
            string sXMLSrchDef = SerializationManager<List<EntitySearch>>.ObjectToString(srch);
            return GetConfiguracoes_PDVByEntitySearch(sXMLSrchDef);
        }

        [Ignore()]
        public IEnumerable<Configuracoes_PDV> GetConfiguracoes_PDVByExampleNoAssociations(Configuracoes_PDV entity)
        {
            List<EntitySearch> srch = EntitySearch.ReadQueryFromEntityObject(entity);
            string sXMLSrchDef = SerializationManager<List<EntitySearch>>.ObjectToString(srch);
            return GetConfiguracoes_PDVByEntitySearchNoAssociations(sXMLSrchDef);
        }				
        /// <summary>
        /// Nothing beyond ReadQueryFromEntityObject checks the sample's contents. Whatever that
        /// call accepts is passed on to GetFabricantes_AutorizadosByEntitySearch.
        /// </summary>
        [Ignore()]
        public IEnumerable<Fabricantes_Autorizados> GetFabricantes_AutorizadosByExample(Fabricantes_Autorizados entity)
        {
            List<EntitySearch> srch = EntitySearch.ReadQueryFromEntityObject(entity);
            string sXMLSrchDef = SerializationManager<List<EntitySearch>>.ObjectToString(srch);
            return GetFabricantes_AutorizadosByEntitySearch(sXMLSrchDef);
        }

        [Ignore()]
        public IEnumerable<Fabricantes_Autorizados> GetFabricantes_AutorizadosByExampleNoAssociations(Fabricantes_Autorizados entity)
        {
            List<EntitySearch> srch = EntitySearch.ReadQueryFromEntityObject(entity);
            string sXMLSrchDef = SerializationManager<List<EntitySearch>>.ObjectToString(srch);
            return GetFabricantes_AutorizadosByEntitySearchNoAssociations(sXMLSrchDef);
        }				
        /// <summary>
        /// The DadosConsultaAtivacao and DadosRetornoAtivacao pairs are independent. Each builds
        /// criteria from its own sample type and calls its own queries; no result from one feeds
        /// the other.
        /// </summary>
        [Ignore()]
        public IEnumerable<DadosConsultaAtivacao> GetDadosConsultaAtivacaoByExample(DadosConsultaAtivacao entity)
        {
            List<EntitySearch> srch = EntitySearch.ReadQueryFromEntityObject(entity);
            string sXMLSrchDef = SerializationManager<List<EntitySearch>>.ObjectToString(srch);
            return GetDadosConsultaAtivacaoByEntitySearch(sXMLSrchDef);
        }

        [Ignore()]
        public IEnumerable<DadosConsultaAtivacao> GetDadosConsultaAtivacaoByExampleNoAssociations(DadosConsultaAtivacao entity)
        {
            List<EntitySearch> srch = EntitySearch.ReadQueryFromEntityObject(entity);
            string sXMLSrchDef = SerializationManager<List<EntitySearch>>.ObjectToString(srch);
            return GetDadosConsultaAtivacaoByEntitySearchNoAssociations(sXMLSrchDef);
        }				
        [Ignore()]
        public IEnumerable<DadosRetornoAtivacao> GetDadosRetornoAtivacaoByExample(DadosRetornoAtivacao entity)
        {
            List<EntitySearch> srch = EntitySearch.ReadQueryFromEntityObject(entity);
            string sXMLSrchDef = SerializationManager<List<EntitySearch>>.ObjectToString(srch);
            return GetDadosRetornoAtivacaoByEntitySearch(sXMLSrchDef);
        }

        [Ignore()]
        public IEnumerable<DadosRetornoAtivacao> GetDadosRetornoAtivacaoByExampleNoAssociations(DadosRetornoAtivacao entity)
        {
            List<EntitySearch> srch = EntitySearch.ReadQueryFromEntityObject(entity);
            string sXMLSrchDef = SerializationManager<List<EntitySearch>>.ObjectToString(srch);
            return GetDadosRetornoAtivacaoByEntitySearchNoAssociations(sXMLSrchDef);
        }				
        /// <summary>
        /// For StatusSefaz, as for every type, the ByExample wrapper only converts the object into
        /// a string. Any filtering semantics belong to ReadQueryFromEntityObject and to the target
        /// query.
        /// </summary>
        [Ignore()]
        public IEnumerable<StatusSefaz> GetStatusSefazByExample(StatusSefaz entity)
        {
            List<EntitySearch> srch = EntitySearch.ReadQueryFromEntityObject(entity);
            string sXMLSrchDef = SerializationManager<List<EntitySearch>>.ObjectToString(srch);
            return GetStatusSefazByEntitySearch(sXMLSrchDef);
        }

        [Ignore()]
        public IEnumerable<StatusSefaz> GetStatusSefazByExampleNoAssociations(StatusSefaz entity)
        {
            List<EntitySearch> srch = EntitySearch.ReadQueryFromEntityObject(entity);
            string sXMLSrchDef = SerializationManager<List<EntitySearch>>.ObjectToString(srch);
            return GetStatusSefazByEntitySearchNoAssociations(sXMLSrchDef);
        }				
        /// <summary>
        /// The StatusSAT pair mirrors the StatusSefaz pair above, with only the type and query
        /// names changed. A search on one type never returns elements of the other.
        /// </summary>
        [Ignore()]
        public IEnumerable<StatusSAT> GetStatusSATByExample(StatusSAT entity)
        {
            List<EntitySearch> srch = EntitySearch.ReadQueryFromEntityObject(entity);
            string sXMLSrchDef = SerializationManager<List<EntitySearch>>.ObjectToString(srch);
            return GetStatusSATByEntitySearch(sXMLSrchDef);
        }

        [Ignore()]
        public IEnumerable<StatusSAT> GetStatusSATByExampleNoAssociations(StatusSAT entity)
        {
            List<EntitySearch> srch = EntitySearch.ReadQueryFromEntityObject(entity);
            string sXMLSrchDef = SerializationManager<List<EntitySearch>>.ObjectToString(srch);
            return GetStatusSATByEntitySearchNoAssociations(sXMLSrchDef);
        }				
        /// <summary>
        /// The DadosConsultaFechamento sample drives the search the same way. The returned sequence
        /// comes straight from the chosen query with no post-processing here.
        /// </summary>
        [Ignore()]
        public IEnumerable<DadosConsultaFechamento> GetDadosConsultaFechamentoByExample(DadosConsultaFechamento entity)
        {
            List<EntitySearch> srch = EntitySearch.ReadQueryFromEntityObject(entity);
            string sXMLSrchDef = SerializationManager<List<EntitySearch>>.ObjectToString(srch);
            return GetDadosConsultaFechamentoByEntitySearch(sXMLSrchDef);
        }

        [Ignore()]
        public IEnumerable<DadosConsultaFechamento> GetDadosConsultaFechamentoByExampleNoAssociations(DadosConsultaFechamento entity)
        {
            List<EntitySearch> srch = EntitySearch.ReadQueryFromEntityObject(entity);
            string sXMLSrchDef = SerializationManager<List<EntitySearch>>.ObjectToString(srch);
            return GetDadosConsultaFechamentoByEntitySearchNoAssociations(sXMLSrchDef);
        }				
        /// <summary>
        /// ProcessoEstado and DadosProcesso are the last two pairs in this part of the class.
        /// Adding another type means adding both methods, each with the Ignore attribute, so the
        /// new wrappers stay out of the published operations like the rest.
        /// </summary>
        [Ignore()]
        public IEnumerable<ProcessoEstado> GetProcessoEstadoByExample(ProcessoEstado entity)
        {
            List<EntitySearch> srch = EntitySearch.ReadQueryFromEntityObject(entity);
            string sXMLSrchDef = SerializationManager<List<EntitySearch>>.ObjectToString(srch);
            return GetProcessoEstadoByEntitySearch(sXMLSrchDef);
        }

        [Ignore()]
        public IEnumerable<ProcessoEstado> GetProcessoEstadoByExampleNoAssociations(ProcessoEstado entity)
        {
            List<EntitySearch> srch = EntitySearch.ReadQueryFromEntityObject(entity);
            string sXMLSrchDef = SerializationManager<List<EntitySearch>>.ObjectToString(srch);
            return GetProcessoEstadoByEntitySearchNoAssociations(sXMLSrchDef);
        }				
        [Ignore()]
        public IEnumerable<DadosProcesso> GetDadosProcessoByExample(DadosProcesso entity)
        {
            List<EntitySearch> srch = EntitySearch.ReadQueryFromEntityObject(entity);
            string sXMLSrchDef = SerializationManager<List<EntitySearch>>.ObjectToString(srch);
            // The caller gets exactly what GetDadosProcessoByEntitySearch returns. Nothing here
            // wraps or replaces that sequence, so an empty or null result passes through
            // unchanged.
            return GetDadosProcessoByEntitySearch(sXMLSrchDef);
        }

        [Ignore()]
        public IEnumerable<DadosProcesso> GetDadosProcessoByExampleNoAssociations(DadosProcesso entity)
        {
            List<EntitySearch> srch = EntitySearch.ReadQueryFromEntityObject(entity);
            string sXMLSrchDef = SerializationManager<List<EntitySearch>>.ObjectToString(srch);
            // This is the last method in this part of the class. Like the first one, it sends the
            // serialized criteria to the NoAssociations query and returns that query's sequence
            // directly.
            return GetDadosProcessoByEntitySearchNoAssociations(sXMLSrchDef);
        }				
		
    }
}
