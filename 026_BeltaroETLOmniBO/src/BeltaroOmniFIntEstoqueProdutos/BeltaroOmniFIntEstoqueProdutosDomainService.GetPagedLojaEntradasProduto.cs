/*
 * Returns one page of LOJA_ENTRADAS_PRODUTO rows as LojaEntradasProduto objects, filtered by a
 * serialized list of EntitySearch criteria. The criteria are turned into a string query expression
 * plus separate ObjectParameter values, which feed a string-based Where on the context set. The
 * rows are then sorted on five columns, projected into the entity type, and cut with Skip and
 * Take.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Omni.Stage.ERP.EDM;
using Beltaro.Tools;
using Beltaro.Data;
using System.Data.Objects;

namespace Beltaro.ETLOmni.BO.BeltaroOmniFIntEstoqueProdutos
{
    public partial class BeltaroOmniFIntEstoqueProdutosDomainService : LinqToEntitiesDomainService<Omni_Stage_ERP>, IDataServiceContext
    {
        /// <summary>
        /// Metodo de consulta paginada.
        ///     Nome do Metodo = GetPaged + LojaEntradasProduto
        /// </summary>
        /// <param name="skip">Numero de registros que devem ser ignorados, a partir do registro inicial.</param>
        /// <param name="take">Numero de registro que serão retornados na consulta.</param>
        /// <returns>Retorno é uma lista iQueryable do tipo LojaEntradasProduto.</returns>
        [LojaEntradasProdutoQueryCustomAuthorization]
		[Query(HasSideEffects = true)]
		public IQueryable<LojaEntradasProduto> GetPagedLojaEntradasProduto(string serializedEntitySearch, int skip, int take)
		{
			//Filtro
			var entitySearch = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			//Gera a QueryExpression a partir das informações do filtro
			string queryExpression = string.Empty;
			// GetEntityQueryExpression fills this list alongside the expression text, so the
			// values reach Where as parameters rather than inside the string.
			var parameters = new List<ObjectParameter>();
			// An empty or null serialized string has already become an empty list here, so an
			// absent filter still follows the same path.
			var filter = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaEntradasProduto), true);
			ObjectContextExtensions.GetEntityQueryExpression(filter, ref queryExpression, parameters);
			
			// With no criteria the builder leaves the expression empty.
			if (queryExpression.IsNullOrEmpty())
			{
			    // The literal true gives the string-based Where a predicate that matches every
			    // row.
			    queryExpression = "true";
			}
			
			// The fixed order on COR_PRODUTO, FILIAL, ID_BELTARO, PRODUTO and ROMANEIO_PRODUTO
			// keeps pages consistent between calls, and LINQ to Entities needs an ordered query
			// before Skip can be applied.
			var source1 = this.ObjectContext.LOJA_ENTRADAS_PRODUTO.Where(queryExpression, parameters.ToArray()).OrderBy(entity0 => entity0.COR_PRODUTO).ThenBy(entity0 => entity0.FILIAL).ThenBy(entity0 => entity0.ID_BELTARO).ThenBy(entity0 => entity0.PRODUTO).ThenBy(entity0 => entity0.ROMANEIO_PRODUTO);

// Columns map one-to-one onto properties, except that ID_BELTARO fills PrefixoErpOrigem. Skip and
// Take follow the projection, so skip 40 with take 20 returns rows 41 to 60 in the sort order
// above.
var source2 = source1.Select(entity0 => new LojaEntradasProduto {
				CorProduto = entity0.COR_PRODUTO,
				CorSortidaTrocada = entity0.COR_SORTIDA_TROCADA,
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
				PrefixoErpOrigem = entity0.ID_BELTARO,
				ItemImpressao = entity0.ITEM_IMPRESSAO,
				LjItemPedido = entity0.LJ_ITEM_PEDIDO,
				LjPedidoCompra = entity0.LJ_PEDIDO_COMPRA,
				Pedido = entity0.PEDIDO,
				PedidoCompra = entity0.PEDIDO_COMPRA,
				Preco1 = entity0.PRECO1,
				Preco2 = entity0.PRECO2,
				Preco3 = entity0.PRECO3,
				Preco4 = entity0.PRECO4,
				Produto = entity0.PRODUTO,
				QtdeEntrada = entity0.QTDE_ENTRADA,
				RomaneioProduto = entity0.ROMANEIO_PRODUTO,
				Timestamp = entity0.TIMESTAMP,
				Valor = entity0.VALOR
			}).Skip(skip).Take(take);
			// The query is returned unexecuted, so it runs only when the caller enumerates it.
			return source2;
		}
    }
}
