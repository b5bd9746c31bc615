using System;
using System.Web;
using System.Linq;
using System.Data;
using System.IO.Compression;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.SessionState;
using System.Collections.Generic;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Beltaro.Business.Tools;
using Beltaro.POSClienteVarejo.BV.POSClienteVarejo;
using Beltaro.Tools;

namespace Beltaro.POSClienteVarejo.BV.Reports
{
    /// <summary>
    /// Feeds the report's data sources. Each GetLocal method builds one filter expression from the
    /// report and queries the shared domain service for one entity type.
    /// </summary>
    public class POSClienteVarejoDataSource
    {

        /// <summary>
        /// Created lazily by the first GetLocal call, using that report's headers, then reused by
        /// every later call on this instance. Headers from later reports are not applied to it.
        /// </summary>
        public POSClienteVarejoDomainService _pOSClienteVarejoContext;

        /// <summary>
        /// Names of related details to load for each record. Null or empty means no details are
        /// loaded. Only GetLocalCrmPfj reads it.
        /// </summary>
        private string[] _detailsForLoading;

        private string url = "PriviNiaClienteVarejoPOSClienteVarejo/";

        /// <summary>
        /// Obtém ou define uma lista de strings contendo o nome dos detalhes a serem utilizados da fonte de dados principal.
        /// </summary>
        public string[] DetailsForLoading
        {
            get { return _detailsForLoading; }
            set { _detailsForLoading = value; }
        }

        /// <summary>
        /// Builds the filter expression in this order: JqueryExpression, then
        /// PreDefinedQueryExpression, then the converted form filters. Each later part is
        /// prepended, so the last one added ends up first.
        /// </summary>
        private string GetFilterExpression(Report report, Type entityType, string[] replacements)
        {
            var expressionFromFormFilters = "";

            #region Adição de filtros do relatório

            List<Filter> filters = BeltaroReportHelper.GetReportFilters(report);

		// A filter whose value is written as "= Parameters.Name" gets the current value of that
		// parameter. This changes the Filter objects in place, so the conversion below sees real
		// values and not the reference text.
		foreach (Filter f in filters) {
		    if (f.Value.Split('.').GetValue(0).ToString()  == "= Parameters") {
			string paramName = f.Value.Split('.').GetValue(1).ToString();
			f.Value = report.Parameters[paramName].Value.ToString();
		    }
		}

            // An absent PreDefinedTranslatedJqueryExpression counts as empty, and the translated
            // expression is then left unchanged.
            var jEntitySearch = report.Parameters.ContainsKey("PreDefinedTranslatedJqueryExpression") ? report.Parameters["PreDefinedTranslatedJqueryExpression"].Value.ToString() : "";
            if (!jEntitySearch.IsNullOrEmpty())
            {
                var temp = report.Parameters.ContainsKey("TranslatedJqueryExpression") ? report.Parameters["TranslatedJqueryExpression"].Value.ToString() : "";
                // Appends the predefined translated text to the existing one. Replacing ")(" with
                // " e " joins two adjacent groups into one readable clause. For example, "(A)" +
                // "(B)" becomes "(A e B)".
                if (report.Parameters.ContainsKey("TranslatedJqueryExpression")) report.Parameters["TranslatedJqueryExpression"].Value = (temp + jEntitySearch).Replace(")(", " e ");
            }

            // Runs after the parameter references above were resolved, so the converted filters
            // carry concrete values.
            expressionFromFormFilters += BeltaroReportHelper.ConvertFilterToJExpression(filters, entityType);

            // Incluindo PreDefinedQueryExpression com os filtros
            if (report.Parameters.ContainsKey("PreDefinedQueryExpression") && !report.Parameters["PreDefinedQueryExpression"].Value.IsNullOrEmpty())
            {
                expressionFromFormFilters = report.Parameters["PreDefinedQueryExpression"].Value.ToString() + expressionFromFormFilters;
            }

            // Incluindo JQueryExpression com os filtros
            if (!report.Parameters["JqueryExpression"].Value.IsNullOrEmpty())
            {
                expressionFromFormFilters = report.Parameters["JqueryExpression"].Value.ToString() + expressionFromFormFilters;
            }
            
            // Rewrites entity prefixes so an expression written for another type targets
            // entityType. For example, with replacement "CrmPfj", "CrmPfj{...}" becomes
            // "CrmPfjEnderecoParentComposition{...}". With an empty replacements array the
            // expression is unchanged.
            if (!expressionFromFormFilters.IsNullOrEmpty() && replacements.Length > 0)
            {
                foreach (var replacement in replacements)
                {
                    expressionFromFormFilters = expressionFromFormFilters.Replace(replacement + "{", entityType.Name + "{");
                }
            }

            #endregion Adição de filtros do relatório
            return expressionFromFormFilters;
        }



        /// <summary>
        /// Obtém os dados da entidade CrmPfj presentes na base local através da EntitySearch das propriedades "ObjectDataSource" do Global e do relatório e os filtra utilizando a expressão built-in do relatório.
        /// </summary>
        private IEnumerable<CrmPfj> GetLocalCrmPfj(Report report)
        {
            IEnumerable<CrmPfj> entities = null;

            //Criamos o contexto que será utilizado na busca local
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            // Only the first call's headers matter. IsSecure is set once, when the service is
            // created.
            if(_pOSClienteVarejoContext == null) _pOSClienteVarejoContext = new POSClienteVarejoDomainService(headers)
            {
                IsSecure = true
            };
            var entitySearchOfView = string.Empty;
            

            //Incluimos os filtros do relatório
            var expressionFromFormFilters = GetFilterExpression(report, typeof(CrmPfj), new string[]{});

            //Realizamos a busca local com a entity search obtida dos filtros e obtém a expressão translate do relatório.
            if (!expressionFromFormFilters.IsNullOrEmpty())
            {
                // Parsed only when there is a non-empty expression. Otherwise entitySearchOfView
                // stays empty.
                entitySearchOfView = EntitySearch.ParseFromJEntitySearch(typeof(CrmPfj), expressionFromFormFilters);
            }

            //Só invocará a pesquisa dinâmica se uma expressão de busca existir!
            if ((!entitySearchOfView.IsNullOrEmpty() || !expressionFromFormFilters.IsNullOrEmpty())){
                 // ToList materializes the results once. FillDetails below then works on the same
                 // instances that are returned, not on a re-run query.
                 entities = _pOSClienteVarejoContext.GetCrmPfjByEntitySearchNoAssociations(entitySearchOfView, expressionFromFormFilters).ToList();
            }else{
                 entities = _pOSClienteVarejoContext.GetCrmPfjByEntitySearchNoAssociations(null, "").ToList();
            }

            // Each record is filled individually, so one detail load runs per record returned.
            if (DetailsForLoading != null && DetailsForLoading.Length > 0)
            {
                foreach (var entity in entities)
                {
                    // The null arguments are passed as they stand. The detail names come from
                    // DetailsForLoading.
                    entity.FillDetails(_pOSClienteVarejoContext, null, null, DetailsForLoading);
                }
            }
            return entities;
        }



        /// <summary>
        /// Obtém os dados da entidade CrmPfjResult presentes na base local através da EntitySearch das propriedades "ObjectDataSource" do Global e do relatório e os filtra utilizando a expressão built-in do relatório.
        /// </summary>
        private IEnumerable<CrmPfjResult> GetLocalCrmPfjResult(Report report)
        {
            IEnumerable<CrmPfjResult> entities = null;

            //Criamos o contexto que será utilizado na busca local
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            // Reuses the context created by any earlier call on this instance.
            if(_pOSClienteVarejoContext == null) _pOSClienteVarejoContext = new POSClienteVarejoDomainService(headers)
            {
                IsSecure = true
            };
            var entitySearchOfView = string.Empty;
            

            //Incluimos os filtros do relatório
            var expressionFromFormFilters = GetFilterExpression(report, typeof(CrmPfjResult), new string[]{});

            //Realizamos a busca local com a entity search obtida dos filtros e obtém a expressão translate do relatório.
            if (!expressionFromFormFilters.IsNullOrEmpty())
            {
                entitySearchOfView = EntitySearch.ParseFromJEntitySearch(typeof(CrmPfjResult), expressionFromFormFilters);
            }

            //Só invocará a pesquisa dinâmica se uma expressão de busca existir!
            if ((!entitySearchOfView.IsNullOrEmpty() || !expressionFromFormFilters.IsNullOrEmpty())){
                 // Results are materialized. No details are loaded for this type, even when
                 // DetailsForLoading is set.
                 entities = _pOSClienteVarejoContext.GetCrmPfjResultByEntitySearchNoAssociations(entitySearchOfView, expressionFromFormFilters).ToList();
            }else{
                 entities = _pOSClienteVarejoContext.GetCrmPfjResultByEntitySearchNoAssociations(null, "").ToList();
            }


            return entities;
        }



        /// <summary>
        /// Obtém os dados da entidade Cliente presentes na base local através da EntitySearch das propriedades "ObjectDataSource" do Global e do relatório e os filtra utilizando a expressão built-in do relatório.
        /// </summary>
        private IEnumerable<Cliente> GetLocalCliente(Report report)
        {
            IEnumerable<Cliente> entities = null;

            //Criamos o contexto que será utilizado na busca local
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            // Reuses the context created by any earlier call on this instance.
            if(_pOSClienteVarejoContext == null) _pOSClienteVarejoContext = new POSClienteVarejoDomainService(headers)
            {
                IsSecure = true
            };
            var entitySearchOfView = string.Empty;
            

            //Incluimos os filtros do relatório
            var expressionFromFormFilters = GetFilterExpression(report, typeof(Cliente), new string[]{});

            //Realizamos a busca local com a entity search obtida dos filtros e obtém a expressão translate do relatório.
            if (!expressionFromFormFilters.IsNullOrEmpty())
            {
                entitySearchOfView = EntitySearch.ParseFromJEntitySearch(typeof(Cliente), expressionFromFormFilters);
            }

            //Só invocará a pesquisa dinâmica se uma expressão de busca existir!
            if ((!entitySearchOfView.IsNullOrEmpty() || !expressionFromFormFilters.IsNullOrEmpty())){
                 // With no expression this returns every Cliente the service yields without a
                 // filter.
                 entities = _pOSClienteVarejoContext.GetClienteByEntitySearchNoAssociations(entitySearchOfView, expressionFromFormFilters).ToList();
            }else{
                 entities = _pOSClienteVarejoContext.GetClienteByEntitySearchNoAssociations(null, "").ToList();
            }


            return entities;
        }



        /// <summary>
        /// Obtém os dados da entidade CrmPfjEndereco presentes na base local através da EntitySearch das propriedades "ObjectDataSource" do Global e do relatório e os filtra utilizando a expressão built-in do relatório.
        /// </summary>
        private IEnumerable<CrmPfjEndereco> GetLocalCrmPfjEndereco(Report report)
        {
            IEnumerable<CrmPfjEndereco> entities = null;

            //Criamos o contexto que será utilizado na busca local
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            // Reuses the context created by any earlier call on this instance.
            if(_pOSClienteVarejoContext == null) _pOSClienteVarejoContext = new POSClienteVarejoDomainService(headers)
            {
                IsSecure = true
            };
            var entitySearchOfView = string.Empty;
            

            //Incluimos os filtros do relatório
            var expressionFromFormFilters = GetFilterExpression(report, typeof(CrmPfjEndereco), new string[]{});

            //Realizamos a busca local com a entity search obtida dos filtros e obtém a expressão translate do relatório.
            if (!expressionFromFormFilters.IsNullOrEmpty())
            {
                entitySearchOfView = EntitySearch.ParseFromJEntitySearch(typeof(CrmPfjEndereco), expressionFromFormFilters);
            }

            //Só invocará a pesquisa dinâmica se uma expressão de busca existir!
            if ((!entitySearchOfView.IsNullOrEmpty() || !expressionFromFormFilters.IsNullOrEmpty())){
                 // Results are materialized. No details are loaded for this type.
                 entities = _pOSClienteVarejoContext.GetCrmPfjEnderecoByEntitySearchNoAssociations(entitySearchOfView, expressionFromFormFilters).ToList();
            }else{
                 entities = _pOSClienteVarejoContext.GetCrmPfjEnderecoByEntitySearchNoAssociations(null, "").ToList();
            }


            return entities;
        }



        /// <summary>
        /// Obtém os dados da entidade CrmPfjEnderecoParentComposition presentes na base local através da EntitySearch das propriedades "ObjectDataSource" do Global e do relatório e os filtra utilizando a expressão built-in do relatório.
        /// </summary>
        private IEnumerable<CrmPfjEnderecoParentComposition> GetLocalCrmPfjEnderecoParentComposition(Report report)
        {
            IEnumerable<CrmPfjEnderecoParentComposition> entities = null;

            //Criamos o contexto que será utilizado na busca local
            var headers = BeltaroReportHelper.GetReportHeaders(report.Parameters);
            // Reuses the context created by any earlier call on this instance.
            if(_pOSClienteVarejoContext == null) _pOSClienteVarejoContext = new POSClienteVarejoDomainService(headers)
            {
                IsSecure = true
            };
            var entitySearchOfView = string.Empty;
            
            //Incluimos os filtros do relatório
            var expressionFromFormFilters = GetFilterExpression(report, typeof(CrmPfjEnderecoParentComposition), new string[]{"CrmPfj"});

            //Realizamos a busca local com a entity search obtida dos filtros e obtém a expressão translate do relatório.
            if (!expressionFromFormFilters.IsNullOrEmpty())
            {
                entitySearchOfView = EntitySearch.ParseFromJEntitySearch(typeof(CrmPfjEnderecoParentComposition), expressionFromFormFilters);
            }

            //Só invocará a pesquisa dinâmica se uma expressão de busca existir!
            if ((!entitySearchOfView.IsNullOrEmpty() || !expressionFromFormFilters.IsNullOrEmpty())){
                 // Results are materialized. No details are loaded for this type.
                 entities = _pOSClienteVarejoContext.GetCrmPfjEnderecoParentCompositionByEntitySearchNoAssociations(entitySearchOfView, expressionFromFormFilters).ToList();
            }else{
                 entities = _pOSClienteVarejoContext.GetCrmPfjEnderecoParentCompositionByEntitySearchNoAssociations(null, "").ToList();
            }


            return entities;
        }



    }
}
