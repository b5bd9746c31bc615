/*
 * Exposes two loja pedido tables as flat queryable sets, copying each row's columns into a new
 * object with no related entities attached. Each non-Json query first authorizes the caller unless
 * the shared IsSecure flag is already set. It skips the manual check when the current service
 * operation is one of its own query names, and otherwise runs the Auto attribute's Authorize
 * directly. The Json variants only delegate to their non-Json counterparts.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaPedido
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Security.Principal;
    using Beltaro.POS9508.EDM;

    public partial class LorveRexLojaPedidoDomainService : LinqToEntitiesDomainService<POS9508>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects = true makes RIA Services require a POST for this query, while the Json
        /// variants allow GET.
        /// </summary>
        [LojaPedidoPgtoQueryCustomAuthorization]
        [LojaPedidoPgtoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaPedidoPgto> GetLojaPedidoPgtoNoAssociations()
        {
            AuthorizationResult result;
            // IsSecure is instance state, so once any check in this service has passed, later
            // queries on the same instance skip authorization.
            if (!this.IsSecure)
            {
                // Wrapping the operation name in commas forces a whole-name match. For example, an
                // operation named GetLojaPedidoPgto gives ",GetLojaPedidoPgto,", which is not a
                // substring of the list, so it falls through to the manual check.
                if (((this.AuthorizationContext != null) && (this.ServiceContext != null)) && ((this.ServiceContext.Operation != null) && ",GetLojaPedidoPgtoNoAssociations,GetJsonLojaPedidoPgtoNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                }
                else
                {
                    // A new Auto attribute instance is evaluated by hand here, because the
                    // operation being run is not one of the names listed above.
                    result = new LojaPedidoPgtoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed aborts the query with the result's message,
                    // before IsSecure is set.
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    this.IsSecure = true;
                }
            }

            // The query is deferred, and Entity Framework translates this projection when the
            // caller enumerates it, so any filtering the caller adds becomes part of the same
            // database query.
            return from entity0 in this.ObjectContext.LOJA_PEDIDO_PGTO
                   select new LojaPedidoPgto
                   {
                       Agencia = entity0.AGENCIA,
                       Banco = entity0.BANCO,
                       ChequeCartao = entity0.CHEQUE_CARTAO,
                       ChequeDigito = entity0.CHEQUE_DIGITO,
                       CodigoAdministradora = entity0.CODIGO_ADMINISTRADORA,
                       CodigoFilialOrigem = entity0.CODIGO_FILIAL_ORIGEM,
                       ContaCorrente = entity0.CONTA_CORRENTE,
                       Cotacao = entity0.COTACAO,
                       DataHoraTef = entity0.DATA_HORA_TEF,
                       DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                       IdPlanoFinanciamento = entity0.ID_PLANO_FINANCIAMENTO,
                       Moeda = entity0.MOEDA,
                       NumeroAprovacaoCartao = entity0.NUMERO_APROVACAO_CARTAO,
                       NumeroTitulo = entity0.NUMERO_TITULO,
                       Parcela = entity0.PARCELA,
                       ParcelasCartao = entity0.PARCELAS_CARTAO,
                       Pedido = entity0.PEDIDO,
                       TipoPgto = entity0.TIPO_PGTO,
                       Troco = entity0.TROCO,
                       Valor = entity0.VALOR,
                       ValorCancelado = entity0.VALOR_CANCELADO,
                       ValorMoeda = entity0.VALOR_MOEDA,
                       ValorParcelaFinanc = entity0.VALOR_PARCELA_FINANC,
                       ValorTac = entity0.VALOR_TAC,
                       Vencimento = entity0.VENCIMENTO
                   };
        }

        /// <summary>
        /// This query is marked without side effects and returns exactly what
        /// GetLojaPedidoVendedorNoAssociations returns.
        /// </summary>
        [LojaPedidoVendedorQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        [LojaPedidoVendedorQueryCustomAuthorization]
        public IQueryable<LojaPedidoVendedor> GetJsonLojaPedidoVendedorNoAssociations()
        {
            // The delegated call repeats the IsSecure and operation-name check, and this method's
            // name is in that list.
            return this.GetLojaPedidoVendedorNoAssociations();
        }

        [LojaPedidoVendedorQueryCustomAuthorization]
        [LojaPedidoVendedorQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaPedidoVendedor> GetLojaPedidoVendedorNoAssociations()
        {
            AuthorizationResult result;
            if (!this.IsSecure)
            {
                // The operation-name test works the same way as in the Pgto query, using the
                // vendedor operation names.
                if (((this.AuthorizationContext != null) && (this.ServiceContext != null)) && ((this.ServiceContext.Operation != null) && ",GetLojaPedidoVendedorNoAssociations,GetJsonLojaPedidoVendedorNoAssociations,".Contains("," + this.ServiceContext.Operation.Name + ",")))
                {
                }
                else
                {
                    result = new LojaPedidoVendedorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                        throw new DomainException(result.ErrorMessage);
                    this.IsSecure = true;
                }
            }

            // Only the eight listed columns are copied, so any other fields of LojaPedidoVendedor
            // keep their default values.
            return from entity0 in this.ObjectContext.LOJA_PEDIDO_VENDEDOR
                   select new LojaPedidoVendedor
                   {
                       Ausente = entity0.AUSENTE,
                       CodigoCliente = entity0.CODIGO_CLIENTE,
                       CodigoFilialOrigem = entity0.CODIGO_FILIAL_ORIGEM,
                       DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                       IdVendedor = entity0.ID_VENDEDOR,
                       Pedido = entity0.PEDIDO,
                       TipoVendedor = entity0.TIPO_VENDEDOR,
                       Vendedor = entity0.VENDEDOR
                   };
        }
        
        /// <summary>
        /// This query reaches its data only through GetLojaPedidoDevolucaoNoAssociations.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaPedidoDevolucaoQueryCustomAuthorization]
        [LojaPedidoDevolucaoQueryCustomAuthorizationAuto]
        public IQueryable<LojaPedidoDevolucao> GetJsonLojaPedidoDevolucaoNoAssociations()
        {
            return this.GetLojaPedidoDevolucaoNoAssociations();
        }
    }
}
