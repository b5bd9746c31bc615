/*
 * Serves a client-callable query over the LOJA_ENTRADAS_PRODUTO table of the Omni_Stage_ERP
 * context, filtered by a serialized list of search criteria. The text is deserialized into
 * EntitySearch items and adjusted for the LojaEntradasProduto type. Those items are turned into an
 * Entity SQL where clause with parameters, which is applied to the table before each row is
 * projected into a LojaEntradasProduto.
 */
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Omni.Stage.ERP.EDM;
using Beltaro.Tools;

namespace Beltaro.ETLOmni.BO.BeltaroOmniFIntEstoqueProdutos
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverview" + "BeltaroOmniFIntEstoqueProdutosDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    [BeltaroOmniFIntEstoqueProdutosDomainServiceCustomAuthorization]
    public partial class BeltaroOmniFIntEstoqueProdutosDomainService : LinqToEntitiesDomainService<Omni_Stage_ERP>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects makes RIA Services send this query by HTTP POST rather than GET, so the
        /// serialized search text travels in the request body instead of the URL.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        [LojaEntradasProdutoQueryCustomAuthorization()]
        public IQueryable<LojaEntradasProduto> GetLojaEntradasProdutoByEntitySearch(string serializedEntitySearch)
        {
            // An empty input yields an empty search list without calling the deserializer, which
            // later leads to the match-all predicate.
            var listEntitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() 
						: Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch));

            // The clause and the parameter list are both filled by GetEntityQueryExpression below
            // and then passed together to Where as the predicate and its values.
            var whereClause = string.Empty;
            var parameterList = new List<System.Data.Objects.ObjectParameter>();

            listEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(
                listEntitySearch, typeof(LojaEntradasProduto), true);

            listEntitySearch.GetEntityQueryExpression(ref whereClause, parameterList, "");

            // With no criteria the clause stays empty, and Where needs a predicate, so "true"
            // makes the query return every row.
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";

            // This is the Entity Framework ObjectQuery overload that takes Entity SQL text, and
            // nothing runs until the result is enumerated.
            var queryBase = base.ObjectContext.LOJA_ENTRADAS_PRODUTO.Where(whereClause, parameterList.ToArray());

			// The projection becomes part of the database query, so each selected column is copied
			// into the domain type on the server side.
			var result = from entity in queryBase
				select new LojaEntradasProduto
				{
					// ID_BELTARO is mapped to PrefixoErpOrigem further down; the other properties
					// follow their column names.
					CorProduto = entity.COR_PRODUTO,
					CorSortidaTrocada = entity.COR_SORTIDA_TROCADA,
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
					PrefixoErpOrigem = entity.ID_BELTARO,
					ItemImpressao = entity.ITEM_IMPRESSAO,
					LjItemPedido = entity.LJ_ITEM_PEDIDO,
					LjPedidoCompra = entity.LJ_PEDIDO_COMPRA,
					Pedido = entity.PEDIDO,
					PedidoCompra = entity.PEDIDO_COMPRA,
					Preco1 = entity.PRECO1,
					Preco2 = entity.PRECO2,
					Preco3 = entity.PRECO3,
					Preco4 = entity.PRECO4,
					Produto = entity.PRODUTO,
					QtdeEntrada = entity.QTDE_ENTRADA,
					RomaneioProduto = entity.ROMANEIO_PRODUTO,
					Timestamp = entity.TIMESTAMP,
					Valor = entity.VALOR
				};

			// Returning the unexecuted IQueryable lets the domain service add client query
			// operators, such as paging or sorting, before the single database call.
			return result;
        }
    }
}
