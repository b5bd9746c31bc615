/*
 * Serves purchase records from the COMPRAS table as Compras query results, copying each row's
 * columns onto the matching Compras properties and tagging every result with a filter string and
 * the table name. GetCompras runs its own authorization check unless IsSecure is already true or
 * the call is GetCompras or GetJsonCompras with both contexts present. A passing check sets
 * IsSecure, so later calls on the same service instance skip it. GetJsonComprasNoAssociations
 * returns the result of GetComprasNoAssociations unchanged.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    using Beltaro.Data;


    public partial class LorveRexLojaComprasDomainService : LinqToEntitiesDomainService<global::Beltaro.POS9508.EDM.POS9508>, Beltaro.Data.IDataServiceContext
    {

        [Query(HasSideEffects=true)]
        [ComprasQueryCustomAuthorization]
        [ComprasQueryCustomAuthorizationAuto]
        public IQueryable<Compras> GetCompras()
        {
            if (IsSecure == false)
            {
                // Wrapping the operation name in commas forces a whole-name match against the
                // list: "GetCompras" becomes ",GetCompras," and matches, while a name such as
                // "Compras" becomes ",Compras," and does not. A missing AuthorizationContext,
                // ServiceContext or Operation also sends the call through the check.
                if (AuthorizationContext == null
                    || ServiceContext == null
                    || ServiceContext.Operation == null
                    || ",GetCompras,GetJsonCompras,".Contains(string.Concat(",", ServiceContext.Operation.Name, ",")) == false)
                {
                    // The check is called directly here rather than left to the attribute; any
                    // result other than Allowed throws a DomainException carrying that result's
                    // message.
                    var authContext = new ComprasQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authContext != AuthorizationResult.Allowed)
                        throw new DomainException(authContext.ErrorMessage);
                    // IsSecure is set only after a passing check, so a failed check never marks
                    // the instance as secure.
                    IsSecure = true;
                }
            }

            // The projection only builds the query and nothing runs yet, so callers can add
            // filters before it executes. FiltroRep joins a prefix with the row's PEDIDO value, so
            // PEDIDO 123 gives "PEDIDO=123"; TabelaRep is always "COMPRAS".
            return ObjectContext.COMPRAS.Select(entity0 => new Compras()
            {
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
                FiltroRep = "PEDIDO=" + entity0.PEDIDO,
                TabelaRep = "COMPRAS"
            });
        }

        [ComprasQueryCustomAuthorization]
        [Query(HasSideEffects=false)]
        [ComprasQueryCustomAuthorizationAuto]
        public IQueryable<Compras> GetJsonComprasNoAssociations()
        {
            // No authorization code runs in this method body; only the attributes above it apply
            // before the call is delegated.
            return this.GetComprasNoAssociations();
        }
    }
}
