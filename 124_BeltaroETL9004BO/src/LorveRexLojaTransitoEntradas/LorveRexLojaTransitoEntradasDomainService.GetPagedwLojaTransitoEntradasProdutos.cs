/*
 * Serves one page of transit-entry product rows through a domain service query. The method first
 * runs an authorization check unless the instance is already marked secure. It then turns a
 * serialized list of search criteria into an Entity SQL predicate with parameters, filters the
 * view set with it, sorts on four columns, maps each row to the client-facing type and slices the
 * result with Skip and Take. The whole chain stays one deferred query, so the database is only hit
 * when the returned IQueryable is enumerated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9508.EDM;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    // Implements application logic using the POS9508 context.
    [EnableClientAccess]
    [LorveRexLojaTransitoEntradasDomainServiceCustomAuthorization]
    public partial class LorveRexLojaTransitoEntradasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {

        /// <summary>
        /// HasSideEffects makes RIA Services clients send this query by POST rather than GET. The
        /// two authorization attributes are declared here, and the body can also run the Auto one
        /// by hand.
        /// </summary>
        [Query(HasSideEffects = true)]
        [wLojaTransitoEntradasProdutosQueryCustomAuthorizationAuto]
        [wLojaTransitoEntradasProdutosQueryCustomAuthorization]
        public IQueryable<wLojaTransitoEntradasProdutos> GetPagedwLojaTransitoEntradasProdutos(string serializedEntitySearch, int skip, int take)
        {
            // IsSecure latches for this instance, so once it is set, later calls skip the whole
            // block.
            if (!IsSecure)
            {
                // Wrapping both the list and the name in commas allows only exact matches. The
                // full method name matches, but a fragment such as "GetPaged" does not, because
                // ",GetPaged," is not in the list. Missing contexts or any other operation name
                // force the explicit check below.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null
                    || !",GetPagedwLojaTransitoEntradasProdutos,GetJsonPagedwLojaTransitoEntradasProdutos,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    // Calls the attribute's Authorize directly with this service, the same check
                    // the attribute performs.
                    AuthorizationResult result = new wLojaTransitoEntradasProdutosQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed stops the query with that result's message.
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    // Set only after a successful explicit check. A listed operation name leaves
                    // the flag unchanged.
                    IsSecure = true;
                }
            }

            // A null or empty string gives no criteria, which ends up as the "true" filter below.
            List<EntitySearch> searches = ObjectExtension.IsNullOrEmpty((object)serializedEntitySearch)
                ? new List<EntitySearch>()
                : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // The rewritten criteria are built against the wLojaTransitoEntradasProdutos type, not
            // against the view entity that is queried.
            List<EntitySearch> replacedSearches = EntitySearch.ReplaceFieldToFilterDataKey(searches, typeof(wLojaTransitoEntradasProdutos), true);
            // Fills filter through ref and appends to parameters, using "it" as the row alias that
            // ObjectQuery predicates refer to.
            ObjectContextExtensions.GetEntityQueryExpression(replacedSearches, ref filter, parameters, "", "it", 0);
            // Where needs a predicate. With no criteria, "true" keeps every row.
            if (ObjectExtension.IsNullOrEmpty((object)filter))
                filter = "true";

            // LINQ to Entities only allows Skip on ordered input. Sorting on these four columns
            // also gives every page the same row order across calls.
            IOrderedQueryable<W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS> ordered =
                ((IQueryable<W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS>)ObjectContext.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS.Where(filter, parameters.ToArray()))
                .OrderBy(entity0 => entity0.COR_PRODUTO)
                .ThenBy(entity0 => entity0.FILIAL)
                .ThenBy(entity0 => entity0.PRODUTO)
                .ThenBy(entity0 => entity0.ROMANEIO_PRODUTO);

            // The projection runs in the query, and paging comes after ordering. For example, skip
            // 40 and take 20 return rows 41 through 60 of the sorted, filtered set.
            return ordered
                .Select(entity0 => new wLojaTransitoEntradasProdutos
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
                })
                .Skip(skip)
                .Take(take);
        }

    }
}
