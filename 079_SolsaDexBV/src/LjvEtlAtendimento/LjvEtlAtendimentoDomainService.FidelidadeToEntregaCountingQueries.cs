#pragma warning disable 1591 // Disable  missing XML comment warning
namespace SolsaDex.BV.LjvEtlAtendimento
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using Beltaro.Data;
    using SolsaDex.BM;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    public partial class LjvEtlAtendimentoDomainService
    {
        /// <summary>
        /// Counts fidelity rows matching the serialized search filters, limited to the current
        /// company group when group control is on. Ignore keeps it out of the generated client
        /// entity operations.
        /// </summary>
        [Ignore]
        public int GetEtl05_LjvAtendimentoFidelidadeCounting(string serializedEntitySearch)
        {
            // A null or empty string means no filters at all, giving an empty list instead of a
            // deserialization call.
            List<EntitySearch> searchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string wherePredicate = string.Empty;

            // Filled by GetEntityQueryExpression with one value per placeholder in wherePredicate;
            // both must stay paired when passed to Where.
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Excluded filters are removed before field names are mapped, so a filter the service
            // excludes can never reach the predicate. Order matters: mapping first could rename a
            // field so the exclusion no longer matches.
            EntitySearch.AdjustExcludedFilters(searchs, this.GetExcludedFilters());
            // Maps client field names onto the filter data keys of the entity type, so the
            // predicate refers to columns the context understands; the type passed must match the
            // entity set queried below.
            searchs = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(Etl05_LjvAtendimentoFidelidade), true);

            // Generates an expression to apply to EF query and load into the parameters list the value for each parameter to be applied
            searchs.GetEntityQueryExpression(ref wherePredicate, parameters);
            
            // Dynamic Where needs a non-empty predicate; "true" makes an empty or fully excluded
            // search count every row instead of failing.
            if (wherePredicate.IsNullOrEmpty()) wherePredicate = "true";
            
            // Applies filters
            var query = this.DbContext.LJV_ATENDIMENTO_FIDELIDADE.Where(wherePredicate, parameters.ToArray());
            // The group check is part of the query expression, so Entity Framework translates it
            // to SQL; when HasGpeconControl is false the condition is true for every row and
            // nothing is filtered. Rows are scoped through their parent LJV_ATENDIMENTO, so the
            // navigation must resolve for a row to be counted under group control.
            return query.Select(entity => new { entity })
                        .Where(d => !HasGpeconControl || d.entity.LJV_ATENDIMENTO.ID_GPECON == DbContext.IdGpecon).Select(z => 1).Count();
        }

        /// <summary>
        /// Same counting steps as the fidelity counter, over promotion action rows, with the same
        /// group limit through the parent LJV_ATENDIMENTO.
        /// </summary>
        [Ignore]
        public int GetEtl06_LjvAtendimentoAcaoPromocaoCounting(string serializedEntitySearch)
        {
            List<EntitySearch> searchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string wherePredicate = string.Empty;

            List<ObjectParameter> parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(searchs, this.GetExcludedFilters());
            searchs = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(Etl06_LjvAtendimentoAcaoPromocao), true);

            // Generates an expression to apply to EF query and load into the parameters list the value for each parameter to be applied
            searchs.GetEntityQueryExpression(ref wherePredicate, parameters);
            
            if (wherePredicate.IsNullOrEmpty()) wherePredicate = "true";
            
            // Applies filters
            var query = this.DbContext.LJV_ATENDIMENTO_ACAO_PROMOCAO.Where(wherePredicate, parameters.ToArray());
            return query.Select(entity => new { entity })
                        .Where(d => !HasGpeconControl || d.entity.LJV_ATENDIMENTO.ID_GPECON == DbContext.IdGpecon).Select(z => 1).Count();
        }

        /// <summary>
        /// Same counting steps over fiscal document rows, with the same group limit through the
        /// parent LJV_ATENDIMENTO.
        /// </summary>
        [Ignore]
        public int GetEtl07_LjvAtendimentoDocFiscalCounting(string serializedEntitySearch)
        {
            List<EntitySearch> searchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string wherePredicate = string.Empty;

            List<ObjectParameter> parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(searchs, this.GetExcludedFilters());
            searchs = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(Etl07_LjvAtendimentoDocFiscal), true);

            // Generates an expression to apply to EF query and load into the parameters list the value for each parameter to be applied
            searchs.GetEntityQueryExpression(ref wherePredicate, parameters);
            
            if (wherePredicate.IsNullOrEmpty()) wherePredicate = "true";
            
            // Applies filters
            var query = this.DbContext.LJV_ATENDIMENTO_DOC_FISCAL.Where(wherePredicate, parameters.ToArray());
            return query.Select(entity => new { entity })
                        .Where(d => !HasGpeconControl || d.entity.LJV_ATENDIMENTO.ID_GPECON == DbContext.IdGpecon).Select(z => 1).Count();
        }

        /// <summary>
        /// Same counting steps over attribute rows, with the same group limit through the parent
        /// LJV_ATENDIMENTO.
        /// </summary>
        [Ignore]
        public int GetEtl08_LjvAtendimentoAtributoCounting(string serializedEntitySearch)
        {
            List<EntitySearch> searchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string wherePredicate = string.Empty;

            List<ObjectParameter> parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(searchs, this.GetExcludedFilters());
            searchs = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(Etl08_LjvAtendimentoAtributo), true);

            // Generates an expression to apply to EF query and load into the parameters list the value for each parameter to be applied
            searchs.GetEntityQueryExpression(ref wherePredicate, parameters);
            
            if (wherePredicate.IsNullOrEmpty()) wherePredicate = "true";
            
            // Applies filters
            var query = this.DbContext.LJV_ATENDIMENTO_ATRIBUTO.Where(wherePredicate, parameters.ToArray());
            return query.Select(entity => new { entity })
                        .Where(d => !HasGpeconControl || d.entity.LJV_ATENDIMENTO.ID_GPECON == DbContext.IdGpecon).Select(z => 1).Count();
        }

        /// <summary>
        /// Same counting steps over delivery rows, with the same group limit through the parent
        /// LJV_ATENDIMENTO.
        /// </summary>
        [Ignore]
        public int GetLjvAtendimentoEntregaCounting(string serializedEntitySearch)
        {
            List<EntitySearch> searchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string wherePredicate = string.Empty;

            List<ObjectParameter> parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(searchs, this.GetExcludedFilters());
            searchs = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(LjvAtendimentoEntrega), true);

            // Generates an expression to apply to EF query and load into the parameters list the value for each parameter to be applied
            searchs.GetEntityQueryExpression(ref wherePredicate, parameters);
            
            if (wherePredicate.IsNullOrEmpty()) wherePredicate = "true";
            
            // Applies filters
            var query = this.DbContext.LJV_ATENDIMENTO_ENTREGA.Where(wherePredicate, parameters.ToArray());
            return query.Select(entity => new { entity })
                        .Where(d => !HasGpeconControl || d.entity.LJV_ATENDIMENTO.ID_GPECON == DbContext.IdGpecon).Select(z => 1).Count();
        }

        /// <summary>
        /// Counts delivery carrier rows matching the search filters; this is the one counter here
        /// that does not limit by company group.
        /// </summary>
        [Ignore]
        public int GetLjvAtendimentoEntregaTransportadoraCounting(string serializedEntitySearch)
        {
            List<EntitySearch> searchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string wherePredicate = string.Empty;

            List<ObjectParameter> parameters = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(searchs, this.GetExcludedFilters());
            searchs = EntitySearch.ReplaceFieldToFilterDataKey(searchs, typeof(LjvAtendimentoEntregaTransportadora), true);

            // Generates an expression to apply to EF query and load into the parameters list the value for each parameter to be applied
            searchs.GetEntityQueryExpression(ref wherePredicate, parameters);
            
            if (wherePredicate.IsNullOrEmpty()) wherePredicate = "true";
            
            // Applies filters
            var query = this.DbContext.LJV_ATENDIMENTO_ENTREGA_TRANSPORTADORA.Where(wherePredicate, parameters.ToArray()).Where(e => !this.HasGpeconControl || e.LJV_ATENDIMENTO_ENTREGA.LJV_ATENDIMENTO.ID_GPECON == this.DbContext.IdGpecon);
            // As the other counters, the company-group filter applies through the delivery's
            // attendance when HasGpeconControl is set.
            return query.Select(entity => new { entity })
                        .Select(z => 1).Count();
        }
    }
}
#pragma warning restore 1591
