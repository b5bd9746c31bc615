/*
 * Exposes the payment, seller and return rows of store orders as projected objects read through
 * the POS9508 Entity Framework context. Each query guards itself: if it is reached from an
 * operation other than itself or its Json wrapper, or with no authorization or service context, it
 * runs its automatic authorization attribute in code and throws a DomainException when refused. A
 * successful check sets the shared IsSecure flag, so later queries on the same service instance
 * skip it. The Json methods only delegate, differing in the side-effect flag on their Query
 * attribute.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaPedido {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.POS9508.EDM;


    // Implements application logic using the POS9508 context.
    public partial class LorveRexLojaPedidoDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext {
        [LojaPedidoPgtoQueryCustomAuthorizationAuto()]
        [LojaPedidoPgtoQueryCustomAuthorization()]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaPedidoPgto> GetLojaPedidoPgto() {
            // IsSecure lives on the service instance, so one successful check also clears the way
            // for every other query called later on that instance.
            if (!IsSecure) {
                // The check runs when this query is reached from another operation or without a
                // context. When the operation is this query or its Json twin, the attributes on
                // that operation have already authorized the call. Commas around both the list and the name keep one
                // name from matching inside a longer one, so "GetLojaPedidoPgtoX" never matches
                // "GetLojaPedidoPgto".
                if ((null == this.AuthorizationContext || null == this.ServiceContext || null == this.ServiceContext.Operation || !("," + "GetLojaPedidoPgto" + "," + "GetJsonLojaPedidoPgto" + ",").Contains("," + this.ServiceContext.Operation.Name + ","))) {
                    // Only the Auto attribute is run here; example: operation
                    // GetLojaPedidoVendedor calling this query fails the name match and lands
                    // here.
                    AuthorizationResult result = new LojaPedidoPgtoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed) {
                        // IsSecure stays false on refusal, so the next call on this instance
                        // checks again.
                        throw new DomainException(result.ErrorMessage);
                    }
                    // Set only after a check that passed; when the attributes on the operation did
                    // the authorizing, the flag is left unchanged.
                    IsSecure = true;
                }
            }
            // The projection is deferred: the caller can still add filters, sorting or paging, and
            // they are translated into the same store query before any row is read. An empty table
            // yields an empty sequence rather than null.
            return this.ObjectContext.LOJA_PEDIDO_PGTO.Select(entity0 => new LojaPedidoPgto() {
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
            });
        }
        
        /// <summary>
        /// Carries the same authorization attributes as the main query, so delegating to it does
        /// not widen access.
        /// </summary>
        [LojaPedidoVendedorQueryCustomAuthorization()]
        [LojaPedidoVendedorQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaPedidoVendedor> GetJsonLojaPedidoVendedor() {
            // Its own name is in the main query's list, so the in-code check is skipped and the
            // attributes above are what authorize the call.
            return this.GetLojaPedidoVendedor();
        }

        [LojaPedidoVendedorQueryCustomAuthorization()]
        [LojaPedidoVendedorQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaPedidoVendedor> GetLojaPedidoVendedor() {
            // Same guard as the payment query, with this query's pair of operation names.
            if (!IsSecure) {
                // Example: operation "GetJsonLojaPedidoVendedor" wrapped in commas is found in
                // ",GetLojaPedidoVendedor,GetJsonLojaPedidoVendedor,", so no check runs here.
                if ((null == this.AuthorizationContext || null == this.ServiceContext || null == this.ServiceContext.Operation || !("," + "GetLojaPedidoVendedor" + "," + "GetJsonLojaPedidoVendedor" + ",").Contains("," + this.ServiceContext.Operation.Name + ","))) {
                    AuthorizationResult result = new LojaPedidoVendedorQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed) {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // Maps the seller table columns one to one onto the exposed type; no rows are
            // filtered.
            return this.ObjectContext.LOJA_PEDIDO_VENDEDOR.Select(entity0 => new LojaPedidoVendedor() {
                Ausente = entity0.AUSENTE,
                CodigoCliente = entity0.CODIGO_CLIENTE,
                CodigoFilialOrigem = entity0.CODIGO_FILIAL_ORIGEM,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                IdVendedor = entity0.ID_VENDEDOR,
                Pedido = entity0.PEDIDO,
                TipoVendedor = entity0.TIPO_VENDEDOR,
                Vendedor = entity0.VENDEDOR
            });
        }
        
        [LojaPedidoDevolucaoQueryCustomAuthorizationAuto()]
        [LojaPedidoDevolucaoQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaPedidoDevolucao> GetJsonLojaPedidoDevolucao() {
            // Delegates without filtering, so both operations return the same rows.
            return this.GetLojaPedidoDevolucao();
        }
        
        /// <summary>
        /// Attribute order differs from the other queries, but the in-code guard runs the same Auto
        /// attribute.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LojaPedidoDevolucaoQueryCustomAuthorization()]
        [LojaPedidoDevolucaoQueryCustomAuthorizationAuto()]
        public IQueryable<LojaPedidoDevolucao> GetLojaPedidoDevolucao() {
            if (!IsSecure) {
                if ((null == this.AuthorizationContext || null == this.ServiceContext || null == this.ServiceContext.Operation || !("," + "GetLojaPedidoDevolucao" + "," + "GetJsonLojaPedidoDevolucao" + ",").Contains("," + this.ServiceContext.Operation.Name + ","))) {
                    AuthorizationResult result = new LojaPedidoDevolucaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed) {
                        throw new DomainException(result.ErrorMessage);
                    }
                    IsSecure = true;
                }
            }
            // Return rows are projected with no filter, so callers get every row they do not
            // filter out themselves.
            return this.ObjectContext.LOJA_PEDIDO_DEVOLUCAO.Select(entity0 => new LojaPedidoDevolucao() {
                CodigoFilialOrigem = entity0.CODIGO_FILIAL_ORIGEM,
                DataVenda = entity0.DATA_VENDA,
                NfNumero = entity0.NF_NUMERO,
                Pedido = entity0.PEDIDO,
                SerieNf = entity0.SERIE_NF,
                Ticket = entity0.TICKET
            });
        }
    }
}
