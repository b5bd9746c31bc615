/*
 * Serves one page of order-item rows to clients. The JSON entry point delegates to the main query.
 * That query first authorizes the caller when needed and records success in IsSecure. It then
 * turns the serialized search criteria into a parameterized filter over LOJA_PEDIDO_PRODUTO, sorts
 * the rows, projects them into LojaPedidoProduto objects and applies skip and take. A matching
 * JSON entry point does the same delegation for the payment rows.
 */
using System.Linq;
namespace Beltaro.ETL9004.BO.LorveRexLojaPedido
{
    [System.ServiceModel.DomainServices.Hosting.EnableClientAccessAttribute()]
    public partial class LorveRexLojaPedidoDomainService : System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, Beltaro.Data.IDataServiceContext
    {
        [Beltaro.ETL9004.BO.LorveRexLojaPedido.LojaPedidoProdutoQueryCustomAuthorizationAttribute()]
        [Beltaro.ETL9004.BO.LorveRexLojaPedido.LojaPedidoProdutoQueryCustomAuthorizationAuto()]
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=false)]
        public System.Linq.IQueryable<Beltaro.ETL9004.BO.LorveRexLojaPedido.LojaPedidoProduto> GetJsonPagedLojaPedidoProduto(string serializedEntitySearch, int skip, int take)
        {
            // Same results as the main query. Only the HasSideEffects flag differs: false lets the
            // framework accept this query over GET, while the main query is marked true and so
            // needs POST.
            return this.GetPagedLojaPedidoProduto(serializedEntitySearch, skip, take);
        }
        [Beltaro.ETL9004.BO.LorveRexLojaPedido.LojaPedidoProdutoQueryCustomAuthorizationAttribute()]
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=true)]
        [Beltaro.ETL9004.BO.LorveRexLojaPedido.LojaPedidoProdutoQueryCustomAuthorizationAuto()]
        public System.Linq.IQueryable<Beltaro.ETL9004.BO.LorveRexLojaPedido.LojaPedidoProduto> GetPagedLojaPedidoProduto(string serializedEntitySearch, int skip, int take)
        {
            // IsSecure is instance state: once a check passes, later calls on the same service
            // instance skip it.
            if (!this.IsSecure)
            {
                // The manual check runs only when there is no authorization or operation context,
                // or when the current operation is neither of this file's two product queries.
                // Commas wrap both the list and the name so only a whole name matches. For
                // example, "GetPagedLojaPedidoProduto" becomes ",GetPagedLojaPedidoProduto," and
                // is found, so the check is skipped. A partial name such as
                // "PagedLojaPedidoProduto" gives ",PagedLojaPedidoProduto," and is not found.
                if (((((this.AuthorizationContext == null)
                            || (this.ServiceContext == null))
                            || (this.ServiceContext.Operation == null))
                            || (",GetPagedLojaPedidoProduto,GetJsonPagedLojaPedidoProduto,".Contains(("," + (this.ServiceContext.Operation.Name + ","))) == false)))
                {
                    // Applies the same auto authorization attribute to this service instance
                    // directly.
                    System.ComponentModel.DataAnnotations.AuthorizationResult result = new Beltaro.ETL9004.BO.LorveRexLojaPedido.LojaPedidoProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if ((result != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed))
                    {
                        // Any result other than Allowed aborts the query, and the client gets that
                        // result's error message.
                        throw new System.ServiceModel.DomainServices.Server.DomainException(result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
            // A null or empty search string gives an empty criteria list instead of being
            // deserialized.
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearch = (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch));
            string filter = string.Empty;
            System.Collections.Generic.List<System.Data.Objects.ObjectParameter> filterParameters = new System.Collections.Generic.List<System.Data.Objects.ObjectParameter>();
            // Rewrites the search entries against the LojaPedidoProduto type before the filter is
            // built.
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearchReplacedFieldToFilterDataKey = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Beltaro.ETL9004.BO.LorveRexLojaPedido.LojaPedidoProduto), true);
            // Fills filter by reference and adds its values to filterParameters. The alias "it"
            // matches the default alias that the string-based Where uses for each row.
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(entitySearchReplacedFieldToFilterDataKey, ref filter, filterParameters, "", "it");
            if (Beltaro.Tools.ObjectExtension.IsNullOrEmpty(filter))
            {
                // With no criteria the filter text would be empty, so "true" makes Where keep
                // every row.
                filter = "true";
            }
            // The three-key ordering comes before Skip, because LINQ to Entities rejects Skip on
            // unordered queries; it also keeps pages consistent between calls. Nothing runs until
            // the returned query is enumerated, so the framework can still compose further
            // operators onto it.
            return base.ObjectContext.LOJA_PEDIDO_PRODUTO.Where(filter, filterParameters.ToArray()).OrderBy(entity0 => entity0.CODIGO_FILIAL_ORIGEM).ThenBy(entity0 => entity0.ITEM).ThenBy(entity0 => entity0.PEDIDO).Select(entity0 =>
                new Beltaro.ETL9004.BO.LorveRexLojaPedido.LojaPedidoProduto
                {
                    Aliquota = entity0.ALIQUOTA,
                    Cancelado = entity0.CANCELADO,
                    CodigoBarra = entity0.CODIGO_BARRA,
                    CodigoFilialOrigem = entity0.CODIGO_FILIAL_ORIGEM,
                    Conferido = entity0.CONFERIDO,
                    CorProduto = entity0.COR_PRODUTO,
                    DadosAdicionais = entity0.DADOS_ADICIONAIS,
                    DataEntrega = entity0.DATA_ENTREGA,
                    DataInclusao = entity0.DATA_INCLUSAO,
                    DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA,
                    DecimaisPrecUnit = entity0.DECIMAIS_PREC_UNIT,
                    DecimaisQtde = entity0.DECIMAIS_QTDE,
                    DescontoItem = entity0.DESCONTO_ITEM,
                    DescrProduto = entity0.DESCR_PRODUTO,
                    EmbrulhaPresente = entity0.EMBRULHA_PRESENTE,
                    IdVendedor = entity0.ID_VENDEDOR,
                    IndicaEntregaFutura = entity0.INDICA_ENTREGA_FUTURA,
                    IndicaItemEcommerce = entity0.INDICA_ITEM_ECOMMERCE,
                    Item = entity0.ITEM,
                    LxHash = entity0.LX_HASH,
                    MotivoCancelamento = entity0.MOTIVO_CANCELAMENTO,
                    OutrasDespesas = entity0.OUTRAS_DESPESAS,
                    Pedido = entity0.PEDIDO,
                    PrecoLiquido = entity0.PRECO_LIQUIDO,
                    Produto = entity0.PRODUTO,
                    Qtde = entity0.QTDE,
                    QtdeCancelada = entity0.QTDE_CANCELADA,
                    QtdeConferida = entity0.QTDE_CONFERIDA,
                    QtdeDevolvida = entity0.QTDE_DEVOLVIDA,
                    QtdeEntregue = entity0.QTDE_ENTREGUE,
                    QtdePendenteDeRemessa = entity0.QTDE_PENDENTE_DE_REMESSA,
                    QtdeTerceiro = entity0.QTDE_TERCEIRO,
                    QtdeVenda = entity0.QTDE_VENDA,
                    SeqEntrega = entity0.SEQ_ENTREGA,
                    SituacaoTributaria = entity0.SITUACAO_TRIBUTARIA,
                    Tamanho = entity0.TAMANHO,
                    Unidade = entity0.UNIDADE,
                }).Skip(skip).Take(take);
        }
        [Beltaro.ETL9004.BO.LorveRexLojaPedido.LojaPedidoPgtoQueryCustomAuthorizationAttribute()]
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects=false)]
        [Beltaro.ETL9004.BO.LorveRexLojaPedido.LojaPedidoPgtoQueryCustomAuthorizationAuto()]
        public System.Linq.IQueryable<Beltaro.ETL9004.BO.LorveRexLojaPedido.LojaPedidoPgto> GetJsonPagedLojaPedidoPgto(string serializedEntitySearch, int skip, int take)
        {
            // Delegates the same way for payment rows, passing the search string, skip and take
            // through unchanged.
            return this.GetPagedLojaPedidoPgto(serializedEntitySearch, skip, take);
        }
    }
}
