/*
 * Defines two query methods on the domain service. Each runs an explicit authorization check
 * unless the instance is already marked secure or the call is the framework operation of the same
 * name, then returns a deferred IQueryable projection from DbContext into a DTO. The first maps
 * delivery list rows and reads data from each row's parent order. The second maps orders filtered
 * by origin and status codes. Both keep only rows matching the context's IdGpecon when
 * HasGpeconControl is true, and both share the IsSecure flag, so a check passed by either method
 * lets later calls on the same instance skip it.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using SolsaDex.BM;
using SolsaDex.BV;

namespace SolsaDex.BV.LjvEtlPedido
{
    // Implements application logic using the SolsaDex context.
    public partial class LjvEtlPedidoDomainService : DomainService, IDataServiceContext
    {

        #region Default generated code. Do not modify except for adding new attributes.
       
        /// <summary>
        /// Implementa o método da camada de serviço de um cenário GET
        /// </summary>
        [LjvPedidoEntregaListaQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvPedidoEntregaLista> GetLjvPedidoEntregaLista()
        {
            // The manual check runs only when IsSecure is false and the current operation is not
            // this method by name with an authorization context present. For example, a call from
            // inside another operation has a different operation name, so the check runs here.
            if (!this.IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLjvPedidoEntregaLista"))
            {
                // A new attribute instance authorizes against this service. Any result other than
                // Allowed throws DomainException carrying its message, so no query is ever built.
                AuthorizationResult result = new LjvPedidoEntregaListaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }
                // Marks the instance so that later calls on it, including the other query method,
                // skip the check.
                this.IsSecure = true;
            }
            // The let follows the navigation to the parent order so the IdGpecon filter uses the
            // order's ID_GPECON. When HasGpeconControl is false, the left operand makes the
            // condition true for every row.
            return from entity0 in this.DbContext.LJV_PEDIDO_ENTREGA_LISTA
                   let entity0Al1 = entity0.LJV_PEDIDO
                   where !this.HasGpeconControl || entity0Al1.ID_GPECON == this.DbContext.IdGpecon
                   select new LjvPedidoEntregaLista
                   {
                       // IdPedido is taken from the related order, not from a column on the list
                       // row.
                       CodPedidoExterno = entity0.COD_PEDIDO_EXTERNO,
                       IdPedido = entity0Al1.ID_PEDIDO,
                       IdPedidoEntregaLista = entity0.ID_PEDIDO_ENTREGA_LISTA,
                       IdSeqEntrega = entity0.ID_SEQ_ENTREGA,
                       OpcaoEntrega = entity0.OPCAO_ENTREGA,
                       StatusPedido = entity0.STATUS_PEDIDO,
                       ValorFrete = entity0.VALOR_FRETE,
                       ValorTotalLiquido = entity0.VALOR_TOTAL_LIQUIDO
                   }
                  ;

        }
        /// <summary>
        /// Implementa o método da camada de serviço de um cenário GET
        /// </summary>
        [LjvPedidoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvPedido> GetLjvPedidoNoAssociations()
        {
            // Uses the same gate as the delivery list query, keyed to this method's own operation
            // name.
            if (!this.IsSecure && !(this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null && this.ServiceContext.Operation.Name == "GetLjvPedidoNoAssociations"))
            {
                AuthorizationResult result = new LjvPedidoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }
                this.IsSecure = true;
            }
            // An order is returned only when both its origin and its status are 4 or 5. As with the
            // delivery list, the company group filter applies when group control is on.
            return (from entity0 in this.DbContext.LJV_PEDIDO
                   where (entity0.LX_PEDIDO_ORIGEM == 5 || entity0.LX_PEDIDO_ORIGEM == 4) && (entity0.LX_STATUS_PEDIDO == 4 || entity0.LX_STATUS_PEDIDO == 5)
                         && (!this.HasGpeconControl || entity0.ID_GPECON == this.DbContext.IdGpecon)
                   select new LjvPedido
                   {
                       // Only scalar columns of the order row are copied; no related entity is
                       // read or attached to the result.
                       ChannelId = entity0.CHANNEL_ID,
                       CnpjIntermediador = entity0.CNPJ_INTERMEDIADOR,
                       CodLoja = entity0.COD_LOJA,
                       CpfCnpj = entity0.CPF_CNPJ,
                       DataPedido = entity0.DATA_PEDIDO,
                       DocCliente = entity0.DOC_CLIENTE,
                       IdCrmPfj = entity0.ID_CRM_PFJ,
                       IdFilialPfj = entity0.ID_FILIAL_PFJ,
                       IdGpecon = entity0.ID_GPECON,
                       IdLoja = entity0.ID_LOJA,
                       IdMotivoCancelamento = entity0.ID_MOTIVO_CANCELAMENTO,
                       IdMotivoDesconto = entity0.ID_MOTIVO_DESCONTO,
                       IdPedido = entity0.ID_PEDIDO,
                       LxPedidoOrigem = entity0.LX_PEDIDO_ORIGEM,
                       LxStatusPedido = entity0.LX_STATUS_PEDIDO,
                       LxTipoEntrega = entity0.LX_TIPO_ENTREGA,
                       LxTipoPedido = entity0.LX_TIPO_PEDIDO,
                       NomeClienteVarejo = entity0.NOME_CLIENTE_VAREJO,
                       NumeroPedido = entity0.NUMERO_PEDIDO,
                       QtdeEntregarTotal = entity0.QTDE_ENTREGAR_TOTAL,
                       QtdeLiquidaTotal = entity0.QTDE_LIQUIDA_TOTAL,
                       ValorDesconto = entity0.VALOR_DESCONTO,
                       ValorTotalBruto = entity0.VALOR_TOTAL_BRUTO,
                       ValorTotalLiquido = entity0.VALOR_TOTAL_LIQUIDO
                   }
                  );
        }

        #endregion

    }
}
