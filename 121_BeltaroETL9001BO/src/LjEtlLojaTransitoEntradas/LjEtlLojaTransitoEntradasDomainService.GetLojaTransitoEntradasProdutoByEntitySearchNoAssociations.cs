/*
 * Answers a query for transit-entry product rows filtered by a serialized list of search criteria.
 * The method first runs an inline authorization check unless the instance is already marked
 * secure. It then turns the criteria into an Entity SQL where clause with parameters and runs it
 * against LOJA_TRANSITO_PRODUTO. Each row is projected into a LojaTransitoEntradasProduto, and the
 * query is returned without being executed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POS9503.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas
{
    public partial class LjEtlLojaTransitoEntradasDomainService
    {
        /// <summary>
        /// HasSideEffects = true makes RIA Services treat this query as one with side effects, so
        /// clients send it as a POST rather than a GET.
        /// </summary>
        [LojaTransitoEntradasProdutoQueryCustomAuthorizationAuto]
        [LojaTransitoEntradasProdutoQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaTransitoEntradasProduto> GetLojaTransitoEntradasProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Once IsSecure is set, later calls on the same service instance skip the whole inline
            // check.
            if (!IsSecure)
            {
                // The check runs when the context or operation is missing, or when the operation
                // is not one of the two listed names. The commas around the name prevent partial
                // matches: a name such as "GetLojaTransitoEntradasProduto" becomes
                // ",GetLojaTransitoEntradasProduto,", which is not found in the list.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLojaTransitoEntradasProdutoByEntitySearchNoAssociations,GetJsonLojaTransitoEntradasProdutoByEntitySearchNoAssociations,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ",")))
                {
                    AuthorizationResult authorizationResult = new LojaTransitoEntradasProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed throws before the query is built, using the
                    // result's message.
                    if (authorizationResult != global::System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                      throw new DomainException(authorizationResult.ErrorMessage);
                    IsSecure = true;
                }
            }
            // A null or empty argument gives an empty list of criteria, so no filter is applied.
            List<EntitySearch> entitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> objectParameterList = new List<ObjectParameter>();
            // Only this rewritten list, not the deserialized one, is used to build the where
            // clause.
            List<EntitySearch> replacedSearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof (LojaTransitoEntradasProduto), true);
            // Fills whereClause and objectParameterList by reference, using "it" as the row alias
            // that Entity SQL expects.
            ObjectContextExtensions.GetEntityQueryExpression(replacedSearches, ref whereClause, objectParameterList, "", "it", 0);
            // Replaces an empty clause with "true", so the Where call gets a valid predicate that
            // matches every row.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";
            // The string predicate is parsed as Entity SQL, and the collected parameters fill its
            // placeholders.
            ObjectQuery<LOJA_TRANSITO_PRODUTO> objectQuery = this.ObjectContext.LOJA_TRANSITO_PRODUTO.Where(whereClause, objectParameterList.ToArray());
            // This projection runs inside the database query when the result is enumerated, not
            // here.
            IQueryable<LojaTransitoEntradasProduto> queryable = objectQuery.Select(entity0 => new LojaTransitoEntradasProduto
            {
                CorProduto = entity0.COR_PRODUTO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                En1 = (int?)entity0.EN1,
                En10 = entity0.EN10,
                En11 = entity0.EN11,
                En12 = entity0.EN12,
                En13 = entity0.EN13,
                En14 = entity0.EN14,
                En15 = entity0.EN15,
                En16 = entity0.EN16,
                En17 = entity0.EN17,
                En18 = entity0.EN18,
                En19 = entity0.EN19,
                En2 = entity0.EN2,
                En20 = entity0.EN20,
                En21 = entity0.EN21,
                En22 = entity0.EN22,
                En23 = entity0.EN23,
                En24 = entity0.EN24,
                En25 = entity0.EN25,
                En26 = entity0.EN26,
                En27 = entity0.EN27,
                En28 = entity0.EN28,
                En29 = entity0.EN29,
                En3 = entity0.EN3,
                En30 = entity0.EN30,
                En31 = entity0.EN31,
                En32 = entity0.EN32,
                En33 = entity0.EN33,
                En34 = entity0.EN34,
                En35 = entity0.EN35,
                En36 = entity0.EN36,
                En37 = entity0.EN37,
                En38 = entity0.EN38,
                En39 = entity0.EN39,
                En4 = entity0.EN4,
                En40 = entity0.EN40,
                En41 = entity0.EN41,
                En42 = entity0.EN42,
                En43 = entity0.EN43,
                En44 = entity0.EN44,
                En45 = entity0.EN45,
                En46 = entity0.EN46,
                En47 = entity0.EN47,
                En48 = entity0.EN48,
                En5 = entity0.EN5,
                En6 = entity0.EN6,
                En7 = entity0.EN7,
                En8 = entity0.EN8,
                En9 = entity0.EN9,
                EntregaPedido = entity0.ENTREGA_PEDIDO,
                Filial = entity0.FILIAL,
                PedidoCompra = entity0.PEDIDO_COMPRA,
                Preco1 = entity0.PRECO1,
                Preco2 = entity0.PRECO2,
                Preco3 = entity0.PRECO3,
                Preco4 = entity0.PRECO4,
                Produto = entity0.PRODUTO,
                QtdeSaida = (int?)entity0.QTDE_SAIDA,
                RomaneioProduto = entity0.ROMANEIO_PRODUTO,
                Valor = entity0.VALOR
            });
            // The unexecuted IQueryable lets the caller add more operators, such as paging, before
            // the database is hit.
            return queryable;
        }
    }
}
