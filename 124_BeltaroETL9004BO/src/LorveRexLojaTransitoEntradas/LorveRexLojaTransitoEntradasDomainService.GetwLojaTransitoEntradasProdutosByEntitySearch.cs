/*
 * Exposes a query that returns rows of the W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS set as
 * wLojaTransitoEntradasProdutos objects, filtered by search criteria passed in as a serialized
 * string. The method first settles authorization, reading and setting the shared IsSecure flag. It
 * then deserializes the criteria and rewrites their fields for the result type. Next it builds an
 * Entity SQL where clause with parameters and projects the filtered set field by field. Nothing is
 * read from the database here; the returned IQueryable runs when it is enumerated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;
using System.Data.Objects;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9508.EDM;

namespace Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas
{
    #region "DomainService"

    public partial class LorveRexLojaTransitoEntradasDomainService : LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>
    {
        #region "HasSideEffects Queries"

        /// <summary>
        /// HasSideEffects lets clients invoke this query with POST instead of GET.
        /// </summary>
        [Query(HasSideEffects = true)]
        [wLojaTransitoEntradasProdutosQueryCustomAuthorization]
        [wLojaTransitoEntradasProdutosQueryCustomAuthorizationAuto]
        public IQueryable<wLojaTransitoEntradasProdutos> GetwLojaTransitoEntradasProdutosByEntitySearch(string serializedEntitySearch)
        {
            // IsSecure is state shared by the service instance: once a check has passed it is
            // true, and later calls skip the explicit check.
            if (!IsSecure)
            {
                // The explicit check runs when a context is missing or the current operation is
                // neither of the two listed names, for example when another operation calls this
                // method directly; wrapping the name in commas keeps a partial name from matching.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetwLojaTransitoEntradasProdutosByEntitySearch,GetJsonwLojaTransitoEntradasProdutosByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult authorizationResult = new wLojaTransitoEntradasProdutosQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != AuthorizationResult.Allowed)
                    {
                        // A result other than Allowed stops the query with that result's message.
                        throw new DomainException(authorizationResult.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }

            // A null or empty string yields an empty list, which ends in an unfiltered query
            // below.
            List<EntitySearch> entitySearches = ObjectExtension.IsNullOrEmpty((object)serializedEntitySearch)
                ? new List<EntitySearch>()
                : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Rewrites the criteria's fields against the wLojaTransitoEntradasProdutos type before
            // the clause is built from them.
            List<EntitySearch> replacedSearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearches, typeof(wLojaTransitoEntradasProdutos), true);
            // Fills whereClause by reference and adds the values to parameters; "it" is the alias
            // that ObjectQuery builder methods give the current row.
            ObjectContextExtensions.GetEntityQueryExpression(replacedSearches, ref whereClause, parameters, "", "it", 0);
            if (ObjectExtension.IsNullOrEmpty((object)whereClause))
            {
                // An empty clause cannot be passed to Where, so "true" stands in and every row is
                // returned.
                whereClause = "true";
            }

            ObjectQuery<W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS> query = ObjectContext.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.Where(whereClause, parameters.ToArray());

            // The projection is composed into the query, so the column-to-property copy happens in
            // the database query rather than in memory.
            return query.Select(entity0 => new wLojaTransitoEntradasProdutos
            {
                CorProduto = entity0.COR_PRODUTO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                En1 = entity0.EN1,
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
                QtdeSaida = entity0.QTDE_SAIDA,
                RomaneioProduto = entity0.ROMANEIO_PRODUTO,
                Valor = entity0.VALOR
            });
        }

        #endregion
    }

    #endregion
}
