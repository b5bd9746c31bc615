/*
 * Exposes purchase-order rows from the LOJA_COMPRA set as flat LojaCompra objects with no related
 * entities, for domain-service clients. Each Json-named query returns its non-Json counterpart, so
 * both use one projection and one authorization path. The main query checks authorization itself
 * when it is called outside its own declared operations, and stores success in IsSecure so later
 * calls on the same service skip the check.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using System;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Data;
    using System.Data.Objects.DataClasses;
    using System.ServiceModel.DomainServices.EntityFramework;
    using Tools;

	using Beltaro.POS9508.EDM;
	using Beltaro.Tools;
	using Beltaro.Data;
	using System.ServiceModel.DomainServices.Server;
	using System.ServiceModel.DomainServices.Hosting;
	using System.Transactions;

    public partial class LorveRexLojaComprasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        [LojaCompraQueryCustomAuthorizationAuto]
        [LojaCompraQueryCustomAuthorization]
        [Query(HasSideEffects=false)]
        public IQueryable<LojaCompra> GetJsonLojaCompraNoAssociations() {
            return GetLojaCompraNoAssociations();
        }
         
		[LojaCompraQueryCustomAuthorization]
		[LojaCompraQueryCustomAuthorizationAuto]
		[Query(HasSideEffects=true)]
        public IQueryable<LojaCompra> GetLojaCompraNoAssociations() {
			// The check runs when IsSecure is unset and the current operation cannot be matched to
			// these two queries. Commas surround both sides so only whole names match: an
			// operation named GetLojaCompra gives ",GetLojaCompra,", which is not in the list.
			if(!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLojaCompraNoAssociations,GetJsonLojaCompraNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ","))){
				var cqca = new LojaCompraQueryCustomAuthorizationAutoAttribute();
				var result = cqca.Authorize(this);
				if(result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed){
					throw new DomainException(result.ErrorMessage);
				}
				// Marks this service instance as authorized so repeated internal calls do not run
				// the attribute again.
				this.IsSecure = true;
			}
            // The projection stays an IQueryable, so Entity Framework turns it into SQL and adds
            // callers' filters or paging before any rows load; no filter is applied here.
            return
              this.ObjectContext.LOJA_COMPRA.Select(entity0 => new LojaCompra {
				CodClifor = entity0.COD_CLIFOR, 
				CodigoClienteFornecedor = entity0.CODIGO_CLIENTE_FORNECEDOR, 
				CodigoFilialEntrega = entity0.CODIGO_FILIAL_ENTREGA, 
				CodigoFilialFranqueador = entity0.CODIGO_FILIAL_FRANQUEADOR, 
				ConfirmacaoFornecedor = entity0.CONFIRMACAO_FORNECEDOR, 
				DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
				DescCondPgto = entity0.DESC_COND_PGTO, 
				Desconto = entity0.DESCONTO, 
				DescPagamento = entity0.DESC_PAGAMENTO, 
				Emissao = entity0.EMISSAO, 
				Encargo = entity0.ENCARGO, 
				LxTipoCompra = entity0.LX_TIPO_COMPRA, 
				Pedido = entity0.PEDIDO, 
				PedidoFornecedor = entity0.PEDIDO_FORNECEDOR, 
				QtdeEntregar = entity0.QTDE_ENTREGAR, 
				QtdeEntregue = entity0.QTDE_ENTREGUE, 
				QtdeOriginal = entity0.QTDE_ORIGINAL, 
				QtdeParcelas = entity0.QTDE_PARCELAS, 
				StatusCompra = entity0.STATUS_COMPRA, 
				ValorEntregar = entity0.VALOR_ENTREGAR, 
				ValorEntregue = entity0.VALOR_ENTREGUE, 
				ValorOriginal = entity0.VALOR_ORIGINAL
				});
        }
        
        [LojaCompraProdutoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects=false)]
        [LojaCompraProdutoQueryCustomAuthorization]
        public IQueryable<LojaCompraProduto> GetJsonLojaCompraProdutoNoAssociations() {
            return GetLojaCompraProdutoNoAssociations();
        }
    }
}
