/*
 * Exposes query operations of a domain service over the point-of-sale entity model. A serialized
 * list of search criteria becomes a parameterized where clause, which filters the sale-product
 * table; the rows are then copied field by field into LojaVendaProduto objects. The promotion
 * query hands its string unchanged to another query method of the same class.
 */
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;
using Beltaro.Tools;
using Beltaro.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Hosting;

namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
	public partial class LjEtlLojaVendaPgtoDomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, IDataServiceContext
	{

		#region "Obtendo dados independente da camada utilizada"

		
		/// <summary>
		/// In WCF RIA Services, HasSideEffects = true makes clients call this query with POST
		/// instead of GET.
		/// </summary>
		[QueryAttribute(HasSideEffects = true)]
		[LojaVendaProdutoQueryCustomAuthorization]
		public IQueryable<LojaVendaProduto> GetLojaVendaProdutoByEntitySearch(string serializedEntitySearch)
		{
			// A null or empty string yields an empty criteria list, so no filter is built.
			List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			string where = string.Empty;
			List<ObjectParameter> parameters = new List<ObjectParameter>();
			
			List<EntitySearch> listEntitySearchFiltroChave = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(LojaVendaProduto), true);
			// Appends the clause text to where and fills parameters through the shared list.
			listEntitySearchFiltroChave.GetEntityQueryExpression(ref where, parameters, "");

			// Without criteria, "true" keeps the string Where valid and returns every row.
			if (where.IsNullOrEmpty())
			{
				where = "true";
			}
			// The query is deferred; nothing runs until the result is enumerated.
			var _queryResult = ObjectContext.LOJA_VENDA_PRODUTO.Where(where, parameters.ToArray());

			return _queryResult.Select(entity0 => 
			new LojaVendaProduto {
			Aliquota = entity0.ALIQUOTA,
			CodigoBarraFk = entity0.CODIGO_BARRA_FK,
			CodigoFilial = entity0.CODIGO_FILIAL,
			CorProdutoFk = entity0.COR_PRODUTO_FK,
			Custo = entity0.CUSTO,
			DataEntrega = entity0.DATA_ENTREGA,
			DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
			DataVenda = entity0.DATA_VENDA,
			DescontoItem = entity0.DESCONTO_ITEM,
			FatorDescontoVenda = entity0.FATOR_DESCONTO_VENDA,
			FatorVendaLiq = entity0.FATOR_VENDA_LIQ,
			IdVendedor = entity0.ID_VENDEDOR,
			IndicaEntregaFutura = entity0.INDICA_ENTREGA_FUTURA,
			Ipi = entity0.IPI,
			Item = entity0.ITEM,
			ItemExcluido = entity0.ITEM_EXCLUIDO,
			NaoMovimentaEstoque = entity0.NAO_MOVIMENTA_ESTOQUE,
			PrecoLiquido = entity0.PRECO_LIQUIDO,
			ProdutoFk = entity0.PRODUTO_FK,
			Qtde = entity0.QTDE,
			QtdeCancelada = entity0.QTDE_CANCELADA,
			Tamanho = entity0.TAMANHO,
			Ticket = entity0.TICKET,
			ValorTotal = entity0.VALOR_TOTAL,
						});
		}
		/// <summary>
		/// Forwards the serialized criteria unchanged.
		/// </summary>
		[QueryAttribute(HasSideEffects = false)]
		[LojaVendaPromocaoQueryCustomAuthorization]
		public IQueryable<LojaVendaPromocao> GetJsonLojaVendaPromocaoByEntitySearch(string serializedEntitySearch)
		{
			return GetLojaVendaPromocaoByEntitySearch(serializedEntitySearch);
		}

		#endregion

		}
}
