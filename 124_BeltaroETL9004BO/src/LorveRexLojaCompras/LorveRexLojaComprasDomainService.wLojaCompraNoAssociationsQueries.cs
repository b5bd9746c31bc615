/*
 * Exposes purchase-order rows from W_ETL_LOJA_COMPRA as a read-only query of wLojaCompra, keeping
 * only rows with quantity still to deliver. GetwLojaCompraNoAssociations runs a one-time
 * authorization check, builds the filtered projection and hands it to wLojaCompra.OnSearching.
 * Each JSON method only delegates to its non-JSON counterpart.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.POS9508.EDM;
    using Beltaro.POS9531.EDM;
    using Beltaro.Tools;

    /// <summary>
    /// Linxer Entity (Table) name: LorveRexLojaComprasDomainService
    /// Alias: LorveRexLojaCompras
    /// PhysicalTable alias: LorveRexLojaCompras
    /// Type: Service
    /// </summary>
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLorveRexLojaComprasDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    [LorveRexLojaComprasDomainServiceCustomAuthorization()]
    public partial class LorveRexLojaComprasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        #region wLojaCompra Methods
		/// <summary>
		/// The JSON endpoint returns exactly what GetwLojaCompraNoAssociations builds, so both
		/// share one filter, projection and authorization path.
		/// </summary>
		[Query(HasSideEffects = false)]
        [wLojaCompraQueryCustomAuthorization()]
        [wLojaCompraQueryCustomAuthorizationAuto()]
        public IQueryable<wLojaCompra> GetJsonwLojaCompraNoAssociations()
        {
			return this.GetwLojaCompraNoAssociations();
        }
		#endregion

		#region wLojaCompra Methods

        [wLojaCompraQueryCustomAuthorization()]
		[wLojaCompraQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<wLojaCompra> GetwLojaCompraNoAssociations()
        {
#region QueryCustomAuthorizationCall
			// IsSecure short-circuits the check, so once it is set on this service instance later
			// queries skip authorization.
			if(!this.IsSecure)
            {
                // With no authorization context or current operation, the check runs too.
                // The operation name is wrapped in commas so only a whole name in the list
                // matches; without them a name that is a substring of another would pass.
                if(this.AuthorizationContext == null || (this.ServiceContext == null || this.ServiceContext.Operation == null) || !",GetwLojaCompraNoAssociations,GetJsonwLojaCompraNoAssociations,".Contains(","+this.ServiceContext.Operation.Name+","))
                {
                    // The auto-authorization attribute is created directly and run against this
                    // service instance.
                    var result = new wLojaCompraQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if(result != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed aborts the query with that result's
                        // message, before any query is built.
                        throw new DomainException(result.ErrorMessage);
                    }
                    // Set only after a successful check, so a failed check leaves the instance
                    // unmarked and the next call checks again.
                    this.IsSecure = true;
                }
            }
#endregion
			ObjectSet<W_ETL_LOJA_COMPRA> entitySet = this.ObjectContext.W_ETL_LOJA_COMPRA;
			// The query is composed here and not executed. A row with QTDE_ENTREGAR of 0 is
			// excluded, while one with 3 passes. TabelaRep is always "COMPRAS" and FiltroRep
			// repeats PEDIDO.
			IQueryable<wLojaCompra> result_wLojaCompra = entitySet.Where(p => p.QTDE_ENTREGAR>0).Select(p => new wLojaCompra
			{
				CodClifor = p.COD_CLIFOR,
				CodigoClienteFornecedor = p.CODIGO_CLIENTE_FORNECEDOR,
				CodigoFilial = p.CODIGO_FILIAL,
				CodigoFilialEntrega = p.CODIGO_FILIAL_ENTREGA,
				CodigoFilialFranqueador = p.CODIGO_FILIAL_FRANQUEADOR,
				ConfirmacaoFornecedor = p.CONFIRMACAO_FORNECEDOR,
				DataParaTransferencia = p.DATA_PARA_TRANSFERENCIA,
				Desconto = p.DESCONTO,
				DescPagamento = p.DESC_PAGAMENTO,
				Emissao = p.EMISSAO,
				Empresa = p.EMPRESA,
				Encargo = p.ENCARGO,
				LxTipoCompra = p.LX_TIPO_COMPRA,
				Pedido = p.PEDIDO,
				PedidoFornecedor = p.PEDIDO_FORNECEDOR,
				QtdeEntregar = p.QTDE_ENTREGAR,
				QtdeOriginal = p.QTDE_ORIGINAL,
				QtdeParcelas = p.QTDE_PARCELAS,
				ValorEntregar = p.VALOR_ENTREGAR,
				ValorOriginal = p.VALOR_ORIGINAL,
				TabelaRep = "COMPRAS",
				FiltroRep = p.PEDIDO,
			});
			// OnSearching takes the query by ref, so it can replace it and the returned query is
			// whatever it leaves.
			wLojaCompra.OnSearching(ref result_wLojaCompra, true, null);
			return result_wLojaCompra;
		}
		#endregion

		#region wLojaCompraProduto Methods

		[Query(HasSideEffects = false)]
		[wLojaCompraProdutoQueryCustomAuthorization()]
		[wLojaCompraProdutoQueryCustomAuthorizationAuto()]
		public IQueryable<wLojaCompraProduto> GetJsonwLojaCompraProdutoNoAssociations()
		{
			// The product JSON endpoint likewise returns its non-JSON query unchanged.
			return this.GetwLojaCompraProdutoNoAssociations();
        }
		#endregion
	}
}
