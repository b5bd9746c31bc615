/*
 * Serves product-related tables from the Entity Framework context through a WCF RIA domain
 * service: one paged barcode query, several row-counting operations, and update, insert and delete
 * for products. Each query and count method turns a serialized list of search criteria into an
 * Entity SQL predicate with parameters and runs it against one ObjectContext set. The paged query
 * and the three write methods share the IsSecure flag: if it is unset and the current operation is
 * not the expected one, they run the auto authorization attribute by hand and set the flag on
 * success. The write methods only register the entity with the context; persisting happens later
 * in the submit pipeline.
 */
namespace Beltaro.ETL9001.BO.LjEtlProdutos
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.POS9531.EDM;
    using Beltaro.Tools;
    using SolsaDex.EDM;

    /// <summary>
    /// Defines a custom domain service class managing data connected to the LjEtlProdutos Entity Framework context.
    /// </summary>
    public partial class LjEtlProdutosDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects on a query tells RIA clients to send the request by POST rather than as a
        /// GET.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        [Etl03ProdutosBarraQueryCustomAuthorization]
        [Etl03ProdutosBarraQueryCustomAuthorizationAuto]
        public IQueryable<Etl03ProdutosBarra> GetPagedEtl03ProdutosBarra(string serializedEntitySearch, int skip, int take)
        {
            // Once any guarded method on this service instance has passed the manual check,
            // IsSecure stays true and later calls skip it.
            if (IsSecure == false)
            {
                // Wrapping both the list and the operation name in commas makes the Contains test
                // match whole names only: ",GetPagedEtl03ProdutosBarra," is found, but a fragment
                // such as ",PagedEtl03," is not. The manual check runs when the method is reached
                // outside either listed operation, or when there is no authorization or service
                // context at all.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetPagedEtl03ProdutosBarra,GetJsonPagedEtl03ProdutosBarra,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    // The auto attribute is evaluated against this service instance rather than
                    // through the attribute pipeline.
                    System.ComponentModel.DataAnnotations.AuthorizationResult result
                        = new Etl03ProdutosBarraQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // A denial stops the method before any query is built, and the attribute's
                        // message travels back to the caller.
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }

            // A null or empty string yields an empty criteria list, which leads to an unfiltered
            // query below.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

            string entityQueryFilter = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            // Criteria are resolved against the Etl03ProdutosBarra type, so the fields named by
            // the client must fit that type.
            List<EntitySearch> entitySearchFilterFields = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Etl03ProdutosBarra), true);
            // The predicate is written into entityQueryFilter by reference and its values are
            // appended to objectParameters; "it" is the alias ObjectQuery uses for the current row
            // in string predicates.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchFilterFields, ref entityQueryFilter, objectParameters, string.Empty, "it", 0);
            
            if (entityQueryFilter.IsNullOrEmpty())
            {
                // An empty predicate is not valid Entity SQL, so "true" stands in for "no
                // criteria" and matches every row.
                entityQueryFilter = "true";
            }

            // LINQ to Entities refuses Skip on an unordered query, and ordering by CODIGO_BARRA
            // also keeps pages stable between calls.
            IQueryable<Etl03ProdutosBarra> pagedEntityResult = from entity0 in ObjectContext.PRODUTOS_BARRA.Where(entityQueryFilter, objectParameters.ToArray()).OrderBy(entity0 => entity0.CODIGO_BARRA)
            select new Etl03ProdutosBarra
            {
                // Each column is cast to the matching property type; nullable columns map to
                // nullable properties, so missing values come through as null instead of failing.
                CodigoBarra = ((System.String)(entity0.CODIGO_BARRA)),
                CodigoBarraPadrao = ((System.Nullable<System.Boolean>)(entity0.CODIGO_BARRA_PADRAO)),
                CorProduto = ((System.String)(entity0.COR_PRODUTO)),
                DataParaTransferencia = ((System.Nullable<System.DateTime>)(entity0.DATA_PARA_TRANSFERENCIA)),
                Grade = ((System.String)(entity0.GRADE)),
                IdSku = ((System.Nullable<System.Int32>)(entity0.ID_SKU)),
                Inativo = ((System.Boolean)(entity0.INATIVO)),
                LxHash = ((System.Byte[])(entity0.LX_HASH)),
                Produto = ((System.String)(entity0.PRODUTO)),
                Tamanho = ((System.Nullable<System.Int32>)(entity0.TAMANHO)),
                TipoCodBar = ((System.Nullable<System.Byte>)(entity0.TIPO_COD_BAR))
            };

            // Paging is composed into the same deferred query, so the database returns only the
            // requested slice; for example skip 40 and take 20 yields rows 41 to 60 in barcode
            // order.
            return pagedEntityResult.Skip(skip).Take(take);
        }

        [InvokeAttribute(HasSideEffects = true)]
        [ProdutosQueryCustomAuthorization()]
        [ProdutosQueryCustomAuthorizationAuto()]
        public int GetProdutosCounting(string serializedEntitySearch)
        {
            // This count has no IsSecure block; it relies only on the attributes on the method.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

            string entityQueryFilter = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            // Criteria are resolved against the Produtos type before being turned into Entity SQL.
            List<EntitySearch> entitySearchFilterFields = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Produtos), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchFilterFields, ref entityQueryFilter, objectParameters, string.Empty, "it", 0);
            
            if (entityQueryFilter.IsNullOrEmpty())
            {
                entityQueryFilter = "true";
            }

            // Besides the client filter, only products with ENVIA_LOJA_VAREJO true and
            // NAO_ENVIA_ETL false are counted, and of those only ones whose TIPO_STATUS_PRODUTO is
            // 3 or that are inactive. For example, a row sent to retail, not excluded, with status
            // 2 and INATIVO false is not counted. Selecting a constant keeps the count from
            // loading any columns.
            var pagedEntityResult = ObjectContext.PRODUTOS.Where(entityQueryFilter, objectParameters.ToArray()).Where(entity => (entity.ENVIA_LOJA_VAREJO && entity.NAO_ENVIA_ETL==false/*POS-5721*/) && (entity.TIPO_STATUS_PRODUTO == 3 || entity.INATIVO)).Select(entity => 1);
            
            // Count runs as a single database query and returns the number of matching rows.
            return pagedEntityResult.Count();
        }

        [InvokeAttribute(HasSideEffects = true)]
        [Etl02ProdutoCoresQueryCustomAuthorization]
        [Etl02ProdutoCoresQueryCustomAuthorizationAuto]
        public int GetEtl02ProdutoCoresCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

            string entityQueryFilter = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            // Criteria are resolved against Etl02ProdutoCores, so the fields named must belong to
            // that type.
            List<EntitySearch> entitySearchFilterFields = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Etl02ProdutoCores), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchFilterFields, ref entityQueryFilter, objectParameters, string.Empty, "it", 0);
            
            if (entityQueryFilter.IsNullOrEmpty())
            {
                entityQueryFilter = "true";
            }

            // Unlike the product count, no fixed conditions are added: every PRODUTO_CORES row
            // matching the client filter is counted.
            var pagedEntityResult = ObjectContext.PRODUTO_CORES.Where(entityQueryFilter, objectParameters.ToArray()).Select(entity => 1);
            
            return pagedEntityResult.Count();
        }

        [InvokeAttribute(HasSideEffects = true)]
        [ProdutosPrecoCorQueryCustomAuthorization()]
        [ProdutosPrecoCorQueryCustomAuthorizationAuto()]
        public int GetProdutosPrecoCorCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

            string entityQueryFilter = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            // Criteria are resolved against ProdutosPrecoCor before translation.
            List<EntitySearch> entitySearchFilterFields = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(ProdutosPrecoCor), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchFilterFields, ref entityQueryFilter, objectParameters, string.Empty, "it", 0);
            
            if (entityQueryFilter.IsNullOrEmpty())
            {
                entityQueryFilter = "true";
            }

            // Counts PRODUTOS_PRECO_COR rows matching the client filter only; an empty filter
            // counts the whole table.
            var pagedEntityResult = ObjectContext.PRODUTOS_PRECO_COR.Where(entityQueryFilter, objectParameters.ToArray()).Select(entity => 1);
            
            return pagedEntityResult.Count();
        }

        [InvokeAttribute(HasSideEffects = true)]
        [ProdutosPrecoCorLogQueryCustomAuthorization()]
        [ProdutosPrecoCorLogQueryCustomAuthorizationAuto()]
        public int GetProdutosPrecoCorLogCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

            string entityQueryFilter = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            // Criteria are resolved against ProdutosPrecoCorLog before translation.
            List<EntitySearch> entitySearchFilterFields = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(ProdutosPrecoCorLog), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchFilterFields, ref entityQueryFilter, objectParameters, string.Empty, "it", 0);
            
            if (entityQueryFilter.IsNullOrEmpty())
            {
                entityQueryFilter = "true";
            }

            // Counts PRODUTOS_PRECO_COR_LOG rows matching the client filter only.
            var pagedEntityResult = ObjectContext.PRODUTOS_PRECO_COR_LOG.Where(entityQueryFilter, objectParameters.ToArray()).Select(entity => 1);
            
            return pagedEntityResult.Count();
        }

        [InvokeAttribute(HasSideEffects = true)]
        [Etl01ProdutosPrecosQueryCustomAuthorization()]
        [Etl01ProdutosPrecosQueryCustomAuthorizationAuto()]
        public int GetEtl01ProdutosPrecosCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

            string entityQueryFilter = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            // Criteria are resolved against Etl01ProdutosPrecos before translation.
            List<EntitySearch> entitySearchFilterFields = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Etl01ProdutosPrecos), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchFilterFields, ref entityQueryFilter, objectParameters, string.Empty, "it", 0);
            
            if (entityQueryFilter.IsNullOrEmpty())
            {
                entityQueryFilter = "true";
            }

            // Counts PRODUTOS_PRECOS rows matching the client filter only.
            var pagedEntityResult = ObjectContext.PRODUTOS_PRECOS.Where(entityQueryFilter, objectParameters.ToArray()).Select(entity => 1);
            
            return pagedEntityResult.Count();
        }

        [InvokeAttribute(HasSideEffects = true)]
        [ProdutosPrecoLogQueryCustomAuthorization]
        [ProdutosPrecoLogQueryCustomAuthorizationAuto]
        public int GetProdutosPrecoLogCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

            string entityQueryFilter = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            // Criteria are resolved against ProdutosPrecoLog before translation.
            List<EntitySearch> entitySearchFilterFields = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(ProdutosPrecoLog), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchFilterFields, ref entityQueryFilter, objectParameters, string.Empty, "it", 0);
            
            if (entityQueryFilter.IsNullOrEmpty())
            {
                entityQueryFilter = "true";
            }

            // Counts PRODUTOS_PRECO_LOG rows matching the client filter only.
            var pagedEntityResult = ObjectContext.PRODUTOS_PRECO_LOG.Where(entityQueryFilter, objectParameters.ToArray()).Select(entity => 1);

            return pagedEntityResult.Count();
        }

        [InvokeAttribute(HasSideEffects = true)]
        [Etl03ProdutosBarraQueryCustomAuthorization]
        [Etl03ProdutosBarraQueryCustomAuthorizationAuto]
        public int GetEtl03ProdutosBarraCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

            string entityQueryFilter = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();
            // Uses the same type mapping and table as GetPagedEtl03ProdutosBarra.
            List<EntitySearch> entitySearchFilterFields = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Etl03ProdutosBarra), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchFilterFields, ref entityQueryFilter, objectParameters, string.Empty, "it", 0);
            
            if (entityQueryFilter.IsNullOrEmpty())
            {
                entityQueryFilter = "true";
            }

            // For the same serialized criteria this returns the total that the paged query slices,
            // so a client can work out the page count; for example 45 rows with take 20 gives 3
            // pages.
            var pagedEntityResult = ObjectContext.PRODUTOS_BARRA.Where(entityQueryFilter, objectParameters.ToArray()).Select(entity => 1);
            
            return pagedEntityResult.Count();
        }

        [UpdateAttribute]
        [ProdutosUpdateCustomAuthorizationAuto]
        [ProdutosUpdateCustomAuthorization]
        public void UpdateProdutos(Produtos entity)
        {
            // Same IsSecure guard as the paged query, shared across all methods of this instance.
            if (IsSecure == false)
            {
                // Here the operation name must equal "UpdateProdutos" exactly; any other
                // operation, or a missing context, triggers the manual check.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "UpdateProdutos")
                {                
                    System.ComponentModel.DataAnnotations.AuthorizationResult result
                        = new ProdutosUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // On denial the entity is never handed to the context.
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }

            // The entity is registered with ObjectContext as an update; nothing is written here,
            // because the domain service saves the context after all change operations of the
            // submit have run.
            entity.ApplyChanges(ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Update, null);
        }

        [InsertAttribute]
        [ProdutosInsertCustomAuthorizationAuto]
        [ProdutosInsertCustomAuthorization]
        public void InsertProdutos(Produtos entity)
        {
            if (IsSecure == false)
            {
                // The manual check is skipped only when the current operation is exactly
                // "InsertProdutos".
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "InsertProdutos")
                {                
                    System.ComponentModel.DataAnnotations.AuthorizationResult result
                        = new ProdutosInsertCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    // Later guarded calls on this instance will skip their checks once this
                    // succeeds.
                    IsSecure = true;
                }
            }

            // Registers the entity as an insert; the row is created only when the change set is
            // saved.
            entity.ApplyChanges(ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Insert, null);
        }

        [DeleteAttribute]
        [ProdutosDeleteCustomAuthorizationAuto]
        [ProdutosDeleteCustomAuthorization]
        public void DeleteProdutos(Produtos entity)
        {
            if (IsSecure == false)
            {
                // The manual check is skipped only when the current operation is exactly
                // "DeleteProdutos".
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "DeleteProdutos")
                {                
                    System.ComponentModel.DataAnnotations.AuthorizationResult result
                        = new ProdutosDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    // The flag is set only after an Allowed result, so a failed check leaves later
                    // calls still guarded.
                    IsSecure = true;
                }
            }

            // Registers the entity as a delete; the row is removed only when the change set is
            // saved.
            entity.ApplyChanges(ObjectContext, null, System.ServiceModel.DomainServices.Server.ChangeOperation.Delete, null);
        }
    }
}
