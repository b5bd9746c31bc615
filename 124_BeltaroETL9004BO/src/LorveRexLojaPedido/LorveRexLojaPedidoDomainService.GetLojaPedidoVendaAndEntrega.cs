/*
 * Exposes read queries over the LOJA_PEDIDO_VENDA and LOJA_PEDIDO_ENTREGA tables of the POS9508
 * object context, projecting each row into a flat DTO. Each GetJson method returns its matching
 * Get method, so the pair shares one authorization path and one projection. Before building the
 * query, each Get method runs an inline authorization check unless the instance-wide IsSecure flag
 * is already true. A successful check sets that flag, so later queries on the same instance skip
 * the check.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Data.Objects;
using System.Data.Entity;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.POS9508.EDM;

#pragma warning disable 1591

namespace Beltaro.ETL9004.BO.LorveRexLojaPedido
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    public partial class LorveRexLojaPedidoDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        
        [LojaPedidoVendaQueryCustomAuthorization]
        [LojaPedidoVendaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects=false)]
        public IQueryable<LojaPedidoVenda> GetJsonLojaPedidoVenda()
        {
            // Returns the same query as GetLojaPedidoVenda. Only the Query attribute differs,
            // marking this entry point as free of side effects.
            return GetLojaPedidoVenda();
        }
        
        [LojaPedidoVendaQueryCustomAuthorization]
        [LojaPedidoVendaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaPedidoVenda> GetLojaPedidoVenda()
        {
            if (!this.IsSecure)
            {
                // The check runs when there is no authorization or service context, or when the
                // current operation is not one of the two listed names. Wrapping both sides in
                // commas forces a whole-name match. For example, an operation named
                // "LojaPedidoVenda" becomes ",LojaPedidoVenda,", which is not found, whereas a
                // plain substring test would accept it.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLojaPedidoVenda,GetJsonLojaPedidoVenda,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult result = new LojaPedidoVendaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed stops the call with the result's message
                        // before any query is built.
                        throw new DomainException(result.ErrorMessage);
                    }
                    // Marks the instance as authorized, so subsequent queries on it skip this
                    // block.
                    this.IsSecure = true;
                }
            }
            // The query is deferred: the database is not touched until the caller enumerates it.
            // Each column is copied into its renamed DTO property.
            return from entity0 in this.ObjectContext.LOJA_PEDIDO_VENDA
                   select new LojaPedidoVenda {
                       CodigoFilial = entity0.CODIGO_FILIAL,
                       CodigoFilialOrigem = entity0.CODIGO_FILIAL_ORIGEM,
                       DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                       DataVenda = entity0.DATA_VENDA,
                       Item = entity0.ITEM,
                       ItemVenda = entity0.ITEM_VENDA,
                       Pedido = entity0.PEDIDO,
                       Ticket = entity0.TICKET
                   };
        }

        [LojaPedidoEntregaQueryCustomAuthorization]
        [LojaPedidoEntregaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects=false)]
        public IQueryable<LojaPedidoEntrega> GetJsonLojaPedidoEntrega()
        {
            return GetLojaPedidoEntrega();
        }
        
        [LojaPedidoEntregaQueryCustomAuthorization]
        [LojaPedidoEntregaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = true)]
        public IQueryable<LojaPedidoEntrega> GetLojaPedidoEntrega()
        {
            if (!this.IsSecure)
            {
                // Uses the same whole-name comma test as the sale query, here accepting only the
                // two delivery operation names.
                if (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || !",GetLojaPedidoEntrega,GetJsonLojaPedidoEntrega,".Contains("," + this.ServiceContext.Operation.Name + ","))
                {
                    AuthorizationResult result = new LojaPedidoEntregaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // Deferred like the sale query. Each LOJA_PEDIDO_ENTREGA column maps to one
            // LojaPedidoEntrega property.
            return from entity0 in this.ObjectContext.LOJA_PEDIDO_ENTREGA
                   select new LojaPedidoEntrega {
                       CodigoFilialOrigem = entity0.CODIGO_FILIAL_ORIGEM,
                       DadosConsulta = entity0.DADOS_CONSULTA,
                       DadosReserva = entity0.DADOS_RESERVA,
                       Frete = entity0.FRETE,
                       IdPedidoOrigem = entity0.ID_PEDIDO_ORIGEM,
                       ItemEndereco = entity0.ITEM_ENDERECO,
                       OpcaoEntrega = entity0.OPCAO_ENTREGA,
                       Pedido = entity0.PEDIDO,
                       SeqEntrega = entity0.SEQ_ENTREGA,
                       ValorTotal = entity0.VALOR_TOTAL
                   };
        }

        /// <summary>
        /// Returns GetLojaPedidoNoAssociations unchanged, adding only its own authorization
        /// attributes and a side-effect-free query flag.
        /// </summary>
        [LojaPedidoQueryCustomAuthorization]
        [LojaPedidoQueryCustomAuthorizationAuto]
        [Query(HasSideEffects=false)]
        public IQueryable<LojaPedido> GetJsonLojaPedidoNoAssociations()
        {
            return GetLojaPedidoNoAssociations();
        }
    }
}
#pragma warning restore 1591
