/*
 * Exposes read queries over the POS9502 context's fiscal-entry tables and views to clients, along
 * with ways to drive those queries from a saved search definition. The two NoAssociations queries
 * project table rows into flat objects and share a one-time authorization gate that the instance
 * records in IsSecure. A client first stores a serialized search definition in the web cache under
 * a Guid with AddEntitySearchId. It then calls any ByEntitySearchId query with that Guid, which
 * reads the string back and hands it to the matching ByEntitySearch query, and it can drop the
 * entry with RemoveEntitySearchId. The server-side ByExample methods build the same kind of
 * definition from a filled-in entity, so both paths reach the search queries with a string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;
using System.Data.Metadata.Edm;
using System.Data.Entity;
using System.Transactions;
using System.Data.EntityClient;
using System.Data.Objects.DataClasses;
using System.Linq.Expressions;
using System.Collections;
using System.Data.SqlClient;
using System.Data.Common;
using Beltaro.Tools;
using System.IO.IsolatedStorage;
using Beltaro.Business.Tools;
using Beltaro.ETL9001.BO;
using Beltaro.POS9502.EDM;
using Beltaro.Data;
        namespace Beltaro.ETL9001.BO.LjEtlEntradas2
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    // Implements application logic using the POS9502 context.
    [LjEtlEntradas2DomainServiceCustomAuthorization]
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjEtlEntradas2DomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjEtlEntradas2DomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// HasSideEffects = true makes RIA Services send this query as an HTTP POST rather than a
        /// GET. The result is a deferred IQueryable, so filters and paging that the caller adds are
        /// composed into the same database query before it runs.
        /// </summary>
        [LjEntFiscalItemQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        [LjEntFiscalItemQueryCustomAuthorization]
        public IQueryable<LjEntFiscalItem> GetLjEntFiscalItemNoAssociations()
        {
            // The gate runs only while IsSecure is false and only when the current operation is not
            // this query or its Json variant; the operation name is wrapped in commas so one name
            // cannot match as a substring of another. After one successful check IsSecure stays
            // true, so later calls on this instance skip the check.
            if (IsSecure == false && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetLjEntFiscalItemNoAssociations,GetJsonLjEntFiscalItemNoAssociations,".Contains(","+this.ServiceContext.Operation.Name+",")))
            {
                // Authorization is run explicitly here because the framework pipeline checks the
                // auto attribute only for these two operation names.
                AuthorizationResult result = new LjEntFiscalItemQueryCustomAuthorizationAutoAttribute().Authorize(this);

                // On any result other than Allowed the call stops with the result's message, and
                // IsSecure stays false, so the next call on this instance checks again.
                if (result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }
                // IsSecure is set only after an Allowed result.
                IsSecure = true;
            }
            // Each column maps one-to-one onto a property of the same meaning, and no related
            // objects are loaded. A column added to the table appears in the result only if a line
            // is added here.
            return from entity0 in this.ObjectContext.LJ_ENT_FISCAL_ITEM

                   select new LjEntFiscalItem
                   {
                       CodigoItem = entity0.CODIGO_ITEM,
                       CorProduto = entity0.COR_PRODUTO,
                       Custo1 = entity0.CUSTO1,
                       Custo2 = entity0.CUSTO2,
                       Custo3 = entity0.CUSTO3,
                       Custo4 = entity0.CUSTO4,
                       IdExcecaoImposto = entity0.ID_EXCECAO_IMPOSTO,
                       ItemImpressao = entity0.ITEM_IMPRESSAO,
                       NfEntrada = entity0.NF_ENTRADA,
                       NomeClifor = entity0.NOME_CLIFOR,
                       QtdeItem = entity0.QTDE_ITEM,
                       SerieNfEntrada = entity0.SERIE_NF_ENTRADA,
                       SubItemTamanho = entity0.SUB_ITEM_TAMANHO,
                       Utilizada = entity0.UTILIZADA
                   };
        }

        /// <summary>
        /// This is the GET-friendly variant, since HasSideEffects is false. When a client calls it,
        /// the operation name is GetJsonLjEntFiscalImpostoNoAssociations, which is in the inner
        /// method's list, so the inner gate is skipped. That leaves the attributes on this method
        /// to guard the call.
        /// </summary>
        [LjEntFiscalImpostoQueryCustomAuthorization]
        [LjEntFiscalImpostoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LjEntFiscalImposto> GetJsonLjEntFiscalImpostoNoAssociations()
        {
            return GetLjEntFiscalImpostoNoAssociations();
        }

        [LjEntFiscalImpostoQueryCustomAuthorization]
        [LjEntFiscalImpostoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<LjEntFiscalImposto> GetLjEntFiscalImpostoNoAssociations()
        {
            // This is the same gate as the item query. Wrapping the name in commas gives exact
            // matching: an operation named GetLjEntFiscalImpostoNoAssociations becomes
            // ",GetLjEntFiscalImpostoNoAssociations,", which is found in the list, while a shorter
            // name such as LjEntFiscalImpostoNoAssociations becomes
            // ",LjEntFiscalImpostoNoAssociations," and is not found. If AuthorizationContext,
            // ServiceContext or Operation is null, the exemption cannot apply and the gate runs.
            if (IsSecure == false && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && ",GetLjEntFiscalImpostoNoAssociations,GetJsonLjEntFiscalImpostoNoAssociations,".Contains(","+this.ServiceContext.Operation.Name+",")))
            {
                // The auto attribute is created and evaluated directly against this service
                // instance, not taken from the method's metadata.
                AuthorizationResult result = new LjEntFiscalImpostoQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }
                IsSecure = true;
            }
            // The query is deferred and maps the tax columns one-to-one, with no associations
            // loaded. Nothing reaches the database until the caller enumerates the result.
            return from entity0 in this.ObjectContext.LJ_ENT_FISCAL_IMPOSTO

                   select new LjEntFiscalImposto
                   {
                       AgregaAposDesconto = entity0.AGREGA_APOS_DESCONTO,
                       AgregaAposEncargo = entity0.AGREGA_APOS_ENCARGO,
                       BaseImpostoEspelho = entity0.BASE_IMPOSTO_ESPELHO,
                       IdImposto = entity0.ID_IMPOSTO,
                       Incidencia = entity0.INCIDENCIA,
                       ItemImpressao = entity0.ITEM_IMPRESSAO,
                       NfEntrada = entity0.NF_ENTRADA,
                       NomeClifor = entity0.NOME_CLIFOR,
                       SerieNfEntrada = entity0.SERIE_NF_ENTRADA,
                       SubItemTamanho = entity0.SUB_ITEM_TAMANHO,
                       TaxaImpostoEspelho = entity0.TAXA_IMPOSTO_ESPELHO,
                       ValorImpostoEspelho = entity0.VALOR_IMPOSTO_ESPELHO
                   };
        }
        #endregion

        /// <summary>
        /// This stores the search definition under the Guid's string form, and that key is what
        /// every ByEntitySearchId query reads back. The client chooses the Guid, so a repeated Guid
        /// targets the same cache key. The value 8 is passed through to the cache helper unchanged.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
        }
        /// <summary>
        /// Once the entry is removed, ByEntitySearchId queries with this Guid no longer find this
        /// definition.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
        }

        /// <summary>
        /// This pattern is shared by all twelve ByEntitySearchId queries below. The cast with "as"
        /// turns a missing entry, or one that is not a string, into null, and that null is passed
        /// to the search query unchanged. The Guid must therefore have been stored by
        /// AddEntitySearchId earlier.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<VwLjEntFiscal> GetVwLjEntFiscalByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetVwLjEntFiscalByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// This resolves the cached definition and applies it to the item view.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<VwLjEntFiscalItem> GetVwLjEntFiscalItemByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetVwLjEntFiscalItemByEntitySearch(searchDefinition);
        }

        /// <summary>
        /// This resolves the cached definition and applies it to the tax view.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<VwLjEntFiscalImposto> GetVwLjEntFiscalImpostoByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetVwLjEntFiscalImpostoByEntitySearch(searchDefinition);
        }
        /// <summary>
        /// The NoAssociations group repeats the lookup but delegates to the search queries that
        /// skip related data.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<VwLjEntFiscal> GetVwLjEntFiscalByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetVwLjEntFiscalByEntitySearchNoAssociations(searchDefinition);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<VwLjEntFiscalItem> GetVwLjEntFiscalItemByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetVwLjEntFiscalItemByEntitySearchNoAssociations(searchDefinition);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<VwLjEntFiscalImposto> GetVwLjEntFiscalImpostoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetVwLjEntFiscalImpostoByEntitySearchNoAssociations(searchDefinition);
        }
        /// <summary>
        /// From here the same lookup targets the LjEntFiscal table types instead of the Vw views.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LjEntFiscal> GetLjEntFiscalByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjEntFiscalByEntitySearch(searchDefinition);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LjEntFiscalItem> GetLjEntFiscalItemByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjEntFiscalItemByEntitySearch(searchDefinition);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LjEntFiscalImposto> GetLjEntFiscalImpostoByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjEntFiscalImpostoByEntitySearch(searchDefinition);
        }
        /// <summary>
        /// These are the table-type NoAssociations variants, again reading the definition from the
        /// cache before delegating.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<LjEntFiscal> GetLjEntFiscalByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjEntFiscalByEntitySearchNoAssociations(searchDefinition);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LjEntFiscalItem> GetLjEntFiscalItemByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjEntFiscalItemByEntitySearchNoAssociations(searchDefinition);
        }

        [Query(HasSideEffects = true)]
        public IQueryable<LjEntFiscalImposto> GetLjEntFiscalImpostoByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string;
            return GetLjEntFiscalImpostoByEntitySearchNoAssociations(searchDefinition);
        }

        /// <summary>
        /// Ignore keeps this method off the client-facing operation list, so it can only be called
        /// from server code. The example entity's values become a list of EntitySearch criteria,
        /// which is serialized to a string. That lets it reuse the same string-based search query
        /// as the cache path, without going through the cache.
        /// </summary>
        [Ignore()]
        public IEnumerable<VwLjEntFiscal> GetVwLjEntFiscalByExample(VwLjEntFiscal entity)
        {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            // The list is serialized because the ByEntitySearch queries take a string, the same
            // form that AddEntitySearchId stores.
            string queryString = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return GetVwLjEntFiscalByEntitySearch(queryString);
        }

        /// <summary>
        /// This builds criteria from the item-view example and searches with the serialized string.
        /// </summary>
        [Ignore()]
        public IEnumerable<VwLjEntFiscalItem> GetVwLjEntFiscalItemByExample(VwLjEntFiscalItem entity)
        {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string queryString = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return GetVwLjEntFiscalItemByEntitySearch(queryString);
        }

        /// <summary>
        /// This builds criteria from the tax-view example and searches with the serialized string.
        /// </summary>
        [Ignore()]
        public IEnumerable<VwLjEntFiscalImposto> GetVwLjEntFiscalImpostoByExample(VwLjEntFiscalImposto entity)
        {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string queryString = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return GetVwLjEntFiscalImpostoByEntitySearch(queryString);
        }
        /// <summary>
        /// This is the same by-example flow, ending in the NoAssociations search query.
        /// </summary>
        [Ignore()]
        public IEnumerable<VwLjEntFiscal> GetVwLjEntFiscalByExampleNoAssociations(VwLjEntFiscal entity)
        {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string queryString = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return GetVwLjEntFiscalByEntitySearchNoAssociations(queryString);
        }

        [Ignore()]
        public IEnumerable<VwLjEntFiscalItem> GetVwLjEntFiscalItemByExampleNoAssociations(VwLjEntFiscalItem entity)
        {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string queryString = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return GetVwLjEntFiscalItemByEntitySearchNoAssociations(queryString);
        }

        [Ignore()]
        public IEnumerable<VwLjEntFiscalImposto> GetVwLjEntFiscalImpostoByExampleNoAssociations(VwLjEntFiscalImposto entity)
        {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string queryString = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return GetVwLjEntFiscalImpostoByEntitySearchNoAssociations(queryString);
        }
        /// <summary>
        /// This builds the definition from a table-type example and runs it through
        /// GetLjEntFiscalByEntitySearch. The result is typed as IEnumerable, but the value returned
        /// is whatever that search query produces.
        /// </summary>
        [Ignore()]
        public IEnumerable<LjEntFiscal> GetLjEntFiscalByExample(LjEntFiscal entity)
        {
            List<EntitySearch> query = EntitySearch.ReadQueryFromEntityObject(entity);
            string queryString = SerializationManager<List<EntitySearch>>.ObjectToString(query);
            return GetLjEntFiscalByEntitySearch(queryString);
        }
    }
}
