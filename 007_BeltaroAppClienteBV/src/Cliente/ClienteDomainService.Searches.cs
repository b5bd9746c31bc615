using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.MobService.Model;
using Beltaro.Tools;
using Beltaro.POSConector.BM;
using Beltaro.LinqExtensions.Dynamic;
using System.Linq;


namespace Beltaro.AppCliente.BV.Cliente
{
    /// <summary>
    /// The searches of the store and parameter sets (PosParametroLoja without associations,
    /// LjvLoja, LjvParametro), as GetPosParametroLojaByEntitySearch reads POS_PARAMETRO_LOJA.
    /// </summary>
    public partial class ClienteDomainService : DomainService, IDataServiceContext
    {
        [IgnoreAttribute()]
        public IQueryable<PosParametroLoja> GetPosParametroLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty search string yields an empty criteria list, so the query returns
            // every row unless the JSON expression filters it.
            List<EntitySearch> entitySearchObject = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Excluded filters must be adjusted before the data-key replacement below, because
            // that replacement reads the adjusted list.
            EntitySearch.AdjustExcludedFilters(entitySearchObject, GetExcludedFilters());

            List<EntitySearch> searchWithKeyOfDataVariationApplied = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchObject, typeof(PosParametroLoja), true);
            // Builds an Entity SQL predicate over the alias "it" into filter, adding its values to
            // parameters; the starting index 0 numbers the parameters.
            DbContextExtensions.GetEntityQueryExpression(searchWithKeyOfDataVariationApplied, ref filter, parameters, "", "it", 0);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON expression appends to the same parameters list, so it runs after the
                // structured criteria and keeps their parameter names distinct.
                var result = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // "And" is added only when both parts are present, so a JSON-only search gives a
                // predicate without a leading operator.
                if (!result.IsNullOrEmpty()) filter += (filter.IsNullOrEmpty() ? "" : " And ") + result;
            }
            // Where needs a non-empty predicate, so "true" stands in when neither source added a
            // condition, which matches all rows.
            if (filter.IsNullOrEmpty()) filter = "true";

            // The query stays deferred; filtering and projection run in the database when the
            // caller enumerates it.
            var query = DbContext.POS_PARAMETRO_LOJA.Where(filter, parameters.ToArray())
                .Select(entity0 => new PosParametroLoja
                {
                    CodLoja = entity0.COD_LOJA,
                    IdParametro = entity0.ID_PARAMETRO,
                    Parametro = entity0.PARAMETRO,
                    ValorParametro = entity0.VALOR_PARAMETRO
                });

            return query;
        }

        [IgnoreAttribute()]
        public IQueryable<LjvLoja> GetLjvLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty search string yields an empty criteria list, so the query returns
            // every row unless the JSON expression filters it.
            List<EntitySearch> entitySearchObject = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Excluded filters must be adjusted before the data-key replacement below, because
            // that replacement reads the adjusted list.
            EntitySearch.AdjustExcludedFilters(entitySearchObject, GetExcludedFilters());

            List<EntitySearch> searchWithKeyOfDataVariationApplied = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchObject, typeof(LjvLoja), true);
            // Builds an Entity SQL predicate over the alias "it" into filter, adding its values to
            // parameters; the starting index 0 numbers the parameters.
            DbContextExtensions.GetEntityQueryExpression(searchWithKeyOfDataVariationApplied, ref filter, parameters, "", "it", 0);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON expression appends to the same parameters list, so it runs after the
                // structured criteria and keeps their parameter names distinct.
                var result = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // "And" is added only when both parts are present, so a JSON-only search gives a
                // predicate without a leading operator.
                if (!result.IsNullOrEmpty()) filter += (filter.IsNullOrEmpty() ? "" : " And ") + result;
            }
            // Where needs a non-empty predicate, so "true" stands in when neither source added a
            // condition, which matches all rows.
            if (filter.IsNullOrEmpty()) filter = "true";

            // The query stays deferred; filtering and projection run in the database when the
            // caller enumerates it.
            var query = DbContext.LJV_LOJA.Where(filter, parameters.ToArray())
                .Select(entity0 => new LjvLoja
                {
                    CodBandeiraRede = entity0.COD_BANDEIRA_REDE,
                    IdBandeiraRede = entity0.ID_BANDEIRA_REDE,
                    IdLoja = entity0.ID_LOJA
                });

            return query;
        }

        [IgnoreAttribute()]
        public IQueryable<LjvLoja> GetLjvLojaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty search string yields an empty criteria list, so the query returns
            // every row unless the JSON expression filters it.
            List<EntitySearch> entitySearchObject = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Excluded filters must be adjusted before the data-key replacement below, because
            // that replacement reads the adjusted list.
            EntitySearch.AdjustExcludedFilters(entitySearchObject, GetExcludedFilters());

            List<EntitySearch> searchWithKeyOfDataVariationApplied = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchObject, typeof(LjvLoja), true);
            // Builds an Entity SQL predicate over the alias "it" into filter, adding its values to
            // parameters; the starting index 0 numbers the parameters.
            DbContextExtensions.GetEntityQueryExpression(searchWithKeyOfDataVariationApplied, ref filter, parameters, "", "it", 0);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON expression appends to the same parameters list, so it runs after the
                // structured criteria and keeps their parameter names distinct.
                var result = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // "And" is added only when both parts are present, so a JSON-only search gives a
                // predicate without a leading operator.
                if (!result.IsNullOrEmpty()) filter += (filter.IsNullOrEmpty() ? "" : " And ") + result;
            }
            // Where needs a non-empty predicate, so "true" stands in when neither source added a
            // condition, which matches all rows.
            if (filter.IsNullOrEmpty()) filter = "true";

            // The query stays deferred; filtering and projection run in the database when the
            // caller enumerates it.
            var query = DbContext.LJV_LOJA.Where(filter, parameters.ToArray())
                .Select(entity0 => new LjvLoja
                {
                    CodBandeiraRede = entity0.COD_BANDEIRA_REDE,
                    IdBandeiraRede = entity0.ID_BANDEIRA_REDE,
                    IdLoja = entity0.ID_LOJA
                });

            return query;
        }

        [IgnoreAttribute()]
        public IQueryable<LjvParametro> GetLjvParametroByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty search string yields an empty criteria list, so the query returns
            // every row unless the JSON expression filters it.
            List<EntitySearch> entitySearchObject = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Excluded filters must be adjusted before the data-key replacement below, because
            // that replacement reads the adjusted list.
            EntitySearch.AdjustExcludedFilters(entitySearchObject, GetExcludedFilters());

            List<EntitySearch> searchWithKeyOfDataVariationApplied = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchObject, typeof(LjvParametro), true);
            // Builds an Entity SQL predicate over the alias "it" into filter, adding its values to
            // parameters; the starting index 0 numbers the parameters.
            DbContextExtensions.GetEntityQueryExpression(searchWithKeyOfDataVariationApplied, ref filter, parameters, "", "it", 0);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON expression appends to the same parameters list, so it runs after the
                // structured criteria and keeps their parameter names distinct.
                var result = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // "And" is added only when both parts are present, so a JSON-only search gives a
                // predicate without a leading operator.
                if (!result.IsNullOrEmpty()) filter += (filter.IsNullOrEmpty() ? "" : " And ") + result;
            }
            // Where needs a non-empty predicate, so "true" stands in when neither source added a
            // condition, which matches all rows.
            if (filter.IsNullOrEmpty()) filter = "true";

            // The query stays deferred; filtering and projection run in the database when the
            // caller enumerates it.
            var query = DbContext.LJV_PARAMETRO.Where(filter, parameters.ToArray())
                .Select(entity0 => new LjvParametro
                {
                    DescParametro = entity0.DESC_PARAMETRO,
                    IdParametro = entity0.ID_PARAMETRO,
                    LxDatatypeParametro = entity0.LX_DATATYPE_PARAMETRO,
                    TituloParametro = entity0.TITULO_PARAMETRO,
                    ValorParametro = entity0.VALOR_PARAMETRO
                });

            return query;
        }

        [IgnoreAttribute()]
        public IQueryable<LjvParametro> GetLjvParametroByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty search string yields an empty criteria list, so the query returns
            // every row unless the JSON expression filters it.
            List<EntitySearch> entitySearchObject = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filter = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Excluded filters must be adjusted before the data-key replacement below, because
            // that replacement reads the adjusted list.
            EntitySearch.AdjustExcludedFilters(entitySearchObject, GetExcludedFilters());

            List<EntitySearch> searchWithKeyOfDataVariationApplied = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchObject, typeof(LjvParametro), true);
            // Builds an Entity SQL predicate over the alias "it" into filter, adding its values to
            // parameters; the starting index 0 numbers the parameters.
            DbContextExtensions.GetEntityQueryExpression(searchWithKeyOfDataVariationApplied, ref filter, parameters, "", "it", 0);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The JSON expression appends to the same parameters list, so it runs after the
                // structured criteria and keeps their parameter names distinct.
                var result = EntityFilterHelper.JExpressionToEntitySql(GetEDM(), jEntitySearch, parameters);
                // "And" is added only when both parts are present, so a JSON-only search gives a
                // predicate without a leading operator.
                if (!result.IsNullOrEmpty()) filter += (filter.IsNullOrEmpty() ? "" : " And ") + result;
            }
            // Where needs a non-empty predicate, so "true" stands in when neither source added a
            // condition, which matches all rows.
            if (filter.IsNullOrEmpty()) filter = "true";

            // The query stays deferred; filtering and projection run in the database when the
            // caller enumerates it.
            var query = DbContext.LJV_PARAMETRO.Where(filter, parameters.ToArray())
                .Select(entity0 => new LjvParametro
                {
                    DescParametro = entity0.DESC_PARAMETRO,
                    IdParametro = entity0.ID_PARAMETRO,
                    LxDatatypeParametro = entity0.LX_DATATYPE_PARAMETRO,
                    TituloParametro = entity0.TITULO_PARAMETRO,
                    ValorParametro = entity0.VALOR_PARAMETRO
                });

            return query;
        }
    }
}
