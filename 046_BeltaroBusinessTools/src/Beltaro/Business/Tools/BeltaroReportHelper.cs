using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using Telerik.Reporting;

namespace Beltaro.Business.Tools
{
    /// <summary>
    /// What the report data sources ask of the report they are called for: its filters, those filters
    /// as the JExpression the domain services read beside their EntitySearch (see
    /// Beltaro.Data.EntityFilterHelper), and the report parameters handed to the services as headers.
    /// </summary>
    public static class BeltaroReportHelper
    {
        static readonly Dictionary<FilterOperator, string> comparisons = new Dictionary<FilterOperator, string>
        {
            { FilterOperator.Equal, "eq" }, { FilterOperator.NotEqual, "ne" }, { FilterOperator.GreaterThan, "gt" },
            { FilterOperator.GreaterOrEqual, "ge" }, { FilterOperator.LessThan, "lt" }, { FilterOperator.LessOrEqual, "le" }
        };

        /// <summary>
        /// The filters of the report, in a list of their own: the data sources put the report
        /// parameters' values in place of the "= Parameters.Name" values.
        /// </summary>
        public static List<Filter> GetReportFilters(Telerik.Reporting.Processing.Report report)
        {
            return new List<Filter>(report.Filters);
        }

        /// <summary>
        /// The filters joined with "and", each comparing the column its field ("=Fields.Name") reads
        /// on entityType (the property's FilterDataKey without the table, else the name as written)
        /// with the filter's value, for example { and: [ { eq: [ { functionName: 'ID_PROMOCAO' },
        /// { literal: '1' } ] } ] }. No filters give an empty text.
        /// </summary>
        public static string ConvertFilterToJExpression(List<Filter> filters, Type entityType)
        {
            JArray comparisonsOfFilters = new JArray();
            foreach (Filter filter in filters ?? new List<Filter>())
            {
                string field = (filter.Expression ?? string.Empty).Trim().TrimStart('=').Trim();
                if (field.StartsWith("Fields.", StringComparison.Ordinal))
                    field = field.Substring("Fields.".Length);
                string column = entityType == null ? string.Empty : entityType.GetFunctionalPointOfProperty(field, "FilterDataKey");
                column = column.IsNullOrEmpty() ? field : column.Substring(column.IndexOf('.') + 1);
                comparisonsOfFilters.Add(new JObject(new JProperty(comparisons[filter.Operator],
                    new JArray(new JObject(new JProperty("functionName", column)), new JObject(new JProperty("literal", filter.Value))))));
            }
            return comparisonsOfFilters.Count == 0 ? string.Empty : new JObject(new JProperty("and", comparisonsOfFilters)).ToString(Newtonsoft.Json.Formatting.None);
        }

        /// <summary>
        /// The report parameters that have a value, each as a header of that name, for the domain
        /// service the data source creates.
        /// </summary>
        public static Dictionary<string, string> GetReportHeaders(IDictionary<string, Telerik.Reporting.Processing.Parameter> parameters)
        {
            return parameters.Where(e => e.Value != null && e.Value.Value != null).ToDictionary(e => e.Key, e => e.Value.Value.ToString());
        }
    }
}
