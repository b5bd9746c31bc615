/*
 * Adds query-by-example lookups to the domain service. Each ByExample method turns a sample entity
 * into a list of EntitySearch criteria, serializes that list to a string with
 * SerializationManager, and hands the string to the entity-search query of the same type,
 * returning that query's sequence unchanged. Most entity types get a pair of these methods that
 * differ only in whether the ByEntitySearch or the ByEntitySearchNoAssociations query receives the
 * string. One further method skips the conversion and reads an already serialized search from the
 * web cache by Guid, so that string must be stored under the Guid's text before the call. The
 * class declares no fields here, so no state is shared between these methods.
 */
using System;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices;
using System.Collections.Generic;
using System.Web;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    // The DomainService class encapsulates all the logic for a particular service.
    public partial class DadosPdvDSDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        #region Generated Methods 1
        
        /// <summary>
        /// HasSideEffects = true tells RIA Services that this query may change state, so clients
        /// send it by HTTP POST rather than GET. It is the only method here without [Ignore], so it
        /// is the one these members publish as a client-callable query.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IEnumerable<RetornoLimpezaPDE> GetRetornoLimpezaPDEByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // The cache key is the Guid's default text form, 32 hex digits in 8-4-4-4-12
            // hyphenated groups, so whatever stores the search must use that same form. The "as
            // string" cast yields null when nothing is cached under the key or the entry is not a
            // string, and that null is passed on as is.
            var query = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            // The cached text goes unchanged to the NoAssociations entity-search query, so it must
            // already be in the serialized form that query expects. The client sends only a
            // 16-byte Guid instead of the whole search text.
            return GetRetornoLimpezaPDEByEntitySearchNoAssociations(query);
        }

        

        /// <summary>
        /// Searches Beltaro.MID6600.BO.DadosPdvDS entities by example.
        /// </summary>
        [Ignore]
        public IEnumerable<DadosNFCe> GetDadosNFCeByExample(DadosNFCe entity)
        {
            // ReadQueryFromEntityObject derives the criteria from the sample DadosNFCe. Whatever
            // it returns, including an empty list, is serialized without any check between the two
            // steps.
            List<EntitySearch> r = EntitySearch.ReadQueryFromEntityObject(entity);
            // The criteria reach the entity-search query as a string rather than as the list,
            // because that query takes a string parameter. SerializationManager is closed over
            // List<EntitySearch> to match the type of r.
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(r);
            // The sequence comes straight from GetDadosNFCeByEntitySearch. Filtering and ordering
            // happen there, and because this wrapper has no try/catch, any exception it throws
            // reaches the caller.
            return GetDadosNFCeByEntitySearch(serialized);
            
        }


        /// <summary>
        /// Searches Beltaro.MID6600.BO.DadosPdvDS entities by example.
        /// </summary>
        [Ignore]
        public IEnumerable<DadosNFCe> GetDadosNFCeByExampleNoAssociations(DadosNFCe entity)
        {
            List<EntitySearch> r = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(r);
            // This method builds the criteria string in the same three steps as
            // GetDadosNFCeByExample; only the target changes, to the NoAssociations query.
            return GetDadosNFCeByEntitySearchNoAssociations(serialized);
            
        }
        
        /// <summary>
        /// Searches Beltaro.MID6600.BO.DadosPdvDS entities by example.
        /// </summary>
        [Ignore]
        public IEnumerable<ItemNFCe> GetItemNFCeByExample(ItemNFCe entity)
        {
            // The local r lives only until it is serialized. Nothing keeps the list, the string or
            // the ItemNFCe after the call, so each call rebuilds the criteria from the entity as
            // it stands at that moment.
            List<EntitySearch> r = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(r);
            return GetItemNFCeByEntitySearch(serialized);
            
        }


        /// <summary>
        /// Searches Beltaro.MID6600.BO.DadosPdvDS entities by example.
        /// </summary>
        [Ignore]
        public IEnumerable<ItemNFCe> GetItemNFCeByExampleNoAssociations(ItemNFCe entity)
        {
            // Because of [Ignore], RIA Services does not publish this as a domain operation, so a
            // client cannot call it. Server code calls it directly with an ItemNFCe instance.
            List<EntitySearch> r = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(r);
            return GetItemNFCeByEntitySearchNoAssociations(serialized);
            
        }
        
        /// <summary>
        /// Searches Beltaro.MID6600.BO.DadosPdvDS entities by example.
        /// </summary>
        [Ignore]
        public IEnumerable<PagNFCe> GetPagNFCeByExample(PagNFCe entity)
        {
            // A caller can search PagNFCe by filling in an instance instead of writing
            // EntitySearch entries by hand. Which properties become criteria is decided by
            // ReadQueryFromEntityObject.
            List<EntitySearch> r = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(r);
            return GetPagNFCeByEntitySearch(serialized);
            
        }


        /// <summary>
        /// Searches Beltaro.MID6600.BO.DadosPdvDS entities by example.
        /// </summary>
        [Ignore]
        public IEnumerable<PagNFCe> GetPagNFCeByExampleNoAssociations(PagNFCe entity)
        {
            List<EntitySearch> r = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(r);
            // The serialized string is built here but never written to the web cache. It therefore
            // cannot later be fetched through GetRetornoLimpezaPDEByEntitySearchIdNoAssociations.
            return GetPagNFCeByEntitySearchNoAssociations(serialized);
            
        }
        
        /// <summary>
        /// Searches Beltaro.MID6600.BO.DadosPdvDS entities by example.
        /// </summary>
        [Ignore]
        public IEnumerable<RetornoPadrao> GetRetornoPadraoByExample(RetornoPadrao entity)
        {
            // To add query-by-example for another entity type, copy a pair like this one and
            // change the entity type and the two target query names. Each target ByEntitySearch
            // method must exist, or the class does not compile.
            List<EntitySearch> r = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(r);
            return GetRetornoPadraoByEntitySearch(serialized);
            
        }


        /// <summary>
        /// Searches Beltaro.MID6600.BO.DadosPdvDS entities by example.
        /// </summary>
        [Ignore]
        public IEnumerable<RetornoPadrao> GetRetornoPadraoByExampleNoAssociations(RetornoPadrao entity)
        {
            // A null RetornoPadrao is handed straight to ReadQueryFromEntityObject; this wrapper
            // does not test the argument first.
            List<EntitySearch> r = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(r);
            return GetRetornoPadraoByEntitySearchNoAssociations(serialized);
            
        }
        
        /// <summary>
        /// Searches Beltaro.MID6600.BO.DadosPdvDS entities by example.
        /// </summary>
        [Ignore]
        public IEnumerable<DadosInutilizacao> GetDadosInutilizacaoByExample(DadosInutilizacao entity)
        {
            List<EntitySearch> r = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(r);
            // The result type IEnumerable<DadosInutilizacao> must match what
            // GetDadosInutilizacaoByEntitySearch returns; the compiler enforces this, so a change
            // of return type there must be mirrored here.
            return GetDadosInutilizacaoByEntitySearch(serialized);
            
        }


        /// <summary>
        /// Searches Beltaro.MID6600.BO.DadosPdvDS entities by example.
        /// </summary>
        [Ignore]
        public IEnumerable<DadosInutilizacao> GetDadosInutilizacaoByExampleNoAssociations(DadosInutilizacao entity)
        {
            List<EntitySearch> r = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(r);
            // The NoAssociations target for DadosInutilizacao receives exactly the string produced
            // on the previous line, with no extra options or paging added.
            return GetDadosInutilizacaoByEntitySearchNoAssociations(serialized);
            
        }
        
        /// <summary>
        /// Searches Beltaro.MID6600.BO.DadosPdvDS entities by example.
        /// </summary>
        [Ignore]
        public IEnumerable<DadosEvento> GetDadosEventoByExample(DadosEvento entity)
        {
            // The three statements must run in this order: the criteria list has to exist before
            // it can be serialized, and the string before the query can receive it.
            List<EntitySearch> r = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(r);
            return GetDadosEventoByEntitySearch(serialized);
            
        }


        /// <summary>
        /// Searches Beltaro.MID6600.BO.DadosPdvDS entities by example.
        /// </summary>
        [Ignore]
        public IEnumerable<DadosEvento> GetDadosEventoByExampleNoAssociations(DadosEvento entity)
        {
            List<EntitySearch> r = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(r);
            // The NoAssociations form is the same one the cached-Guid method calls. Here the
            // criteria come from a DadosEvento instance instead of from the web cache.
            return GetDadosEventoByEntitySearchNoAssociations(serialized);
            
        }
        
        /// <summary>
        /// Searches Beltaro.MID6600.BO.DadosPdvDS entities by example.
        /// </summary>
        [Ignore]
        public IEnumerable<DadosConsulta> GetDadosConsultaByExample(DadosConsulta entity)
        {
            // Calling this twice with the same DadosConsulta instance builds two separate criteria
            // lists; nothing from the first call is reused.
            List<EntitySearch> r = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(r);
            return GetDadosConsultaByEntitySearch(serialized);
            
        }


        /// <summary>
        /// Searches Beltaro.MID6600.BO.DadosPdvDS entities by example.
        /// </summary>
        [Ignore]
        public IEnumerable<DadosConsulta> GetDadosConsultaByExampleNoAssociations(DadosConsulta entity)
        {
            List<EntitySearch> r = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(r);
            // Renaming GetDadosConsultaByEntitySearchNoAssociations requires renaming this call
            // too, since it is bound by name at compile time.
            return GetDadosConsultaByEntitySearchNoAssociations(serialized);
            
        }
        
        /// <summary>
        /// Searches Beltaro.MID6600.BO.DadosPdvDS entities by example.
        /// </summary>
        [Ignore]
        public IEnumerable<DadosTipoEnvio> GetDadosTipoEnvioByExample(DadosTipoEnvio entity)
        {
            List<EntitySearch> r = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(r);
            // Nothing here touches the web cache or any other state. Any side effect comes only
            // from GetDadosTipoEnvioByEntitySearch.
            return GetDadosTipoEnvioByEntitySearch(serialized);
            
        }


        /// <summary>
        /// Searches Beltaro.MID6600.BO.DadosPdvDS entities by example.
        /// </summary>
        [Ignore]
        public IEnumerable<DadosTipoEnvio> GetDadosTipoEnvioByExampleNoAssociations(DadosTipoEnvio entity)
        {
            List<EntitySearch> r = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(r);
            // The DadosTipoEnvio criteria string goes to the NoAssociations query; choose the
            // sibling method above when the plain ByEntitySearch target is wanted.
            return GetDadosTipoEnvioByEntitySearchNoAssociations(serialized);
            
        }
        
        /// <summary>
        /// Searches Beltaro.MID6600.BO.DadosPdvDS entities by example.
        /// </summary>
        [Ignore]
        public IEnumerable<CardNFCe> GetCardNFCeByExample(CardNFCe entity)
        {
            // The CardNFCe sample is read only through ReadQueryFromEntityObject, so the criteria
            // depend on which of its properties that method inspects.
            List<EntitySearch> r = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(r);
            return GetCardNFCeByEntitySearch(serialized);
            
        }


        /// <summary>
        /// Searches Beltaro.MID6600.BO.DadosPdvDS entities by example.
        /// </summary>
        [Ignore]
        public IEnumerable<CardNFCe> GetCardNFCeByExampleNoAssociations(CardNFCe entity)
        {
            List<EntitySearch> r = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(r);
            // This method carries no Query attribute, unlike the cached-Guid method, so
            // HasSideEffects does not apply to it.
            return GetCardNFCeByEntitySearchNoAssociations(serialized);
            
        }
        
        /// <summary>
        /// Searches Beltaro.MID6600.BO.DadosPdvDS entities by example.
        /// </summary>
        [Ignore]
        public IEnumerable<DadosProcessar> GetDadosProcessarByExample(DadosProcessar entity)
        {
            // Changing r to a different list type would also require changing the
            // SerializationManager type argument on the next line, because the two are declared to
            // match.
            List<EntitySearch> r = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(r);
            return GetDadosProcessarByEntitySearch(serialized);
            
        }


        /// <summary>
        /// Searches Beltaro.MID6600.BO.DadosPdvDS entities by example.
        /// </summary>
        [Ignore]
        public IEnumerable<DadosProcessar> GetDadosProcessarByExampleNoAssociations(DadosProcessar entity)
        {
            List<EntitySearch> r = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(r);
            // For DadosProcessar the NoAssociations target receives the serialized criteria; the
            // returned sequence is passed through without being copied or counted.
            return GetDadosProcessarByEntitySearchNoAssociations(serialized);
            
        }
        
        /// <summary>
        /// Searches Beltaro.MID6600.BO.DadosPdvDS entities by example.
        /// </summary>
        [Ignore]
        public IEnumerable<Nota> GetNotaByExample(Nota entity)
        {
            // The example Nota serves only as a carrier for criteria. Only what
            // ReadQueryFromEntityObject extracts from it reaches the query.
            List<EntitySearch> r = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(r);
            return GetNotaByEntitySearch(serialized);
            
        }


        /// <summary>
        /// Searches Beltaro.MID6600.BO.DadosPdvDS entities by example.
        /// </summary>
        [Ignore]
        public IEnumerable<Nota> GetNotaByExampleNoAssociations(Nota entity)
        {
            List<EntitySearch> r = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(r);
            // If the criteria list is empty, the empty list is still serialized and sent on; what
            // GetNotaByEntitySearchNoAssociations returns for it is decided there.
            return GetNotaByEntitySearchNoAssociations(serialized);
            
        }
        
        /// <summary>
        /// Searches Beltaro.MID6600.BO.DadosPdvDS entities by example.
        /// </summary>
        [Ignore]
        public IEnumerable<Processo> GetProcessoByExample(Processo entity)
        {
            List<EntitySearch> r = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(r);
            // Any exception thrown while building, serializing or running the Processo search is
            // not caught here and reaches the caller.
            return GetProcessoByEntitySearch(serialized);
            
        }


        /// <summary>
        /// Searches Beltaro.MID6600.BO.DadosPdvDS entities by example.
        /// </summary>
        [Ignore]
        public IEnumerable<Processo> GetProcessoByExampleNoAssociations(Processo entity)
        {
            List<EntitySearch> r = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(r);
            // This Processo variant differs from the one above only in its final call, so the two
            // stay in step when the conversion steps change.
            return GetProcessoByEntitySearchNoAssociations(serialized);
            
        }
        
        /// <summary>
        /// Searches Beltaro.MID6600.BO.DadosPdvDS entities by example.
        /// </summary>
        [Ignore]
        public IEnumerable<ProcessoNotas> GetProcessoNotasByExample(ProcessoNotas entity)
        {
            // ProcessoNotas criteria are built fresh on each call, so later changes to the same
            // instance affect only later searches.
            List<EntitySearch> r = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(r);
            return GetProcessoNotasByEntitySearch(serialized);
            
        }


        /// <summary>
        /// Searches Beltaro.MID6600.BO.DadosPdvDS entities by example.
        /// </summary>
        [Ignore]
        public IEnumerable<ProcessoNotas> GetProcessoNotasByExampleNoAssociations(ProcessoNotas entity)
        {
            List<EntitySearch> r = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(r);
            // As with the other ByExample methods, the string built for ProcessoNotas is used once
            // and then discarded.
            return GetProcessoNotasByEntitySearchNoAssociations(serialized);
            
        }
        
        /// <summary>
        /// Searches Beltaro.MID6600.BO.DadosPdvDS entities by example.
        /// </summary>
        [Ignore]
        public IEnumerable<LogProcessoServidor> GetLogProcessoServidorByExample(LogProcessoServidor entity)
        {
            List<EntitySearch> r = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(r);
            // GetLogProcessoServidorByEntitySearch owns the actual lookup; this method only
            // converts the sample into the string form that method accepts.
            return GetLogProcessoServidorByEntitySearch(serialized);
            
        }


        /// <summary>
        /// Searches Beltaro.MID6600.BO.DadosPdvDS entities by example.
        /// </summary>
        [Ignore]
        public IEnumerable<LogProcessoServidor> GetLogProcessoServidorByExampleNoAssociations(LogProcessoServidor entity)
        {
            List<EntitySearch> r = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(r);
            // The LogProcessoServidor NoAssociations query receives the same kind of string as its
            // sibling, so both read the criteria in the same serialized format.
            return GetLogProcessoServidorByEntitySearchNoAssociations(serialized);
            
        }
        
        /// <summary>
        /// Searches Beltaro.MID6600.BO.DadosPdvDS entities by example.
        /// </summary>
        [Ignore]
        public IEnumerable<ProcessoGeracaoLog> GetProcessoGeracaoLogByExample(ProcessoGeracaoLog entity)
        {
            List<EntitySearch> r = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(r);
            // Only the target query name ties this method to ProcessoGeracaoLog; the conversion
            // steps are the same for every entity type here.
            return GetProcessoGeracaoLogByEntitySearch(serialized);
            
        }


        /// <summary>
        /// Searches Beltaro.MID6600.BO.DadosPdvDS entities by example.
        /// </summary>
        [Ignore]
        public IEnumerable<ProcessoGeracaoLog> GetProcessoGeracaoLogByExampleNoAssociations(ProcessoGeracaoLog entity)
        {
            List<EntitySearch> r = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(r);
            // Because of [Ignore], this ProcessoGeracaoLog variant does not appear on clients,
            // even though it is public on the server.
            return GetProcessoGeracaoLogByEntitySearchNoAssociations(serialized);
            
        }
        
        /// <summary>
        /// Searches Beltaro.MID6600.BO.DadosPdvDS entities by example.
        /// </summary>
        [Ignore]
        public IEnumerable<LoteDelete> GetLoteDeleteByExample(LoteDelete entity)
        {
            // A LoteDelete sample with no usable properties still produces a criteria list, and
            // that list is passed on without any validation here.
            List<EntitySearch> r = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(r);
            return GetLoteDeleteByEntitySearch(serialized);
            
        }


        /// <summary>
        /// Searches Beltaro.MID6600.BO.DadosPdvDS entities by example.
        /// </summary>
        [Ignore]
        public IEnumerable<LoteDelete> GetLoteDeleteByExampleNoAssociations(LoteDelete entity)
        {
            List<EntitySearch> r = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(r);
            // The result from GetLoteDeleteByEntitySearchNoAssociations is returned without
            // post-processing, so callers see exactly that query's sequence.
            return GetLoteDeleteByEntitySearchNoAssociations(serialized);
            
        }
        
        /// <summary>
        /// Searches Beltaro.MID6600.BO.DadosPdvDS entities by example.
        /// </summary>
        [Ignore]
        public IEnumerable<DadosXml> GetDadosXmlByExample(DadosXml entity)
        {
            List<EntitySearch> r = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(r);
            // The serialized DadosXml criteria are a local value only; they are not logged, cached
            // or returned to the caller.
            return GetDadosXmlByEntitySearch(serialized);
            
        }


        /// <summary>
        /// Searches Beltaro.MID6600.BO.DadosPdvDS entities by example.
        /// </summary>
        [Ignore]
        public IEnumerable<DadosXml> GetDadosXmlByExampleNoAssociations(DadosXml entity)
        {
            List<EntitySearch> r = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(r);
            // The NoAssociations target for DadosXml must accept a serialized List<EntitySearch>,
            // since that is the only form produced here.
            return GetDadosXmlByEntitySearchNoAssociations(serialized);
            
        }
        
        /// <summary>
        /// Searches Beltaro.MID6600.BO.DadosPdvDS entities by example.
        /// </summary>
        [Ignore]
        public IEnumerable<DadosEmissor> GetDadosEmissorByExample(DadosEmissor entity)
        {
            List<EntitySearch> r = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(r);
            // The IEnumerable<DadosEmissor> from the entity-search query is handed back as is;
            // whether it is evaluated lazily depends on that method.
            return GetDadosEmissorByEntitySearch(serialized);
            
        }


        /// <summary>
        /// Searches Beltaro.MID6600.BO.DadosPdvDS entities by example.
        /// </summary>
        [Ignore]
        public IEnumerable<DadosEmissor> GetDadosEmissorByExampleNoAssociations(DadosEmissor entity)
        {
            List<EntitySearch> r = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(r);
            // This variant and GetDadosEmissorByExample accept the same argument type, so a caller
            // picks between them only by the target query wanted.
            return GetDadosEmissorByEntitySearchNoAssociations(serialized);
            
        }
        
        /// <summary>
        /// Searches Beltaro.MID6600.BO.DadosPdvDS entities by example.
        /// </summary>
        [Ignore]
        public IEnumerable<ProcessoAgenda> GetProcessoAgendaByExample(ProcessoAgenda entity)
        {
            List<EntitySearch> r = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(r);
            // The ProcessoAgenda sample goes through the same path as every other type: criteria
            // list, then string, then the entity-search query.
            return GetProcessoAgendaByEntitySearch(serialized);
            
        }


        /// <summary>
        /// Searches Beltaro.MID6600.BO.DadosPdvDS entities by example.
        /// </summary>
        [Ignore]
        public IEnumerable<ProcessoAgenda> GetProcessoAgendaByExampleNoAssociations(ProcessoAgenda entity)
        {
            List<EntitySearch> r = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(r);
            // The criteria string is not kept after this ProcessoAgenda search, so repeating a
            // search means building it again from an instance.
            return GetProcessoAgendaByEntitySearchNoAssociations(serialized);
            
        }
        
        /// <summary>
        /// Searches Beltaro.MID6600.BO.DadosPdvDS entities by example.
        /// </summary>
        [Ignore]
        public IEnumerable<MidHostEntrada> GetMidHostEntradaByExample(MidHostEntrada entity)
        {
            List<EntitySearch> r = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(r);
            // GetMidHostEntradaByEntitySearch must stay a method of this partial class, because it
            // is called here without a qualifier.
            return GetMidHostEntradaByEntitySearch(serialized);
            
        }


        /// <summary>
        /// Searches Beltaro.MID6600.BO.DadosPdvDS entities by example.
        /// </summary>
        [Ignore]
        public IEnumerable<MidHostEntrada> GetMidHostEntradaByExampleNoAssociations(MidHostEntrada entity)
        {
            List<EntitySearch> r = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(r);
            // The MidHostEntrada NoAssociations query is reached only through this serialized
            // string; there is no overload here that takes the list directly.
            return GetMidHostEntradaByEntitySearchNoAssociations(serialized);
            
        }
        
        /// <summary>
        /// Searches Beltaro.MID6600.BO.DadosPdvDS entities by example.
        /// </summary>
        [Ignore]
        public IEnumerable<EmailsEntradaPorGruposAcesso> GetEmailsEntradaPorGruposAcessoByExample(EmailsEntradaPorGruposAcesso entity)
        {
            List<EntitySearch> r = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(r);
            // EmailsEntradaPorGruposAcesso searches follow the same ordered three steps, and this
            // method keeps no state between calls.
            return GetEmailsEntradaPorGruposAcessoByEntitySearch(serialized);
            
        }


        /// <summary>
        /// Searches Beltaro.MID6600.BO.DadosPdvDS entities by example.
        /// </summary>
        [Ignore]
        public IEnumerable<EmailsEntradaPorGruposAcesso> GetEmailsEntradaPorGruposAcessoByExampleNoAssociations(EmailsEntradaPorGruposAcesso entity)
        {
            List<EntitySearch> r = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(r);
            // Errors from serialization or from the NoAssociations query for
            // EmailsEntradaPorGruposAcesso propagate unchanged to the caller.
            return GetEmailsEntradaPorGruposAcessoByEntitySearchNoAssociations(serialized);
            
        }
        
        /// <summary>
        /// Searches Beltaro.MID6600.BO.DadosPdvDS entities by example.
        /// </summary>
        [Ignore]
        public IEnumerable<AutXML> GetAutXMLByExample(AutXML entity)
        {
            List<EntitySearch> r = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(r);
            // The AutXML example is passed by reference; this method itself does not assign to its
            // properties.
            return GetAutXMLByEntitySearch(serialized);
            
        }


        /// <summary>
        /// Searches Beltaro.MID6600.BO.DadosPdvDS entities by example.
        /// </summary>
        [Ignore]
        public IEnumerable<AutXML> GetAutXMLByExampleNoAssociations(AutXML entity)
        {
            List<EntitySearch> r = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(r);
            // The AutXML NoAssociations variant returns the target query's result without counting
            // or copying it.
            return GetAutXMLByEntitySearchNoAssociations(serialized);
            
        }
        
        /// <summary>
        /// Searches Beltaro.MID6600.BO.DadosPdvDS entities by example.
        /// </summary>
        [Ignore]
        public IEnumerable<NVEXML> GetNVEXMLByExample(NVEXML entity)
        {
            List<EntitySearch> r = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(r);
            // NVEXML criteria are converted and forwarded in one pass; nothing is cached, so each
            // call pays the full conversion cost.
            return GetNVEXMLByEntitySearch(serialized);
            
        }


        /// <summary>
        /// Searches Beltaro.MID6600.BO.DadosPdvDS entities by example.
        /// </summary>
        [Ignore]
        public IEnumerable<NVEXML> GetNVEXMLByExampleNoAssociations(NVEXML entity)
        {
            List<EntitySearch> r = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(r);
            // The NVEXML NoAssociations target receives the criteria string unchanged.
            return GetNVEXMLByEntitySearchNoAssociations(serialized);
            
        }
        
        /// <summary>
        /// Searches Beltaro.MID6600.BO.DadosPdvDS entities by example.
        /// </summary>
        [Ignore]
        public IEnumerable<FiltroNotaEntrada> GetFiltroNotaEntradaByExample(FiltroNotaEntrada entity)
        {
            List<EntitySearch> r = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(r);
            // FiltroNotaEntrada is searched like the other types: the sample becomes criteria, the
            // criteria become a string, and the string goes to GetFiltroNotaEntradaByEntitySearch.
            return GetFiltroNotaEntradaByEntitySearch(serialized);
            
        }


        /// <summary>
        /// Searches Beltaro.MID6600.BO.DadosPdvDS entities by example.
        /// </summary>
        [Ignore]
        public IEnumerable<FiltroNotaEntrada> GetFiltroNotaEntradaByExampleNoAssociations(FiltroNotaEntrada entity)
        {
            List<EntitySearch> r = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(r);
            // This FiltroNotaEntrada variant uses the same conversion as its sibling, so changes
            // to the conversion steps must be made in both.
            return GetFiltroNotaEntradaByEntitySearchNoAssociations(serialized);
            
        }
        
        /// <summary>
        /// Searches Beltaro.MID6600.BO.DadosPdvDS entities by example.
        /// </summary>
        [Ignore]
        public IEnumerable<RetornoConsultaCadastral> GetRetornoConsultaCadastralByExample(RetornoConsultaCadastral entity)
        {
            List<EntitySearch> r = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(r);
            // The RetornoConsultaCadastral sample is read once, at the start, and is not consulted
            // again after the criteria list exists.
            return GetRetornoConsultaCadastralByEntitySearch(serialized);
            
        }


        /// <summary>
        /// Searches Beltaro.MID6600.BO.DadosPdvDS entities by example.
        /// </summary>
        [Ignore]
        public IEnumerable<RetornoConsultaCadastral> GetRetornoConsultaCadastralByExampleNoAssociations(RetornoConsultaCadastral entity)
        {
            List<EntitySearch> r = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(r);
            // The serialized RetornoConsultaCadastral criteria go to the NoAssociations query,
            // which alone determines the rows returned.
            return GetRetornoConsultaCadastralByEntitySearchNoAssociations(serialized);
            
        }
        
        /// <summary>
        /// Searches Beltaro.MID6600.BO.DadosPdvDS entities by example.
        /// </summary>
        [Ignore]
        public IEnumerable<DadosConsultaCadastral> GetDadosConsultaCadastralByExample(DadosConsultaCadastral entity)
        {
            List<EntitySearch> r = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(r);
            // Both DadosConsultaCadastral methods start from the same ReadQueryFromEntityObject
            // call, so they see identical criteria for the same sample.
            return GetDadosConsultaCadastralByEntitySearch(serialized);
            
        }


        /// <summary>
        /// Searches Beltaro.MID6600.BO.DadosPdvDS entities by example.
        /// </summary>
        [Ignore]
        public IEnumerable<DadosConsultaCadastral> GetDadosConsultaCadastralByExampleNoAssociations(DadosConsultaCadastral entity)
        {
            List<EntitySearch> r = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(r);
            // The DadosConsultaCadastral NoAssociations target must exist with a string parameter
            // for this call to compile.
            return GetDadosConsultaCadastralByEntitySearchNoAssociations(serialized);
            
        }
        
        /// <summary>
        /// Searches Beltaro.MID6600.BO.DadosPdvDS entities by example.
        /// </summary>
        [Ignore]
        public IEnumerable<DadosConsultaBilhetagem> GetDadosConsultaBilhetagemByExample(DadosConsultaBilhetagem entity)
        {
            // DadosConsultaBilhetagem is the last type handled in this region, and its sample is
            // converted the same way as every other type's.
            List<EntitySearch> r = EntitySearch.ReadQueryFromEntityObject(entity);
            string serialized = SerializationManager<List<EntitySearch>>.ObjectToString(r);
            // The DadosConsultaBilhetagem result comes straight from
            // GetDadosConsultaBilhetagemByEntitySearch, the ByEntitySearch form.
            return GetDadosConsultaBilhetagemByEntitySearch(serialized);
            
        }


        #endregion Generated Methods 1
    }
}
