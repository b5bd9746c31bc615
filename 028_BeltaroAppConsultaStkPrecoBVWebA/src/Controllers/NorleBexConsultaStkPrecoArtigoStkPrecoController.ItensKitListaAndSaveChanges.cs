/*
 * Serves Web API endpoints for two entity sets, kit items and the stock-price list, and for saving
 * stock-price batches. Each read endpoint turns a text search expression into an EntitySearch with
 * EntitySearch.ParseFromJEntitySearch and passes both to a query method on repository.Context. The
 * results are then paged, materialized, exported to an Excel file, or packed with a report
 * definition into a zip. Every method goes through the same repository field, and the Excel
 * exports also share the maxObjectExcelReturned threshold. The two save paths call Dispose on
 * repository.Context once their work is done, so nothing may use that context afterwards in the
 * same request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using MotorSynthesis;
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Newtonsoft.Json.Linq;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.MobHelper;
using Beltaro.MobService.Service;
using Beltaro.AppConsultaStkPreco.BV;


namespace Beltaro.AppConsultaStkPreco.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// API controller for ArtigoStkPrecoDomainService Data Service
    /// </summary>
    /// <remarks>
    /// Data Service URL path name:
    /// NorleBexConsultaStkPrecoArtigoStkPreco
    /// </remarks>   
    public partial class NorleBexConsultaStkPrecoArtigoStkPrecoController : ApiController
    {
        #region GetArtigoItensKit
        
        /// <summary>
        /// Method to search ArtigoItensKit using a Quick Search
        /// </summary>
        [Route("GetArtigoItensKitQuickSearch")]
        [HttpGet]
        public IQueryable<Object> GetArtigoItensKitQuickSearch(string q = "", int page = 1, string jExpr = "", string propertiesSelection = "")
        {
            // Without a selection, the quick search matches on both DescArtigo and CodArtigo.
            String propertiesSelectionArr = "DescArtigo,CodArtigo";
            if (!propertiesSelection.IsNullOrEmpty())
            {
                // Removing spaces lets a client send "DescArtigo, CodArtigo" and still have each
                // name match exactly after the split on commas.
                propertiesSelectionArr = propertiesSelection.Replace(" ", "");
            }

            string[] validPropertiesList = propertiesSelectionArr.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            var quickSearchableProperties = new string[] { "DescArtigo", "CodArtigo" };

            // Only DescArtigo and CodArtigo can pass this filter. For example, "CodArtigo,Foo"
            // leaves only CodArtigo. If no name matches, properties becomes an empty string.
            var filteredPropertiesList = quickSearchableProperties.Where(f => validPropertiesList.Contains(f));
            // Each selected property gets a "Like" clause whose value is q followed by "%". For q
            // = "abc" with both properties, the result is
            // "DescArtigo#Like#Sabc%;||#CodArtigo#Like#Sabc%;".
            string properties = string.Join("||#", filteredPropertiesList.Select(e => string.Concat(e, "#Like#S", q, "%;")));

            // The unfiltered selection string goes into the LinqValidProperties part, so names
            // that failed the quick-search filter are still passed on there. A non-empty jExpr is
            // appended with ";&&;" after the quick-search clauses.
            var j = "ArtigoItensKit{(;" + properties + ")" + (jExpr.IsNullOrEmpty() ? "" : ";&&;" + jExpr) + "}" + "LinqValidProperties{LinqValidProperties#==#S" + propertiesSelectionArr + "}";

            var r = GetArtigoItensKitByEntitySearchNoAssociations(j);
            // Rows are projected to the two columns, de-duplicated, sorted by description and then
            // by code, and paged in fixed blocks of 10. For example, page = 3 skips 20 rows and
            // returns rows 21 to 30.
            var finalr = r.Select(e => new { e.DescArtigo, e.CodArtigo }).Distinct().OrderBy(e => e.DescArtigo).ThenBy(e => e.CodArtigo).Skip((page - 1) * 10).Take(10).AsQueryable();
            return finalr;
        }
             
        /// <summary>
        /// Method to get Artigo_item_kit Data.
        /// </summary>
        [Route("GetArtigoItensKitByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<ArtigoStkPreco.ArtigoItensKit> GetArtigoItensKitByEntitySearchNoAssociations(string jEntitySearch)
        {
            // The three false flags are kept exactly as they are passed by the other
            // ArtigoItensKit parse calls in this class.
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(ArtigoStkPreco.ArtigoItensKit), jEntitySearch, false, false, false);
            return repository.Context.GetArtigoItensKitByEntitySearchNoAssociations(entitySearch, jEntitySearch).AsQueryable();
        }
        #endregion

        #region GetArtigoItensKitToExcel
        /// <summary>
        /// Method used to get the client side grid data based on jexpression (filter, order by, etc) to export to file (excel).
        /// </summary>
        [Route("GetArtigoItensKitToExcel")]
        [HttpPost]
        public string GetArtigoItensKitToExcel(string[] parameters)
        {
            // The caller must send at least three strings in this order: query expression,
            // translated expression, header info. A shorter array throws IndexOutOfRangeException.
            String jQueryExpression = parameters[0];
            String jExpressionTranslated = parameters[1];
            String headerInfo = parameters[2];

            // Header info is parsed into a dictionary of property name to caption. The separator
            // and bracket characters given here define the format the client must send.
            Dictionary<string, string> exportHeaderInfo = headerInfo.ConvertToDictionary(",", "[", ":", "]");
           
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(ArtigoStkPreco.ArtigoItensKit), jQueryExpression, false, false, false);
            // Kit items are exported in ascending IdItemKit order, no matter what order the query
            // expression asks for.
            var result = repository.Context.GetArtigoItensKitByEntitySearchNoAssociations(entitySearch, jQueryExpression).AsQueryable().OrderBy("IdItemKit asc");

            // The second argument is false here and true in the report method. Changing it makes
            // the two export kinds load their metadata differently.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco.ArtigoItensKit", false, false);

            // With empty header info, the metadata is used unchanged, so column visibility,
            // captions and order keep whatever GetMetaDataObject returned.
            if (exportHeaderInfo.Count > 0)
            {
                foreach (var property in metadata[0].Properties)
                {
                    // A column is shown only if the client listed it. Its caption is replaced only
                    // when the client gave a non-empty one.
                    property.IsBrowsable = exportHeaderInfo.ContainsKey(property.Name);
                    if (property.IsBrowsable && !exportHeaderInfo[property.Name].IsNullOrEmpty())
                    {
                        property.Caption = exportHeaderInfo[property.Name];
                    }
                    // Column order is the property's position among the header keys. For example,
                    // with keys [CodArtigo, Preco], CodArtigo gets Order 0, Preco gets 1, and
                    // every unlisted property gets -1.
                    property.Order = property.IsBrowsable ? Array.IndexOf(exportHeaderInfo.Keys.ToArray(), property.Name) : -1;
                }
            }

            var resultToExport = "";

            // The size test multiplies row count by visible column count. For example, 500 rows
            // with 4 visible columns gives 2000 cells. Below maxObjectExcelReturned, the file is
            // built in memory and returned as Base64; at or above it, the paginated exporter is
            // used.
            if ((result.Count() * metadata[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
            {
                resultToExport = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                {
                    new ExcelExport.EntitiesToExport() {Entities = result, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated}
                }));
            }
            else
            {
                // In this branch, the string from the paginated exporter is returned as is, with
                // no Base64 step in this method.
                resultToExport = ExcelExportPagination<ArtigoStkPreco.ArtigoItensKit>.CreateExcelDocumentFileMapPath("ArtigoItensKit", new ExcelExportPagination<ArtigoStkPreco.ArtigoItensKit>.EntitiesToExport[]
                {
                    new ExcelExportPagination<ArtigoStkPreco.ArtigoItensKit>.EntitiesToExport() {Entities = result, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated}
                });

            }
            return resultToExport;
        }
        #endregion 

        #region GetArtigoItensKitReportToXml
        /// <summary>
        /// Method used to get the client side grid data based on jexpression (filter, order by, etc) to export to Report Xml.
        /// </summary>
        [Route("GetArtigoItensKitToReportXml")]
        [HttpPost]
        public string GetArtigoItensKitToReportXml(string[] parameters)
        {
            // This endpoint needs six strings in order: report name, query expression, translated
            // expression, header info, service bus URL, and a boolean flag.
            String reportExportName = parameters[0];
            String jQueryExpression = parameters[1];
            String jExpressionTranslated = parameters[2];
            String headerInfo = parameters[3];

            String serviceBusUrl = parameters[4];
            // Convert.ToBoolean accepts "True" or "False" in any case, returns false for null, and
            // throws FormatException for any other text.
            Boolean hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> exportHeaderInfo = headerInfo.ConvertToDictionary(",", "[", ":", "]");
           
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(ArtigoStkPreco.ArtigoItensKit), jQueryExpression, false, false, false);
            // The result is not read here. Only the expressions are written into the report
            // definition for its data source to run later.
            var result = repository.Context.GetArtigoItensKitByEntitySearchNoAssociations(entitySearch, jQueryExpression);
              
            var metadata = repository.Context.GetMetaDataObject("Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco.ArtigoItensKit", true, false);

            if (exportHeaderInfo.Count > 0)
            {
                foreach (var property in metadata[0].Properties)
                {
                    property.IsBrowsable = exportHeaderInfo.ContainsKey(property.Name);
                    if (property.IsBrowsable && !exportHeaderInfo[property.Name].IsNullOrEmpty())
                    {
                        property.Caption = exportHeaderInfo[property.Name];
                    }
                    property.Order = property.IsBrowsable ? Array.IndexOf(exportHeaderInfo.Keys.ToArray(), property.Name) : -1;
                }
            }

            /** REPORT **/
            var zipFile = new BeltaroZip();
            // The report definition is stored in the zip as "<reportExportName>.trdx". It names
            // the data source class and the GetArtigoItensKit object, so those strings must stay
            // in line with the Reports assembly.
            zipFile.AddStringContent(reportExportName + ".trdx", ReportExport.CreateXmlReport(
                new ReportExport.EntitiesToExport()
                {
                    ReportName = reportExportName,
                    Metadata = metadata.First(),
                    DataSourceAssembly = "Beltaro.AppConsultaStkPreco.BV.Reports",
                    DataSourceFullName = "Beltaro.AppConsultaStkPreco.BV.Reports.ArtigoStkPrecoDataSource",
                    DataSourceObject = "GetArtigoItensKit",
                    JExpressionTranslated = jExpressionTranslated,
                    JQueryExpression = jQueryExpression,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                }
            ));
            // MapPath needs HttpContext.Current, so this method only works during an ASP.NET
            // request. Both assemblies are read from the site's bin folder and added next to the
            // report definition.
            zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.AppConsultaStkPreco.BV.Reports.dll"));
            zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.AppConsultaStkPreco.BV.dll"));
            var resultToExport = Convert.ToBase64String(zipFile.GetZipBytes());

            return resultToExport;
        }
        #endregion 

        #region GetSampleArtigoItensKitReport       
        /// <summary>
        /// Method to get Sample the Data.
        /// </summary>
        [Route("GetSampleArtigoItensKit")]
        [HttpGet]
        public IQueryable<Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco.ArtigoItensKit> GetSampleArtigoItensKit(string details)
        {
            // A null search and an empty expression are passed, and the first 100 rows are
            // materialized with ToList, so the query has already run when the result is returned.
            var sample = repository.Context.GetArtigoItensKitByEntitySearchNoAssociations((string)null, "").Take(100).ToList();
            return sample.AsQueryable();  
        }
        #endregion

        #region GetArtigoStkPrecoLista

        /// <summary>
        /// Method to get Artigo_stock_Preco_Lista Data.
        /// </summary>
        [Route("GetArtigoStkPrecoLista")]
        [HttpGet]
        public IQueryable<ArtigoStkPreco.ArtigoStkPrecoLista> GetArtigoStkPrecoLista()
        {
            // Both ArtigoStkPrecoLista getters return the context's query directly, with no
            // filtering or paging in this class.
            return repository.Context.GetArtigoStkPrecoLista();
        }
        /// <summary>
        /// Method to get Artigo_stock_Preco_Lista Data.
        /// </summary>
        [Route("GetArtigoStkPrecoListaNoAssociations")]
        [HttpGet]
        public IQueryable<ArtigoStkPreco.ArtigoStkPrecoLista> GetArtigoStkPrecoListaNoAssociations()
        {
            return repository.Context.GetArtigoStkPrecoListaNoAssociations();
        }

        /// <summary>
        /// Method to get Artigo_stock_Preco_Lista Data by Entity Search.
        /// </summary>
        [Route("GetArtigoStkPrecoListaByEntitySearch")]
        [HttpGet]
        public IQueryable<ArtigoStkPreco.ArtigoStkPrecoLista> GetArtigoStkPrecoListaByEntitySearch(string jEntitySearch)
        {
            // The fourth parse flag is true for ArtigoStkPrecoLista, while the ArtigoItensKit
            // parses pass false.
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(ArtigoStkPreco.ArtigoStkPrecoLista), jEntitySearch, false, true, false);
            return repository.Context.GetArtigoStkPrecoListaByEntitySearch(entitySearch, jEntitySearch);
        }

        /// <summary>
        /// Method to get Artigo_stock_Preco_Lista Data by Entity Search.
        /// </summary>
        [Route("GetArtigoStkPrecoListaByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<ArtigoStkPreco.ArtigoStkPrecoLista> GetArtigoStkPrecoListaByEntitySearchNoAssociations(string jEntitySearch)
        {
            // This parses the same way as the associated variant above, but queries the context's
            // NoAssociations method instead.
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(ArtigoStkPreco.ArtigoStkPrecoLista), jEntitySearch, false, true, false);
            return repository.Context.GetArtigoStkPrecoListaByEntitySearchNoAssociations(entitySearch, jEntitySearch);
        }
        #endregion

        #region GetArtigoStkPrecoListaToExcel
        /// <summary>
        /// Method used to get the client side grid data based on jexpression (filter, order by, etc) to export to file (excel).
        /// </summary>
        [Route("GetArtigoStkPrecoListaToExcel")]
        [HttpPost]
        public string GetArtigoStkPrecoListaToExcel(string[] parameters)
        {
            // This reads the same three parameters, in the same order, as the kit-item Excel
            // export.
            String jQueryExpression = parameters[0];
            String jExpressionTranslated = parameters[1];
            String headerInfo = parameters[2];

            Dictionary<string, string> exportHeaderInfo = headerInfo.ConvertToDictionary(",", "[", ":", "]");
            // Unlike the kit-item export, the header keys are added to the expression as
            // LinqValidProperties, which ties the query to the exported columns. With empty header
            // info, the appended value is empty after "#S".
            jQueryExpression += "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", exportHeaderInfo.Keys) + "}";
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(ArtigoStkPreco.ArtigoStkPrecoLista), jQueryExpression, false, true, false);
            // Stock-price list rows are exported in ascending CodArtigo order.
            var result = repository.Context.GetArtigoStkPrecoListaByEntitySearchNoAssociations(entitySearch, jQueryExpression).OrderBy("CodArtigo asc");
          
            var metadata = repository.Context.GetMetaDataObject("Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco.ArtigoStkPrecoLista", false, false);

            if (exportHeaderInfo.Count > 0)
            {
                foreach (var property in metadata[0].Properties)
                {
                    property.IsBrowsable = exportHeaderInfo.ContainsKey(property.Name);
                    if (property.IsBrowsable && !exportHeaderInfo[property.Name].IsNullOrEmpty())
                    {
                        property.Caption = exportHeaderInfo[property.Name];
                    }
                    property.Order = property.IsBrowsable ? Array.IndexOf(exportHeaderInfo.Keys.ToArray(), property.Name) : -1;
                }
            }

            var resultToExport = "";

            // This uses the same cells threshold as the kit-item export: row count times visible
            // columns, compared with maxObjectExcelReturned.
            if ((result.Count() * metadata[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
            {
                resultToExport = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[]
                {
                    new ExcelExport.EntitiesToExport() {Entities = result, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated}
                }));
            }
            else
            {
                // The entity name given here is "ArtigoStkPrecoLista", matching the generic type
                // argument.
                resultToExport = ExcelExportPagination<ArtigoStkPreco.ArtigoStkPrecoLista>.CreateExcelDocumentFileMapPath("ArtigoStkPrecoLista", new ExcelExportPagination<ArtigoStkPreco.ArtigoStkPrecoLista>.EntitiesToExport[]
                {
                    new ExcelExportPagination<ArtigoStkPreco.ArtigoStkPrecoLista>.EntitiesToExport() {Entities = result, Metadata = metadata.First(), JExpressionTranslated = jExpressionTranslated}
                });

            }
            return resultToExport;
        }
        #endregion 

        #region GetArtigoStkPrecoListaReportToXml
        /// <summary>
        /// Method used to get the client side grid data based on jexpression (filter, order by, etc) to export to Report Xml.
        /// </summary>
        [Route("GetArtigoStkPrecoListaToReportXml")]
        [HttpPost]
        public string GetArtigoStkPrecoListaToReportXml(string[] parameters)
        {
            // The six parameters come in the same order as in the kit-item report endpoint.
            String reportExportName = parameters[0];
            String jQueryExpression = parameters[1];
            String jExpressionTranslated = parameters[2];
            String headerInfo = parameters[3];

            String serviceBusUrl = parameters[4];
            Boolean hasMedia = Convert.ToBoolean(parameters[5]);

            Dictionary<string, string> exportHeaderInfo = headerInfo.ConvertToDictionary(",", "[", ":", "]");
            // The LinqValidProperties suffix is added before parsing, so the query expression
            // stored in the report also carries the selected column list.
            jQueryExpression += "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", exportHeaderInfo.Keys) + "}";
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(ArtigoStkPreco.ArtigoStkPrecoLista), jQueryExpression, false, true, false);
            var result = repository.Context.GetArtigoStkPrecoListaByEntitySearchNoAssociations(entitySearch, jQueryExpression);
              
            // The second argument is true, as in the kit-item report and unlike the Excel exports.
            var metadata = repository.Context.GetMetaDataObject("Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco.ArtigoStkPrecoLista", true, false);

            if (exportHeaderInfo.Count > 0)
            {
                foreach (var property in metadata[0].Properties)
                {
                    property.IsBrowsable = exportHeaderInfo.ContainsKey(property.Name);
                    if (property.IsBrowsable && !exportHeaderInfo[property.Name].IsNullOrEmpty())
                    {
                        property.Caption = exportHeaderInfo[property.Name];
                    }
                    property.Order = property.IsBrowsable ? Array.IndexOf(exportHeaderInfo.Keys.ToArray(), property.Name) : -1;
                }
            }

            /** REPORT **/
            var zipFile = new BeltaroZip();
            // The report points to GetArtigoStkPrecoLista on the same data source class as the
            // kit-item report.
            zipFile.AddStringContent(reportExportName + ".trdx", ReportExport.CreateXmlReport(
                new ReportExport.EntitiesToExport()
                {
                    ReportName = reportExportName,
                    Metadata = metadata.First(),
                    DataSourceAssembly = "Beltaro.AppConsultaStkPreco.BV.Reports",
                    DataSourceFullName = "Beltaro.AppConsultaStkPreco.BV.Reports.ArtigoStkPrecoDataSource",
                    DataSourceObject = "GetArtigoStkPrecoLista",
                    JExpressionTranslated = jExpressionTranslated,
                    JQueryExpression = jQueryExpression,
                    ServiceBusUrl = serviceBusUrl,
                    HasMedia = hasMedia
                }
            ));
            // These are the same two bin assemblies the kit-item report packs. This step also
            // depends on HttpContext.Current.
            zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.AppConsultaStkPreco.BV.Reports.dll"));
            zipFile.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.AppConsultaStkPreco.BV.dll"));
            var resultToExport = Convert.ToBase64String(zipFile.GetZipBytes());

            return resultToExport;
        }
        #endregion 

        #region GetSampleArtigoStkPrecoListaReport       
        /// <summary>
        /// Method to get Sample the Data.
        /// </summary>
        [Route("GetSampleArtigoStkPrecoLista")]
        [HttpGet]
        public IQueryable<Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco.ArtigoStkPrecoLista> GetSampleArtigoStkPrecoLista(string details)
        {
            // This returns up to 100 rows from an unfiltered NoAssociations search, materialized
            // before it is returned.
            var sample = repository.Context.GetArtigoStkPrecoListaByEntitySearchNoAssociations((string)null, "").Take(100).ToList();
            return sample.AsQueryable();  
        }
        #endregion

        #region GetwsArtigoStkPreco
        /// <summary>
        /// Method to save the changes of a save bundle.
        /// </summary>
        [Route("SaveChanges")]
        [HttpPost]
        public Breeze.ContextProvider.SaveResult SaveChanges(Newtonsoft.Json.Linq.JObject saveBundle)
        {
            // The Breeze save bundle is handed to the repository as is. The context is disposed
            // only after the save result has been captured.
            var result = repository.SaveChanges(saveBundle);
            repository.Context.Dispose();
            return result;
        }
        #endregion 

        #region SaveArtigoStkPreco
        /// <summary>
        /// Method to save batch elements
        /// </summary>
        [Route("SaveArtigoStkPreco")]
        [HttpPost]
        public List<ArtigoStkPreco.ArtigoStkPreco> SaveArtigoStkPreco(List<ArtigoStkPreco.ArtigoStkPreco> dataList)
        {
            // A null or empty list skips the database work completely, but the context is still
            // disposed below.
            if (dataList != null && dataList.Count > 0)
            {
                var changesetEntries = new List<System.ServiceModel.DomainServices.Server.ChangeSetEntry>();
                // Only masters marked I, U or D are saved. ToArray takes a snapshot so the loop
                // does not run over a query that could change while ResetDetails is called.
                foreach (var dataObj in dataList.Where(e => e.ChangeState.InList(new[] { "I", "U", "D" })).ToArray())
                {
                    //Delete master, clean details (Checkin)
                    if (dataObj.ChangeState == "D") { dataObj.ResetDetails(); }

                    // Every flattened entity is checked on its own ChangeState, so a master and
                    // its details can carry different operations in one change set.
                    foreach (var entity in dataObj.GetFlatEntities())
                    {
                        var changeState = entity.GetPropertyValue("ChangeState") as String;
                        // Entities whose state is not I, U or D, such as unchanged rows, are left
                        // out of the change set.
                        if (changeState.InList(new[] { "I", "U", "D" }))
                        {
                            var operation = changeState == "I"
                                                ? System.ServiceModel.DomainServices.Server.DomainOperation.Insert
                                                : changeState == "D" ? System.ServiceModel.DomainServices.Server.DomainOperation.Delete
                                                                 : System.ServiceModel.DomainServices.Server.DomainOperation.Update;

                            // The entry id is the list's current count, so ids run 0, 1, 2 across
                            // all masters in the batch.
                            var csEntry = new System.ServiceModel.DomainServices.Server.ChangeSetEntry(
                                changesetEntries.Count,
                                entity,
                                null,
                                operation);
                            // Only updates are flagged as having member changes. Inserts and
                            // deletes keep the default.
                            csEntry.HasMemberChanges = operation == System.ServiceModel.DomainServices.Server.DomainOperation.Update;

                            changesetEntries.Add(csEntry);
                        }

                    }
                    if (dataObj.ChangeState != "D") { dataObj.ResetDetails(); }
                }

                // All entries from every master are saved in one SaveEntities call, with false as
                // its second argument.
                repository.Context.SaveEntities(changesetEntries, false);
            }
            // After this Dispose, repository.Context is no longer used in this method.
            repository.Context.Dispose();

            // Deleted masters are dropped from the reply, while unchanged ("N") ones are kept. For
            // example, [I, D, N] returns [I, N].
            var savedList = dataList.Where(e => e.ChangeState.InList(new[] { "I", "U", "N" })).ToList();

            //Delete master , clean details (Checkout)
            foreach (var dataObj in savedList.ToArray())
            {
                // Unchanged masters go back without their details. Saved masters keep their
                // details and only have their change state reset.
                if (dataObj.ChangeState == "N") { dataObj.ResetDetails(); }
                else { dataObj.ResetChangeState(); }
            }
            return savedList;
        }
        #endregion 


        #region SaveArtigoStkPrecoInCache
        /// <summary>
        /// Method to save SaveInformation of ArtigoStkPreco
        /// </summary>
        [Route("SaveArtigoStkPrecoInCache")]
        [HttpPost]
        public void SaveArtigoStkPrecoInCache(Beltaro.DataService.SaveInformation<ArtigoStkPreco.ArtigoStkPreco> saveInfo)
        {
            // Validate runs before queuing, so SaveTransaction is only reached if Validate returns
            // normally.
            saveInfo.Validate();
            // The transaction is queued with this assembly's full name, the current controller
            // context, and the string "SaveArtigoStkPreco", which matches the name of the batch
            // save method in this class.
            Beltaro.DataService.QueueTransaction.SaveTransaction(saveInfo, System.Reflection.Assembly.GetExecutingAssembly().FullName, this.ControllerContext, "SaveArtigoStkPreco");
        }

        #endregion

    }
}
