/*
 * Serves read-only queries over the COMPRAS purchase table, projected into Compras objects and
 * ordered by DATA_PARA_TRANSFERENCIA. The JSON entry points hand off to the plain queries and
 * return their results as they are. GetCompras may run its authorization attribute by hand before
 * building the query, and it records success in the shared IsSecure flag. The query is returned
 * unexecuted, so callers can add filters or paging before it runs against the database.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;

    public partial class LjEtlLojaComprasDomainService
    {

        /// <summary>
        /// Returns exactly the query built by GetCompras, so its rows, order and authorization
        /// behaviour match that method.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [ComprasQueryCustomAuthorization()]
        [ComprasQueryCustomAuthorizationAuto()]
        public System.Linq.IQueryable<Beltaro.ETL9001.BO.LjEtlLojaCompras.Compras> GetJsonCompras()
        {
            return GetCompras();
        }


        [ComprasQueryCustomAuthorizationAuto()]
        [QueryAttribute(HasSideEffects = true)]
        [ComprasQueryCustomAuthorization()]
        public System.Linq.IQueryable<Beltaro.ETL9001.BO.LjEtlLojaCompras.Compras> GetCompras()
        {
            AuthorizationResult __AuthorizeResult;
            // IsSecure is shared across calls on this service instance; once a check passes, later
            // calls skip the manual check entirely.
            if ((this.IsSecure == false))
            {
                // The manual check runs when any context is missing, or when the current operation
                // is neither GetCompras nor GetJsonCompras. Wrapping the name in commas forces a
                // whole-name match: "GetCompras" gives ",GetCompras," and is found, so the check
                // is skipped, while "GetComprasNoAssociations" gives ",GetComprasNoAssociations,"
                // and is not found, so the check runs.
                if (((((this.AuthorizationContext == null) || (this.ServiceContext == null)) || (this.ServiceContext.Operation == null)) || (",GetCompras,GetJsonCompras,".Contains((("," + this.ServiceContext.Operation.Name) + ",")) == false)))
                {
                    // Calls the attribute directly on this service; on any result other than
                    // Allowed, a DomainException carrying its message stops the query and IsSecure
                    // stays false.
                    __AuthorizeResult = (new ComprasQueryCustomAuthorizationAutoAttribute()).Authorize(this);
                    if ((__AuthorizeResult != AuthorizationResult.Allowed))
                    {
                        throw new DomainException(__AuthorizeResult.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            System.Linq.IQueryable<Compras> __rvCCAS;
            // Each row maps its columns one to one, plus two computed fields. FiltroRep joins a
            // fixed prefix to the order number, so PEDIDO "123" yields "PEDIDO=123", and TabelaRep
            // is always "COMPRAS".
            __rvCCAS = System.Linq.Queryable.Select(System.Linq.Queryable.OrderBy(this.ObjectContext.COMPRAS, (System.Linq.Expressions.Expression<Func<global::Beltaro.POS9503.EDM.COMPRAS, DateTime?>>)((entity0) => entity0.DATA_PARA_TRANSFERENCIA)), (System.Linq.Expressions.Expression<Func<global::Beltaro.POS9503.EDM.COMPRAS, Compras>>)((entity0) => new Compras {
                AprovadoPor = entity0.APROVADO_POR,
                AprovadorPor = entity0.APROVADOR_POR,
                Cadastramento = entity0.CADASTRAMENTO,
                ComprimentoDeRolos = entity0.COMPRIMENTO_DE_ROLOS,
                CondicaoPgto = entity0.CONDICAO_PGTO,
                CtrlMultEntregas = entity0.CTRL_MULT_ENTREGAS,
                DataAprovacao = entity0.DATA_APROVACAO,
                DataFaturamentoRelativo = entity0.DATA_FATURAMENTO_RELATIVO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                Desconto = entity0.DESCONTO,
                Emissao = entity0.EMISSAO,
                Encargo = entity0.ENCARGO,
                EntregaAceitavel = entity0.ENTREGA_ACEITAVEL,
                FilialAEntregar = entity0.FILIAL_A_ENTREGAR,
                FilialAFaturar = entity0.FILIAL_A_FATURAR,
                FilialCobranca = entity0.FILIAL_COBRANCA,
                Fornecedor = entity0.FORNECEDOR,
                FreteAPagar = entity0.FRETE_A_PAGAR,
                IdAssinaturaDocumento = entity0.ID_ASSINATURA_DOCUMENTO,
                MarcaVolumes = entity0.MARCA_VOLUMES,
                Natureza = entity0.NATUREZA,
                NaturezaEntrada = entity0.NATUREZA_ENTRADA,
                Obs = entity0.OBS,
                OrigemDaCompra = entity0.ORIGEM_DA_COMPRA,
                Pedido = entity0.PEDIDO,
                PedidoCompraOrigem = entity0.PEDIDO_COMPRA_ORIGEM,
                PedidoFornecedor = entity0.PEDIDO_FORNECEDOR,
                PedidoVenda = entity0.PEDIDO_VENDA,
                Programacao = entity0.PROGRAMACAO,
                RateioCentroCusto = entity0.RATEIO_CENTRO_CUSTO,
                RateioFilial = entity0.RATEIO_FILIAL,
                RequeridoPor = entity0.REQUERIDO_POR,
                StatusAprovacao = entity0.STATUS_APROVACAO,
                StatusCompra = entity0.STATUS_COMPRA,
                TipoCompra = entity0.TIPO_COMPRA,
                TotQtdeEntregar = entity0.TOT_QTDE_ENTREGAR,
                TotQtdeOriginal = entity0.TOT_QTDE_ORIGINAL,
                TotValorDespesa = entity0.TOT_VALOR_DESPESA,
                TotValorEntregar = entity0.TOT_VALOR_ENTREGAR,
                TotValorOriginal = entity0.TOT_VALOR_ORIGINAL,
                Transportadora = entity0.TRANSPORTADORA,
                ValorIpi = entity0.VALOR_IPI,
                FiltroRep = ("PEDIDO=" + entity0.PEDIDO),
                TabelaRep = "COMPRAS"}));
            // Nothing has been read from the database yet; the ordering and projection run only
            // when the caller enumerates the query.
            return __rvCCAS;
        }

        /// <summary>
        /// Hands JSON requests to GetComprasNoAssociations and returns its query unchanged.
        /// </summary>
        [QueryAttribute(HasSideEffects = false)]
        [ComprasQueryCustomAuthorization()]
        [ComprasQueryCustomAuthorizationAuto()]
        public System.Linq.IQueryable<Beltaro.ETL9001.BO.LjEtlLojaCompras.Compras> GetJsonComprasNoAssociations()
        {
            return GetComprasNoAssociations();
        }

    }
}
