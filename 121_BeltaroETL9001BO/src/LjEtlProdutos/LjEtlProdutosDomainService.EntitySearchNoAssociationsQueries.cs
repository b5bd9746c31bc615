/*
 * Exposes read-only searches over product price rows and price log rows, filtered by a serialized
 * list of search criteria, plus JSON-named entry points that forward to these searches. Each
 * search first settles authorization: either the framework already ran the method's attributes for
 * the current operation, or the method runs the auto-authorization attribute itself. After that
 * check it sets IsSecure, the shared flag that later searches on the same service instance use to
 * skip the check. It then deserializes the criteria, rewrites field names to data keys, and builds
 * an Entity SQL predicate with named parameters. Matching rows are projected into flat business
 * objects with no associations loaded.
 */
using Beltaro.Data;
using Beltaro.POS9531.EDM;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System;
using System.Linq.Expressions;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using System.Linq.Expressions;
using System.Data.Objects;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlProdutos
{
    using POS9531 = Beltaro.POS9531.EDM.POS9531;
    public partial class LjEtlProdutosDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        #region GetEtl01ProdutosPrecosByEntitySearchNoAssociations

        [Etl01ProdutosPrecosQueryCustomAuthorization]
        [Etl01ProdutosPrecosQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<Beltaro.ETL9001.BO.LjEtlProdutos.Etl01ProdutosPrecos> GetEtl01ProdutosPrecosByEntitySearchNoAssociations(System.String serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                // The check is skipped only when the current operation is this query or its JSON
                // wrapper, since for those the attributes on the invoked method already ran. For a
                // different operation calling in directly, or with no authorization or service
                // context, the attribute is applied by hand here.
                if (!((this.AuthorizationContext != null) &&
                    (this.ServiceContext != null) &&
                    (this.ServiceContext.Operation != null) &&
                    (",GetEtl01ProdutosPrecosByEntitySearchNoAssociations,GetJsonEtl01ProdutosPrecosByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))))
                {
                    // Only the auto-authorization attribute is run by hand; the other custom
                    // authorization attribute on the method is not applied on this path.
                    var authorizationResult = new Etl01ProdutosPrecosQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        // A denial surfaces to the caller as a DomainException carrying the
                        // attribute's message, before any criteria are parsed.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    // Setting the flag makes every later search on this service instance skip both
                    // checks, including nested calls made from other operations.
                    IsSecure = true;
                }
            }
            // A null or empty string becomes an empty criteria list, which means no filtering
            // rather than an error.
            var entitySearch = String.IsNullOrEmpty(serializedEntitySearch)
                                                ? new List<EntitySearch>()
                                                : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string expression = string.Empty;
            List<ObjectParameter> pars = new List<ObjectParameter>();
            // The business type is passed so criteria written against its field names can be
            // mapped to the data keys of the underlying table.
            List<EntitySearch> entitySearchWithDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Beltaro.ETL9001.BO.LjEtlProdutos.Etl01ProdutosPrecos), true);
            // The expression string is filled by reference and the parameters are appended to
            // pars. The expression refers to those parameters by name, so both must be passed
            // together to Where.
            entitySearchWithDataKey.GetEntityQueryExpression(ref expression, pars);
            // With no criteria the builder leaves the expression empty. For example, an empty list
            // yields the predicate "true", which matches every row.
            if (expression.IsNullOrEmpty())
                expression = "true";
            // The predicate is Entity SQL, not LINQ. The query is deferred and only reaches the
            // database when the returned IQueryable is enumerated.
            ObjectQuery<Beltaro.POS9531.EDM.PRODUTOS_PRECOS> queryResult = this.ObjectContext.PRODUTOS_PRECOS.Where(expression, pars.ToArray());
            // The projection runs inside the query, so only the listed columns are selected. No
            // association properties are filled on the result objects.
            IQueryable<Beltaro.ETL9001.BO.LjEtlProdutos.Etl01ProdutosPrecos> returnResult = queryResult.Select(entity0 => new Beltaro.ETL9001.BO.LjEtlProdutos.Etl01ProdutosPrecos()
            {
                CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                FimPromocao = entity0.FIM_PROMOCAO,
                InicioPromocao = entity0.INICIO_PROMOCAO,
                LimiteDesconto = entity0.LIMITE_DESCONTO,
                LxHash = entity0.LX_HASH,
                Preco1 = entity0.PRECO1,
                Preco2 = entity0.PRECO2,
                Preco3 = entity0.PRECO3,
                Preco4 = entity0.PRECO4,
                PrecoLiquido1 = entity0.PRECO_LIQUIDO1,
                PrecoLiquido2 = entity0.PRECO_LIQUIDO2,
                PrecoLiquido3 = entity0.PRECO_LIQUIDO3,
                PrecoLiquido4 = entity0.PRECO_LIQUIDO4,
                Produto = entity0.PRODUTO,
                PromocaoDesconto = entity0.PROMOCAO_DESCONTO,
                UltAtualizacao = entity0.ULT_ATUALIZACAO,
            });
            // The query is passed by reference, so the entity's searching hook may replace it, for
            // example by adding filters. The hook receives the original criteria, not the data-key
            // version.
            Etl01ProdutosPrecos.OnSearching(ref returnResult, true, entitySearch);
            return returnResult;
        }
        #endregion

        #region GetProdutosPrecoLogByEntitySearchNoAssociations

        /// <summary>
        /// JSON entry point for the log search. Its name appears in the operation list of the
        /// called method, so the attributes on this method count as the authorization for that
        /// call.
        /// </summary>
        [ProdutosPrecoLogQueryCustomAuthorization]
        [ProdutosPrecoLogQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<Beltaro.ETL9001.BO.LjEtlProdutos.ProdutosPrecoLog> GetJsonProdutosPrecoLogByEntitySearchNoAssociations(System.String serializedEntitySearch)
        {
            // Returns the deferred query unchanged; any filtering or execution happens in the
            // called method and on enumeration.
            return this.GetProdutosPrecoLogByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [ProdutosPrecoLogQueryCustomAuthorizationAuto]
        [ProdutosPrecoLogQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<Beltaro.ETL9001.BO.LjEtlProdutos.ProdutosPrecoLog> GetProdutosPrecoLogByEntitySearchNoAssociations(System.String serializedEntitySearch)
        {
            // This is the same gate as the price search but keyed to the log operations. Once
            // IsSecure is set by any search, the check is skipped.
            if (!this.IsSecure)
            {
                if (!((this.AuthorizationContext != null) &&
                    (this.ServiceContext != null) &&
                    (this.ServiceContext.Operation != null) &&
                    (",GetProdutosPrecoLogByEntitySearchNoAssociations,GetJsonProdutosPrecoLogByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))))
                {
                    // If the call does not come through one of the two log operations, the auto
                    // attribute decides access here.
                    var authorizationResult = new ProdutosPrecoLogQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // An empty or null input again means no criteria, so every log row is returned.
            var entitySearch = String.IsNullOrEmpty(serializedEntitySearch)
                                                ? new List<EntitySearch>()
                                                : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string expression = string.Empty;
            List<ObjectParameter> pars = new List<ObjectParameter>();
            // Field names are mapped against the log business type, not the price type, so the
            // same criteria text can resolve to different keys.
            List<EntitySearch> entitySearchWithDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Beltaro.ETL9001.BO.LjEtlProdutos.ProdutosPrecoLog), true);
            entitySearchWithDataKey.GetEntityQueryExpression(ref expression, pars);
            // The "true" fallback keeps the Entity SQL Where valid when no criteria produced a
            // predicate.
            if (expression.IsNullOrEmpty())
                expression = "true";
            // The log table is filtered in the database using the named parameters collected
            // above.
            ObjectQuery<Beltaro.POS9531.EDM.PRODUTOS_PRECO_LOG> queryResult = this.ObjectContext.PRODUTOS_PRECO_LOG.Where(expression, pars.ToArray());
            // The projection carries log-only columns such as the activation, entry and processed
            // values alongside the price columns.
            IQueryable<Beltaro.ETL9001.BO.LjEtlProdutos.ProdutosPrecoLog> returnResult = queryResult.Select(entity0 => new Beltaro.ETL9001.BO.LjEtlProdutos.ProdutosPrecoLog()
            {
                CodigoTabPreco = entity0.CODIGO_TAB_PRECO,
                DataAtivacao = entity0.DATA_ATIVACAO,
                DataDigitacao = entity0.DATA_DIGITACAO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                FimPromocao = entity0.FIM_PROMOCAO,
                InicioPromocao = entity0.INICIO_PROMOCAO,
                Preco1 = entity0.PRECO1,
                Preco2 = entity0.PRECO2,
                Preco3 = entity0.PRECO3,
                Preco4 = entity0.PRECO4,
                PrecoLiquido1 = entity0.PRECO_LIQUIDO1,
                PrecoLiquido2 = entity0.PRECO_LIQUIDO2,
                PrecoLiquido3 = entity0.PRECO_LIQUIDO3,
                PrecoLiquido4 = entity0.PRECO_LIQUIDO4,
                Processado = entity0.PROCESSADO,
                Produto = entity0.PRODUTO,
                PromocaoDesconto = entity0.PROMOCAO_DESCONTO,
            });
            // The filtered projection is returned directly, with no searching hook applied, so the
            // result reflects only the deserialized criteria.
            return returnResult;
        }
        #endregion

        #region GetEtl03ProdutosBarraByEntitySearchNoAssociations

        /// <summary>
        /// JSON entry point for barcode rows; it is authorized by its own attributes before
        /// forwarding.
        /// </summary>
        [Etl03ProdutosBarraQueryCustomAuthorizationAuto]
        [Etl03ProdutosBarraQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<Beltaro.ETL9001.BO.LjEtlProdutos.Etl03ProdutosBarra> GetJsonEtl03ProdutosBarraByEntitySearchNoAssociations(System.String serializedEntitySearch)
        {
            // Delegates to the barcode search with the same serialized criteria and returns its
            // deferred query.
            return this.GetEtl03ProdutosBarraByEntitySearchNoAssociations(serializedEntitySearch);
        }
        #endregion
    }
}
