/*
 * Fetches Qrcode records for a Telerik report, filtered by text built from the report's filters
 * and parameters. GetLocalQrcode creates QrcodePageDomainService on first use from the report's
 * headers. It then gets an expression from GetFilterExpression, parses that into an entity search
 * and returns a materialised list. Building the expression also rewrites filter values and the
 * TranslatedJqueryExpression parameter, so each call changes the report it reads.
 */
namespace Beltaro.AppConfigManager.BV.Reports
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Beltaro.AppConfigManager.BV.QrcodePage;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;
    using Telerik.Reporting;
    using Telerik.Reporting.Processing;

    public class QrcodePageDataSource
    {
        /// <summary>
        /// Public so a caller can assign a service beforehand; if null, the first GetLocalQrcode
        /// call creates one and later calls reuse it with that first report's headers.
        /// </summary>
        public QrcodePageDomainService _qrcodePageContext;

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

        private string GetFilterExpression(Report report, Type entityType, string[] replacements)
        {
            List<Filter> reportFilters = BeltaroReportHelper.GetReportFilters(report);
            foreach (var filter in reportFilters)
            {
                // A value such as "= Parameters.Year.Value" splits on '.' into "= Parameters",
                // "Year", "Value"; the second part names the report parameter whose current value
                // replaces the filter value.
                if (filter.Value.Split('.').GetValue(0).ToString() == "= Parameters")
                {
                    string parametersName = filter.Value.Split('.').GetValue(1).ToString();
                    filter.Value = report.Parameters[parametersName].Value.ToString();
                }
            }

            // A predefined translated expression is appended to TranslatedJqueryExpression, and
            // each ")(" seam becomes " e ", so "(a)" plus "(b)" gives "(a e b)"; nothing is
            // written if that parameter is absent.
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

            // Prefixes stack in front, giving JqueryExpression + PreDefinedQueryExpression +
            // converted filters; JqueryExpression is read without a key check, so the report must
            // define it.
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                expression = report.Parameters["JqueryExpression"].Value.ToString() + expression;
            }

            if (!expression.IsNullOrEmpty() && replacements.Length > 0)
            {
                foreach (var item in replacements)
                {
                    expression = expression.Replace(item + "{", entityType.Name + "{");
                }
            }

            return expression;
        }

        private IEnumerable<Qrcode> GetLocalQrcode(Report report)
        {
            IEnumerable<Qrcode> result = null;

            var auxiliaryHeaders = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            if (this._qrcodePageContext == null) this._qrcodePageContext = new QrcodePageDomainService(auxiliaryHeaders) { IsSecure = true };

            string entitySearch = string.Empty;

            var expression = this.GetFilterExpression(report, typeof(Qrcode), new string[] { });

            if (!expression.IsNullOrEmpty())
            {
                entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(Qrcode), expression, false, false, false);
            }

            // entitySearch gets text only when expression has text, so the else branch runs
            // exactly when no filter text exists and asks with a null search; ToList runs the
            // query before returning.
            if (!entitySearch.IsNullOrEmpty() || !expression.IsNullOrEmpty())
                result = this._qrcodePageContext.GetQrcodeByEntitySearchNoAssociations(entitySearch, expression).ToList();
            else
                result = this._qrcodePageContext.GetQrcodeByEntitySearchNoAssociations(null, string.Empty).ToList();
            return result;
        }

        /// <summary>
        /// String de Url para páginas web
        /// </summary>
        private string url = "NorleBexConfigManagerQrcodePage/";
    }
}
