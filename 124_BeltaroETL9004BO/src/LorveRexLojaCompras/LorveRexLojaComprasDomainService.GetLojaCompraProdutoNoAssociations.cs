/*
 * Exposes the rows of the LOJA_COMPRA_PRODUTO table to clients as LojaCompraProduto objects
 * through a domain service query. The query first runs an authorization check, unless the IsSecure
 * flag is already set or the current operation is one of two named operations. It then returns a
 * deferred projection, which Entity Framework translates and runs only when the result is
 * enumerated. IsSecure, AuthorizationContext and ServiceContext are state shared with the rest of
 * this partial class.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using System;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.POS9508.EDM;

    [EnableClientAccess()]
    [LorveRexLojaComprasDomainServiceCustomAuthorization]
    public partial class LorveRexLojaComprasDomainService : LinqToEntitiesDomainService<POS9508>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects=true makes RIA Services clients send this query as a POST rather than a
        /// GET, and the two custom authorization attributes are applied to the query by the hosting
        /// framework.
        /// </summary>
        [Query(HasSideEffects=true)]
        [LojaCompraProdutoQueryCustomAuthorization]
        [LojaCompraProdutoQueryCustomAuthorizationAuto]
        public IQueryable<LojaCompraProduto> GetLojaCompraProdutoNoAssociations() {
		             // Once IsSecure is true, later calls that read it skip the whole check.
		             if (!IsSecure) {
		 				System.ComponentModel.DataAnnotations.AuthorizationResult authorizationResult;
		 
		 				// The list and the operation name are both wrapped in commas, so only a
		 				// whole name matches: "GetLojaCompraProdutoNoAssociations" finds
		 				// ",GetLojaCompraProdutoNoAssociations,", but "NoAssociations" does not.
		 				// When it matches, nothing runs here and IsSecure stays false. If
		 				// AuthorizationContext, ServiceContext or its Operation is null, the
		 				// explicit check below runs instead.
		 				if (AuthorizationContext != null && ServiceContext != null && ServiceContext.Operation != null && string.Concat(",GetLojaCompraProdutoNoAssociations,GetJsonLojaCompraProdutoNoAssociations,").Contains(string.Concat(",", ServiceContext.Operation.Name, ","))) {
		 				}
		 				else {
		 					// The check creates the same Auto attribute type that decorates this
		 					// method and calls it directly with this service instance.
		 					authorizationResult = new LojaCompraProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
		 
		 					if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
		 						// Any result other than Allowed stops the query with its error
		 						// message before any data access is built.
		 						throw new System.ServiceModel.DomainServices.Server.DomainException(authorizationResult.ErrorMessage);
		 					}
		 					// IsSecure is set only after a successful check, so a denied call
		 					// leaves it false and is checked again next time.
		 					IsSecure = true;
		 				}
		 			}
			// The projection copies only scalar columns, so no navigation properties are filled,
			// which fits the method's name. Columns wrapped in a null test keep null as null and
			// otherwise convert the value to decimal?. Clients can add filters and paging, which
			// are composed into the same SQL.
			return ObjectContext.LOJA_COMPRA_PRODUTO.Select(entity0 => new LojaCompraProduto {
				Ce1 = entity0.CE1 == null ? (Nullable<decimal>)null  : ((Nullable<decimal>)(entity0.CE1)),
				Ce10 = entity0.CE10,
				Ce11 = entity0.CE11,
				Ce12 = entity0.CE12,
				Ce13 = entity0.CE13,
				Ce14 = entity0.CE14,
				Ce15 = entity0.CE15,
				Ce16 = entity0.CE16,
				Ce17 = entity0.CE17,
				Ce18 = entity0.CE18,
				Ce19 = entity0.CE19,
				Ce2 = entity0.CE2,
				Ce20 = entity0.CE20,
				Ce21 = entity0.CE21,
				Ce22 = entity0.CE22,
				Ce23 = entity0.CE23,
				Ce24 = entity0.CE24,
				Ce25 = entity0.CE25,
				Ce26 = entity0.CE26,
				Ce27 = entity0.CE27,
				Ce28 = entity0.CE28,
				Ce29 = entity0.CE29,
				Ce3 = entity0.CE3,
				Ce30 = entity0.CE30,
				Ce31 = entity0.CE31,
				Ce32 = entity0.CE32,
				Ce33 = entity0.CE33,
				Ce34 = entity0.CE34,
				Ce35 = entity0.CE35,
				Ce36 = entity0.CE36,
				Ce37 = entity0.CE37,
				Ce38 = entity0.CE38,
				Ce39 = entity0.CE39,
				Ce4 = entity0.CE4,
				Ce40 = entity0.CE40,
				Ce41 = entity0.CE41,
				Ce42 = entity0.CE42,
				Ce43 = entity0.CE43,
				Ce44 = entity0.CE44,
				Ce45 = entity0.CE45,
				Ce46 = entity0.CE46,
				Ce47 = entity0.CE47,
				Ce48 = entity0.CE48,
				Ce5 = entity0.CE5,
				Ce6 = entity0.CE6,
				Ce7 = entity0.CE7,
				Ce8 = entity0.CE8,
				Ce9 = entity0.CE9,
				Co1 = entity0.CO1 == null ? (Nullable<decimal>)null  : ((Nullable<decimal>)(entity0.CO1)),
				Co10 = entity0.CO10,
				Co11 = entity0.CO11,
				Co12 = entity0.CO12,
				Co13 = entity0.CO13,
				Co14 = entity0.CO14,
				Co15 = entity0.CO15,
				Co16 = entity0.CO16,
				Co17 = entity0.CO17,
				Co18 = entity0.CO18,
				Co19 = entity0.CO19,
				Co2 = entity0.CO2,
				Co20 = entity0.CO20,
				Co21 = entity0.CO21,
				Co22 = entity0.CO22,
				Co23 = entity0.CO23,
				Co24 = entity0.CO24,
				Co25 = entity0.CO25,
				Co26 = entity0.CO26,
				Co27 = entity0.CO27,
				Co28 = entity0.CO28,
				Co29 = entity0.CO29,
				Co3 = entity0.CO3,
				Co30 = entity0.CO30,
				Co31 = entity0.CO31,
				Co32 = entity0.CO32,
				Co33 = entity0.CO33,
				Co34 = entity0.CO34,
				Co35 = entity0.CO35,
				Co36 = entity0.CO36,
				Co37 = entity0.CO37,
				Co38 = entity0.CO38,
				Co39 = entity0.CO39,
				Co4 = entity0.CO4,
				Co40 = entity0.CO40,
				Co41 = entity0.CO41,
				Co42 = entity0.CO42,
				Co43 = entity0.CO43,
				Co44 = entity0.CO44,
				Co45 = entity0.CO45,
				Co46 = entity0.CO46,
				Co47 = entity0.CO47,
				Co48 = entity0.CO48,
				Co5 = entity0.CO5,
				Co6 = entity0.CO6,
				Co7 = entity0.CO7,
				Co8 = entity0.CO8,
				Co9 = entity0.CO9,
				CorProduto = entity0.COR_PRODUTO,
				Custo1 = entity0.CUSTO1 == null ? (Nullable<decimal>)null  : ((Nullable<decimal>)(entity0.CUSTO1)),
				Custo2 = entity0.CUSTO2 == null ? (Nullable<decimal>)null  : ((Nullable<decimal>)(entity0.CUSTO2)),
				Custo3 = entity0.CUSTO3 == null ? (Nullable<decimal>)null  : ((Nullable<decimal>)(entity0.CUSTO3)),
				Custo4 = entity0.CUSTO4 == null ? (Nullable<decimal>)null  : ((Nullable<decimal>)(entity0.CUSTO4)),
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
				DescontoItem = entity0.DESCONTO_ITEM == null ? (Nullable<decimal>)null  : ((Nullable<decimal>)(entity0.DESCONTO_ITEM)),
				Entrega = entity0.ENTREGA,
				ItemPedido = entity0.ITEM_PEDIDO,
				Pedido = entity0.PEDIDO,
				Produto = entity0.PRODUTO,
				QtdeEntregar = entity0.QTDE_ENTREGAR == null ? (Nullable<decimal>)null  : ((Nullable<decimal>)(entity0.QTDE_ENTREGAR)),
				QtdeEntregue = entity0.QTDE_ENTREGUE == null ? (Nullable<decimal>)null  : ((Nullable<decimal>)(entity0.QTDE_ENTREGUE)),
				QtdeOriginal = entity0.QTDE_ORIGINAL == null ? (Nullable<decimal>)null  : ((Nullable<decimal>)(entity0.QTDE_ORIGINAL)),
				ValorEntregar = entity0.VALOR_ENTREGAR == null ? (Nullable<decimal>)null  : ((Nullable<decimal>)(entity0.VALOR_ENTREGAR)),
				ValorEntregue = entity0.VALOR_ENTREGUE == null ? (Nullable<decimal>)null  : ((Nullable<decimal>)(entity0.VALOR_ENTREGUE)),
				ValorOriginal = entity0.VALOR_ORIGINAL == null ? (Nullable<decimal>)null  : ((Nullable<decimal>)(entity0.VALOR_ORIGINAL))
			});
		}
    }
}
