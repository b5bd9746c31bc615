/*
 * Builds a filtered, de-duplicated query over the POS_ATENDIMENTO table and maps each row to a
 * PosAtendimento object without related entities. Filters can come from two optional sources: a
 * serialized list of EntitySearch criteria and a JSON expression. Both are turned into text
 * conditions that share one parameter list and are joined with " And ". If neither source yields a
 * condition, every row is returned.
 */
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POSConector.BM;
using Beltaro.Tools;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.AppPedido.BV.Pedido
{
    public partial class PedidoDomainService
    {
        /// <summary>
        /// Recupera uma entidade conforme informações de pesquisa
        /// </summary>
        /// <param name="serializedEntitySearch">Entidade de pesquisa serializada</param>
        /// <param name="jEntitySearch">Corpo da expressão json de pesquisa</param>
        [IgnoreAttribute()]
        public IQueryable<PosAtendimento> GetPosAtendimentoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<EntitySearch> entitySearch;
            List<EntitySearch> entitySearchKeyFields;
            string filterCondition = "";
            // Both the criteria step and the JSON step add their values here, so every placeholder
            // in filterCondition is bound when the array is passed to Where.
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // A null or empty serialized string means no criteria, so an empty list is used
            // instead of deserializing.
            entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // The service's excluded filters are applied to the criteria before they are mapped to
            // fields, so they also shape the condition built below.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());
            // The mapped list, not the raw entitySearch, is what feeds the condition builder.
            entitySearchKeyFields = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PosAtendimento), true);
            // Writes the criteria condition into filterCondition by reference and appends its
            // values to parameters.
            DbContextExtensions.GetEntityQueryExpression(entitySearchKeyFields, ref filterCondition, parameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var edmExpression = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                // Example: criteria give "A" and JSON gives "B", so the result is "A And B". With
                // no criteria, the result is just "B".
                if (!edmExpression.IsNullOrEmpty())
                    filterCondition = filterCondition + (filterCondition.IsNullOrEmpty() ? "" : " And ") + edmExpression;
            }
            // With no condition from either source, the constant "true" matches every row.
            if (filterCondition.IsNullOrEmpty())
                filterCondition = "true";
            // Distinct removes duplicate rows before the projection.
            var queryable = DbContext.POS_ATENDIMENTO.Where(filterCondition, parameters.ToArray()).Distinct();
            // Each column is copied to the property of the matching name, and no related entities
            // are loaded.
            return queryable.Select(entity0 => new PosAtendimento
            {
                AtendimentoCancelado = entity0.ATENDIMENTO_CANCELADO,
                AtendimentoCanceladoEcf = entity0.ATENDIMENTO_CANCELADO_ECF,
                CpfCnpj = entity0.CPF_CNPJ,
                DataAtendimento = entity0.DATA_ATENDIMENTO,
                DataHoraAlteracao = entity0.DATA_HORA_ALTERACAO,
                DataHoraCancelamento = entity0.DATA_HORA_CANCELAMENTO,
                HoraFim = entity0.HORA_FIM,
                HoraInicio = entity0.HORA_INICIO,
                IdAtendimento = entity0.ID_ATENDIMENTO,
                IdCaixaCtrl = entity0.ID_CAIXA_CTRL,
                IdCrmPfj = entity0.ID_CRM_PFJ,
                IdEcfOperacao = entity0.ID_ECF_OPERACAO,
                IdFilialPfj = entity0.ID_FILIAL_PFJ,
                IdGpecon = entity0.ID_GPECON,
                IdLoja = entity0.ID_LOJA,
                IdMotivoCancelamento = entity0.ID_MOTIVO_CANCELAMENTO,
                IdMotivoDevolucao = entity0.ID_MOTIVO_DEVOLUCAO,
                IdOperacaoVenda = entity0.ID_OPERACAO_VENDA,
                IdTabPreco = entity0.ID_TAB_PRECO,
                IdVendedor = entity0.ID_VENDEDOR,
                LxHash = entity0.LX_HASH,
                LxStatusAtendimento = entity0.LX_STATUS_ATENDIMENTO,
                LxStatusRegistro = entity0.LX_STATUS_REGISTRO,
                LxTipoAtendimento = entity0.LX_TIPO_ATENDIMENTO,
                LxTipoFiscal = entity0.LX_TIPO_FISCAL,
                Mobile = entity0.MOBILE,
                NomeClienteVarejo = entity0.NOME_CLIENTE_VAREJO,
                NumeroAtendimento = entity0.NUMERO_ATENDIMENTO,
                QtdeMercadoriaServico = entity0.QTDE_MERCADORIA_SERVICO,
                TempoTotal = entity0.TEMPO_TOTAL,
                ValorAcrescimoSubtotal = entity0.VALOR_ACRESCIMO_SUBTOTAL,
                ValorCupomFiscal = entity0.VALOR_CUPOM_FISCAL,
                ValorDescontoItens = entity0.VALOR_DESCONTO_ITENS,
                ValorDescontoSubtotal = entity0.VALOR_DESCONTO_SUBTOTAL,
                ValorImpostoAgregado = entity0.VALOR_IMPOSTO_AGREGADO,
                ValorItensPedido = entity0.VALOR_ITENS_PEDIDO,
                ValorItensRecebimento = entity0.VALOR_ITENS_RECEBIMENTO,
                ValorItensValePresente = entity0.VALOR_ITENS_VALE_PRESENTE,
                ValorMercadoriaServico = entity0.VALOR_MERCADORIA_SERVICO,
                ValorTotal = entity0.VALOR_TOTAL
            });
        }

    }
}
