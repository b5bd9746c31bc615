/*
 * Exposes the LOJA_ENTRADAS_PRODUTO table as a flat query of LojaEntradasProduto objects with no
 * associated entities. Before building the query it may run an authorization check, skipped when
 * IsSecure is already true or when the current operation is one of the two names listed. A passing
 * check sets IsSecure; a failing one throws. The returned IQueryable is deferred, so the caller's
 * filters run with it when enumerated.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9508.EDM;
using Beltaro.Data;

namespace Beltaro.ETL9004.BO.LorveRexLojaEntradas
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    // Implements application logic using the POS9508 context.
    public partial class LorveRexLojaEntradasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
		
		[LojaEntradasProdutoQueryCustomAuthorizationAuto()]
		[Query(HasSideEffects = true)]
		[LojaEntradasProdutoQueryCustomAuthorization()]
		public IQueryable<LojaEntradasProduto> GetLojaEntradasProdutoNoAssociations()
		{
			// Custom authorization by Auto
			if (!IsSecure)
			{
				// The check runs when any context is missing or the operation name is not in the
				// list. Wrapping the name in commas forces a whole-name match: "NoAssociations"
				// would not match, since ",NoAssociations," is absent.
				if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLojaEntradasProdutoNoAssociations,GetJsonLojaEntradasProdutoNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))
				{
					var result = new LojaEntradasProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
					
					// Any result other than Allowed aborts before the query is built, with the
					// result's message in the DomainException.
					if (result != AuthorizationResult.Allowed)
					{
						throw new DomainException(result.ErrorMessage);
					}
					
					// Reached only after an Allowed result, so later calls that read IsSecure skip
					// the check.
					IsSecure = true;
				}
			}
		
        	var entities = this.ObjectContext.LOJA_ENTRADAS_PRODUTO;
            // Each column is copied into a new object, EN1 to EN48 into En1 to En48, so callers
            // get plain values rather than tracked table entities.
            return from entity0 in entities
				select new LojaEntradasProduto() 
				{CorProduto = entity0.COR_PRODUTO, CorSortidaTrocada = entity0.COR_SORTIDA_TROCADA, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, En1 = entity0.EN1, En10 = entity0.EN10, En11 = entity0.EN11, En12 = entity0.EN12, En13 = entity0.EN13, En14 = entity0.EN14, En15 = entity0.EN15, En16 = entity0.EN16, En17 = entity0.EN17, En18 = entity0.EN18, En19 = entity0.EN19, En2 = entity0.EN2, En20 = entity0.EN20, En21 = entity0.EN21, En22 = entity0.EN22, En23 = entity0.EN23, En24 = entity0.EN24, En25 = entity0.EN25, En26 = entity0.EN26, En27 = entity0.EN27, En28 = entity0.EN28, En29 = entity0.EN29, En3 = entity0.EN3, En30 = entity0.EN30, En31 = entity0.EN31, En32 = entity0.EN32, En33 = entity0.EN33, En34 = entity0.EN34, En35 = entity0.EN35, En36 = entity0.EN36, En37 = entity0.EN37, En38 = entity0.EN38, En39 = entity0.EN39, En4 = entity0.EN4, En40 = entity0.EN40, En41 = entity0.EN41, En42 = entity0.EN42, En43 = entity0.EN43, En44 = entity0.EN44, En45 = entity0.EN45, En46 = entity0.EN46, En47 = entity0.EN47, En48 = entity0.EN48, En5 = entity0.EN5, En6 = entity0.EN6, En7 = entity0.EN7, En8 = entity0.EN8, En9 = entity0.EN9, EntregaPedido = entity0.ENTREGA_PEDIDO, Filial = entity0.FILIAL, LjItemPedido = entity0.LJ_ITEM_PEDIDO, LjPedidoCompra = entity0.LJ_PEDIDO_COMPRA, PedidoCompra = entity0.PEDIDO_COMPRA, Preco1 = entity0.PRECO1, Preco2 = entity0.PRECO2, Preco3 = entity0.PRECO3, Preco4 = entity0.PRECO4, Produto = entity0.PRODUTO, QtdeEntrada = entity0.QTDE_ENTRADA, RomaneioProduto = entity0.ROMANEIO_PRODUTO, Valor = entity0.VALOR};
        }
    }
}
