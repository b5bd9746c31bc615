/*
 * Exposes two query operations of the domain service over the POS9508 entity model. The purchase
 * query first settles authorization and records the outcome in the shared IsSecure flag, so later
 * calls on the same service instance skip the check. It then returns a deferred projection of the
 * COMPRAS rows. The payment-condition JSON query forwards to the existing GetCondEntPgtos query.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9508.EDM;
using Beltaro.Data;

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras {

    #region LorveRexLojaComprasDomainService
    public partial class LorveRexLojaComprasDomainService : LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, IDataServiceContext {

        #region GetComprasNoAssociations
        /// <summary>
        /// Gets the collection of [Beltaro.POS9508.EDM.COMPRAS] entities.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
        [ComprasQueryCustomAuthorization()]
        [ComprasQueryCustomAuthorizationAuto()]
        public IQueryable<Compras> GetComprasNoAssociations() {
            // The check runs only while IsSecure is false; once it has passed, the service
            // instance is not checked again.
            if (!IsSecure) {
                // The operation name is wrapped in commas before the lookup so only whole names
                // match: ",GetCompras," is not found inside ",GetComprasNoAssociations,". For the
                // two listed operations the manual check is skipped. It is also skipped when the
                // context or operation is null.
                if ((((AuthorizationContext != null) && (ServiceContext != null)) && (ServiceContext.Operation != null)) && ",GetComprasNoAssociations,GetJsonComprasNoAssociations,".Contains(String.Concat(",", ServiceContext.Operation.Name, ","))) {
                    
                }
                else {
                    // Otherwise the same authorization attribute that decorates the method is
                    // built and run by hand against this service.
                    var service = new ComprasQueryCustomAuthorizationAutoAttribute();
                    var result = service.Authorize(this);
                    if (result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed) {
                        // Any result other than Allowed stops the query, and the attribute's
                        // message is passed to the caller.
                        throw new DomainException(result.ErrorMessage);
                    }
                    // IsSecure is set only after a successful check, so a refused call leaves it
                    // false.
                    IsSecure = true;
                }
            }
            // The rows are projected into Compras objects and the query stays deferred, so callers
            // can add filters before it runs. FiltroRep and TabelaRep are computed values, not
            // columns: a row whose PEDIDO is 123 gets FiltroRep "PEDIDO=123" and TabelaRep
            // "COMPRAS".
            return this.ObjectContext.COMPRAS.Select(entity0 => new Compras() {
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
                DescTipoOperacao = entity0.DESC_TIPO_OPERACAO,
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
                TabelaRep = "COMPRAS"
            });
        }
        #endregion GetComprasNoAssociations

        #region GetJsonCondEntPgtos

        /// <summary>
        /// HasSideEffects is false here, while GetComprasNoAssociations is marked true.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]       
        [CondEntPgtosQueryCustomAuthorization()]
        [CondEntPgtosQueryCustomAuthorizationAuto()]
        public IQueryable<CondEntPgtos> GetJsonCondEntPgtos() {
            // The query is forwarded as is, so its filtering and projection come from
            // GetCondEntPgtos.
            return GetCondEntPgtos();
        }

        #endregion
    }

    #endregion
}
