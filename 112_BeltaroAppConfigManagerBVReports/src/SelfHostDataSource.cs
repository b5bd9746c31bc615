/*
 * Serves ConfigResult and SetupConfig rows to Telerik reports through one shared
 * SelfHostDomainService. Each loader builds the service on first use from the report's headers. It
 * gets a filter expression from GetFilterExpression, parses it into an entity search for its own
 * entity type and returns a materialised list. GetFilterExpression resolves parameter-bound
 * filters, extends TranslatedJqueryExpression and prefixes query parameters, changing the report
 * it is given.
 */
namespace Beltaro.AppConfigManager.BV.Reports
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Beltaro.AppConfigManager.BV.SelfHost;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;
    using Telerik.Reporting;
    using Telerik.Reporting.Processing;

    public class SelfHostDataSource
    {
        /// <summary>
        /// Shared by both loaders: whichever runs first creates it with that report's headers and
        /// the other reuses it unchanged; a caller may also assign it beforehand.
        /// </summary>
        public SelfHostDomainService _selfHostContext;

        private string[] _detailsForLoading;

        public string[] DetailsForLoading
        {
            get
            {
                return this._detailsForLoading;
            }

            set
            {
                this._detailsForLoading = value;
            }
        }

        /// <summary>
        /// Returns JqueryExpression + PreDefinedQueryExpression + the converted filters, in that
        /// order; the report must define JqueryExpression, since it is read without a key check.
        /// </summary>
        private string GetFilterExpression(Report report, Type entityType, string[] replacements)
        {
            List<Filter> reportFilters = BeltaroReportHelper.GetReportFilters(report);
            foreach (var filter in reportFilters)
            {
                // Filter values of the form "= Parameters.Name.Value" are replaced by the current
                // value of parameter Name, the second '.'-separated part.
                if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    string parametersName = filter.Value.Split('.').GetValue(1).ToString();
                    filter.Value = report.Parameters[parametersName].Value.ToString();
                }
            }

            // Appends the predefined translated text to TranslatedJqueryExpression, turning each
            // ")(" into " e ", so "(a)" + "(b)" becomes "(a e b)"; nothing is written if that
            // parameter is absent.
            var jsPreDefinedExpression = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? report.Parameters["PreDefinedTranslatedJqueryExpression"].Value.ToString() : string.Empty;
            if (!jsPreDefinedExpression.IsNullOrEmpty())
            {
                var jsExpressionAux = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? report.Parameters["TranslatedJqueryExpression"].Value.ToString() : string.Empty;
                if (report.Parameters.ContainsKey("TranslatedJqueryExpression")) report.Parameters["TranslatedJqueryExpression"].Value = (jsExpressionAux + jsPreDefinedExpression).Replace(")(", " e ");
            }

            var expression = BeltaroReportHelper.ConvertFilterToJExpression(reportFilters, entityType);
            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                expression = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + expression;
            }

            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                expression = report.Parameters["JqueryExpression"].Value.ToString() + expression;
            }

            // Renames each listed prefix placed before "{" to the entity type name; an empty array
            // leaves the text as it is.
            if (!expression.IsNullOrEmpty() && replacements.Length > 0)
            {
                foreach (var item in replacements)
                {
                    expression = expression.Replace(item + "{", entityType.Name + "{");
                }
            }

            return expression;
        }

        /// <summary>
        /// ConfigResult goes both to the expression builder and to the parser, so the filter
        /// conversion and the parsed search both use that type.
        /// </summary>
        private IEnumerable<ConfigResult> GetLocalConfigResult(Report report)
        {
            IEnumerable<ConfigResult> result = null;

            var auxiliaryHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (this._selfHostContext == null) this._selfHostContext = new SelfHostDomainService(auxiliaryHeaders) { IsSecure = true };

            string entitySearch = string.Empty;

            var expression = this.GetFilterExpression(report, typeof(ConfigResult), new string[] { });

            if (!expression.IsNullOrEmpty())
            {
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(ConfigResult), expression, false, false, false);
            }

            // The else branch covers an empty expression and requests ConfigResult rows with a
            // null search; ToList executes the query here.
            if (!entitySearch.IsNullOrEmpty() || !expression.IsNullOrEmpty())
                result = this._selfHostContext.GetConfigResultByEntitySearchNoAssociations(entitySearch, expression).ToList();
            else
                result = this._selfHostContext.GetConfigResultByEntitySearchNoAssociations(null, string.Empty).ToList();
            return result;
        }

        /// <summary>
        /// Takes the same steps as GetLocalConfigResult for SetupConfig, sharing the service and
        /// the headers from its first creation.
        /// </summary>
        private IEnumerable<SetupConfig> GetLocalSetupConfig(Report report)
        {
            IEnumerable<SetupConfig> result = null;

            var auxiliaryHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (this._selfHostContext == null) this._selfHostContext = new SelfHostDomainService(auxiliaryHeaders) { IsSecure = true };

            string entitySearch = string.Empty;

            var expression = this.GetFilterExpression(report, typeof(SetupConfig), new string[] { });

            if (!expression.IsNullOrEmpty())
            {
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(SetupConfig), expression, false, false, false);
            }

            // With no filter text the service is called with a null search and an empty
            // expression.
            if (!entitySearch.IsNullOrEmpty() || !expression.IsNullOrEmpty())
                result = this._selfHostContext.GetSetupConfigByEntitySearchNoAssociations(entitySearch, expression).ToList();
            else
                result = this._selfHostContext.GetSetupConfigByEntitySearchNoAssociations(null, string.Empty).ToList();
            return result;
        }

        /// <summary>
        /// String de Url para páginas web
        /// </summary>
        private string url = "NorleBexConfigManagerSelfHost/";
    }
}
