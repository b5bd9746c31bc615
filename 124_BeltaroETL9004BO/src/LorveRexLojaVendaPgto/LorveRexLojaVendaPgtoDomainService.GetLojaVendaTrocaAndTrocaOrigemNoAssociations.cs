/*
 * Exposes read-only queries over the store's exchange-sale item and exchange-origin tables,
 * projecting each row of the entity context's sets into flat objects that carry no navigation
 * properties. Each plain query method first runs an inline authorization check unless the instance
 * is already flagged as secure or the call is the service's own operation for that query. A
 * successful inline check sets the IsSecure flag held by the service instance, so later queries on
 * the same instance skip it. The Json-prefixed methods only delegate to the plain ones.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaVendaPgto
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Runtime.CompilerServices;
    using System.Transactions;
    using System.Xml.Serialization;
    using Beltaro.Business.Tools;
    using Beltaro.Data;
    using Beltaro.POS9508.EDM;


    [LorveRexLojaVendaPgtoDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLorveRexLojaVendaPgtoDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class LorveRexLojaVendaPgtoDomainService : LinqToEntitiesDomainService<POS9508>, Beltaro.Data.IDataServiceContext
    {
        #region public IQueryable<LojaVendaTroca> GetLojaVendaTrocaNoAssociations()

        /// <summary>
        /// Marked as having side effects, which in WCF RIA Services makes clients send this query
        /// with POST rather than GET.
        /// </summary>
        [QueryAttribute(HasSideEffects = true)]
        [LojaVendaTrocaQueryCustomAuthorizationAuto]
        [LojaVendaTrocaQueryCustomAuthorization]
        public IQueryable<LojaVendaTroca> GetLojaVendaTrocaNoAssociations()
        {
            if (!(this.IsSecure))
            {
                // The inline check is skipped only when every context is present and the current
                // operation is this query or its Json twin. For example, operation
                // "GetLojaVendaTrocaNoAssociations" becomes ",GetLojaVendaTrocaNoAssociations,",
                // which the list contains, so it is skipped. A call from another operation such as
                // "GetFoo" gives ",GetFoo,", which does not match, so the check runs. The
                // surrounding commas stop a partial name from matching.
                if (((this.AuthorizationContext == null)
                            || ((this.ServiceContext == null)
                            || ((this.ServiceContext.Operation == null)
                            || !(",GetLojaVendaTrocaNoAssociations,GetJsonLojaVendaTrocaNoAssociations,"
                            .Contains(("," + (this.ServiceContext.Operation.Name + ","))))))))
                {
                    {
                        // Runs the auto authorization attribute directly against this service. Any
                        // result other than Allowed throws with that result's message before any
                        // query is built.
                        AuthorizationResult result = new LojaVendaTrocaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                        if ((result != AuthorizationResult.Allowed))
                        {
                            throw new DomainException(result.ErrorMessage);
                        }
                        // The flag stays set on this instance, so any later query method on it
                        // skips the inline check entirely.
                        this.IsSecure = true;
                    }
                }
            }
            // Returns a deferred query, and nothing is read here. Filters, sorting or paging that
            // the caller or client adds are composed onto it and translated into one store query
            // when it is enumerated.
            return from entity in this.ObjectContext.LOJA_VENDA_TROCA
                   select new LojaVendaTroca
                   {
                       CodigoBarra = entity.CODIGO_BARRA,
                       CodigoFilial = entity.CODIGO_FILIAL,
                       CorProduto = entity.COR_PRODUTO,
                       Custo = entity.CUSTO,
                       DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                       DataVenda = entity.DATA_VENDA,
                       DescontoItem = entity.DESCONTO_ITEM,
                       FatorDescontoVenda = entity.FATOR_DESCONTO_VENDA,
                       IdVendedor = entity.ID_VENDEDOR,
                       IndicaEntregaFutura = entity.INDICA_ENTREGA_FUTURA,
                       Ipi = entity.IPI,
                       Item = entity.ITEM,
                       ItemExcluido = entity.ITEM_EXCLUIDO,
                       NaoMovimentaEstoque = entity.NAO_MOVIMENTA_ESTOQUE,
                       OrigemOms = entity.ORIGEM_OMS,
                       PrecoLiquido = entity.PRECO_LIQUIDO,
                       Produto = entity.PRODUTO,
                       Qtde = entity.QTDE,
                       QtdeCancelada = entity.QTDE_CANCELADA,
                       Tamanho = entity.TAMANHO,
                       Ticket = entity.TICKET
                   };
        }
        #endregion


        #region public IQueryable<LojaVendaTrocaOrigem> GetLojaVendaTrocaOrigemNoAssociations()

        [QueryAttribute(HasSideEffects = false)]
        [LojaVendaTrocaOrigemQueryCustomAuthorization]
        [LojaVendaTrocaOrigemQueryCustomAuthorizationAutoAttribute]
        public IQueryable<LojaVendaTrocaOrigem> GetJsonLojaVendaTrocaOrigemNoAssociations()
        {
            // When this runs as its own operation, the operation name is in the plain method's
            // list, so the inline check there is skipped.
            return this.GetLojaVendaTrocaOrigemNoAssociations();
        }

        [LojaVendaTrocaOrigemQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = true)]
        [LojaVendaTrocaOrigemQueryCustomAuthorization()]
        public IQueryable<LojaVendaTrocaOrigem> GetLojaVendaTrocaOrigemNoAssociations()
        {
            // Same guard as the exchange-item query, keyed to this query's own pair of operation
            // names and its own auto authorization attribute.
            if (!(this.IsSecure))
            {
                if (((this.AuthorizationContext == null)
                            || ((this.ServiceContext == null)
                            || ((this.ServiceContext.Operation == null)
                            || !(",GetLojaVendaTrocaOrigemNoAssociations,GetJsonLojaVendaTrocaOrigemNoAssociations,"
                            .Contains(("," + (this.ServiceContext.Operation.Name + ","))))))))
                {
                    {
                        AuthorizationResult result = new LojaVendaTrocaOrigemQueryCustomAuthorizationAutoAttribute().Authorize(this);
                        if ((result != AuthorizationResult.Allowed))
                        {
                            throw new DomainException(result.ErrorMessage);
                        }
                        this.IsSecure = true;
                    }
                }
            }

            // Deferred projection of the origin table. Each row links a sale item, by branch,
            // ticket, item and date, to the branch, ticket, item and date of the original sale.
            return from entity in this.ObjectContext.LOJA_VENDA_TROCA_ORIGEM
                   select new LojaVendaTrocaOrigem
                   {
                       CodigoFilial = entity.CODIGO_FILIAL,
                       CodigoFilialOrigem = entity.CODIGO_FILIAL_ORIGEM,
                       DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                       DataVenda = entity.DATA_VENDA,
                       DataVendaOrigem = entity.DATA_VENDA_ORIGEM,
                       Item = entity.ITEM,
                       ItemOrigem = entity.ITEM_ORIGEM,
                       Ticket = entity.TICKET,
                       TicketOrigem = entity.TICKET_ORIGEM
                   };
        }
        #endregion


        #region public IQueryable<LojaVendaTrocaOms> GetLojaVendaTrocaOmsNoAssociations()

        [QueryAttribute(HasSideEffects = false)]
        [LojaVendaTrocaOmsQueryCustomAuthorization]
        [LojaVendaTrocaOmsQueryCustomAuthorizationAutoAttribute]
        public IQueryable<LojaVendaTrocaOms> GetJsonLojaVendaTrocaOmsNoAssociations()
        {
            // Only delegates, so the result and any authorization come from the plain Oms query.
            return this.GetLojaVendaTrocaOmsNoAssociations();
        }
        #endregion

    }

}
