/*
 * Builds a filtered query over POS_PEDIDO rows and returns it as PosPedido objects. Criteria
 * arrive as a serialized EntitySearch list plus an optional second expression string. Both are
 * turned into one where-clause text that shares a single parameter list. The result is a deferred
 * IQueryable, so the caller can still add operators before it runs.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

using Beltaro.Data;
using Beltaro.POSConector.BM;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.AppLojaSetup.BV.IndicadoresLoja
{
    /// <summary>
    /// Serviço de DomainService da entidade PosPedidos
    /// </summary>
    public partial class IndicadoresLojaDomainService : DomainService, IDataServiceContext
    {
        /// <summary>Method exposed on the DomainService responsible for querying a database and return a collection of entities that match the provided search criteria</summary>
        [Ignore]
        public IQueryable<PosPedido> GetPosPedidoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty string gives an empty list, so these criteria add no filter.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            var sqlWhere = string.Empty;

            // Collects parameter values for both the criteria and the extra expression, so the
            // final Where receives them together.
            var parameters = new List<ObjectParameter>();

            // The excluded filters are applied before the field replacement and clause building,
            // so the adjusted list is what reaches the where clause.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            var newEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PosPedido), true);

            // Writes the clause into sqlWhere through ref and appends its values to parameters.
            newEntitySearch.GetEntityQueryExpression(ref sqlWhere, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Receives the same parameters list, so its values join the ones already added.
                var jExpressionSql = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // " And " is inserted only when a clause already exists. For example, "A" plus "B"
                // gives "A And B", while an empty clause plus "B" gives just "B".
                if (!jExpressionSql.IsNullOrEmpty())
                    sqlWhere = string.Concat(sqlWhere, sqlWhere.IsNullOrEmpty() ? "" : " And ", jExpressionSql);
            }

            // With no filter from either source, "true" makes the clause match every row.
            if (sqlWhere.IsNullOrEmpty()) sqlWhere = "true";

            // The dynamic Where parses the string clause and binds the collected parameter values.
            var entities = DbContext.POS_PEDIDO.Where(sqlWhere, parameters.ToArray());

            // The projection stays part of the query, so only these columns are mapped, and
            // nothing runs until the result is enumerated.
            return entities.Select(entity => new PosPedido
            {
                Cancelado = entity.CANCELADO,
                CodFormaPgto = entity.COD_FORMA_PGTO,
                CodigoFilialRetirada = entity.CODIGO_FILIAL_RETIRADA,
                CodigoPfj = entity.CODIGO_PFJ,
                CodigoTabelaPreco = entity.CODIGO_TABELA_PRECO,
                CodLoja = entity.COD_LOJA,
                CodVendedor = entity.COD_VENDEDOR,
                CpfCnpj = entity.CPF_CNPJ,
                DataParaTransferencia = entity.DATA_PARA_TRANSFERENCIA,
                DataPedido = entity.DATA_PEDIDO,
                DigitacaoEncerrada = entity.DIGITACAO_ENCERRADA,
                ExLxTipoPreVenda = entity.EX_LX_TIPO_PRE_VENDA,
                ExOperacaoVenda = entity.EX_OPERACAO_VENDA,
                ExSequencialPreVenda = entity.EX_SEQUENCIAL_PRE_VENDA,
                ExTipoPedido = entity.EX_TIPO_PEDIDO,
                IdChavePedido = entity.ID_CHAVE_PEDIDO,
                IdCrmPfj = entity.ID_CRM_PFJ,
                IdentificacaoPedidoCliente = entity.IDENTIFICACAO_PEDIDO_CLIENTE,
                IdFilialPfj = entity.ID_FILIAL_PFJ,
                IdLoja = entity.ID_LOJA,
                IdMotivoCancelamento = entity.ID_MOTIVO_CANCELAMENTO,
                IdMotivoDesconto = entity.ID_MOTIVO_DESCONTO,
                IdPedido = entity.ID_PEDIDO,
                IdTabPreco = entity.ID_TAB_PRECO,
                IdVendedor = entity.ID_VENDEDOR,
                LxStatusPedido = entity.LX_STATUS_PEDIDO,
                LxTipoPedido = entity.LX_TIPO_PEDIDO,
                NomeClienteVarejo = entity.NOME_CLIENTE_VAREJO,
                NumeroPedido = entity.NUMERO_PEDIDO,
                Obs = entity.OBS,
                Pedido = entity.PEDIDO,
                QtdeEntregarTotal = entity.QTDE_ENTREGAR_TOTAL,
                QtdeLiquidaTotal = entity.QTDE_LIQUIDA_TOTAL,
                urlImg = entity.urlImg,
                ValorDesconto = entity.VALOR_DESCONTO,
                ValorTotalBruto = entity.VALOR_TOTAL_BRUTO,
                ValorTotalLiquido = entity.VALOR_TOTAL_LIQUIDO
            });
        }
    }
}
