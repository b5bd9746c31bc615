/*
 * Exposes read, export, report and save endpoints over a barcode stock/price domain service, with
 * `CodBarraStkPreco` as the root entity and `CodBarraItensKit` as its one composition. Every data
 * call goes through the lazily built `repository`, whose `Context` does the querying, metadata
 * lookup and saving. The Excel and report exports share one flow: parse a search expression, run
 * the no-associations query, then edit the entity metadata in place so only the requested columns
 * appear, in the requested order and with the requested captions. Saves can run directly, through
 * a Breeze save bundle, or through a cached `QueueTransaction` that `SubmitAllChanges` later
 * replays and `CancelAllChanges` discards.
 */
using Breeze.ContextProvider;
using Breeze.WebApi2;
using Beltaro.AppConsultaStkPreco.BV.CodBarraStkPreco;
using Beltaro.DataService;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.MobHelper;
using Beltaro.Tools;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using System.Web.Http;

namespace Beltaro.AppConsultaStkPreco.BV.WebAPI.DS.Controllers
{
    /// <summary>
    /// Controller NorleBexConsultaStkPrecoCodBarraStkPrecoController.cs que expõe os métodos do DataService para acesso via Web
    /// </summary>
    [CustomAuthorizeFilter]
    [RoutePrefix("NorleBexConsultaStkPrecoCodBarraStkPreco")]
    [BreezeController]
    public class NorleBexConsultaStkPrecoCodBarraStkPrecoController : ApiController
    {
        /// <summary>
        /// Upper bound on rows times visible columns for a single in-memory Excel file. For
        /// example, 10,000 rows × 23 columns = 230,000 is below it, so the direct path is used;
        /// 100,000 × 23 = 2,300,000 is not strictly below it, so the paginated export is used.
        /// </summary>
        const int maxObjectExcelReturned = 2300000;
        
        /// <summary>
        /// retorna o Thumbnail de um documento
        /// </summary>
        [Route("GetThumbnail")]
        [HttpGet]
        public HttpResponseMessage GetThumbnail(string idDocumento)
        {
            // The caller's access group, company, economic group, environment and user come from
            // the current authentication and are appended as query parameters. The media service
            // therefore resolves the document within that caller's scope.
            Autenticacao authenticacao = AuthHelper.GetAutenticacao();
            var url = @AuthHelper.GetUrlService() + "BeltaroFrameworkMultimidia/GetMediaThumbnail?uidDocumento=" + idDocumento + "&uidGrupoAcesso=" + authenticacao.GrupoAcesso
               + "&uidEmpresa=" + authenticacao.Empresa + "&uidGrupoEconomico=" + authenticacao.GrupoEconomico + "&idAmbiente=" + authenticacao.Ambiente + "&UidUsuario=" + authenticacao.Usuario;

            // The request blocks on `.Result`. The download response is disposed when this `using`
            // ends, so its bytes must be read and encoded before returning.
            using (var httpClient = new HttpClient())
            {
                using (var fileDownloadResponse = httpClient.GetAsync(url).Result)
                {
                    if (fileDownloadResponse.IsSuccessStatusCode)
                    {
                        var result = new HttpResponseMessage(HttpStatusCode.OK);
                        // The binary thumbnail is sent as a Base64 string labelled text/plain, so
                        // the client receives text and must decode it itself.
                        result.Content = new StringContent(Convert.ToBase64String(fileDownloadResponse.Content.ReadAsByteArrayAsync().Result));
                        result.Content.Headers.ContentType = new MediaTypeHeaderValue("text/plain");
                        return result;
                    }
                }
            }
            // Reached only when the media service answers with a non-success status; no error
            // status is set here.
            return null;
        }

        /// <summary>
        /// retorna a imagem de um documento
        /// </summary>
        [Route("GetImagem")]
        [HttpGet]
        public HttpResponseMessage GetImagem(string idDocumento)
        {
            // Same flow as `GetThumbnail`, but it calls the `GetMedia` endpoint, so the full image
            // comes back as a Base64 text body.
            Autenticacao authenticacao = AuthHelper.GetAutenticacao();
            var url = @AuthHelper.GetUrlService() + "BeltaroFrameworkMultimidia/GetMedia?uidDocumento=" + idDocumento + "&uidGrupoAcesso=" + authenticacao.GrupoAcesso
               + "&uidEmpresa=" + authenticacao.Empresa + "&uidGrupoEconomico=" + authenticacao.GrupoEconomico + "&idAmbiente=" + authenticacao.Ambiente + "&UidUsuario=" + authenticacao.Usuario;

            using (var httpClient = new HttpClient())
            {
                using (var fileDownloadResponse = httpClient.GetAsync(url).Result)
                {
                    if (fileDownloadResponse.IsSuccessStatusCode)
                    {
                        var result = new HttpResponseMessage(HttpStatusCode.OK);
                        result.Content = new StringContent(Convert.ToBase64String(fileDownloadResponse.Content.ReadAsByteArrayAsync().Result));
                        result.Content.Headers.ContentType = new MediaTypeHeaderValue("text/plain");
                        return result;
                    }
                }
            }
            return null;
        }


        /// <summary>
        /// Backing field for `repository`. It stays null until first use and is then reused for the
        /// rest of this controller instance.
        /// </summary>
        private DataServiceRepository<CodBarraStkPrecoDomainService> _repository = null;
        private DataServiceRepository<CodBarraStkPrecoDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    // Both entity types are registered so the repository can handle the root
                    // entity and its kit items together.
                    var entities = new Type[] { typeof(CodBarraItensKit), typeof(CodBarraStkPreco.CodBarraStkPreco) };
                    _repository = new DataServiceRepository<CodBarraStkPrecoDomainService>(entities);
                    // `IsSecure` is set once, before the repository is first handed out, so every
                    // later call sees a secured context.
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }

        /// <summary>
        /// Reading `repository` here builds it if needed, because the model assembly name comes
        /// from its `Context`.
        /// </summary>
        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            var controllerAssemblyName = typeof(NorleBexConsultaStkPrecoCodBarraStkPrecoController).Assembly.FullName;
            var domainServiceAssemblyName = typeof(CodBarraStkPrecoDomainService).Assembly.FullName.ToString();
            return new { ControllerAssemblyName = controllerAssemblyName, DomainServiceAssemblyName = domainServiceAssemblyName, ModelAssemblyName = repository.Context.GetModelAssemblyName() };
        }

        
        /// <summary>
        /// Forwards the `erp` flag unchanged. The three endpoints below follow the same
        /// pass-through pattern.
        /// </summary>
        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            var result = repository.Context.GetClientDomains(erp);
            return result;
        }

        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            var result = repository.Context.GetClientService(erp);
            return result;
        }

        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            var result = repository.Context.GetClientFactory(entityName, erp);
            return result;
        }

        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            var result = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return result;
        }


        /// <summary>
        /// The entity name is prefixed with the model namespace before lookup. Unless
        /// `allComposition` is true, only entries whose `ClassName` equals `entityName` are kept,
        /// which drops any composed entities returned with it.
        /// </summary>
        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
            var result = repository.Context.GetMetaDataObject("Beltaro.AppConsultaStkPreco.BV.CodBarraStkPreco." + entityName, false, true);
            return allComposition ? result : result.Where(e => e.ClassName == entityName).ToList();
        }

        /// <summary>
        /// A fixed list of identifiers: the assembly, the route prefix, and the prefix with an
        /// action placeholder.
        /// </summary>
        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            return new string[]{
                "Beltaro.AppConsultaStkPreco.BV",
                "NorleBexConsultaStkPrecoCodBarraStkPreco",
                "NorleBexConsultaStkPrecoCodBarraStkPreco/ActionName"
            };
        }

        /// <summary>
        /// A fixed description of the entity tree: `CodBarraStkPreco` at the root, with
        /// `CodBarraItensKit` reached through `CodBarraItensKitList` and no further compositions.
        /// </summary>
        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            return new object[] {
                new {
                        ClassName = "CodBarraStkPreco", AssociatedEntity = "",
                        Compositions = new object[]{
                                                     new {ClassName = "CodBarraItensKit", AssociatedEntity = "CodBarraItensKitList", Compositions = new object[0] }
                            }
                    }
                };
        }

        /// <summary>
        /// `reportPath` is mapped under the application root. Any path whose extension is not
        /// `.trdx` (compared case-insensitively) gets a 400 before any file is added to the zip.
        /// </summary>
        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            var lz = new BeltaroZip();
            var templatePath = HttpContext.Current.Server.MapPath("~/" + reportPath);
            if (!string.Equals(System.IO.Path.GetExtension(templatePath), ".trdx", StringComparison.OrdinalIgnoreCase))
                throw new HttpResponseException(HttpStatusCode.BadRequest);
            // The template is packed with the two assemblies it loads its data source from, so the
            // client receives a self-contained bundle.
            lz.AddFile(templatePath);
            lz.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.AppConsultaStkPreco.BV.Reports.dll"));
            lz.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.AppConsultaStkPreco.BV.dll"));
            return Convert.ToBase64String(lz.GetZipBytes());
        }

        /// <summary>
        /// Same bundle as `GetTemplateReport` without a template. The client gets only the
        /// assemblies that hold the report data source.
        /// </summary>
        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            var lz = new BeltaroZip();
            lz.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.AppConsultaStkPreco.BV.Reports.dll"));
            lz.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.AppConsultaStkPreco.BV.dll"));
            return Convert.ToBase64String(lz.GetZipBytes());
        }


        #region Interface's methods


        /// <summary>
        /// Delegates directly to `DomainHelper`; the repository is not touched.
        /// </summary>
        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            return Domains.DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return Domains.DomainHelper.GetDomainValues(domainName);
        }

        /// <summary>
        /// Resolves properties relative to `parentDataPath` through the repository context.
        /// </summary>
        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<Beltaro.Data.BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }

        /// <summary>
        /// Returns the context's queryable unchanged, so Breeze can apply client query options to
        /// it.
        /// </summary>
        [Route("GetCodBarraStkPreco")]
        [HttpGet]
        public IQueryable<CodBarraStkPreco.CodBarraStkPreco> GetCodBarraStkPreco()
        {
            return repository.Context.GetCodBarraStkPreco();
        }

        [Route("GetCodBarraStkPrecoNoAssociations")]
        [HttpGet]
        public IQueryable<CodBarraStkPreco.CodBarraStkPreco> GetCodBarraStkPrecoNoAssociations()
        {
            return repository.Context.GetCodBarraStkPrecoNoAssociations();
        }

        /// <summary>
        /// The raw JSON string is passed to the context along with the parsed search, so both forms
        /// reach the query. These parse flags differ from the ones used for `CodBarraItensKit`.
        /// </summary>
        [Route("GetCodBarraStkPrecoByEntitySearch")]
        [HttpGet]
        public IQueryable<CodBarraStkPreco.CodBarraStkPreco> GetCodBarraStkPrecoByEntitySearch(string jEntitySearch)
        {
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(CodBarraStkPreco.CodBarraStkPreco), jEntitySearch, false, true, false);
            return repository.Context.GetCodBarraStkPrecoByEntitySearch(entitySearch, jEntitySearch);
        }

        [Route("GetCodBarraStkPrecoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<CodBarraStkPreco.CodBarraStkPreco> GetCodBarraStkPrecoByEntitySearchNoAssociations(string jEntitySearch)
        {
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(CodBarraStkPreco.CodBarraStkPreco), jEntitySearch, false, true, false);
            return repository.Context.GetCodBarraStkPrecoByEntitySearchNoAssociations(entitySearch, jEntitySearch);
        }

        /// <summary>
        /// `parameters` needs at least three elements. Element 0 is both parsed as the search and
        /// passed as its raw string, element 1 is stored as the file's `JExpressionTranslated`, and
        /// element 2 is parsed into the column list.
        /// </summary>
        [Route("GetCodBarraStkPrecoToExcel")]
        [HttpPost]
        public string GetCodBarraStkPrecoToExcel(string[] parameters)
        {
            var collectionName = parameters[0];
            var jQueryExpression = parameters[1];
            var jExpressionTranslated = parameters[2];
            // Keys are matched against metadata property names and values become captions; an
            // empty value keeps the existing caption. The position of a key among the keys sets
            // the column order.
            var propertiesToExport = jExpressionTranslated.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(CodBarraStkPreco.CodBarraStkPreco), collectionName, false, true, false);
            // The dynamic-LINQ string ordering sorts the export by `CodArtigo` ascending.
            var entities = repository.Context.GetCodBarraStkPrecoByEntitySearchNoAssociations(entitySearch, collectionName).OrderBy("CodArtigo asc");
            var entitiesMetadata = repository.Context.GetMetaDataObject("Beltaro.AppConsultaStkPreco.BV.CodBarraStkPreco.CodBarraStkPreco", false, false);

            // When no columns are requested, the metadata keeps its default visibility, captions
            // and order.
            if (propertiesToExport.Count > 0)
            {
                foreach (var pro in entitiesMetadata[0].Properties)
                {
                    pro.IsBrowsable = propertiesToExport.ContainsKey(pro.Name);
                    if (pro.IsBrowsable && !propertiesToExport[pro.Name].IsNullOrEmpty())
                        pro.Caption = propertiesToExport[pro.Name];

                    // Example: keys [Preco, CodArtigo] give Preco Order 0 and CodArtigo Order 1,
                    // and every unlisted property gets -1 with `IsBrowsable` false.
                    pro.Order = pro.IsBrowsable ? Array.IndexOf(propertiesToExport.Keys.ToArray(), pro.Name) : -1;
                }
            }

            // `Count()` runs the query. The row count is multiplied by the number of visible
            // columns after the loop above, so column selection decides which path is taken.
            if ((entities.Count() * entitiesMetadata[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = entitiesMetadata.First(), JExpressionTranslated = jQueryExpression } }));

            // Large exports go to the paginated writer. Its returned string is passed back as is,
            // not Base64-encoded here.
            return ExcelExportPagination<CodBarraStkPreco.CodBarraStkPreco>.CreateExcelDocumentFileMapPath("CodBarraStkPreco", new ExcelExportPagination<CodBarraStkPreco.CodBarraStkPreco>.EntitiesToExport[] { new ExcelExportPagination<CodBarraStkPreco.CodBarraStkPreco>.EntitiesToExport() { Entities = entities, Metadata = entitiesMetadata.First(), JExpressionTranslated = jQueryExpression } });
        }

        /// <summary>
        /// `parameters` needs six elements: report name, search expression, translated expression,
        /// column list, service bus URL and media flag.
        /// </summary>
        [Route("GetCodBarraStkPrecoToReportXml")]
        [HttpPost]
        public string GetCodBarraStkPrecoToReportXml(string[] parameters)
        {
            var reportName = parameters[0];
            var jQueryExpression = parameters[1];
            var jExpressionTranslated = parameters[2];
            var propertiesExpression = parameters[3];
            var serviceBusUrl = parameters[4];
            // `Convert.ToBoolean` accepts only "True" or "False" in any case. Other text throws
            // `FormatException`, and null gives false.
            var hasMedia = Convert.ToBoolean(parameters[5]);
            var propertiesToExport = propertiesExpression.ConvertToDictionary(",", "[", ":", "]");

            // Unlike the Excel export, the search comes from element 1, which also becomes the
            // report's `JQueryExpression`.
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(CodBarraStkPreco.CodBarraStkPreco), jQueryExpression, false, true, false);
            var entities = repository.Context.GetCodBarraStkPrecoByEntitySearchNoAssociations(entitySearch, jQueryExpression);
            // The metadata returned here is changed in place below, so the visibility, captions
            // and order become part of the generated report definition.
            var entitiesMetadata = repository.Context.GetMetaDataObject("Beltaro.AppConsultaStkPreco.BV.CodBarraStkPreco.CodBarraStkPreco", true, false);

            if (propertiesToExport.Count > 0)
            {
                foreach (var pro in entitiesMetadata[0].Properties)
                {
                    pro.IsBrowsable = propertiesToExport.ContainsKey(pro.Name);
                    if (pro.IsBrowsable && !propertiesToExport[pro.Name].IsNullOrEmpty())
                        pro.Caption = propertiesToExport[pro.Name];

                    pro.Order = pro.IsBrowsable ? Array.IndexOf(propertiesToExport.Keys.ToArray(), pro.Name) : -1;
                }
            }

            BeltaroZip lz = new BeltaroZip();
            // The generated report XML is stored in the zip as `<reportName>.trdx`. Its data
            // source points at `GetCodBarraStkPreco` on the reports assembly's data source class.
            lz.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = entitiesMetadata.First(),
                DataSourceAssembly = "Beltaro.AppConsultaStkPreco.BV.Reports",
                DataSourceFullName = "Beltaro.AppConsultaStkPreco.BV.Reports.CodBarraStkPrecoDataSource",
                DataSourceObject = "GetCodBarraStkPreco",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jQueryExpression,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            // The same two assemblies as in `GetReportDataSource` are added, so the report can be
            // opened with its data source.
            lz.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.AppConsultaStkPreco.BV.Reports.dll"));
            lz.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.AppConsultaStkPreco.BV.dll"));
            return Convert.ToBase64String(lz.GetZipBytes());
        }

        /// <summary>
        /// Takes the first 100 rows with no search filter. The `ToList` materializes them so
        /// `FillDetails` can fill each loaded object.
        /// </summary>
        [Route("GetSampleCodBarraStkPreco")]
        [HttpGet]
        public IQueryable<CodBarraStkPreco.CodBarraStkPreco> GetSampleCodBarraStkPreco(string details)
        {
            var qr = repository.Context.GetCodBarraStkPrecoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            if (!String.IsNullOrEmpty(details))
            {
                foreach (var item in qr)
                {
                    // `details` is split on '-' with empty pieces dropped, so "A--B" gives ["A",
                    // "B"]. Those names are passed to `FillDetails` with a final argument of 5.
                    item.FillDetails(repository.Context, null, null, details.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries), 5);
                }
            }
            return qr.AsQueryable();
        }

        /// <summary>
        /// The kit queries return whatever the context yields, wrapped with `AsQueryable` so the
        /// endpoint signature stays queryable.
        /// </summary>
        [Route("GetCodBarraItensKit")]
        [HttpGet]
        public IQueryable<CodBarraStkPreco.CodBarraItensKit> GetCodBarraItensKit()
        {
            return repository.Context.GetCodBarraItensKit().AsQueryable();
        }

        [Route("GetCodBarraItensKitNoAssociations")]
        [HttpGet]
        public IQueryable<CodBarraStkPreco.CodBarraItensKit> GetCodBarraItensKitNoAssociations()
        {
            return repository.Context.GetCodBarraItensKitNoAssociations().AsQueryable();
        }

        [Route("GetCodBarraItensKitByEntitySearch")]
        [HttpGet]
        public IQueryable<CodBarraStkPreco.CodBarraItensKit> GetCodBarraItensKitByEntitySearch(string jEntitySearch)
        {
            // All three parse flags are false here, unlike the `CodBarraStkPreco` parse, which
            // passes true as the second flag.
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(CodBarraStkPreco.CodBarraItensKit), jEntitySearch, false, false, false);
            return repository.Context.GetCodBarraItensKitByEntitySearch(entitySearch, jEntitySearch).AsQueryable();
        }

        [Route("GetCodBarraItensKitByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<CodBarraStkPreco.CodBarraItensKit> GetCodBarraItensKitByEntitySearchNoAssociations(string jEntitySearch)
        {
            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(CodBarraStkPreco.CodBarraItensKit), jEntitySearch, false, false, false);
            return repository.Context.GetCodBarraItensKitByEntitySearchNoAssociations(entitySearch, jEntitySearch).AsQueryable();
        }

        /// <summary>
        /// Same parameter layout and flow as `GetCodBarraStkPrecoToExcel`, applied to
        /// `CodBarraItensKit`.
        /// </summary>
        [Route("GetCodBarraItensKitToExcel")]
        [HttpPost]
        public string GetCodBarraItensKitToExcel(string[] parameters)
        {
            var collectionName = parameters[0];
            var jQueryExpression = parameters[1];
            var jExpressionTranslated = parameters[2];
            var propertiesToExport = jExpressionTranslated.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(CodBarraStkPreco.CodBarraItensKit), collectionName, false, false, false);
            // Sorted by `IdItemKit` ascending before export.
            var entities = repository.Context.GetCodBarraItensKitByEntitySearchNoAssociations(entitySearch, collectionName).AsQueryable().OrderBy("IdItemKit asc");
            var entitiesMetadata = repository.Context.GetMetaDataObject("Beltaro.AppConsultaStkPreco.BV.CodBarraStkPreco.CodBarraItensKit", false, false);

            if (propertiesToExport.Count > 0)
            {
                foreach (var pro in entitiesMetadata[0].Properties)
                {
                    pro.IsBrowsable = propertiesToExport.ContainsKey(pro.Name);
                    if (pro.IsBrowsable && !propertiesToExport[pro.Name].IsNullOrEmpty())
                        pro.Caption = propertiesToExport[pro.Name];

                    pro.Order = pro.IsBrowsable ? Array.IndexOf(propertiesToExport.Keys.ToArray(), pro.Name) : -1;
                }
            }

            // Uses the same row-times-visible-columns threshold against `maxObjectExcelReturned`.
            if ((entities.Count() * entitiesMetadata[0].Properties.Count(p => p.IsBrowsable)) < maxObjectExcelReturned)
                return Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport[] { new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = entitiesMetadata.First(), JExpressionTranslated = jQueryExpression } }));

            return ExcelExportPagination<CodBarraStkPreco.CodBarraItensKit>.CreateExcelDocumentFileMapPath("CodBarraItensKit", new ExcelExportPagination<CodBarraStkPreco.CodBarraItensKit>.EntitiesToExport[] { new ExcelExportPagination<CodBarraStkPreco.CodBarraItensKit>.EntitiesToExport() { Entities = entities, Metadata = entitiesMetadata.First(), JExpressionTranslated = jQueryExpression } });
        }

        /// <summary>
        /// Same six-element layout and flow as `GetCodBarraStkPrecoToReportXml`, but the report
        /// reads kit items.
        /// </summary>
        [Route("GetCodBarraItensKitToReportXml")]
        [HttpPost]
        public string GetCodBarraItensKitToReportXml(string[] parameters)
        {
            var reportName = parameters[0];
            var jQueryExpression = parameters[1];
            var jExpressionTranslated = parameters[2];
            var propertiesExpression = parameters[3];
            var serviceBusUrl = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);
            var propertiesToExport = propertiesExpression.ConvertToDictionary(",", "[", ":", "]");

            var entitySearch = EntitySearch.ParseFromJEntitySearch(typeof(CodBarraStkPreco.CodBarraItensKit), jQueryExpression, false, false, false);
            var entities = repository.Context.GetCodBarraItensKitByEntitySearchNoAssociations(entitySearch, jQueryExpression);
            var entitiesMetadata = repository.Context.GetMetaDataObject("Beltaro.AppConsultaStkPreco.BV.CodBarraStkPreco.CodBarraItensKit", true, false);

            if (propertiesToExport.Count > 0)
            {
                foreach (var pro in entitiesMetadata[0].Properties)
                {
                    pro.IsBrowsable = propertiesToExport.ContainsKey(pro.Name);
                    if (pro.IsBrowsable && !propertiesToExport[pro.Name].IsNullOrEmpty())
                        pro.Caption = propertiesToExport[pro.Name];

                    pro.Order = pro.IsBrowsable ? Array.IndexOf(propertiesToExport.Keys.ToArray(), pro.Name) : -1;
                }
            }

            BeltaroZip lz = new BeltaroZip();
            // The data source class is the same as for the root entity; only `DataSourceObject`
            // changes to `GetCodBarraItensKit`.
            lz.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = entitiesMetadata.First(),
                DataSourceAssembly = "Beltaro.AppConsultaStkPreco.BV.Reports",
                DataSourceFullName = "Beltaro.AppConsultaStkPreco.BV.Reports.CodBarraStkPrecoDataSource",
                DataSourceObject = "GetCodBarraItensKit",
                JExpressionTranslated = jExpressionTranslated,
                JQueryExpression = jQueryExpression,
                ServiceBusUrl = serviceBusUrl,
                HasMedia = hasMedia
            }));
            lz.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.AppConsultaStkPreco.BV.Reports.dll"));
            lz.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.AppConsultaStkPreco.BV.dll"));
            return Convert.ToBase64String(lz.GetZipBytes());
        }

        /// <summary>
        /// Returns the first 100 unfiltered kit items. `details` is not used here.
        /// </summary>
        [Route("GetSampleCodBarraItensKit")]
        [HttpGet]
        public IQueryable<CodBarraStkPreco.CodBarraItensKit> GetSampleCodBarraItensKit(string details)
        {
            var qr = repository.Context.GetCodBarraItensKitByEntitySearchNoAssociations(null, "").Take(100).ToList();
            return qr.AsQueryable();
        }

        /// <summary>
        /// Hands the Breeze save bundle to the repository and disposes the context after the save
        /// completes.
        /// </summary>
        [Route("SaveChanges")]
        [HttpPost]
        public SaveResult SaveChanges(JObject saveBundle)
        {
            var saveResult = repository.SaveChanges(saveBundle);
            repository.Context.Dispose();
            return saveResult;
        }


        /// <summary>
        /// Only items whose `ChangeState` is "I", "U" or "D" are saved. All their flattened changes
        /// are collected first and then saved in one `SaveEntities` call.
        /// </summary>
        [Route("SaveCodBarraStkPreco")]
        [HttpPost]
        public List<CodBarraStkPreco.CodBarraStkPreco> SaveCodBarraStkPreco(List<CodBarraStkPreco.CodBarraStkPreco> dataList)
        {
            if (dataList != null && dataList.Count > 0)
            {
                var changedInfo = new List<ChangeSetEntry>();
                foreach (var item in dataList.Where(e => e.ChangeState.InList("I", "U", "D")).ToArray())
                {
                    // For deletions, `ResetDetails` runs before flattening; for inserts and
                    // updates it runs after flattening, once their changes are collected.
                    if (item.ChangeState == "D")
                        item.ResetDetails();

                    var itemDetails = (List<object>)item.GetFlatEntities();
                    foreach (var detail in itemDetails)
                    {
                        var changeState = detail.GetPropertyValue("ChangeState") as string;
                        if (changeState.InList("I", "U", "D"))
                        {
                            // "I" maps to Insert and "D" to Delete, and anything else in the list
                            // ("U") maps to Update. Only updates are flagged with
                            // `HasMemberChanges`.
                            var operation = (changeState == "I" ? DomainOperation.Insert : (changeState == "D" ? DomainOperation.Delete : DomainOperation.Update));
                            // The entry id is the current list size, so entries are numbered 0, 1,
                            // 2 and so on within this batch.
                            changedInfo.Add(new ChangeSetEntry(changedInfo.Count, detail, null, operation) { HasMemberChanges = operation == DomainOperation.Update });
                        }
                    }

                    if (item.ChangeState != "D")
                        item.ResetDetails();
                }
                repository.Context.SaveEntities(changedInfo, false);
            }

            // The context is disposed whether or not anything was saved.
            repository.Context.Dispose();

            // Deleted items are dropped from the reply. For example, [I, D, N] returns two items:
            // the "N" item has its details reset, and the "I" item has its change state reset.
            var result = dataList.Where(e => e.ChangeState.InList("I", "U", "N")).ToList();
            foreach (var item in result.ToArray())
                if (item.ChangeState == "N")
                    item.ResetDetails();
                else
                    item.ResetChangeState();

            return result;
        }

        [Route("SaveCodBarraStkPrecoInCache")]
        [HttpPost]
        public void SaveCodBarraStkPrecoInCache(SaveInformation<CodBarraStkPreco.CodBarraStkPreco> saveInfo)
        {
            // `Validate` runs before anything is queued. The queued entry records this assembly,
            // the controller context and the method name `SaveCodBarraStkPreco`, so that method is
            // replayed when the transaction is submitted.
            saveInfo.Validate();

            //coloca as entidades no XML e em seguida na QueueFile
            QueueTransaction.SaveTransaction(saveInfo, Assembly.GetExecutingAssembly().FullName, ControllerContext, "SaveCodBarraStkPreco");
        }

        /// <summary>
        /// método exclusivo para o MEF do CentralServices chamar
        /// usado para processar as views filhas já trazendo os dados gravados do pai
        /// utilizado quando temos views para incluir (pai/filha), como a  pai grava no cache, o método será chamado na filha não traria os dados salvos da pai, pois ainda não foram salvos no banco
        /// esse método irá processar o cache do pai e salvar na lista os dados necessários para serem utilizados pela filha
        /// formalidade para que o MEF funcione
        /// </summary>
        /// <param name="jsonString"></param>
        /// <param name="viewMapInfo"></param>
        /// <param name="changes"></param>
        /// <returns></returns>
        public List<CodBarraStkPreco.CodBarraStkPreco> SaveCodBarraStkPreco__ForMEF(string jsonString, string viewMapInfo, List<ChangeTracker> changes)
        {
            // The JSON holds the same list shape that `SaveCodBarraStkPreco` accepts. Parent-view
            // replacement happens only when a view map is given and at least one change exists;
            // the list is then saved through `SaveCodBarraStkPreco`, so the same state rules
            // apply.
            var resultList = SerializationManager<List<CodBarraStkPreco.CodBarraStkPreco>>.JsonToObject(jsonString);

            if (!viewMapInfo.IsNullOrEmpty() && changes.Count > 0)
            {
                //recupera a estrutura de pai e filho necessários
                var viewMap = ViewMapHelper.Parse(viewMapInfo);

                //se o change e view pai estão envolvidas
                if (changes.Any(c => c.ComponentName == viewMap.ParentUIView))
                    resultList = viewMap.ReplaceEntities(resultList, (List<object>)changes.First(c => c.ComponentName == viewMap.ParentUIView).ListReturnedObjects);
            }

            return SaveCodBarraStkPreco(resultList);
        }

        /// <summary>
        /// Throws `ArgumentOutOfRangeException`, with the transaction ID in the message, when no
        /// cached transaction exists. Otherwise it returns each replayed save's objects keyed by
        /// component name, and `Dictionary.Add` throws if two saves share a component name.
        /// </summary>
        [Route("SubmitAllChanges")]
        [HttpGet]
        public Dictionary<string, List<object>> SubmitAllChanges(Guid transactionID)
        {
            //primeiro devemos verificar se existe alguma transação em cache
            var transaction = QueueTransaction.GetTransaction(transactionID);

            if (transaction.IsNull())
                throw new ArgumentOutOfRangeException($"Não foi possível localizar o objeto 'QueueTransaction', para ID={transactionID}");

            Dictionary<string, List<object>> result = new Dictionary<string, List<object>>();
            //caso exista tentamos procesar os arquivos presente no cache
            var changes = transaction.SubmitTansaction();
            foreach (var save in changes)
                result.Add(save.ComponentName, (List<object>)save.ListReturnedObjects);

            return result;
        }

        /// <summary>
        /// An unknown `transactionID` is ignored silently. For a known one, its cached files are
        /// deleted without being submitted.
        /// </summary>
        [Route("CancelAllChanges")]
        [HttpGet]
        public void CancelAllChanges(Guid transactionID)
        {
            //primeiro devemos verificar se existe alguma transação em cache
            var transaction = QueueTransaction.GetTransaction(transactionID);

            //caso exista tentamos procesar os arquivos presente no cache
            if (!transaction.IsNull())
                transaction.DeleteCache();
        }
        #endregion
    }
}
