/*
 * Exposes a query that projects each row of the W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS entity set
 * into a flat wLojaTransitoEntradasProdutos object with no associations. Before building the query
 * it may run the auto authorization attribute by hand. The shared IsSecure flag records a passed
 * check, so later calls on the same service instance skip it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

using Beltaro.Data;
using Beltaro.POS9508.EDM;

namespace Beltaro.ETL9004.BO.LorveRexLojaTransitoEntradas
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
	// ****************************************************
	/// <summary>
	/// Processo W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS
	/// </summary>
	// ****************************************************
	public partial class LorveRexLojaTransitoEntradasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
	{
		/// <summary>
		/// In RIA Services, HasSideEffects makes clients call this query through POST rather than
		/// GET.
		/// </summary>
		[Query(HasSideEffects = true)]
		[wLojaTransitoEntradasProdutosQueryCustomAuthorization]
		[wLojaTransitoEntradasProdutosQueryCustomAuthorizationAuto]
		public IQueryable<wLojaTransitoEntradasProdutos> GetwLojaTransitoEntradasProdutosNoAssociations()
		{
			// Once IsSecure is true, every later call on this instance returns the query without
			// checking again.
			if (!this.IsSecure)
			{
				// The manual check runs when a context is missing or the operation is neither
				// listed name. The surrounding commas force an exact match:
				// ",GetwLojaTransitoEntradasProdutos," is not a substring of the list.
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetwLojaTransitoEntradasProdutosNoAssociations,GetJsonwLojaTransitoEntradasProdutosNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					AuthorizationResult authResult = new wLojaTransitoEntradasProdutosQueryCustomAuthorizationAutoAttribute().Authorize(this);
					if (authResult != AuthorizationResult.Allowed)
					{
						// A denial throws and leaves IsSecure false, so the next call checks
						// again.
						throw new DomainException(authResult.ErrorMessage);
					}

					this.IsSecure = true;
				}
			}

			// The projection is deferred, so caller filters and paging compose into the same store
			// query, which runs only on enumeration. Each column is copied to its own property.
			return from entity0 in this.ObjectContext.W_ETL_LOJA_TRANSITO_ENTRADAS_PRODUTOS select new wLojaTransitoEntradasProdutos { CorProduto = entity0.COR_PRODUTO, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, En1 = entity0.EN1, En10 = entity0.EN10, En11 = entity0.EN11, En12 = entity0.EN12, En13 = entity0.EN13, En14 = entity0.EN14, En15 = entity0.EN15, En16 = entity0.EN16, En17 = entity0.EN17, En18 = entity0.EN18, En19 = entity0.EN19, En2 = entity0.EN2, En20 = entity0.EN20, En21 = entity0.EN21, En22 = entity0.EN22, En23 = entity0.EN23, En24 = entity0.EN24, En25 = entity0.EN25, En26 = entity0.EN26, En27 = entity0.EN27, En28 = entity0.EN28, En29 = entity0.EN29, En3 = entity0.EN3, En30 = entity0.EN30, En31 = entity0.EN31, En32 = entity0.EN32, En33 = entity0.EN33, En34 = entity0.EN34, En35 = entity0.EN35, En36 = entity0.EN36, En37 = entity0.EN37, En38 = entity0.EN38, En39 = entity0.EN39, En4 = entity0.EN4, En40 = entity0.EN40, En41 = entity0.EN41, En42 = entity0.EN42, En43 = entity0.EN43, En44 = entity0.EN44, En45 = entity0.EN45, En46 = entity0.EN46, En47 = entity0.EN47, En48 = entity0.EN48, En5 = entity0.EN5, En6 = entity0.EN6, En7 = entity0.EN7, En8 = entity0.EN8, En9 = entity0.EN9, EntregaPedido = entity0.ENTREGA_PEDIDO, Filial = entity0.FILIAL, PedidoCompra = entity0.PEDIDO_COMPRA, Preco1 = entity0.PRECO1, Preco2 = entity0.PRECO2, Preco3 = entity0.PRECO3, Preco4 = entity0.PRECO4, Produto = entity0.PRODUTO, QtdeSaida = entity0.QTDE_SAIDA, RomaneioProduto = entity0.ROMANEIO_PRODUTO, Valor = entity0.VALOR };
		}
	}
}
