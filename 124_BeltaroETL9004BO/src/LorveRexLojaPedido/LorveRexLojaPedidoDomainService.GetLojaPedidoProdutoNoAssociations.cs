/*
 * Builds a flat LojaPedidoProduto query that carries only scalar columns and no associations, and
 * publishes it under two operation names. The JSON-named method delegates to the main query, so
 * both names get the same projection and the same inline authorization. The IsSecure flag is
 * shared across calls on the same service instance: once one manual check passes, later calls skip
 * it. A JSON-named payment query delegates to its non-JSON counterpart in the same way.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9004.BO.LorveRexLojaPedido
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.XPath;
    using SolsaDex.EDM;
    using Beltaro.POS9502.EDM;
    using Beltaro.POS9503.EDM;
    using Beltaro.POS9508.EDM;
    using Beltaro.POS9531.EDM;


    public partial class LorveRexLojaPedidoDomainService : LinqToEntitiesDomainService<POS9508>, Beltaro.Data.IDataServiceContext
    {
        [Query(HasSideEffects=false)]
        [LojaPedidoProdutoQueryCustomAuthorizationAuto()]
        [LojaPedidoProdutoQueryCustomAuthorization()]
        public IQueryable<LojaPedidoProduto> GetJsonLojaPedidoProdutoNoAssociations()
        {
            // Delegating keeps one copy of the projection and the inline authorization check for
            // both operation names.
            return GetLojaPedidoProdutoNoAssociations();
        }

        [Query(HasSideEffects=true)]
        [LojaPedidoProdutoQueryCustomAuthorization()]
        [LojaPedidoProdutoQueryCustomAuthorizationAuto()]
        public IQueryable<LojaPedidoProduto> GetLojaPedidoProdutoNoAssociations()
        {
            if (!IsSecure)
            {
                AuthorizationResult result;

                // Each name is wrapped in commas before the search so only whole names match. For
                // example, "GetJsonLojaPedidoProdutoNoAssociations" becomes
                // ",GetJsonLojaPedidoProdutoNoAssociations," and is found. A name such as
                // "LojaPedidoProdutoNoAssociations" becomes ",LojaPedidoProdutoNoAssociations,"
                // and is not found, because the list holds "Get" after each comma. A missing
                // context or operation also forces the manual check.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetLojaPedidoProdutoNoAssociations,GetJsonLojaPedidoProdutoNoAssociations,".Contains(String.Concat(",", ServiceContext.Operation.Name, ",")))
                {
                    result = new LojaPedidoProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // On failure IsSecure stays false, so the next call on this instance runs the
                    // check again.
                    if (result != AuthorizationResult.Allowed) { throw new DomainException(result.ErrorMessage); }
                    IsSecure = true;
                }
            }
            // Each column is copied one-to-one into a new object, and no navigation property is
            // loaded. The result stays a deferred IQueryable, so filters or paging applied later
            // are composed onto the same database query.
            return this.ObjectContext.LOJA_PEDIDO_PRODUTO.Select(entity0 => new LojaPedidoProduto{Aliquota = entity0.ALIQUOTA, Cancelado = entity0.CANCELADO, CodigoBarra = entity0.CODIGO_BARRA, CodigoFilialOrigem = entity0.CODIGO_FILIAL_ORIGEM, Conferido = entity0.CONFERIDO, CorProduto = entity0.COR_PRODUTO, DadosAdicionais = entity0.DADOS_ADICIONAIS, DataEntrega = entity0.DATA_ENTREGA, DataInclusao = entity0.DATA_INCLUSAO, DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, DecimaisPrecUnit = entity0.DECIMAIS_PREC_UNIT, DecimaisQtde = entity0.DECIMAIS_QTDE, DescontoItem = entity0.DESCONTO_ITEM, DescrProduto = entity0.DESCR_PRODUTO, EmbrulhaPresente = entity0.EMBRULHA_PRESENTE, IdVendedor = entity0.ID_VENDEDOR, IndicaEntregaFutura = entity0.INDICA_ENTREGA_FUTURA, IndicaItemEcommerce = entity0.INDICA_ITEM_ECOMMERCE, Item = entity0.ITEM, LxHash = entity0.LX_HASH, MotivoCancelamento = entity0.MOTIVO_CANCELAMENTO, OutrasDespesas = entity0.OUTRAS_DESPESAS, Pedido = entity0.PEDIDO, PrecoLiquido = entity0.PRECO_LIQUIDO, Produto = entity0.PRODUTO, Qtde = entity0.QTDE, QtdeCancelada = entity0.QTDE_CANCELADA, QtdeConferida = entity0.QTDE_CONFERIDA, QtdeDevolvida = entity0.QTDE_DEVOLVIDA, QtdeEntregue = entity0.QTDE_ENTREGUE, QtdePendenteDeRemessa = entity0.QTDE_PENDENTE_DE_REMESSA, QtdeTerceiro = entity0.QTDE_TERCEIRO, QtdeVenda = entity0.QTDE_VENDA, SeqEntrega = entity0.SEQ_ENTREGA, SituacaoTributaria = entity0.SITUACAO_TRIBUTARIA, Tamanho = entity0.TAMANHO, Unidade = entity0.UNIDADE});
        }

        [Query(HasSideEffects=false)]
        [LojaPedidoPgtoQueryCustomAuthorization()]
        [LojaPedidoPgtoQueryCustomAuthorizationAuto()]
        public IQueryable<LojaPedidoPgto> GetJsonLojaPedidoPgtoNoAssociations()
        {
            // Returns the other query's result unchanged, so both operation names serve identical
            // data.
            return GetLojaPedidoPgtoNoAssociations();
        }
    }
}

#pragma warning restore 1591
