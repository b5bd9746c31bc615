namespace Beltaro.ETL9004.BO.LorveRexLojaReserva
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.POS9508.EDM;

    /// <summary>
    /// Class partial of the Domain Service LorveRexLojaReservaDomainService 
    /// </summary>
    public partial class LorveRexLojaReservaDomainService
    {
        #region GetLojaReservaByEntitySearchId

        /// <summary>
        /// Stores a EntitySearch XML in the web cache mapped to a Guid
        /// </summary>
        /// <param name="entitySearchId">Search identifier</param>
        /// <param name="searchDefinition">EntitySearch</param>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, String searchDefinition)
        {
            // The Guid's string form is the cache key, so GetLojaReservaBy...EntitySearchId
            // methods find this entry only when called with the same Guid. The last argument, 8,
            // is passed to the cache helper unchanged; its meaning is set by WebCacheHelper.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        /// <summary>
        /// Removes a EntitySearch XML in the web cache mapped to a Guid
        /// </summary>
        /// <param name="entitySearchId">Search identifier</param>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // Uses the same Guid-to-string key as AddEntitySearchId; after this call, lookups by
            // this Guid get whatever the cache returns for a missing entry.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// Gets all records of the type LojaReserva from the database
        /// </summary>
        /// <param name="entitySearchId">Unique search identifier</param>
        [Query(HasSideEffects = true)]
        public IQueryable<LojaReserva> GetLojaReservaByEntitySearchId(Guid entitySearchId)
        {
            // The string is read back from the cache entry stored by AddEntitySearchId under the
            // same Guid text; if the entry is missing or not a String, the "as" cast yields null
            // and null is passed on as the search definition.
            String serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return GetLojaReservaByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Gets all records of the type LojaReservaProduto from the database
        /// </summary>
        /// <param name="entitySearchId">Unique search identifier</param>
        [Query(HasSideEffects = true)]
        public IQueryable<LojaReservaProduto> GetLojaReservaProdutoByEntitySearchId(Guid entitySearchId)
        {
            // Same cache lookup as for LojaReserva; one cached search definition can serve both
            // the LojaReserva and LojaReservaProduto queries.
            String serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return GetLojaReservaProdutoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Gets all records of the type LojaReserva from the database without AssociationProperty
        /// </summary>
        /// <param name="entitySearchId">Unique search identifier</param>
        [Query(HasSideEffects = true)]
        public IQueryable<LojaReserva> GetLojaReservaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            // Same lookup, but the result is delegated to the variant that leaves out association
            // properties.
            String serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return GetLojaReservaByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Gets all records of the type LojaReservaProduto from the database without AssociationProperty
        /// </summary>
        /// <param name="entitySearchId">Unique search identifier</param>
        [Query(HasSideEffects = true)]
        public IQueryable<LojaReservaProduto> GetLojaReservaProdutoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            String serializedEntitySearch = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as String;
            return GetLojaReservaProdutoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        #endregion
        
        #region GetLojaReservaByExample

        /// <summary>
        /// Gets all records of the entity by example
        ///
        /// NOT QueryMethod to be used in the code-behind
        /// </summary>
        /// <param name="entity">Example entity to search</param>
        [Ignore]
        public IEnumerable<LojaReserva> GetLojaReservaByExample(LojaReserva entity)
        {
            // The example entity is turned into search criteria, then serialized into the same
            // string format the cached and JSON entry points receive, so every path ends in one
            // EntitySearch-based query method.
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            // The serializer is typed on List<EntitySearch>, so ReadQueryFromEntityObject must
            // return that list type for the string to be read back by the search method.
            var serializedEntitySearch = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLojaReservaByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Gets all records of the entity by example
        ///
        /// NOT QueryMethod to be used in the code-behind
        /// </summary>
        /// <param name="entity">Example entity to search</param>
        [Ignore]
        public IEnumerable<LojaReservaProduto> GetLojaReservaProdutoByExample(LojaReservaProduto entity)
        {
            // Same example-to-criteria conversion as for LojaReserva, applied to a
            // LojaReservaProduto example.
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLojaReservaProdutoByEntitySearch(serializedEntitySearch);
        }

        #endregion

        #region GetLojaReservaByExampleNoAssociations

        /// <summary>
        /// Gets all records of the type LojaReserva from the database by example without AssociationProperty
        ///
        /// NOT QueryMethod to be used in the code-behind
        /// </summary>
        /// <param name="entity">Example entity to search</param>
        [Ignore]
        public IEnumerable<LojaReserva> GetLojaReservaByExampleNoAssociations(LojaReserva entity)
        {
            // Builds criteria the same way as GetLojaReservaByExample; only the final call
            // differs, so associations are not loaded.
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLojaReservaByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Gets all records of the type LojaReservaProduto from the database by example without AssociationProperty
        ///
        /// NOT QueryMethod to be used in the code-behind
        /// </summary>
        /// <param name="entity">Example entity to search</param>
        [Ignore]
        public IEnumerable<LojaReservaProduto> GetLojaReservaProdutoByExampleNoAssociations(LojaReservaProduto entity)
        {
            var entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            var serializedEntitySearch = SerializationManager<System.Collections.Generic.List<EntitySearch>>.ObjectToString(entitySearch);
            return GetLojaReservaProdutoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        #endregion

        #region GetJsonLojaReservaByEntitySearch

        /// <summary>
        /// Gets all records of the type LojaReserva from the database through JSON
        /// </summary>
        /// <param name="serializedEntitySearch">XML query for search in the service</param>
        [Query(HasSideEffects = false)]
        [LojaReservaQueryCustomAuthorization]
        [LojaReservaQueryCustomAuthorizationAutoAttribute]
        public IQueryable<Beltaro.ETL9004.BO.LorveRexLojaReserva.LojaReserva> GetJsonLojaReservaByEntitySearch(string serializedEntitySearch)
        {
            // Delegates unchanged to GetLojaReservaByEntitySearch; the two authorization
            // attributes above apply to this entry point.
            return this.GetLojaReservaByEntitySearch(serializedEntitySearch);
        }

        #endregion
    }
}
