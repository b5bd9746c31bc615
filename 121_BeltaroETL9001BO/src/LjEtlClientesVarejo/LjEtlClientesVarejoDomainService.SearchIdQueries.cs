/*
 * Lets clients query stored retail customers and their properties through saved search definitions
 * and a property projection over the POS9531 Entity Framework context. A caller first stores a
 * serialized search definition in the web cache under a Guid, queries by that Guid as often as
 * needed, and removes the entry when done. Each by-id query reads the cached string back and
 * passes it to the matching by-search query. The by-example methods build the same kind of
 * definition from a filled-in entity and serialize it, so every path ends in one of the by-search
 * queries. The property projection runs a manual authorization check once and records success in
 * the instance's IsSecure flag.
 */
namespace Beltaro.ETL9001.BO.LjEtlClientesVarejo
{
    using System.Linq;
    using Beltaro.POS9531.EDM;
    using System.ServiceModel.DomainServices.EntityFramework;
    using Beltaro.ETL9001.BO;
    using System.Collections.Generic;
    using Beltaro.Tools;
    using ClientesVarejoPOS = Beltaro.POS9531.EDM.CLIENTES_VAREJO;
    using PropClientesVarejoPOS = Beltaro.POS9531.EDM.PROP_CLIENTES_VAREJO;

    public partial class LjEtlClientesVarejoDomainService : LinqToEntitiesDomainService<POS9531>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// JSON-facing entry point that only delegates. Because its name is in the operation list
        /// checked below, the manual authorization there is skipped when this is the running
        /// operation, leaving authorization to its attributes.
        /// </summary>
        [PropClientesVarejoQueryCustomAuthorization]
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = false)]
        [PropClientesVarejoQueryCustomAuthorizationAuto]
        public System.Linq.IQueryable<PropClientesVarejo> GetJsonPropClientesVarejoNoAssociations()
        {
            return this.GetPropClientesVarejoNoAssociations();
        }

        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        [PropClientesVarejoQueryCustomAuthorization]
        [PropClientesVarejoQueryCustomAuthorizationAuto]
        public System.Linq.IQueryable<PropClientesVarejo> GetPropClientesVarejoNoAssociations()
        {
            #region Controle de segurança

            // The manual check runs only when no earlier check passed and the call is not one of
            // the two listed operations, or the service or operation context is missing. Wrapping
            // both the list and the name in commas forces whole-name matches: a name of
            // GetPropClientesVarejo gives ",GetPropClientesVarejo,", which is not a substring
            // because the list continues with "NoAssociations" after that text.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetPropClientesVarejoNoAssociations,GetJsonPropClientesVarejoNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))) {
            var AuthorizationResult = new PropClientesVarejoQueryCustomAuthorizationAutoAttribute().Authorize(this);
            if (AuthorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
                // A refused authorization ends the request with the result's message and returns
                // no rows.
                throw new System.ServiceModel.DomainServices.Server.DomainException(AuthorizationResult.ErrorMessage);
            }
            // Later calls on the same service instance skip the check.
            this.IsSecure = true;
            }
			#endregion
            // This builds a composable query that runs only when enumerated. CodigoCliente is read
            // through the parent CLIENTES_VAREJO navigation instead of from the property row.
            return from entity0 in this.ObjectContext.PROP_CLIENTES_VAREJO
                   let entity0Al1 = entity0.CLIENTES_VAREJO
            select new PropClientesVarejo
            {
                CodigoCliente = entity0Al1.CODIGO_CLIENTE,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                ItemPropriedade = entity0.ITEM_PROPRIEDADE,
                Propriedade = entity0.PROPRIEDADE,
                ValorPropriedade = entity0.VALOR_PROPRIEDADE,
            };
        }

        [System.ServiceModel.DomainServices.Server.Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(System.Guid entitySearchId, string searchDefinition)
        {
            // The Guid's string form is the cache key that the by-id queries and
            // RemoveEntitySearchId must reuse. The value 8 is passed to the helper as given.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [System.ServiceModel.DomainServices.Server.Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(System.Guid entitySearchId)
        {
            // Drops the stored definition, so later by-id queries with this Guid no longer find
            // it.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        public System.Linq.IQueryable<ClientesVarejo> GetClientesVarejoByEntitySearchId(System.Guid entitySearchId)
        {
            // The "as string" cast gives null when the key is absent or holds a non-string value,
            // and that null is passed on unchanged.
            string serializationEntitySearchList = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetClientesVarejoByEntitySearch(serializationEntitySearchList);
        }

        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        public System.Linq.IQueryable<PropClientesVarejo> GetPropClientesVarejoByEntitySearchId(System.Guid entitySearchId)
        {
            string serializationEntitySearchList = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetPropClientesVarejoByEntitySearch(serializationEntitySearchList);
        }

        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        public System.Linq.IQueryable<ClientesVarejo> GetClientesVarejoByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            string serializationEntitySearchList = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetClientesVarejoByEntitySearchNoAssociations(serializationEntitySearchList);
        }

        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = true)]
        public System.Linq.IQueryable<PropClientesVarejo> GetPropClientesVarejoByEntitySearchIdNoAssociations(System.Guid entitySearchId)
        {
            // Same cache lookup, feeding the no-associations property search.
            string serializationEntitySearchList = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return this.GetPropClientesVarejoByEntitySearchNoAssociations(serializationEntitySearchList);
        }

        /// <summary>
        /// Ignore keeps this method off the service's client-visible operations, so only
        /// server-side code can call it.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.Ignore]
        public System.Collections.Generic.IEnumerable<ClientesVarejo> GetClientesVarejoByExample(ClientesVarejo entity)
        {
            // Turns the entity's values into a search list, then serializes it to the same string
            // form the cache holds, so example searches and cached searches share one query path.
            var dtList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializationEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(dtList);
            return this.GetClientesVarejoByEntitySearch(serializationEntitySearch);
        }

        [System.ServiceModel.DomainServices.Server.Ignore]
        public System.Collections.Generic.IEnumerable<PropClientesVarejo> GetPropClientesVarejoByExample(PropClientesVarejo entity)
        {
            var dtList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializationEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(dtList);
            return this.GetPropClientesVarejoByEntitySearch(serializationEntitySearch);
        }

        [System.ServiceModel.DomainServices.Server.Ignore]
        public System.Collections.Generic.IEnumerable<ClientesVarejo> GetClientesVarejoByExampleNoAssociations(ClientesVarejo entity)
        {
            var dtList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializationEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(dtList);
            return this.GetClientesVarejoByEntitySearchNoAssociations(serializationEntitySearch);
        }

        [System.ServiceModel.DomainServices.Server.Ignore]
        public System.Collections.Generic.IEnumerable<PropClientesVarejo> GetPropClientesVarejoByExampleNoAssociations(PropClientesVarejo entity)
        {
            var dtList = EntitySearch.ReadQueryFromEntityObject(entity);
            string serializationEntitySearch = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(dtList);
            return this.GetPropClientesVarejoByEntitySearchNoAssociations(serializationEntitySearch);
        }

        /// <summary>
        /// JSON variant taking the serialized search directly instead of a cached Guid.
        /// </summary>
        [ClientesVarejoQueryCustomAuthorizationAuto]
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = false)]
        [ClientesVarejoQueryCustomAuthorization]
        public System.Linq.IQueryable<ClientesVarejo> GetJsonClientesVarejoByEntitySearch(string serializedEntitySearch) {
            return this.GetClientesVarejoByEntitySearch(serializedEntitySearch);
        }
	}
}
