/*
 * Serves product data from the POS9531 entity context through a domain service, with four kinds of
 * entry point. The first is a barcode query projected into Etl03ProdutosBarra. The second is a
 * cache-backed scheme: AddEntitySearchId stores a search definition under a Guid, the ById queries
 * read it back and forward it, and RemoveEntitySearchId drops it, so Add must precede any ById
 * call for that Guid. The third is a set of server-only query-by-example helpers that turn an
 * entity into serialized criteria. The fourth is the Produtos search that turns serialized
 * criteria into a filter expression. The guarded queries share the IsSecure flag: once one
 * explicit check passes, later guarded calls on the same instance skip checking.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9001.BO.LjEtlProdutos
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Data = Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Data;
    using Beltaro.POS9531.EDM;
    
    
    // Implements application logic using the POS9531 context.
    public partial class LjEtlProdutosDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        
        /// <summary>
        /// Returns every PRODUTOS_BARRA row mapped field by field into Etl03ProdutosBarra, after
        /// the optional explicit authorization step below.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
        [Etl03ProdutosBarraQueryCustomAuthorizationAuto()]
        [Etl03ProdutosBarraQueryCustomAuthorization()]
        public IQueryable<Etl03ProdutosBarra> GetEtl03ProdutosBarraNoAssociations()
        {
            // IsSecure is instance state. Once any guarded method on this service object has
            // passed the explicit check, this whole block is skipped, and that holds for other
            // entity types too.
            if ((IsSecure == false))
            {
                // Operation names are wrapped in commas on both sides, so only a whole-name match
                // counts and a name that is merely a prefix of a listed one does not. When the
                // request came in as one of the listed operations, this method runs no check of
                // its own and leaves IsSecure unchanged.
                if (((AuthorizationContext != null) 
                            && ((ServiceContext != null) 
                            && ((ServiceContext.Operation != null) 
                            && (",GetEtl03ProdutosBarraNoAssociations,GetJsonEtl03ProdutosBarraNoAssociations,".Contains(string.Concat(",", ServiceContext.Operation.Name, ",")) == true)))))
                {
                }
                else
                {
                    // This branch runs when there is no authorization or service context, or when
                    // the current operation is some other one, such as a server-side caller
                    // reaching this method indirectly. The authorization attribute is then built
                    // and evaluated against this service by hand.
                    System.ComponentModel.DataAnnotations.AuthorizationResult authResult = new Etl03ProdutosBarraQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    {
                        // Any result other than Allowed aborts the query with a DomainException
                        // that carries the attribute's error message, and no query is built.
                        throw new System.ServiceModel.DomainServices.Server.DomainException(authResult.ErrorMessage);
                    }
                    else
                    {
                        // Marks the instance as already authorized, so every later
                        // IsSecure-guarded call in this instance skips the check.
                        IsSecure = true;
                    }
                }
            }

            // Only builds a deferred query; nothing reaches the database until the returned
            // IQueryable is enumerated. The bool? cast makes CODIGO_BARRA_PADRAO fit the nullable
            // CodigoBarraPadrao property.
            IQueryable<Etl03ProdutosBarra> qr = this.ObjectContext.PRODUTOS_BARRA.Select((entity0 => new Etl03ProdutosBarra
            {
                CodigoBarra = entity0.CODIGO_BARRA,
                CodigoBarraPadrao = (bool?)entity0.CODIGO_BARRA_PADRAO,
                CorProduto = entity0.COR_PRODUTO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                Grade = entity0.GRADE,
                IdSku = entity0.ID_SKU,
                Inativo = entity0.INATIVO,
                LxHash = entity0.LX_HASH,
                Produto = entity0.PRODUTO,
                Tamanho = entity0.TAMANHO,
                TipoCodBar = entity0.TIPO_COD_BAR
            }));

            // Returning IQueryable rather than a list lets further filtering, sorting or paging be
            // composed onto the same store query before it runs.
            return qr;
}

        /// <summary>
        /// First step of the search-by-id flow: a client registers a search definition once and
        /// later refers to it only by the Guid.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.InvokeAttribute(HasSideEffects=true)]
        public void AddEntitySearchId(Guid entitySearchId, string searchDefinition)
        {
            // The Guid's string form is the cache key that every ById query below reads back. The
            // definition string and the value 8 are passed to the cache helper unchanged.
            Beltaro.Tools.WebCacheHelper.AddWebCache(entitySearchId.ToString(), searchDefinition, 8);
            return;
        }
        
        [System.ServiceModel.DomainServices.Server.InvokeAttribute(HasSideEffects=true)]
        public void RemoveEntitySearchId(Guid entitySearchId)
        {
            // After removal, ById queries for this Guid receive whatever GetWebCache yields for a
            // missing key, which the as-cast turns into null.
            Beltaro.Tools.WebCacheHelper.RemoveWebCache(entitySearchId.ToString());
            return;
        }
        
        /// <summary>
        /// The pattern shared by all ById methods: look up the definition by the Guid's string key
        /// and delegate to the matching ByEntitySearch method. If the cached value is absent or not
        /// a string, the as-cast passes null on instead of throwing here.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
        public IQueryable<Produtos> GetProdutosByEntitySearchId(Guid entitySearchId)
        {
            // For Produtos, the target method's IsNullOrEmpty check then turns a null or empty
            // definition into no criteria, which means every row.
            string searchDefinition = (Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);
            return this.GetProdutosByEntitySearch(searchDefinition);
        }
        
        /// <summary>
        /// Same cache lookup and delegation as the Produtos version, targeting the
        /// Etl02ProdutoCores search.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
        public IQueryable<Etl02ProdutoCores> GetEtl02ProdutoCoresByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = (Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);
            return this.GetEtl02ProdutoCoresByEntitySearch(searchDefinition);
        }
        
        /// <summary>
        /// Same lookup as above; only the delegated search method differs.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
        public IQueryable<ProdutosPrecoCor> GetProdutosPrecoCorByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = (Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);
            return this.GetProdutosPrecoCorByEntitySearch(searchDefinition);
        }
        
        /// <summary>
        /// Same lookup as above, delegating to the ProdutosPrecoCorLog search.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
        public IQueryable<ProdutosPrecoCorLog> GetProdutosPrecoCorLogByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = (Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);
            return this.GetProdutosPrecoCorLogByEntitySearch(searchDefinition);
        }
        
        /// <summary>
        /// Same lookup as above, delegating to the Etl01ProdutosPrecos search.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
        public IQueryable<Etl01ProdutosPrecos> GetEtl01ProdutosPrecosByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = (Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);
            return this.GetEtl01ProdutosPrecosByEntitySearch(searchDefinition);
        }
        
        /// <summary>
        /// Same lookup as above, delegating to the ProdutosPrecoLog search.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
        public IQueryable<ProdutosPrecoLog> GetProdutosPrecoLogByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = (Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);
            return this.GetProdutosPrecoLogByEntitySearch(searchDefinition);
        }
        
        /// <summary>
        /// Same lookup as above, delegating to the Etl03ProdutosBarra search.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
        public IQueryable<Etl03ProdutosBarra> GetEtl03ProdutosBarraByEntitySearchId(Guid entitySearchId)
        {
            string searchDefinition = (Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);
            return this.GetEtl03ProdutosBarraByEntitySearch(searchDefinition);
        }
        
        /// <summary>
        /// Variants from here to the ByExample block forward the cached definition to the
        /// NoAssociations search of each type instead of the plain one.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
        public IQueryable<Produtos> GetProdutosByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = (Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);
            return this.GetProdutosByEntitySearchNoAssociations(searchDefinition);
        }
        
        /// <summary>
        /// Same cache lookup, forwarding to the Etl02ProdutoCores NoAssociations search.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
        public IQueryable<Etl02ProdutoCores> GetEtl02ProdutoCoresByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = (Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);
            return this.GetEtl02ProdutoCoresByEntitySearchNoAssociations(searchDefinition);
        }
        
        /// <summary>
        /// Same cache lookup, forwarding to the ProdutosPrecoCor NoAssociations search.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
        public IQueryable<ProdutosPrecoCor> GetProdutosPrecoCorByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = (Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);
            return this.GetProdutosPrecoCorByEntitySearchNoAssociations(searchDefinition);
        }
        
        /// <summary>
        /// Same cache lookup, forwarding to the ProdutosPrecoCorLog NoAssociations search.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
        public IQueryable<ProdutosPrecoCorLog> GetProdutosPrecoCorLogByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = (Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);
            return this.GetProdutosPrecoCorLogByEntitySearchNoAssociations(searchDefinition);
        }
        
        /// <summary>
        /// Same cache lookup, forwarding to the Etl01ProdutosPrecos NoAssociations search.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
        public IQueryable<Etl01ProdutosPrecos> GetEtl01ProdutosPrecosByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = (Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);
            return this.GetEtl01ProdutosPrecosByEntitySearchNoAssociations(searchDefinition);
        }
        
        /// <summary>
        /// Same cache lookup, forwarding to the ProdutosPrecoLog NoAssociations search.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
        public IQueryable<ProdutosPrecoLog> GetProdutosPrecoLogByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = (Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);
            return this.GetProdutosPrecoLogByEntitySearchNoAssociations(searchDefinition);
        }
        
        /// <summary>
        /// Same cache lookup, forwarding to the Etl03ProdutosBarra NoAssociations search.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
        public IQueryable<Etl03ProdutosBarra> GetEtl03ProdutosBarraByEntitySearchIdNoAssociations(Guid entitySearchId)
        {
            string searchDefinition = (Beltaro.Tools.WebCacheHelper.GetWebCache(entitySearchId.ToString()) as string);
            return this.GetEtl03ProdutosBarraByEntitySearchNoAssociations(searchDefinition);
        }
        
        /// <summary>
        /// IgnoreAttribute keeps this out of the exposed domain operations, so only server code can
        /// call it.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IEnumerable<Produtos> GetProdutosByExample(Produtos entity)
        {
            // ReadQueryFromEntityObject derives the search criteria from the example entity's
            // values.
            List<EntitySearch> entitySearchReturn = EntitySearch.ReadQueryFromEntityObject(entity);

            // The criteria are serialized to the same string form the ByEntitySearch methods
            // parse, so query-by-example reuses the ordinary search path, its authorization
            // included.
            string xmlString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchReturn);
            // Because the current operation name differs from the search's own names, the explicit
            // authorization check runs here unless IsSecure is already true.
            return this.GetProdutosByEntitySearch(xmlString);
        }
        
        /// <summary>
        /// Same example-to-criteria round trip, searching Etl02ProdutoCores.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IEnumerable<Etl02ProdutoCores> GetEtl02ProdutoCoresByExample(Etl02ProdutoCores entity)
        {
            List<EntitySearch> entitySearchReturn = EntitySearch.ReadQueryFromEntityObject(entity);

            string xmlString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchReturn);
            return this.GetEtl02ProdutoCoresByEntitySearch(xmlString);
        }
        
        /// <summary>
        /// Same round trip, searching ProdutosPrecoCor.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IEnumerable<ProdutosPrecoCor> GetProdutosPrecoCorByExample(ProdutosPrecoCor entity)
        {
            List<EntitySearch> entitySearchReturn = EntitySearch.ReadQueryFromEntityObject(entity);

            string xmlString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchReturn);
            return this.GetProdutosPrecoCorByEntitySearch(xmlString);
        }
        
        /// <summary>
        /// Same round trip, searching ProdutosPrecoCorLog.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IEnumerable<ProdutosPrecoCorLog> GetProdutosPrecoCorLogByExample(ProdutosPrecoCorLog entity)
        {
            List<EntitySearch> entitySearchReturn = EntitySearch.ReadQueryFromEntityObject(entity);

            string xmlString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchReturn);
            return this.GetProdutosPrecoCorLogByEntitySearch(xmlString);
        }
        
        /// <summary>
        /// Same round trip, searching Etl01ProdutosPrecos.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IEnumerable<Etl01ProdutosPrecos> GetEtl01ProdutosPrecosByExample(Etl01ProdutosPrecos entity)
        {
            List<EntitySearch> entitySearchReturn = EntitySearch.ReadQueryFromEntityObject(entity);

            string xmlString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchReturn);
            return this.GetEtl01ProdutosPrecosByEntitySearch(xmlString);
        }
        
        /// <summary>
        /// Same round trip, searching ProdutosPrecoLog.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IEnumerable<ProdutosPrecoLog> GetProdutosPrecoLogByExample(ProdutosPrecoLog entity)
        {
            List<EntitySearch> entitySearchReturn = EntitySearch.ReadQueryFromEntityObject(entity);

            string xmlString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchReturn);
            return this.GetProdutosPrecoLogByEntitySearch(xmlString);
        }
        
        /// <summary>
        /// Same round trip, searching Etl03ProdutosBarra.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IEnumerable<Etl03ProdutosBarra> GetEtl03ProdutosBarraByExample(Etl03ProdutosBarra entity)
        {
            List<EntitySearch> entitySearchReturn = EntitySearch.ReadQueryFromEntityObject(entity);

            string xmlString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchReturn);
            return this.GetEtl03ProdutosBarraByEntitySearch(xmlString);
        }
        
        /// <summary>
        /// NoAssociations counterparts of the example helpers: identical serialization, but they
        /// forward to each type's NoAssociations search.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IEnumerable<Produtos> GetProdutosByExampleNoAssociations(Produtos entity)
        {
            List<EntitySearch> entitySearchReturn = EntitySearch.ReadQueryFromEntityObject(entity);

            string xmlString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchReturn);
            return this.GetProdutosByEntitySearchNoAssociations(xmlString);
        }
        
        /// <summary>
        /// Example round trip into the Etl02ProdutoCores NoAssociations search.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IEnumerable<Etl02ProdutoCores> GetEtl02ProdutoCoresByExampleNoAssociations(Etl02ProdutoCores entity)
        {
            List<EntitySearch> entitySearchReturn = EntitySearch.ReadQueryFromEntityObject(entity);

            string xmlString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchReturn);
            return this.GetEtl02ProdutoCoresByEntitySearchNoAssociations(xmlString);
        }
        
        /// <summary>
        /// Example round trip into the ProdutosPrecoCor NoAssociations search.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IEnumerable<ProdutosPrecoCor> GetProdutosPrecoCorByExampleNoAssociations(ProdutosPrecoCor entity)
        {
            List<EntitySearch> entitySearchReturn = EntitySearch.ReadQueryFromEntityObject(entity);

            string xmlString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchReturn);
            return this.GetProdutosPrecoCorByEntitySearchNoAssociations(xmlString);
        }
        
        /// <summary>
        /// Example round trip into the ProdutosPrecoCorLog NoAssociations search.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IEnumerable<ProdutosPrecoCorLog> GetProdutosPrecoCorLogByExampleNoAssociations(ProdutosPrecoCorLog entity)
        {
            List<EntitySearch> entitySearchReturn = EntitySearch.ReadQueryFromEntityObject(entity);

            string xmlString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchReturn);
            return this.GetProdutosPrecoCorLogByEntitySearchNoAssociations(xmlString);
        }
        
        /// <summary>
        /// Example round trip into the Etl01ProdutosPrecos NoAssociations search.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IEnumerable<Etl01ProdutosPrecos> GetEtl01ProdutosPrecosByExampleNoAssociations(Etl01ProdutosPrecos entity)
        {
            List<EntitySearch> entitySearchReturn = EntitySearch.ReadQueryFromEntityObject(entity);

            string xmlString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchReturn);
            return this.GetEtl01ProdutosPrecosByEntitySearchNoAssociations(xmlString);
        }
        
        /// <summary>
        /// Example round trip into the ProdutosPrecoLog NoAssociations search.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IEnumerable<ProdutosPrecoLog> GetProdutosPrecoLogByExampleNoAssociations(ProdutosPrecoLog entity)
        {
            List<EntitySearch> entitySearchReturn = EntitySearch.ReadQueryFromEntityObject(entity);

            string xmlString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchReturn);
            return this.GetProdutosPrecoLogByEntitySearchNoAssociations(xmlString);
        }

        /// <summary>
        /// Example round trip into the Etl03ProdutosBarra NoAssociations search.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
        public IEnumerable<Etl03ProdutosBarra> GetEtl03ProdutosBarraByExampleNoAssociations(Etl03ProdutosBarra entity)
        {
            List<EntitySearch> entitySearchReturn = EntitySearch.ReadQueryFromEntityObject(entity);

            string xmlString = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchReturn);
            return this.GetEtl03ProdutosBarraByEntitySearchNoAssociations(xmlString);
        }
        
        /// <summary>
        /// With HasSideEffects=false, WCF RIA Services can reach this query over HTTP GET, while
        /// the HasSideEffects=true twin needs POST.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=false)]
        [ProdutosQueryCustomAuthorizationAuto()]
        [ProdutosQueryCustomAuthorization()]
public IQueryable<Produtos> GetJsonProdutosByEntitySearch(string serializedEntitySearch)
{
	// Its name is in the target method's operation list, so when invoked as this operation the
	// delegated call performs no explicit check of its own.
	return this.GetProdutosByEntitySearch(serializedEntitySearch);
}


/// <summary>
/// Core Produtos search: parse the criteria, build a filter expression with parameters, and hand
/// both to Produtos.OnSearchingReplacement.
/// </summary>
[ProdutosQueryCustomAuthorization()]
[ProdutosQueryCustomAuthorizationAuto()]
[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
public IQueryable<Produtos> GetProdutosByEntitySearch(string serializedEntitySearch)
{
    if ((IsSecure == false))
    {
        // Worked case: a call arriving as GetProdutosByEntitySearchId tests
        // ",GetProdutosByEntitySearchId," against the list. That is not a substring of it, so the
        // explicit attribute check below runs.
        if (((AuthorizationContext != null) 
                    && ((ServiceContext != null) 
                    && ((ServiceContext.Operation != null) 
                    && (",GetProdutosByEntitySearch,GetJsonProdutosByEntitySearch,".Contains((","
                        + (ServiceContext.Operation.Name + ","))) == true)))))
        {
        }
        else
        {
            // Any result other than Allowed throws a DomainException; success sets IsSecure for
            // the rest of this instance's life.
            System.ComponentModel.DataAnnotations.AuthorizationResult authResult = new ProdutosQueryCustomAuthorizationAutoAttribute().Authorize(this);
            if ((authResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
            {
                throw new System.ServiceModel.DomainServices.Server.DomainException(authResult.ErrorMessage);
            }
            else
            {
                IsSecure = true;
            }
        }
    }

    // A null or empty string becomes an empty criteria list instead of being deserialized.
    List<EntitySearch> esList = (serializedEntitySearch.IsNullOrEmpty() 
                ? new List<EntitySearch>() 
                : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));
    // queryExpression and listObjectParameter start empty and are filled in place by
    // GetEntityQueryExpression.
    string queryExpression = string.Empty;
    List<ObjectParameter> listObjectParameter = new List<ObjectParameter>();
    // Rewrites the criteria against the Produtos type. The original esList is kept, because it is
    // what gets passed to OnSearchingReplacement.
    List<EntitySearch> newList = EntitySearch.ReplaceFieldToFilterDataKey(esList, typeof(Produtos), true);

    // "it" is the Entity SQL alias for the current row in ObjectQuery builder expressions. Values
    // go into listObjectParameter rather than being inlined into the text.
    ObjectContextExtensions.GetEntityQueryExpression(newList, ref queryExpression, listObjectParameter, "", "it", 0);
    // With no criteria, the builder leaves the expression empty.
    if (queryExpression.IsNullOrEmpty())
    {
        // "true" makes the predicate match every row, so an empty or missing search returns all
        // Produtos rather than failing on a blank expression.
        queryExpression = "true";
    }
    // Receives the built expression, its parameters and the unreplaced criteria list, and supplies
    // the query actually returned.
    IQueryable<Produtos> queryable = Produtos.OnSearchingReplacement(this.ObjectContext, queryExpression, listObjectParameter, esList);

    // The identity Select leaves the rows unchanged and keeps the result an IQueryable.
    IQueryable<Produtos> qr = (queryable.Select((entity0 => entity0)));

    // Deferred like the barcode query, so callers can still compose onto it.
    return qr;
}

/// <summary>
/// GET-friendly Etl02ProdutoCores search, paired with GetEtl02ProdutoCoresByEntitySearch like the
/// Produtos pair above.
/// </summary>
[Etl02ProdutoCoresQueryCustomAuthorizationAuto()]

[System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=false)]
        [Etl02ProdutoCoresQueryCustomAuthorization()]
public IQueryable<Etl02ProdutoCores> GetJsonEtl02ProdutoCoresByEntitySearch(string serializedEntitySearch)
{
	// Passes the serialized criteria straight through, so parsing and authorization happen in the
	// delegated method.
	return this.GetEtl02ProdutoCoresByEntitySearch(serializedEntitySearch);
}

    }
}
