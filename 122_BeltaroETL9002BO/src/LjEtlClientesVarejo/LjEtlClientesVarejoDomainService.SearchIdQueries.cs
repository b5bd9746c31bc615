/*
 * Serves read-only views of retail customer data and a two-step search by id. Entity projections
 * copy scalar columns only, so no associated rows are loaded. A client first stores a serialized
 * search definition in the web cache under a Guid with AddEntitySearchId. Any ById query then
 * reads that string back by the same key and hands it to the matching ByEntitySearch method. The
 * ByExample methods build that same string from an example entity and skip the cache.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.POS9502.EDM;

namespace Beltaro.ETL9002.BO.LjEtlClientesVarejo
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    // Implements application logic using the LjEtlClientesVarejoDomainService context.
    public partial class LjEtlClientesVarejoDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        #region Implementaes de query

        /// <summary>
        /// Get object set of ClientesVarejoEmpresa entity. 
        /// Returns entity objects without their associations (e.g.: ClientesVarejo). 
        /// This must be used when getting typically large sets of data where the associations are not needed, in order to avoid
        /// unnecessary reads.
        /// </summary>
        [Query(HasSideEffects = true)]
        [ClientesVarejoEmpresaQueryCustomAuthorization]
        public IQueryable<ClientesVarejoEmpresa> GetClientesVarejoEmpresaNoAssociations()
        {
            // Builds new ClientesVarejoEmpresa objects from four columns, so no navigation
            // properties are filled. EMPRESA and INATIVO are explicitly cast to int and bool
            // inside the projection.
            IQueryable<ClientesVarejoEmpresa> result = from entity in this.ObjectContext.CLIENTES_VAREJO_EMPRESA
                                                       select new ClientesVarejoEmpresa
                                                       {
                                                           CodigoCliente = entity.CODIGO_CLIENTE,
                                                           DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                                                           Empresa = (int)entity.EMPRESA,
                                                           Inativo = (System.Boolean)entity.INATIVO
                                                       };
            // The query is passed by ref with true and an empty search list, so OnSearching may
            // replace it. The method returns whatever query OnSearching leaves in result.
            ClientesVarejoEmpresa.OnSearching(ref result, true, new List<EntitySearch>());
            return result;
        }

        /// <summary>
        /// Returns exactly what GetPropClientesVarejoNoAssociations returns, under the same
        /// authorization attribute. Only the Query attribute differs, with HasSideEffects set to
        /// false.
        /// </summary>
        [Query(HasSideEffects = false)]
        [PropClientesVarejoQueryCustomAuthorization]
        public IQueryable<PropClientesVarejo> GetJsonPropClientesVarejoNoAssociations()
        {
            return GetPropClientesVarejoNoAssociations();
        }

        /// <summary>
        /// Get object set of PropClientesVarejo entity. 
        /// Returns entity objects without their associations (e.g.: ClientesVarejo). 
        /// This must be used when getting typically large sets of data where the associations are not needed, in order to avoid
        /// unnecessary reads.
        /// </summary>
        [Query(HasSideEffects = true)]
        [PropClientesVarejoQueryCustomAuthorization]
        public IQueryable<PropClientesVarejo> GetPropClientesVarejoNoAssociations()
        {
            // The let reaches the parent CLIENTES_VAREJO row, so CodigoCliente is read from the
            // parent rather than from the property row. The other four values come from
            // PROP_CLIENTES_VAREJO itself.
            IQueryable<PropClientesVarejo> result = from entity0 in this.ObjectContext.PROP_CLIENTES_VAREJO
                                                                                 let entity0Al1 = entity0.CLIENTES_VAREJO
                                                                                 select new PropClientesVarejo
                                                                                 {
                                                                                     CodigoCliente = entity0Al1.CODIGO_CLIENTE,
                                                                                     DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                                                                                     ItemPropriedade = entity0.ITEM_PROPRIEDADE,
                                                                                     Propriedade = entity0.PROPRIEDADE,
                                                                                     ValorPropriedade = entity0.VALOR_PROPRIEDADE
                                                                                 };
            // Unlike the ClientesVarejoEmpresa query, this result is returned without passing
            // through an OnSearching hook.
            return result;
        }
        #endregion

        #region Invocaes

        #region Entidade Filtro

        /// <summary>
        /// Must run before any ById query for the same Guid, because those queries only read what
        /// this call stores.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(System.Guid entitySearchId, string searchDefinition)
        {
            // The key is the Guid's default string form, the same key the ById and Remove methods
            // build. The final argument 8 is passed through to AddWebCache as given.
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }

        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(System.Guid entitySearchId)
        {
            // Removes the cached definition. Later ById calls with this Guid get whatever
            // GetWebCache returns for an absent key.
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        [Query(HasSideEffects = true)]
        [ClientesVarejoQueryCustomAuthorization]
        public IQueryable<ClientesVarejo> GetClientesVarejoByEntitySearchId(Guid entitySearchId)
        {

            // The as cast yields null when the cached object is null or is not a string. A null is
            // passed on unchanged, so the search method decides what an unknown id produces.
            string sexpr = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return GetClientesVarejoByEntitySearch(sexpr);
        }

        /// <summary>
        /// Same lookup as the ClientesVarejo variant, but this method has no custom authorization
        /// attribute.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<ClientesVarejoEmpresa> GetClientesVarejoEmpresaByEntitySearchId(Guid entitySearchId)
        {

            string sexpr = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return GetClientesVarejoEmpresaByEntitySearch(sexpr);
        }

        /// <summary>
        /// Same cache lookup for PropClientesVarejo, also without a custom authorization attribute.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<PropClientesVarejo> GetPropClientesVarejoByEntitySearchId(Guid entitySearchId)
        {

            string sexpr = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return GetPropClientesVarejoByEntitySearch(sexpr);
        }

        /// <summary>
        /// Same Guid-to-string lookup as the variant above, but it routes to the search method that
        /// skips associations.
        /// </summary>
        [Query(HasSideEffects = true)]
        [ClientesVarejoQueryCustomAuthorization]
        public IQueryable<ClientesVarejo> GetClientesVarejoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {

            string sexpr = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return GetClientesVarejoByEntitySearchNoAssociations(sexpr);
        }

        /// <summary>
        /// Cache lookup routed to the no-associations ClientesVarejoEmpresa search. No
        /// authorization attribute is applied here.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<ClientesVarejoEmpresa> GetClientesVarejoEmpresaByEntitySearchIdNoAssociations(Guid entitySearchId)
        {

            string sexpr = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return GetClientesVarejoEmpresaByEntitySearchNoAssociations(sexpr);
        }

        /// <summary>
        /// Cache lookup routed to the no-associations PropClientesVarejo search. No authorization
        /// attribute is applied here.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<PropClientesVarejo> GetPropClientesVarejoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {

            string sexpr = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;

            return GetPropClientesVarejoByEntitySearchNoAssociations(sexpr);
        }
        #endregion

        #region Entidade

        /// <summary>
        /// Ignore keeps this method out of the operations the domain service exposes, so only
        /// server code can call it. It converts an example entity into the same serialized search
        /// text that clients cache.
        /// </summary>
        [Ignore()]
        public IEnumerable<ClientesVarejo> GetClientesVarejoByExample(ClientesVarejo entity)
        {
            // ReadQueryFromEntityObject derives the search criteria from the example entity.
            // Serializing the list gives the string form that the ByEntitySearch methods accept,
            // the same form clients store by Guid.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string textEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);


            return GetClientesVarejoByEntitySearch(textEntitySearch);
        }

        [Ignore()]
        public IEnumerable<ClientesVarejoEmpresa> GetClientesVarejoEmpresaByExample(ClientesVarejoEmpresa entity)
        {
            // Same example-to-string conversion, applied to ClientesVarejoEmpresa.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string textEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);


            return GetClientesVarejoEmpresaByEntitySearch(textEntitySearch);
        }

        [Ignore()]
        public IEnumerable<PropClientesVarejo> GetPropClientesVarejoByExample(PropClientesVarejo entity)
        {
            // Same example-to-string conversion, applied to PropClientesVarejo.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string textEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);


            return GetPropClientesVarejoByEntitySearch(textEntitySearch);
        }

        [Ignore()]
        public IEnumerable<ClientesVarejo> GetClientesVarejoByExampleNoAssociations(ClientesVarejo entity)
        {
            // Builds the same serialized criteria, but the search it feeds does not load
            // associations.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string textEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);


            return GetClientesVarejoByEntitySearchNoAssociations(textEntitySearch);
        }

        [Ignore()]
        public IEnumerable<ClientesVarejoEmpresa> GetClientesVarejoEmpresaByExampleNoAssociations(ClientesVarejoEmpresa entity)
        {
            // Serialized criteria for ClientesVarejoEmpresa, fed to the search that does not load
            // associations.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string textEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);


            return GetClientesVarejoEmpresaByEntitySearchNoAssociations(textEntitySearch);
        }

        [Ignore()]
        public IEnumerable<PropClientesVarejo> GetPropClientesVarejoByExampleNoAssociations(PropClientesVarejo entity)
        {
            // Serialized criteria for PropClientesVarejo, fed to the search that does not load
            // associations.
            List<EntitySearch> entitySearch = EntitySearch.ReadQueryFromEntityObject(entity);
            string textEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearch);


            return GetPropClientesVarejoByEntitySearchNoAssociations(textEntitySearch);
        }

        /// <summary>
        /// Takes the serialized search directly instead of a cached Guid, so no earlier
        /// AddEntitySearchId call is needed. It is marked HasSideEffects = false, while
        /// GetClientesVarejoByEntitySearchId is marked true.
        /// </summary>
        [Query(HasSideEffects = false)]
        [ClientesVarejoQueryCustomAuthorization]
        public IQueryable<ClientesVarejo> GetJsonClientesVarejoByEntitySearch(string serializedEntitySearch)
        {
            return GetClientesVarejoByEntitySearch(serializedEntitySearch);
        }
        #endregion
        #endregion
    }
}
