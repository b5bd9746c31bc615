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
    /// Implementation of ClienteDomainService.
    /// </summary>
    public partial class ClienteDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Queries the ClienteSet for entities that match the specified criteria (without navigations).
        /// </summary>
        /// <param name="serializedEntitySearch">
        /// The serialized entity search (see <see cref="EntitySearch"/> in Beltaro.Tools) to use as the criteria of the query.
        /// </param>
        /// <param name="jEntitySearch">Filter in J Expression (Json) which modify the query</param>
        /// <returns>An IQueryable containing the queried entities.</returns>
        [IgnoreAttribute()]
        public IEnumerable<Cliente> GetClienteByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // A null or empty search string yields an empty criteria list; jEntitySearch is not
            // applied to this query.
            List<EntitySearch> entitySearchObject = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // The replacement search supplies the rows; the identity Select only returns them as
            // an enumerable sequence.
            var result = Cliente.OnSearchingReplacement(entitySearchObject)
                .Select(entity0 => entity0);

            return result;
        }

        /// <summary>
        /// Queries the FidelidadeIxranoSet for entities that match the specified criteria (without navigations).
        /// </summary>
        /// <param name="serializedEntitySearch">
        /// The serialized entity search (see <see cref="EntitySearch"/> in Beltaro.Tools) to use as the criteria of the query.
        /// </param>
        /// <param name="jEntitySearch">Filter in J Expression (Json) which modify the query</param>
        /// <returns>An IQueryable containing the queried entities.</returns>
        [IgnoreAttribute()]
        public IEnumerable<FidelidadeIxrano> GetFidelidadeIxranoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The criteria are parsed but not used, so a malformed search string still throws
            // before the empty list is returned.
            List<EntitySearch> entitySearchObject = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Loyalty points always come back as an empty list, whatever the criteria.
            var query = new List<FidelidadeIxrano>();

            return query;
        }

        /// <summary>
        /// Queries the ClienteEnderecoSet for entities that match the specified criteria (without navigations).
        /// </summary>
        /// <param name="serializedEntitySearch">
        /// The serialized entity search (see <see cref="EntitySearch"/> in Beltaro.Tools) to use as the criteria of the query.
        /// </param>
        /// <param name="jEntitySearch">Filter in J Expression (Json) which modify the query</param>
        /// <returns>An IQueryable containing the queried entities.</returns>
        [IgnoreAttribute()]
        public IEnumerable<ClienteEndereco> GetClienteEnderecoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            List<EntitySearch> entitySearchObject = (serializedEntitySearch.IsNullOrEmpty()) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            // Customer addresses always come back as an empty list, whatever the criteria.
            var query = new List<ClienteEndereco>();

            return query;
        }

        /// <summary>
        /// Queries the PosParametroLojaSet for entities that match the specified criteria.
        /// </summary>
        /// <param name="serializedEntitySearch">
        /// The serialized entity search (see <see cref="EntitySearch"/> in Beltaro.Tools) to use as the criteria of the query.
        /// </param>
        /// <returns>An IQueryable containing the queried entities.</returns>
        [IgnoreAttribute()]
        public IQueryable<PosParametroLoja> GetPosParametroLojaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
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
    }
}
