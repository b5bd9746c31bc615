/*
 * Serves a filtered, client-queryable list of cash receipts after an authorization check. It turns
 * a serialized filter list and an optional extra expression into one condition string with a
 * shared parameter list, applies it to LJV_CAIXA_RECEBIMENTO, and maps each row to a flat
 * LjvCaixaRecebimento. The result is an IQueryable, so nothing runs until the caller enumerates
 * it.
 */
#pragma warning disable 1591

namespace SolsaDex.BV.LjvEtlCaixaLancamento
{
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Data.Entity.Core.Objects;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using Beltaro.Data;
    using SolsaDex.BM;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.LinqExtensions.Dynamic;


    // Implements application logic using the SolsaDex context.
    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewLjvEtlCaixaLancamentoDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class LjvEtlCaixaLancamentoDomainService : DomainService, Beltaro.Data.IDataServiceContext
    {
        [LjvCaixaRecebimentoQueryCustomAuthorizationAuto]
        [Ignore]
        public IQueryable<LjvCaixaRecebimento> GetLjvCaixaRecebimentoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The attribute check runs inline only when the call isn't already secured, or when
            // the service isn't dispatching this exact operation, as on a direct call from other
            // server code.
            if (!this.IsSecure && (this.AuthorizationContext == null || !(this.ServiceContext != null && this.ServiceContext.Operation != null) || this.ServiceContext.Operation.Name != "GetLjvCaixaRecebimentoByEntitySearchNoAssociations"))
            {
                // Uses the same attribute that decorates the method, so direct calls get the same
                // rule.
                AuthorizationResult result = new LjvCaixaRecebimentoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (result != AuthorizationResult.Allowed)
                {
                    throw new DomainException(result.ErrorMessage);
                }

            }

            // A null or empty string gives an empty filter list, which adds no condition.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<Beltaro.Tools.EntitySearch>() : SerializationManager<List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);

            // Both condition builders below write into this string and into the parameter list, so
            // the parameter names from both end up in the single array passed to Where.
            var additionalCondition = string.Empty;
            var parameters = new List<ObjectParameter>();
            // Excluir os filtros indicados para removidos pela busca principal
            Beltaro.Tools.EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            // The result is reassigned because the method returns the list to use rather than
            // changing the one passed in.
            entitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjvCaixaRecebimento));
            Beltaro.Data.DbContextExtensions.GetEntityQueryExpression(entitySearch, ref additionalCondition, parameters);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Gets the same parameter list, so its parameters sit alongside those from the
                // filter list.
                var exp = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                // "And" is added only between two parts: "A" plus "B" gives "A And B", while an
                // empty first part gives just "B".
                if (!exp.IsNullOrEmpty())
                    additionalCondition += (additionalCondition.IsNullOrEmpty() ? "" : " And ") + exp;
            }

            // With no filters at all, "true" keeps the dynamic Where valid and matches every row.
            if (additionalCondition.IsNullOrEmpty())
                additionalCondition = "true";
            // IdCaixaLancamento is read through the related LJV_CAIXA_LANCAMENTO row rather than
            // from the receipt's own columns.
            return DbContext.LJV_CAIXA_RECEBIMENTO.Where(additionalCondition, parameters.ToArray()).Select(entity0 => new
            {
                entity0,
                entity0Al1 = entity0.LJV_CAIXA_LANCAMENTO
            }).Select(row => new LjvCaixaRecebimento
            {
                IdAdmCartao = row.entity0.ID_ADM_CARTAO,
                IdCaixaLancamento = row.entity0Al1.ID_CAIXA_LANCAMENTO,
                IdCaixaRecebimento = row.entity0.ID_CAIXA_RECEBIMENTO,
                IdCrmPfj = row.entity0.ID_CRM_PFJ,
                IdMoedaIndicador = row.entity0.ID_MOEDA_INDICADOR,
                LxCodTefRede = row.entity0.LX_COD_TEF_REDE,
                ValorDesconto = row.entity0.VALOR_DESCONTO,
                ValorEncargo = row.entity0.VALOR_ENCARGO,
                ValorOriginal = row.entity0.VALOR_ORIGINAL,
                ValorTotal = row.entity0.VALOR_TOTAL
            });
        }
    }
}
