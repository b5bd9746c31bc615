/*
 * Returns one page of LjvAtendimento records as a query over LJV_ATENDIMENTO. It authorizes the
 * call when it does not arrive as the hosted operation. It then builds one Entity SQL where clause
 * and a shared parameter list from two sources: a serialized list of EntitySearch filters and
 * optional JSON filter text, joined with And. That clause feeds a single Where, followed by fixed
 * filters, ordering, projection into LjvAtendimento and Skip/Take. The database query itself stays
 * deferred until the returned IQueryable is enumerated.
 */
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using SolsaDex.BM;
using Beltaro.Data;
using System.ServiceModel.DomainServices.Hosting;
using System.Linq;
using System.Linq.Expressions;
using System.Data;
using System.Dynamic;
using Beltaro.Tools;
using System.Web;

namespace SolsaDex.BV.LjvEtlAtendimento
{
    public partial class LjvEtlAtendimentoDomainService : DomainService, IDataServiceContext
	{
        [LjvAtendimentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvAtendimento> GetPagedLjvAtendimento(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
		{
            // The manual check runs only while IsSecure is false and the call is not the
            // GetPagedLjvAtendimento service operation, meaning there is no authorization or
            // service context, no operation, or another operation name; it then evaluates the same
            // authorization attribute directly.
            if (!this.IsSecure && (AuthorizationContext == null || ServiceContext == null || ServiceContext.Operation == null || ServiceContext.Operation.Name != "GetPagedLjvAtendimento"))
            {
                var authResult = new LjvAtendimentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the query by throwing DomainException with
                // the result's message.
                if (authResult != AuthorizationResult.Allowed)
                    throw new DomainException(authResult.ErrorMessage);

                // Marking the instance secure skips this check on later calls to the same service
                // instance.
                this.IsSecure = true;
            }
            List<EntitySearch> entitySearch;
            // Null or empty text becomes an empty filter list instead of being passed to
            // deserialization.
            if (serializedEntitySearch.IsNullOrEmpty())
                entitySearch = new List<EntitySearch>();
            else entitySearch = SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Both filter steps extend this clause and this parameter list, and Where later
            // receives both together, so every parameter named in either clause is supplied.
            string whereExpression = string.Empty;
            var parameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            // Excluded filters for this service are adjusted before field names are mapped to data
            // keys, so the mapping sees the adjusted list.
            EntitySearch.AdjustExcludedFilters(entitySearch, this.GetExcludedFilters());
            var originalFilters = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvAtendimento), true);
            // The clause text comes back through the ref argument, and its values are added to
            // parameters.
            DbContextExtensions.GetEntityQueryExpression(originalFilters, ref whereExpression, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON filter is translated against the service's EDM context and adds its
                // values to the same parameter list.
                var whereString = EntityFilterHelper.JExpressionToEntitySql((System.Data.Entity.DbContext)this.GetEDM(), jEntitySearch, parameters);
                // The connector is added only when a clause already exists; for example, "A" plus
                // "B" gives "A And B", while "B" alone stays "B".
                if (!whereString.IsNullOrEmpty())
                    whereExpression += (whereExpression.IsNullOrEmpty() ? "" : " And ") + whereString;
            }


            // With no filters from either source, the clause "true" matches every row, leaving
            // only the fixed filters below to restrict the result.
            if (whereExpression.IsNullOrEmpty()) whereExpression = "true";
            // The status filter of 3 and, under HasGpeconControl, the user's company group are
            // applied after the caller's filters, so no serialized or JSON filter can widen the
            // result beyond them; ordering by ID_ATENDIMENTO
            // gives Skip/Take a stable page order, e.g. skip 40, take 20 returns rows 41 to 60.
            var query = DbContext.LJV_ATENDIMENTO.Where(whereExpression, parameters.ToArray()).OrderBy(entity0 => entity0.ID_ATENDIMENTO).Where(entity0 => entity0.LX_STATUS_ATENDIMENTO == (byte)3 && (!this.HasGpeconControl || entity0.ID_GPECON == this.DbContext.IdGpecon));
            // Each column is copied to its matching LjvAtendimento property; Skip and Take come
            // after filtering and ordering, so page positions count only rows that pass every
            // filter.
            var ret =
                query.Select(entity0 => new LjvAtendimento
                 {
                     AtendimentoCancelado = entity0.ATENDIMENTO_CANCELADO,
                     AtendimentoCanceladoEcf = entity0.ATENDIMENTO_CANCELADO_ECF,
                     CnpjIntermediador = entity0.CNPJ_INTERMEDIADOR,
                     CodigoLoja = entity0.ID_LOJA,
                     CpfCnpj = entity0.CPF_CNPJ,
                     DataAtendimento = entity0.DATA_ATENDIMENTO,
                     DataHoraAlteracao = entity0.DATA_HORA_ALTERACAO,
                     DataHoraCancelamento = entity0.DATA_HORA_CANCELAMENTO,
                     HoraFim = entity0.HORA_FIM,
                     HoraInicio = entity0.HORA_INICIO,
                     IdAtendimento = entity0.ID_ATENDIMENTO,
                     IdAtendimentoDevolucao = entity0.ID_ATENDIMENTO_DEVOLUCAO,
                     IdCaixaCtrl = entity0.ID_CAIXA_CTRL,
                     IdCanalVendaLoja = entity0.ID_CANAL_VENDA_LOJA,
                     IdCrmPfj = entity0.ID_CRM_PFJ,
                     IdEcfOperacao = entity0.ID_ECF_OPERACAO,
                     IdentificadorMobile = entity0.IDENTIFICADOR_MOBILE,
                     IdFilialPfj = entity0.ID_FILIAL_PFJ,
                     IdGpecon = entity0.ID_GPECON,
                     IdIntegracaoReshop = entity0.ID_INTEGRACAO_RESHOP,
                     IdMotivoCancelamento = entity0.ID_MOTIVO_CANCELAMENTO,
                     IdMotivoDevolucao = entity0.ID_MOTIVO_DEVOLUCAO,
                     IdOperacaoVenda = entity0.ID_OPERACAO_VENDA,
                     IdTabPreco = entity0.ID_TAB_PRECO,
                     IndicaFalhaOperacaoReshop = entity0.INDICA_FALHA_OPERACAO_RESHOP,
                     IndicaSomenteTroca = entity0.INDICA_SOMENTE_TROCA,
                     IndicaUpSell = entity0.INDICA_UP_SELL,
                     LxAtendimentoOrigem = entity0.LX_ATENDIMENTO_ORIGEM,
                     LxPedidoOrigem = entity0.LX_PEDIDO_ORIGEM,
                     LxStatusAtendimento = entity0.LX_STATUS_ATENDIMENTO,
                     LxStatusRegistro = entity0.LX_STATUS_REGISTRO,
                     LxTipoAtendimento = entity0.LX_TIPO_ATENDIMENTO,
                     LxTipoFiscal = entity0.LX_TIPO_FISCAL,
                     LxTipoOms = entity0.LX_TIPO_OMS,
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
                 }).Skip(skip).Take(take);
            // The query is returned unexecuted, so the caller's enumeration sends the single paged
            // SQL request.
            return ret;

		}

    }
}
