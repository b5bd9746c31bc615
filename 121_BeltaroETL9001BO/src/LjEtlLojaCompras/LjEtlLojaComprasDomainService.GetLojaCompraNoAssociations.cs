/*
 * Exposes read-only LOJA_COMPRA data to domain-service clients as flat LojaCompra objects without
 * navigation properties. Each JSON-named query hands back the query built by its non-JSON
 * counterpart. The non-JSON query can run an explicit authorization step and caches its success in
 * the shared IsSecure flag, then projects the entity set into LojaCompra.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using System.Linq.Expressions;
    using Beltaro.Data;
    using Beltaro.POS9503.EDM;

    [EnableClientAccess()]
    [LjEtlLojaComprasDomainServiceCustomAuthorizationAttribute]
    public partial class LjEtlLojaComprasDomainService
    {
        /// <summary>
        /// Marked free of side effects, unlike the method it forwards to, yet it returns that
        /// method's query unchanged, including its authorization step.
        /// </summary>
        [Query(HasSideEffects = false)]
        [global::Beltaro.ETL9001.BO.LjEtlLojaCompras.LojaCompraQueryCustomAuthorization()]
        [global::Beltaro.ETL9001.BO.LjEtlLojaCompras.LojaCompraQueryCustomAuthorizationAuto()]
        public IQueryable<global::Beltaro.ETL9001.BO.LjEtlLojaCompras.LojaCompra> GetJsonLojaCompraNoAssociations()
        {
            return GetLojaCompraNoAssociations();
        }
        
        /// <summary>
        /// HasSideEffects = true tells the RIA Services framework that this query changes state, so
        /// clients must not send it as a side-effect-free request.
        /// </summary>
        [Query(HasSideEffects = true)]
        [global::Beltaro.ETL9001.BO.LjEtlLojaCompras.LojaCompraQueryCustomAuthorization()]
        [global::Beltaro.ETL9001.BO.LjEtlLojaCompras.LojaCompraQueryCustomAuthorizationAuto()]
        public IQueryable<global::Beltaro.ETL9001.BO.LjEtlLojaCompras.LojaCompra> GetLojaCompraNoAssociations()
        {
            // Once IsSecure is set, later calls on the same service instance skip the explicit
            // check.
            if (!(this.IsSecure))
            {
                // The check is skipped only when both contexts exist and the running operation is
                // one of the two listed names. Wrapping the name in commas prevents partial
                // matches: "LojaCompraNoAssociations" gives ",LojaCompraNoAssociations,", which is
                // not a substring of the list.
                if ((((this.AuthorizationContext != null) 
                            && (this.ServiceContext != null)) 
                            && ((this.ServiceContext.Operation != null) 
                            && (",GetLojaCompraNoAssociations,GetJsonLojaCompraNoAssociations,").Contains(("," + (this.ServiceContext.Operation.Name + ","))))) 
                            == false)
                {
                    // Runs the Auto attribute's Authorize directly against this service instance.
                    AuthorizationResult __result__ = new global::Beltaro.ETL9001.BO.LjEtlLojaCompras.LojaCompraQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((__result__ != AuthorizationResult.Allowed))
                    {
                        // Any result other than Allowed aborts the query and reports the
                        // attribute's error message.
                        throw new global::System.ServiceModel.DomainServices.Server.DomainException(__result__.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // Only the query is composed here; the database is read when the caller enumerates the
            // result.
            ObjectSet<LOJA_COMPRA> entity0 = this.ObjectContext.LOJA_COMPRA;
            IQueryable<global::Beltaro.ETL9001.BO.LjEtlLojaCompras.LojaCompra> result = entity0.Select(entity0_Pickup => new global::Beltaro.ETL9001.BO.LjEtlLojaCompras.LojaCompra() {
                            // CodigoFilial is filled from CODIGO_FILIAL_ENTREGA, not from a column
                            // of the same name, and LxStatusRegistro is the constant 3 for every
                            // row.
                            CodClifor = entity0_Pickup.COD_CLIFOR, 
                            CodigoClienteFornecedor = entity0_Pickup.CODIGO_CLIENTE_FORNECEDOR, 
                            CodigoFilial = entity0_Pickup.CODIGO_FILIAL_ENTREGA, 
                            CodigoFilialFranqueador = entity0_Pickup.CODIGO_FILIAL_FRANQUEADOR, 
                            ConfirmacaoFornecedor = entity0_Pickup.CONFIRMACAO_FORNECEDOR, 
                            DataParaTransferencia = entity0_Pickup.DATA_PARA_TRANSFERENCIA, 
                            DescCondPgto = entity0_Pickup.DESC_COND_PGTO, 
                            Desconto = entity0_Pickup.DESCONTO, 
                            DescPagamento = entity0_Pickup.DESC_PAGAMENTO, 
                            Emissao = entity0_Pickup.EMISSAO, 
                            Encargo = entity0_Pickup.ENCARGO, 
                            LxStatusRegistro = ((global::System.Nullable<int>)(3)), 
                            LxTipoCompra = entity0_Pickup.LX_TIPO_COMPRA, 
                            Pedido = entity0_Pickup.PEDIDO, 
                            PedidoFornecedor = entity0_Pickup.PEDIDO_FORNECEDOR, 
                            QtdeEntregar = entity0_Pickup.QTDE_ENTREGAR, 
                            QtdeEntregue = entity0_Pickup.QTDE_ENTREGUE, 
                            QtdeOriginal = entity0_Pickup.QTDE_ORIGINAL, 
                            QtdeParcelas = entity0_Pickup.QTDE_PARCELAS, 
                            StatusCompra = entity0_Pickup.STATUS_COMPRA, 
                            ValorEntregar = entity0_Pickup.VALOR_ENTREGAR, 
                            ValorEntregue = entity0_Pickup.VALOR_ENTREGUE, 
                            ValorOriginal = entity0_Pickup.VALOR_ORIGINAL});
            return result;
        }

        [Query(HasSideEffects = false)]
        [global::Beltaro.ETL9001.BO.LjEtlLojaCompras.LojaCompraProdutoQueryCustomAuthorization()]
        [global::Beltaro.ETL9001.BO.LjEtlLojaCompras.LojaCompraProdutoQueryCustomAuthorizationAuto()]
        public IQueryable<global::Beltaro.ETL9001.BO.LjEtlLojaCompras.LojaCompraProduto> GetJsonLojaCompraProdutoNoAssociations()
        {
            // Returns the product query unchanged, so any filtering or authorization depends on
            // GetLojaCompraProdutoNoAssociations.
            return GetLojaCompraProdutoNoAssociations();
        }

    }
}
