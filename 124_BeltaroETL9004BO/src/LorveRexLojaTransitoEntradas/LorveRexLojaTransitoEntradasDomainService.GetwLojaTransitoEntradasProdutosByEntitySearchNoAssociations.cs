/*
 * Serves a filtered, read-only view of transit-entry product rows, with each row projected to a
 * wLojaTransitoEntradasProdutos object. A caller passes a serialized list of EntitySearch
 * criteria, which becomes an Entity SQL where clause with bound parameters. An explicit
 * authorization check runs first, unless IsSecure is already set or the current operation is one
 * of the two listed names. The query is returned unexecuted, so it runs only when the result is
 * enumerated.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Data;
using Beltaro.POS9508.EDM;
using Beltaro.Tools;
using System.Data;
using System.Data.Objects;
using Beltaro.Business.Tools;


namespace Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    public partial class LorveRexLojaTransitoEntradasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        #region wLojaTransitoEntradasProdutos

        /// <summary>
        /// HasSideEffects marks the query as not safe to cache or repeat, so clients send it as a
        /// POST rather than a GET.
        /// </summary>
        [wLojaTransitoEntradasProdutosQueryCustomAuthorization()]
        [wLojaTransitoEntradasProdutosQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<wLojaTransitoEntradasProdutos> GetwLojaTransitoEntradasProdutosByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // IsSecure is set only after a successful check, so later calls on the same service
            // instance skip this block.
            if (!IsSecure)
            {
                // Each operation name is wrapped in commas so that it matches a whole list entry,
                // never part of one. A null authorization or service context, or any other
                // operation name, forces the explicit check.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetwLojaTransitoEntradasProdutosByEntitySearchNoAssociations,GetJsonwLojaTransitoEntradasProdutosByEntitySearchNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult result;
                    result = new wLojaTransitoEntradasProdutosQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed stops the query, and its message goes back to
                    // the caller as a DomainException.
                    if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
                    IsSecure = true;
                }
            }


            List<EntitySearch> entitySearch;
            // A null or empty argument means no criteria, which later yields the match-all clause.
            if (String.IsNullOrEmpty(serializedEntitySearch))
            {
                entitySearch = new List<EntitySearch>();
            }
            else
            {
                entitySearch = SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            }

            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The list returned here, not the deserialized one, is what builds the filter.
            List<EntitySearch> partialSearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(wLojaTransitoEntradasProdutos), true);
            // Fills whereClause and parameters by reference. Values stay in ObjectParameter
            // objects and are not spliced into the clause text.
            partialSearch.GetEntityQueryExpression(ref whereClause, parameters);
            // Entity SQL Where needs a predicate, so an empty clause becomes "true" and every row
            // matches.
            if (whereClause.IsNullOrEmpty()) { whereClause = "true"; }

            // Builds the query only; nothing is read from the database on this line.
            ObjectQuery<W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS> query = this.ObjectContext.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.Where(whereClause, parameters.ToArray());

            // Copies only the row's own columns into the result type, field by field. No related
            // entities are loaded.
            var results = query.Select(entity => new wLojaTransitoEntradasProdutos()
            {
                CorProduto = entity.COR_PRODUTO,
                DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                En1 = entity.EN1,
                En10 = entity.EN10,
                En11 = entity.EN11,
                En12 = entity.EN12,
                En13 = entity.EN13,
                En14 = entity.EN14,
                En15 = entity.EN15,
                En16 = entity.EN16,
                En17 = entity.EN17,
                En18 = entity.EN18,
                En19 = entity.EN19,
                En2 = entity.EN2,
                En20 = entity.EN20,
                En21 = entity.EN21,
                En22 = entity.EN22,
                En23 = entity.EN23,
                En24 = entity.EN24,
                En25 = entity.EN25,
                En26 = entity.EN26,
                En27 = entity.EN27,
                En28 = entity.EN28,
                En29 = entity.EN29,
                En3 = entity.EN3,
                En30 = entity.EN30,
                En31 = entity.EN31,
                En32 = entity.EN32,
                En33 = entity.EN33,
                En34 = entity.EN34,
                En35 = entity.EN35,
                En36 = entity.EN36,
                En37 = entity.EN37,
                En38 = entity.EN38,
                En39 = entity.EN39,
                En4 = entity.EN4,
                En40 = entity.EN40,
                En41 = entity.EN41,
                En42 = entity.EN42,
                En43 = entity.EN43,
                En44 = entity.EN44,
                En45 = entity.EN45,
                En46 = entity.EN46,
                En47 = entity.EN47,
                En48 = entity.EN48,
                En5 = entity.EN5,
                En6 = entity.EN6,
                En7 = entity.EN7,
                En8 = entity.EN8,
                En9 = entity.EN9,
                EntregaPedido = entity.ENTREGA_PEDIDO,
                Filial = entity.FILIAL,
                PedidoCompra = entity.PEDIDO_COMPRA,
                Preco1 = entity.PRECO1,
                Preco2 = entity.PRECO2,
                Preco3 = entity.PRECO3,
                Preco4 = entity.PRECO4,
                Produto = entity.PRODUTO,
                QtdeSaida = entity.QTDE_SAIDA,
                RomaneioProduto = entity.ROMANEIO_PRODUTO,
                Valor = entity.VALOR
            });
            // Callers can still add operators such as sorting or paging before the query runs.
            return results;
        }
    #endregion
    }
}
