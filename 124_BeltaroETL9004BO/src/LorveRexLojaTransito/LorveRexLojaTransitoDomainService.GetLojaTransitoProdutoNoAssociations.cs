/*
 * Exposes a query that returns every row of the LOJA_TRANSITO_PRODUTO table, copying each column
 * into a LojaTransitoProduto object without loading any related entities. Unless IsSecure is
 * already set, it first runs an authorization vote and throws a DomainException if access is
 * refused. The query is returned unexecuted, so any filtering, sorting or paging a caller adds
 * becomes part of the database query.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9004.BO.LorveRexLojaTransito
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.Data;
	using System.Linq;
	using System.ServiceModel.DomainServices;
	using System.ServiceModel.DomainServices.EntityFramework;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using Beltaro.POS9508.EDM;
	using Beltaro.Data;

	// Implements application logic using the POS9508 context.
	[LorveRexLojaTransitoDomainServiceCustomAuthorization]
	[EnableClientAccess()]
	public partial class LorveRexLojaTransitoDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
	{
		
		/// <summary>
		/// Retorna a LojaTransitoProduto
		/// </summary>
		[LojaTransitoProdutoQueryCustomAuthorization]
		[LojaTransitoProdutoQueryCustomAuthorizationAuto]
		[QueryAttribute(HasSideEffects = true)]
		public IQueryable<LojaTransitoProduto> GetLojaTransitoProdutoNoAssociations()
		{
			if (!IsSecure)
				{
					// The vote runs here only when the authorization or service context is
					// missing, or when the current operation is not one of the two listed.
					// Wrapping both the list and the name in commas makes the match work on whole
					// names only: a name such as ProdutoNoAssociations does not match, because
					// ",ProdutoNoAssociations," is not inside the list.
					if ((this.AuthorizationContext == null)
						|| (this.ServiceContext == null)
						|| (this.ServiceContext.Operation == null)
						|| !",GetLojaTransitoProdutoNoAssociations,GetJsonLojaTransitoProdutoNoAssociations,".Contains(
							"," + this.ServiceContext.Operation.Name + ","))
					{
						AuthorizationResult voteTest = new LojaTransitoProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
						// Any result other than Allowed stops the query before it is built, and
						// the vote's own error message is passed to the client.
						if ((voteTest != AuthorizationResult.Allowed))
								throw new System.ServiceModel.DomainServices.Server.DomainException(voteTest.ErrorMessage);
						// After one successful vote this flag is set, so later calls skip the
						// check for as long as it stays set.
						IsSecure = true;
					}
				}
			// The projection copies the 48 EN columns, the four prices and the remaining fields
			// one to one under renamed properties.
			return this.ObjectContext.LOJA_TRANSITO_PRODUTO.Select(entity0 => new LojaTransitoProduto()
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
						Valor = entity0.VALOR,
					});
		}
	}
}
