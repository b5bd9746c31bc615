/*
 * Exposes a domain-service query that returns purchase rows from the COMPRAS table as flat Compras
 * objects ordered by transfer date, and a JSON-named query that forwards to GetCondEntPgtos. The
 * purchase query may first run an authorization check, records success in the shared IsSecure
 * flag, and then builds a deferred query.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.POS9503.EDM;
    using Beltaro.POS9502.EDM;
    using Beltaro.POS9522.EDM;
    using Beltaro.POS9531.EDM;

    public partial class LjEtlLojaComprasDomainService
    {
        [ComprasQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        [ComprasQueryCustomAuthorizationAuto]
        public IQueryable<Compras> GetComprasNoAssociations()
        {
            // The in-code check runs only while IsSecure is false and either the context needed to
            // read the operation name is missing or the name is not one of the two listed. Commas
            // wrap both sides so only whole names match: an operation named Compras becomes
            // ",Compras," and is not found, so the check runs.
            if (!this.IsSecure && ((this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetComprasNoAssociations,GetJsonComprasNoAssociations," .Contains("," + this.ServiceContext.Operation.Name + ","))))
            {
                AuthorizationResult validateSecurityResult = new ComprasQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the query by throwing its error message as a
                // DomainException.
                if (validateSecurityResult != AuthorizationResult.Allowed)
                {
                    /// Stop EXECUTION!
                    throw new DomainException(validateSecurityResult.ErrorMessage);
                }

                // Marking the service secure lets later calls on the same instance skip this
                // check.
                this.IsSecure = true;
            }
            // Each column is copied one-to-one and no related entities are loaded. FiltroRep
            // builds a key filter such as PEDIDO=123 for order 123, and TabelaRep names the source
            // table.
            var qr = this.ObjectContext.COMPRAS.OrderBy(entity => entity.DATA_PARA_TRANSFERENCIA).Select(entity0 => new Compras() {AprovadoPor = entity0.APROVADO_POR, AprovadorPor = entity0.APROVADOR_POR, Cadastramento = entity0.CADASTRAMENTO, ComprimentoDeRolos = entity0.COMPRIMENTO_DE_ROLOS, CondicaoPgto = entity0.CONDICAO_PGTO, CtrlMultEntregas = entity0.CTRL_MULT_ENTREGAS, DataAprovacao = entity0.DATA_APROVACAO, DataFaturamentoRelativo = entity0.DATA_FATURAMENTO_RELATIVO, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, Desconto = entity0.DESCONTO, Emissao = entity0.EMISSAO, Encargo = entity0.ENCARGO, EntregaAceitavel = entity0.ENTREGA_ACEITAVEL, FilialAEntregar = entity0.FILIAL_A_ENTREGAR, FilialAFaturar = entity0.FILIAL_A_FATURAR, FilialCobranca = entity0.FILIAL_COBRANCA, Fornecedor = entity0.FORNECEDOR, FreteAPagar = entity0.FRETE_A_PAGAR, IdAssinaturaDocumento = entity0.ID_ASSINATURA_DOCUMENTO, MarcaVolumes = entity0.MARCA_VOLUMES, Natureza = entity0.NATUREZA, NaturezaEntrada = entity0.NATUREZA_ENTRADA, Obs = entity0.OBS, OrigemDaCompra = entity0.ORIGEM_DA_COMPRA, Pedido = entity0.PEDIDO, PedidoCompraOrigem = entity0.PEDIDO_COMPRA_ORIGEM, PedidoFornecedor = entity0.PEDIDO_FORNECEDOR, PedidoVenda = entity0.PEDIDO_VENDA, Programacao = entity0.PROGRAMACAO, RateioCentroCusto = entity0.RATEIO_CENTRO_CUSTO, RateioFilial = entity0.RATEIO_FILIAL, RequeridoPor = entity0.REQUERIDO_POR, StatusAprovacao = entity0.STATUS_APROVACAO, StatusCompra = entity0.STATUS_COMPRA, TipoCompra = entity0.TIPO_COMPRA, TotQtdeEntregar = entity0.TOT_QTDE_ENTREGAR, TotQtdeOriginal = entity0.TOT_QTDE_ORIGINAL, TotValorDespesa = entity0.TOT_VALOR_DESPESA, TotValorEntregar = entity0.TOT_VALOR_ENTREGAR, TotValorOriginal = entity0.TOT_VALOR_ORIGINAL, Transportadora = entity0.TRANSPORTADORA, ValorIpi = entity0.VALOR_IPI, FiltroRep = "PEDIDO=" + entity0.PEDIDO, TabelaRep = "COMPRAS"});
            // Nothing has run against the database yet; the ordering and projection execute when
            // the caller enumerates the query.
            return qr;
        }

        [CondEntPgtosQueryCustomAuthorization]
        [CondEntPgtosQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<CondEntPgtos> GetJsonCondEntPgtos()
        {
            // Hands back whatever GetCondEntPgtos returns, under a JSON-named query marked with
            // HasSideEffects set to false.
            return this.GetCondEntPgtos();
        }
    }
}
