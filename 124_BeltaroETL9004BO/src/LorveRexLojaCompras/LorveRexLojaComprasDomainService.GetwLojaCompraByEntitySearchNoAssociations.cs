/*
 * Exposes queries that turn a serialized list of search criteria into a filtered projection of
 * store purchase rows. Each public entry point delegates to a worker method. The worker authorizes
 * the caller unless IsSecure is already set, deserializes the criteria, and builds a parameterized
 * where clause over W_ETL_LOJA_COMPRA. It then keeps only rows with quantity left to deliver and
 * maps each one to wLojaCompra. Finally, business filters and search hooks can narrow the query
 * further before it is returned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;
using System.Data.Objects;
using Beltaro.POS9508.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    public partial class LorveRexLojaComprasDomainService : System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<POS9508>, Beltaro.Data.IDataServiceContext
    {
        #region Query for wLojaCompra

        /// <summary>
        /// Same delegation pattern for the product query: the JSON-named operation forwards the
        /// string unchanged.
        /// </summary>
        [Query(HasSideEffects = false), wLojaCompraProdutoQueryCustomAuthorizationAuto(), wLojaCompraProdutoQueryCustomAuthorization()]
        public IQueryable<wLojaCompraProduto> GetJsonwLojaCompraProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetwLojaCompraProdutoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Entry point with no side effects; it forwards to the worker so both operations share one
        /// filtering path.
        /// </summary>
        [wLojaCompraQueryCustomAuthorizationAuto(), wLojaCompraQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<wLojaCompra> GetJsonwLojaCompraByEntitySearchNoAssociations(string serializedEntitySearch)
        {

            return GetwLojaCompraByEntitySearchNoAssociations(serializedEntitySearch);

        }

        [wLojaCompraQueryCustomAuthorizationAuto(), wLojaCompraQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<wLojaCompra> GetwLojaCompraByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // IsSecure persists on the service instance, so once a check passes, later calls on
            // the same instance skip authorization.
            if (!IsSecure)
            {
                // When the current operation is one of these two names, its own attributes already
                // authorize the call, so the manual check runs only for other callers or when
                // context is missing. The commas around each name force whole-name matches; an
                // operation named GetwLojaCompra becomes ",GetwLojaCompra," and is not found.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
                    || !",GetwLojaCompraByEntitySearchNoAssociations,GetJsonwLojaCompraByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authorizationResult = new wLojaCompraQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }

            // A null or empty string yields no criteria, which leads to an unfiltered query below.
            List<EntitySearch> entitySearches = ObjectExtension.IsNullOrEmpty(serializedEntitySearch)
                ? new List<EntitySearch>()
                : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Maps search field names to data keys of wLojaCompra before the expression is built;
            // the original list is kept for the hooks at the end.
            List<EntitySearch> replacedSearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(wLojaCompra), true);
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(replacedSearches, ref whereClause, parameters, "", "it", 0);
            // Substitutes "true" so Where always gets a valid predicate and returns every row when
            // there are no criteria.
            if (ObjectExtension.IsNullOrEmpty(whereClause))
            {
                whereClause = "true";
            }

            ObjectQuery<W_ETL_LOJA_COMPRA> filtered = ObjectContext.W_ETL_LOJA_COMPRA.Where(whereClause, parameters.ToArray());

            // Only rows whose QTDE_ENTREGAR is above zero are kept, so fully delivered orders
            // never appear.
            IQueryable<wLojaCompra> query =
                from entity0 in filtered.Where(entity0 => entity0.QTDE_ENTREGAR > 0m)
                select new wLojaCompra
                {
                    // Most fields copy their columns directly; TabelaRep is fixed to "COMPRAS",
                    // and FiltroRep repeats PEDIDO.
                    CodClifor = entity0.COD_CLIFOR,
                    CodigoClienteFornecedor = entity0.CODIGO_CLIENTE_FORNECEDOR,
                    CodigoFilial = entity0.CODIGO_FILIAL,
                    CodigoFilialEntrega = entity0.CODIGO_FILIAL_ENTREGA,
                    CodigoFilialFranqueador = entity0.CODIGO_FILIAL_FRANQUEADOR,
                    ConfirmacaoFornecedor = entity0.CONFIRMACAO_FORNECEDOR,
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                    Desconto = entity0.DESCONTO,
                    DescPagamento = entity0.DESC_PAGAMENTO,
                    Emissao = entity0.EMISSAO,
                    Empresa = entity0.EMPRESA,
                    Encargo = entity0.ENCARGO,
                    LxTipoCompra = entity0.LX_TIPO_COMPRA,
                    Pedido = entity0.PEDIDO,
                    PedidoFornecedor = entity0.PEDIDO_FORNECEDOR,
                    QtdeEntregar = entity0.QTDE_ENTREGAR,
                    QtdeOriginal = entity0.QTDE_ORIGINAL,
                    QtdeParcelas = entity0.QTDE_PARCELAS,
                    ValorEntregar = entity0.VALOR_ENTREGAR,
                    ValorOriginal = entity0.VALOR_ORIGINAL,
                    TabelaRep = "COMPRAS",
                    FiltroRep = entity0.PEDIDO
                };

            // Both hooks receive the unreplaced criteria and may rewrite the query through ref.
            SetwLojaCompraBusinessFilter(ref query, entitySearches);
            wLojaCompra.OnSearching(ref query, true, entitySearches);
            return query;
        }
        #endregion


    }
}
