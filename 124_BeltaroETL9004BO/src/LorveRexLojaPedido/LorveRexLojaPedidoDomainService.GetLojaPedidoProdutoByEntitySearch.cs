/*
 * Exposes read-only queries over the LOJA_PEDIDO_PRODUTO table that take a serialized list of
 * EntitySearch filters, turn them into an Entity SQL predicate with parameters, and project each
 * row into a LojaPedidoProduto. Each Json-named entry point passes its argument unchanged to its
 * non-Json counterpart, which holds the real logic. The non-Json Produto query authorizes the
 * caller unless IsSecure is already set, and sets IsSecure after a successful check, so later
 * calls on the same service instance skip it. The returned query is deferred and reaches the
 * database only when enumerated.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
#endregion

// ReSharper disable once CheckNamespace
namespace Beltaro.ETL9004.BO.LorveRexLojaPedido
{
    #region namespace using

    using Beltaro.POS9508.EDM;
    using Beltaro.Data;
    using Beltaro.Tools;

    #endregion
    #region public class LorveRexLojaPedidoDomainService : LinqToEntitiesDomainService<POS9508>

    [EnableClientAccess]
    public partial class LorveRexLojaPedidoDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {

        #region public bool IsSecure

        #endregion

        #region Query GetLojaPedidoProdutoByEntitySearch/GetJsonLojaPedidoProdutoByEntitySearch

        /// <summary>
        /// consulta serializada na classe EntitySearch
        /// </summary>
        /// <param name="serializedEntitySearch">strint serializada de uma lista de EntitySearch. EntitySearch(List) serializedEntitySearch</param>
        /// <returns>Retorn entidade LojaPedidoProduto (Function::GetLojaPedidoProdutoByEntitySearch, Type::Tabela, Procedure::P_LORVEREX_LOJA_PEDIDO_PRODUTO;1)</returns>
        [Query(HasSideEffects = false)]
        [LojaPedidoProdutoQueryCustomAuthorization]
        [LojaPedidoProdutoQueryCustomAuthorizationAuto]
        public IQueryable<LojaPedidoProduto> GetJsonLojaPedidoProdutoByEntitySearch(string serializedEntitySearch)
        {
            // Delegating keeps the filtering, projection and authorization identical for both
            // names; only the HasSideEffects flag on the two methods differs.
            return GetLojaPedidoProdutoByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [LojaPedidoProdutoQueryCustomAuthorization]
        [LojaPedidoProdutoQueryCustomAuthorizationAuto]
        public IQueryable<LojaPedidoProduto> GetLojaPedidoProdutoByEntitySearch(string serializedEntitySearch)
        {
            #region - Authorization, IsSecure

            if (!IsSecure)
            {
                // The names are wrapped in commas so only a whole operation name matches:
                // ",GetLojaPedidoProdutoByEntitySearch," is found, but a partial name such as
                // "GetLojaPedido" is not. The explicit check runs when the context is missing or
                // the current operation is something other than these two queries.
                if (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || !",GetLojaPedidoProdutoByEntitySearch,GetJsonLojaPedidoProdutoByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ","))
                {
                    // Runs the same authorization as the Auto attribute by hand, passing this
                    // service as the context.
                    AuthorizationResult autorizationResult = new LojaPedidoProdutoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (autorizationResult != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed stops the query and surfaces the
                        // attribute's error message to the caller.
                        throw new DomainException(autorizationResult.ErrorMessage);
                    }

                    // Set only after a successful check, so a later call on this instance skips
                    // authorization entirely.
                    IsSecure = true;
                }
            }
            #endregion

            // A null or empty string gives an empty filter list, which leads to the "true"
            // predicate below and returns every row.
            var serializedFilters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var whereExpression = String.Empty;
            var parameters = new List<ObjectParameter>();

            // Prepares the filters against the LojaPedidoProduto type before they are turned into
            // a predicate.
            var filters = EntitySearch.ReplaceFieldToFilterDataKey(serializedFilters, typeof(LojaPedidoProduto), true);

            // Fills whereExpression and parameters by ref; "it" is the alias ObjectQuery.Where
            // uses for the current row, so generated conditions must refer to it.
            ObjectContextExtensions.GetEntityQueryExpression(filters, ref whereExpression, parameters, "", "it", 0);

            if (whereExpression.IsNullOrEmpty())
            {
                // ObjectQuery.Where needs a non-empty predicate, so "true" stands in when no
                // filter produced a condition, matching all rows.
                whereExpression = "true";
            }

            // The parameter array must line up with the names used in whereExpression, since both
            // come from the same call above.
            var qr = ObjectContext.LOJA_PEDIDO_PRODUTO.Where(whereExpression, parameters.ToArray());

            // Copies each column one by one into the client entity; a column not listed here never
            // reaches the caller.
            return qr.Select(entity0 => new LojaPedidoProduto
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
                Unidade = entity0.UNIDADE
            });
        }
        #endregion

        #region Query GetLojaPedidoPgtoByEntitySearch/GetJsonLojaPedidoPgtoByEntitySearch

        /// <summary>
        /// consulta serializada na classe EntitySearch
        /// </summary>
        /// <param name="serializedEntitySearch">strint serializada de uma lista de EntitySearch. EntitySearch(List) serializedEntitySearch</param>
        /// <returns>Retorn entidade LojaPedidoPgto (Function::GetLojaPedidoPgtoByEntitySearch, Type::Tabela, Procedure::P_LORVEREX_LOJA_PEDIDO_PGTO;1)</returns>
        [Query(HasSideEffects = false)]
        [LojaPedidoPgtoQueryCustomAuthorization]
        [LojaPedidoPgtoQueryCustomAuthorizationAuto]
        public IQueryable<LojaPedidoPgto> GetJsonLojaPedidoPgtoByEntitySearch(string serializedEntitySearch)
        {
            // Passes the argument unchanged to the non-Json Pgto query, which holds that query's
            // logic.
            return GetLojaPedidoPgtoByEntitySearch(serializedEntitySearch);
        }

        #endregion

    }
    #endregion

}
