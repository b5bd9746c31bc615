using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexLojaVendaPgto
{
    /// <summary>
    /// Two queries the service's JSON operations call and no file holds, in the shape of its other
    /// queries: the OMS exchange rows without associations and one page of the exchanges.
    /// </summary>
    public partial class LorveRexLojaVendaPgtoDomainService : LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, IDataServiceContext
    {
        [Query(HasSideEffects = true)]
        [LojaVendaTrocaOmsQueryCustomAuthorization]
        [LojaVendaTrocaOmsQueryCustomAuthorizationAuto]
        public IQueryable<LojaVendaTrocaOms> GetLojaVendaTrocaOmsNoAssociations()
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null ||
                !",GetLojaVendaTrocaOmsNoAssociations,GetJsonLojaVendaTrocaOmsNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult result = new LojaVendaTrocaOmsQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }
                IsSecure = true;
            }
            return from entity0 in this.ObjectContext.LOJA_VENDA_TROCA_OMS select new LojaVendaTrocaOms() { Channelid = entity0.CHANNELID, CodigoFilial = entity0.CODIGO_FILIAL, DataVenda = entity0.DATA_VENDA, IdEntregaOrigem = entity0.ID_ENTREGA_ORIGEM, IdException = entity0.ID_EXCEPTION, IdPedidoOrigem = entity0.ID_PEDIDO_ORIGEM, IndicaDevolucao = entity0.INDICA_DEVOLUCAO, Item = entity0.ITEM, QtdeAvaria = entity0.QTDE_AVARIA, QtdeDevolvida = entity0.QTDE_DEVOLVIDA, QtdeNaoDevolvida = entity0.QTDE_NAO_DEVOLVIDA, QtdeRecusada = entity0.QTDE_RECUSADA, Sku = entity0.SKU, Ticket = entity0.TICKET };
        }

        [Query(HasSideEffects = true)]
        [LojaVendaTrocaQueryCustomAuthorization]
        [LojaVendaTrocaQueryCustomAuthorizationAuto]
        public IQueryable<LojaVendaTroca> GetPagedLojaVendaTroca(string serializedEntitySearch, int skip, int take)
        {
            if (!IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null ||
                !",GetPagedLojaVendaTroca,GetJsonPagedLojaVendaTroca,".Contains("," + ServiceContext.Operation.Name + ",")))
            {
                AuthorizationResult result = new LojaVendaTrocaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }
                IsSecure = true;
            }
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string whereClause = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            ObjectContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LojaVendaTroca), true), ref whereClause, parameters, "", "it", 0);
            if (whereClause.IsNullOrEmpty())
                whereClause = "true";
            // Paging needs a stable order: the table's key (branch, ticket, sale date, item).
            return this.ObjectContext.LOJA_VENDA_TROCA.Where(whereClause, parameters.ToArray()).OrderBy(entity0 => entity0.CODIGO_FILIAL).ThenBy(entity0 => entity0.TICKET).ThenBy(entity0 => entity0.DATA_VENDA).ThenBy(entity0 => entity0.ITEM).Select(entity0 => new LojaVendaTroca()
            {
                CodigoBarra = entity0.CODIGO_BARRA,
                CodigoFilial = entity0.CODIGO_FILIAL,
                CorProduto = entity0.COR_PRODUTO,
                Custo = entity0.CUSTO,
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                DataVenda = entity0.DATA_VENDA,
                DescontoItem = entity0.DESCONTO_ITEM,
                FatorDescontoVenda = entity0.FATOR_DESCONTO_VENDA,
                IdVendedor = entity0.ID_VENDEDOR,
                IndicaEntregaFutura = entity0.INDICA_ENTREGA_FUTURA,
                Ipi = entity0.IPI,
                Item = entity0.ITEM,
                ItemExcluido = entity0.ITEM_EXCLUIDO,
                NaoMovimentaEstoque = entity0.NAO_MOVIMENTA_ESTOQUE,
                OrigemOms = entity0.ORIGEM_OMS,
                PrecoLiquido = entity0.PRECO_LIQUIDO,
                Produto = entity0.PRODUTO,
                Qtde = entity0.QTDE,
                QtdeCancelada = entity0.QTDE_CANCELADA,
                Tamanho = entity0.TAMANHO,
                Ticket = entity0.TICKET
            }).Skip(skip).Take(take);
        }
    }
}
