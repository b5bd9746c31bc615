/*
 * Builds a deferred query over the POS_PEDIDO set, filtered by caller-supplied search criteria and
 * projected onto flat PosPedido objects. The serialized criteria list is deserialized, adjusted
 * against the excluded filters and turned into an Entity SQL predicate. An optional second
 * expression is converted into the same predicate and parameter list and joined with And. Both
 * filter sources share the predicate string and the one parameter list passed to Where.
 */
using Beltaro.Data;
using Beltaro.POSConector.BM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.LinqExtensions.Dynamic;

using EntityFilterHelper = Beltaro.Data.EntityFilterHelper;

namespace Beltaro.AppLojaSetup.BV.IndicadoresLoja
{
    public partial class IndicadoresLojaDomainService : DomainService, IDataServiceContext
    {
        #region [IPC]

        /// <summary>
        /// Ignore keeps RIA Services from publishing this method as a domain operation.
        /// </summary>
        [Ignore]
        public IQueryable<PosPedido> GetPosPedidoByEntitySearchNoAssociations(String serializedEntitySearch, String jEntitySearch = "")
        {
            #region [Validações]

            // A null or empty string gives an empty list, meaning no criteria, instead of being
            // passed to the deserializer.
            var lsEntitySearches = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Shared by both filter sources, which append to this string.
            var entitySql = String.Empty;
            // Every parameter referenced by the predicate must end up here, since only this list
            // is handed to Where.
            var listEntitySqlParams = new List<ObjectParameter>();

            // Runs before the criteria become Entity SQL, so any change it makes to the list shows
            // up in the predicate.
            EntitySearch.AdjustExcludedFilters(lsEntitySearches, GetExcludedFilters());

            //Montando filtros em EntitySql
            DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(lsEntitySearches, typeof(PosPedido), true), ref entitySql, listEntitySqlParams, "", "it", 0);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The converter gets the same parameter list, so its parameters sit beside those
                // from the criteria.
                var strJExpr = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, listEntitySqlParams);
                // For example, with entitySql "A" and strJExpr "B" the result is "A And B"; with
                // entitySql empty it is just "B".
                if (!strJExpr.IsNullOrEmpty())
                    entitySql = entitySql + (entitySql.IsNullOrEmpty() ? "" : " And ") + strJExpr;
            }

            // With no criteria and no second expression the predicate would be empty, so "true"
            // makes Where match every row.
            if (entitySql.IsNullOrEmpty())
                entitySql = "true";

            var query = DbContext.POS_PEDIDO.Where(entitySql, listEntitySqlParams.ToArray()).Select(entity => new PosPedido()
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

            #endregion [Validações]

            // Nothing has run against the database yet; the query executes only when the caller
            // enumerates it.
            return query;
        }

        #endregion [IPC]
    }
}
