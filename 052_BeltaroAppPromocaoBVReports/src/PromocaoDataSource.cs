/*
 * Builds a filter expression for the report's data query out of the report's filters and
 * parameters. The private method resolves filter values that point to report parameters, merges
 * any predefined translated text into the TranslatedJqueryExpression parameter, and converts the
 * filters to an expression. It then puts parameter-supplied expressions in front and renames the
 * listed lookup prefixes to the entity type name.
 */
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.Collections.Generic;
using Telerik.Reporting;

namespace Beltaro.AppPromocao.BV.Reports
{
    public class PromocaoDataSource
    {
        private string[] _detailsForLoading;
        public string[] DetailsForLoading
        {
            get
            {
                return _detailsForLoading;
            }
            set
            {
                _detailsForLoading = value;
            }
        }

        private string url = "NorleBexPromocaoPromocao/";

        /// <summary>
        /// Retorna string compatível com expressão de filtro do jeQuery
        /// </summary>
        /// <param name="replacements">
        /// Um array de string com os lookups que devem ser substituídos
        /// pelo nome do tipo da entidade.
        /// </param>
        private string GetFilterExpression(Telerik.Reporting.Processing.Report report, System.Type entityType, string[] replacements)
        {
            List<Filter> filters = BeltaroReportHelper.GetReportFilters(report);

            foreach (var filter in filters)
            {
                // A value such as "= Parameters.Region" splits into "= Parameters" and "Region",
                // so the filter takes the current value of the Region parameter before conversion.
                if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    string parameter = filter.Value.Split('.').GetValue(1).ToString();
                    filter.Value = report.Parameters[parameter].Value.ToString();
                }
            }


            string predefinedScript = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? report.Parameters["PreDefinedTranslatedJqueryExpression"].Value.ToString() : "";
            if (!predefinedScript.IsNullOrEmpty())
            {
                string translatedExpression = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? report.Parameters["TranslatedJqueryExpression"].Value.ToString() : "";
                // The predefined text is appended after the existing text, and ")(" at the join
                // becomes " e ", so "(a)" plus "(b)" reads "(a e b)".
                if (report.Parameters.ContainsKey("TranslatedJqueryExpression")) report.Parameters["TranslatedJqueryExpression"].Value = ((translatedExpression + predefinedScript).Replace(")(", " e "));
            }


            string queryExpression = BeltaroReportHelper.ConvertFilterToJExpression(filters, entityType);

            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                queryExpression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + queryExpression;
            }
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                // This runs after the predefined prefix, so the result reads JqueryExpression,
                // then PreDefinedQueryExpression, then the converted filters.
                queryExpression = report.Parameters["JqueryExpression"].Value.ToString() + queryExpression;
            }
            if (!queryExpression.IsNullOrEmpty() && replacements.Length > 0)
            {
                foreach (var rep in replacements)
                {
                    // With replacement "Item" and entity type Order, each "Item{" becomes
                    // "Order{"; nothing is replaced when the expression is empty or the array has
                    // no entries.
                    queryExpression = queryExpression.Replace(rep + "{", entityType.Name + "{");
                }
            }

            return queryExpression;
        }
    }
}
