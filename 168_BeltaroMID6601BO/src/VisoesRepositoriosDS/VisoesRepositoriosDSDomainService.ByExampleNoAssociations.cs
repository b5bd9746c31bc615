#pragma warning disable 1591

namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Transactions;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.MID6601.EDM;
    using Beltaro.Tools;

    public partial class VisoesRepositoriosDSDomainService : LinqToEntitiesDomainService<EDM.MID6601>, IDataServiceContext
    {
        /// <summary>
        /// Ignore keeps this method out of the domain operations RIA Services exposes to clients,
        /// so only server-side code can call it. Every ByExample method below carries it for the
        /// same reason.
        /// </summary>
        [Ignore]
        public System.Collections.Generic.IEnumerable<MidNotaEntrada> GetMidNotaEntradaByExampleNoAssociations(MidNotaEntrada entity)
        {
            // ReadQueryFromEntityObject alone decides which properties of the example become
            // criteria; this method adds no filtering of its own.
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            // The criteria are serialized because the ByEntitySearch queries take only the string
            // form, so a change to that format must keep this method and those queries in step.
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            // The result is exactly what the NoAssociations search yields, so any change to how
            // the string is read and matched belongs in that query.
            return this.GetMidNotaEntradaByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Same three steps as above for MidNotaEntradaEvento; every method through MidNotaCc
        /// differs only in entity type and target query.
        /// </summary>
        [Ignore]
        public System.Collections.Generic.IEnumerable<MidNotaEntradaEvento> GetMidNotaEntradaEventoByExampleNoAssociations(MidNotaEntradaEvento entity)
        {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return this.GetMidNotaEntradaEventoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore]
        public System.Collections.Generic.IEnumerable<MidNotaEntradaLog> GetMidNotaEntradaLogByExampleNoAssociations(MidNotaEntradaLog entity)
        {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return this.GetMidNotaEntradaLogByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore]
        public System.Collections.Generic.IEnumerable<MidNotaNfe> GetMidNotaNfeByExampleNoAssociations(MidNotaNfe entity)
        {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return this.GetMidNotaNfeByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore]
        public System.Collections.Generic.IEnumerable<MidNotaNfeEvento> GetMidNotaNfeEventoByExampleNoAssociations(MidNotaNfeEvento entity)
        {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return this.GetMidNotaNfeEventoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore]
        public System.Collections.Generic.IEnumerable<MidNotaNfeLog> GetMidNotaNfeLogByExampleNoAssociations(MidNotaNfeLog entity)
        {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return this.GetMidNotaNfeLogByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore]
        public System.Collections.Generic.IEnumerable<MidNotaNfs> GetMidNotaNfsByExampleNoAssociations(MidNotaNfs entity)
        {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return this.GetMidNotaNfsByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore]
        public System.Collections.Generic.IEnumerable<MidNotaNfsEvento> GetMidNotaNfsEventoByExampleNoAssociations(MidNotaNfsEvento entity)
        {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return this.GetMidNotaNfsEventoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore]
        public System.Collections.Generic.IEnumerable<MidNotaNfsLog> GetMidNotaNfsLogByExampleNoAssociations(MidNotaNfsLog entity)
        {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return this.GetMidNotaNfsLogByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Ignore]
        public System.Collections.Generic.IEnumerable<MidNotaCc> GetMidNotaCcByExampleNoAssociations(MidNotaCc entity)
        {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return this.GetMidNotaCcByEntitySearchNoAssociations(serializedEntitySearch);
        }
            
        /// <summary>
        /// Unlike the block above, DadosAutenticacao has a pair of methods: this one forwards to
        /// GetDadosAutenticacaoByEntitySearch and the next to its NoAssociations counterpart, so
        /// the caller picks which target query runs.
        /// </summary>
        [Ignore]
        public System.Collections.Generic.IEnumerable<DadosAutenticacao> GetDadosAutenticacaoByExample(DadosAutenticacao entity)
        {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return this.GetDadosAutenticacaoByEntitySearch(serializedEntitySearch);
        }

        [Ignore]
        public System.Collections.Generic.IEnumerable<DadosAutenticacao> GetDadosAutenticacaoByExampleNoAssociations(DadosAutenticacao entity)
        {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return this.GetDadosAutenticacaoByEntitySearchNoAssociations(serializedEntitySearch);
        }
            
        /// <summary>
        /// DadosMigracaoRepositorio follows the same pair pattern as DadosAutenticacao, with this
        /// variant forwarding to the plain search.
        /// </summary>
        [Ignore]
        public System.Collections.Generic.IEnumerable<DadosMigracaoRepositorio> GetDadosMigracaoRepositorioByExample(DadosMigracaoRepositorio entity)
        {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return this.GetDadosMigracaoRepositorioByEntitySearch(serializedEntitySearch);
        }

        [Ignore]
        public System.Collections.Generic.IEnumerable<DadosMigracaoRepositorio> GetDadosMigracaoRepositorioByExampleNoAssociations(DadosMigracaoRepositorio entity)
        {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return this.GetDadosMigracaoRepositorioByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Unlike the ByExample methods, this one is a client-visible query. HasSideEffects = false
        /// marks it read-only, which lets RIA Services clients call it with HTTP GET. The two
        /// attributes here are not applied to the ByExample methods.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidNotaQueryCustomAuthorization()]
        [MidNotaQueryCustomAuthorizationAuto()]
        public IQueryable<MidNota> GetJsonMidNotaByEntitySearch(string serializedEntitySearch)
        {
            // The string is passed through unchanged and the IQueryable is returned as is, so any
            // filtering, sorting or paging a client composes is applied on top of
            // GetMidNotaByEntitySearch's query.
            return this.GetMidNotaByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Same shape as the MidNota query above, but with the MidNotaNfc-specific attributes, so
        /// changes to one entry do not carry over to the other.
        /// </summary>
        [Query(HasSideEffects = false)]
        [MidNotaNfcQueryCustomAuthorization()]
        [MidNotaNfcQueryCustomAuthorizationAuto()]
        public IQueryable<MidNotaNfc> GetJsonMidNotaNfcByEntitySearch(string serializedEntitySearch)
        {
            // Forwards to GetMidNotaNfcByEntitySearch without changes, so the result and any
            // client composition depend entirely on that query.
            return this.GetMidNotaNfcByEntitySearch(serializedEntitySearch);
        }
    }
}
#pragma warning restore 1591
