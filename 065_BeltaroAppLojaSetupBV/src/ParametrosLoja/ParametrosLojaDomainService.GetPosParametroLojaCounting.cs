/*
 * Counts the rows of POS_SETUP_LOJA that match a serialized list of search criteria. The criteria
 * are deserialized, adjusted with the service's excluded filters and the field mapping for
 * PosParametroLoja, then turned into a dynamic LINQ predicate string plus parameters that filter
 * the query before counting.
 */
using Beltaro.Data;
using Beltaro.POSConector.BM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.LinqExtensions.Dynamic;

namespace Beltaro.AppLojaSetup.BV.ParametrosLoja
{
    public partial class ParametrosLojaDomainService : DomainService, IDataServiceContext
    {
        [Ignore]
        public int GetPosParametroLojaCounting(String serializedEntitySearch)
        {
            // A null or empty string gives an empty criteria list, so the count covers every row.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty()
                                                         ? new List<EntitySearch>()
                                                         : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string filterExpression = String.Empty;

            List<ObjectParameter> parametersExpression = new List<ObjectParameter>();

            EntitySearch.AdjustExcludedFilters(entitySearch, GetExcludedFilters());

            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(PosParametroLoja), true);

            DbContextExtensions.GetEntityQueryExpression(entitySearch, ref filterExpression, parametersExpression, "", "it", 0);

            // With no criteria the expression stays empty; "true" keeps the dynamic Where valid
            // and matching all rows.
            if (filterExpression.IsNullOrEmpty())
                filterExpression = "true";

            return DbContext.POS_SETUP_LOJA.Where(filterExpression, parametersExpression.ToArray()).Select(entity => 1).Count();
        }
    }
}
