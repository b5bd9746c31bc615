/*
 * Builds a paged query of point-of-sale service records from a serialized list of search criteria
 * and an optional JSON filter. The criteria are deserialized, adjusted against the service's
 * excluded filters, mapped to entity field keys and turned into an Entity SQL where-string. That
 * string and its ObjectParameter list are then extended with the JSON filter, if one is given. The
 * rows are filtered, ordered by ID_ATENDIMENTO, projected into PosAtendimento objects and cut to
 * one page.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using log4net;
using Beltaro.AppPedido.BV.Util;
using Beltaro.Data;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using POS_ATENDIMENTO = Beltaro.POSConector.BM.POS_ATENDIMENTO;
using System.Data.Entity.Core.Objects;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.AppPedido.BV.Pedido
{
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewPedidoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class PedidoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Paging is applied after ordering, so skip 20 and take 10 return the 21st to 30th records
        /// by ID_ATENDIMENTO.
        /// </summary>
        [Ignore]
        public IQueryable<PosAtendimento> GetPagedPosAtendimento(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // A null or empty criteria string gives an empty list rather than a deserialization
            // call, so only the JSON filter can restrict the rows.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                                    new List<EntitySearch>() :
                                    SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // The where-string is filled through a ref argument and then extended with the JSON
            // filter. Both builders add to the same parameters list, so every placeholder they
            // emit is bound by the single array passed to Where.
            var PosAtendimentoWhereExpression = String.Empty;
            var parameters = new List<ObjectParameter>();

            // This adjustment runs before field keys are mapped, so it works on the criteria in
            // the form the caller sent.
            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            // The cast on the next line needs this result to be a List<EntitySearch> at runtime,
            // or it throws InvalidCastException.
            var formattedEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PosAtendimento), true);

            ((List<EntitySearch>)formattedEntitySearch).GetEntityQueryExpression(ref PosAtendimentoWhereExpression, parameters, "", "it");
            // The JSON filter is translated against the EDM context and may add its own parameters
            // to the shared list.
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var whereEntityQueryStringEntity0 = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)GetEDM(), jEntitySearch, parameters);

                // " And " is inserted only when criteria already produced text, so "it.A = @p0"
                // plus JSON text J becomes "it.A = @p0 And J".
                if (!whereEntityQueryStringEntity0.IsNullOrEmpty())
                    PosAtendimentoWhereExpression += (PosAtendimentoWhereExpression.IsNullOrEmpty() ? "" : " And ") + whereEntityQueryStringEntity0;
            }

            // With no criteria at all, "true" is used so that Where still gets a predicate and it
            // matches every row.
            if (PosAtendimentoWhereExpression.IsNullOrEmpty())
                PosAtendimentoWhereExpression = "true";

            // LINQ to Entities requires an ordering before Skip, so OrderBy must stay ahead of the
            // paging calls.
            var result = DbContext.POS_ATENDIMENTO.Where(PosAtendimentoWhereExpression, parameters.ToArray())
                .OrderBy(entity0 => entity0.ID_ATENDIMENTO)
                .Select(entity0 => new PosAtendimento()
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
                    ValorTotal = entity0.VALOR_TOTAL,
                }).Skip(skip).Take(take);

            // The query is deferred and runs only when the caller enumerates it.
            return result;
        }
    }
}
