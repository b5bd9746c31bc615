/*
 * Serves a Web API over the ArtigoStkPreco domain: a barcode check, metadata and client-setup
 * endpoints, query endpoints that return IQueryable results, and export endpoints that return
 * Excel files or report packages as Base64 text. Most endpoints go through the lazily created
 * repository property and its Context. The barcode check instead opens its own
 * ArtigoStkPrecoDomainService. Filters travel as jEntitySearch strings made of
 * "Property#operator#S" criteria joined by ";" inside an "Entity{...}" block, and
 * EntitySearch.ParseFromJEntitySearch parses them before they reach the context. The export
 * endpoints add a LinqValidProperties block listing the requested columns, then reset the
 * metadata's visibility, captions and order from that same list.
 */
namespace Beltaro.AppConsultaStkPreco.BV.WebAPI.DS.Controllers
{
    using Breeze.ContextProvider;
    using Breeze.WebApi2;
    using Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco;
    using Beltaro.AppConsultaStkPreco.BV.Domains;
    using Beltaro.Data;
    using Beltaro.DataService;
    using Beltaro.MobHelper;
    using Beltaro.MobHelper.Extensions;
    using Beltaro.MobHelper.Helpers;
    using Beltaro.MobHelper.Model;
    using Beltaro.POSConector.BM;
    using Beltaro.Tools;
    using Newtonsoft.Json.Linq;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Http;
    using System.Reflection;
    using System.Web;
    using System.Web.Http;
    using Beltaro.LinqExtensions.Dynamic;

    public partial class NorleBexConsultaStkPrecoArtigoStkPrecoController : ApiController
    {
        /// <summary>
        /// Limit for the Excel export, compared with rows times visible columns. For example,
        /// 100,000 rows × 23 visible columns = 2,300,000, which is not below the limit, so the
        /// paginated exporter is used instead of the single-document one.
        /// </summary>
        private const int maxObjectExcelReturned = 2300000;

        #region BarCode

        /// <summary>
        /// Valida os códigos de barra informados para a filial e retorna os ArtigoStkPreco correspondentes
        /// </summary>
        /// <param name="nomeFilial">filial da consulta</param>
        /// <param name="barcodes">códigos de barra a validar</param>
        [Route("ValidateBarCodeItems")]
        [HttpPost]
        public HttpResponseMessage ValidateBarCodeItems(string nomeFilial, string[] barcodes)
        {
            try
            {
                var itens = new List<Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco.ArtigoStkPreco>();
                // An empty array skips the lookup and returns a valid response with an empty list.
                // A null array throws here and ends in the general catch below.
                if (barcodes.Length > 0)
                {
                    var entity = new Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco.ArtigoStkPreco();
                    // The price table depends on the environment: "UX" uses _TabPrecoDefault as a
                    // string, and any other value uses _CodTabPrecoDefault. It is read once,
                    // before the loop, so every barcode is checked against the same table.
                    var codTabPreco = (ContextStartEvents._Ambiente == "UX") ? ContextStartEvents._TabPrecoDefault.ToString() : ContextStartEvents._CodTabPrecoDefault;
                    var criteria = string.Empty;
                    var jEntity = string.Empty;

                    // One service instance serves all lookups and is disposed when the loop ends,
                    // including when a lookup throws.
                    using ( var service = new ArtigoStkPrecoDomainService())
                    {
                        foreach (var b in barcodes)
                        {
                            // For example, filial "01", table "5" and barcode "789" give
                            // "Filial#==#S01;CodigoTabPreco#==#S5;CodigoBarra#==#S789", which the
                            // next line wraps as "ArtigoStkPreco{...}".
                            criteria = "Filial#==#S" + nomeFilial + ";CodigoTabPreco#==#S" + codTabPreco + ";CodigoBarra#==#S" + b;
                            jEntity = "ArtigoStkPreco{" + criteria + "}";
                            // Only the first match is kept, so extra rows with the same barcode
                            // are dropped.
                            entity = service.GetArtigoStkPrecoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco.ArtigoStkPreco), jEntity), jEntity).FirstOrDefault();
                            // The first unknown barcode ends the request. Items already found are
                            // discarded, and the client gets an invalid response naming that
                            // barcode.
                            if (entity is null)
                                throw new ValidationException("Código de barra {0} não identificado na base!".FormatWith(b));
                            itens.Add(entity);
                        }
                    }
                }
                return HttpResponseHelper.Valid(itens);
            }
            catch (ValidationException ve)
            {
                // Validation failures go back with their message. Any other exception is logged
                // and answered with a fixed generic message.
                return HttpResponseHelper.Invalid(ve);
            }
            catch (Exception e)
            {
                Log.Error("Ocorreu um erro ao validar os códigos de barra!", e);
                return HttpResponseHelper.Exception("Ocorreu um erro ao validar os códigos de barra!");
            }
        }

        #endregion


        /// <summary>
        /// Built on first use and cached in _repository for the life of this controller instance.
        /// It is registered for ArtigoItensKit, ArtigoStkPreco and ArtigoStkPrecoLista.
        /// </summary>
        DataServiceRepository<ArtigoStkPrecoDomainService> repository
        {
            get
            {
                if (_repository == null)
                {
                    _repository = new DataServiceRepository<ArtigoStkPrecoDomainService>(typeof(ArtigoItensKit),typeof(Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco.ArtigoStkPreco),typeof(ArtigoStkPrecoLista));
                    // Set once at creation, so every later use of Context runs with IsSecure on.
                    _repository.Context.IsSecure = true;
                }
                return _repository;
            }
        }
        DataServiceRepository<ArtigoStkPrecoDomainService> _repository = null;

        [Route("AssemblyInfo")]
        [HttpGet]
        public object AssemblyInfo()
        {
            // Reading modelAssembly goes through repository, so this call also creates the
            // repository if it does not exist yet.
            return new
            {
                clientAssembly = typeof(NorleBexConsultaStkPrecoArtigoStkPrecoController).Assembly.FullName,
                serverAssembly = typeof(ArtigoStkPrecoDomainService).Assembly.FullName,
                modelAssembly = repository.Context.GetModelAssemblyName(),
            };
        }

        /// <summary>
        /// This endpoint and the next three pass the erp flag straight to the context and return
        /// its string arrays unchanged.
        /// </summary>
        [Route("GetClientDomains")]
        [HttpGet]
        public string[] GetClientDomains(bool erp = false)
        {
            var allClientDomains = repository.Context.GetClientDomains(erp);
            return allClientDomains;
        }

        [Route("GetClientService")]
        [HttpGet]
        public string[] GetClientService(bool erp = false)
        {
            var allClientService = repository.Context.GetClientService(erp);
            return allClientService;
        }

        [Route("GetClientFactory")]
        [HttpGet]
        public string[] GetClientFactory(string entityName, bool erp = false)
        {
            var allFactories = repository.Context.GetClientFactory(entityName, erp);
            return allFactories;
        }

        [Route("GetClientFactoryCustomEvents")]
        [HttpGet]
        public string[] GetClientFactoryCustomEvents(string entityName, bool erp = false)
        {
            var allFactories = repository.Context.GetClientFactoryCustomEvents(entityName, erp);
            return allFactories;
        }

        [Route("GetMetaData")]
        [HttpGet]
        public List<BeltaroEntityReferenceInfo> GetMetaData(string entityName = "", bool allComposition = false)
        {
              // The entity name is added after the ArtigoStkPreco namespace. When allComposition
              // is false, only entries whose ClassName equals entityName exactly are returned.
              var allClientService = repository.Context.GetMetaDataObject("Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco." + entityName, false, true);
              return allComposition ? allClientService : allClientService.Where(e => e.ClassName == entityName).ToList(); 
        }

        [Route("GetSecurityInfo")]
        [HttpGet]
        public string[] GetSecurityInfo()
        {
            // A fixed triple: the assembly name, the controller name, and that name followed by
            // "/ActionName".
            return new string[]{"Beltaro.AppConsultaStkPreco.BV", "NorleBexConsultaStkPrecoArtigoStkPreco", "NorleBexConsultaStkPrecoArtigoStkPreco/ActionName"};
        }

        [Route("GetEntities")]
        [HttpGet]
        public object[] GetEntities()
        {
            // A hard-coded entity tree, not read from the metadata: ArtigoStkPreco is the root,
            // with ArtigoItensKit as its child through ArtigoItensKitList.
            return new[]{
                new
                {
                    entityName = "ArtigoStkPreco",
                    parentEntityName = "",
                    entities = new object[]
                    {
                        new
                        {
                            entityName = "ArtigoItensKit",
                            parentEntityName = "ArtigoItensKitList",    
                            entities = new object[]{},
                        }
                    }
                }
            };
        }

        [Route("GetTemplateReport")]
        [HttpGet]
        public string GetTemplateReport(string reportPath)
        {
            // Only non-empty paths ending in ".trdx", in any letter case, pass. Any other path
            // gets a 403 Forbidden.
            if (reportPath.IsNullOrEmpty() || !reportPath.EndsWith(".trdx", StringComparison.OrdinalIgnoreCase))
                throw new HttpResponseException(System.Net.HttpStatusCode.Forbidden);
            var linxzip = new BeltaroZip();
            // The path is resolved from the application root, and the template is zipped together
            // with the two assemblies below.
            linxzip.AddFile(HttpContext.Current.Server.MapPath("~/" + reportPath));
            linxzip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.AppConsultaStkPreco.BV.Reports.dll"));
            linxzip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.AppConsultaStkPreco.BV.dll"));
            return Convert.ToBase64String(linxzip.GetZipBytes());
        }

        [Route("GetReportDataSource")]
        [HttpGet]
        public string GetReportDataSource()
        {
            // Same package as GetTemplateReport but without a template: only the reports assembly
            // and the domain assembly, zipped and Base64-encoded.
            BeltaroZip linxzip = new BeltaroZip();
            linxzip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.AppConsultaStkPreco.BV.Reports.dll"));
            linxzip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.AppConsultaStkPreco.BV.dll"));
            return Convert.ToBase64String(linxzip.GetZipBytes());
        }

        [Route("GetDomainsInfo")]
        [HttpGet]
        public string[] GetDomainsInfo(string domainNames)
        {
            return DomainHelper.GetDomainsInfo(domainNames);
        }

        [Route("GetDomainValues")]
        [HttpGet]
        public Dictionary<string, string> GetDomainValues(string domainName)
        {
            return DomainHelper.GetDomainValues(domainName);
        }

        [Route("GetAllLookUpProdutosPrecos")]
        [HttpGet]
        public IQueryable<LookUpProdutosPrecos> GetAllLookUpProdutosPrecos()
        {
            return repository.Context.GetAllLookUpProdutosPrecos();
        }

        [Route("GetLookUpProdutosPrecosByEntitySearch")]
        [HttpGet]
        public IQueryable<LookUpProdutosPrecos> GetLookUpProdutosPrecosByEntitySearch(string propertyName, string jEntitySearch)
        {
            // Unlike the ArtigoStkPreco searches, this parse takes no target type and passes true
            // as its second argument.
            return repository.Context.GetLookUpProdutosPrecosByEntitySearch(propertyName, EntitySearch.ParseFromJEntitySearch(jEntitySearch, true));
        }

        [Route("GetBmEntityProperties")]
        [HttpGet]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return repository.Context.GetBmEntityProperties(entityName, parentDataPath);
        }


        [Route("GetArtigoStkPreco")]
        [HttpGet]
        public IQueryable<Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco.ArtigoStkPreco> GetArtigoStkPreco()
        {
            return repository.Context.GetArtigoStkPreco();
        }

        [Route("GetArtigoStkPrecoNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco.ArtigoStkPreco> GetArtigoStkPrecoNoAssociations()
        {
            return repository.Context.GetArtigoStkPrecoNoAssociations();
        }

        [Route("GetArtigoStkPrecoByEntitySearch")]
        [HttpGet]
        public IQueryable<Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco.ArtigoStkPreco> GetArtigoStkPrecoByEntitySearch(string jEntitySearch)
        {
            return repository.Context.GetArtigoStkPrecoByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco.ArtigoStkPreco), jEntitySearch), jEntitySearch);
        }

        [Route("GetArtigoStkPrecoQuickSearch")]
        [HttpGet]
        public IQueryable<object> GetArtigoStkPrecoQuickSearch(string q = "", int page = 1, string jExpr = "", string propertiesSelection = "")
        {
            // Defaults to searching both columns. A caller-supplied list has its spaces removed
            // and replaces the default.
            string allPropertiesSelection = "DescArtigo,CodArtigo";
            if (!propertiesSelection.IsNullOrEmpty())
                allPropertiesSelection = propertiesSelection.Replace(" ", "");
            string[] validPropertiesList = allPropertiesSelection.Split(new char[]{','}, StringSplitOptions.RemoveEmptyEntries);
            // Only DescArtigo and CodArtigo can become LIKE criteria, each as "Name#Like#S" + q +
            // "%;". Other names in the list are ignored here, but they still go into
            // LinqValidProperties.
            var allValidPropertiesConstructor = new string[]{"DescArtigo", "CodArtigo" }.Where(f => validPropertiesList.Contains(f)).Select(e => e + "#Like#S" + q + "%;");
            // With q = "ab" and the default columns, this gives
            // "DescArtigo#Like#Sab%;||#CodArtigo#Like#Sab%;".
            var like = string.Join("||#", allValidPropertiesConstructor);
            // The alternatives are grouped in "(;...)". When jExpr is given, it is joined with
            // ";&&;" inside the same ArtigoStkPreco block. If neither searchable column is listed,
            // the group holds no criteria.
            var jEntitySearch = "ArtigoStkPreco{(;" + like + ")" + (jExpr.IsNullOrEmpty() ? "" : ";&&;" + jExpr) + "}LinqValidProperties{LinqValidProperties#==#S" + allPropertiesSelection + "}";
            // Reuses the no-associations endpoint, keeps only the two fields, removes duplicates,
            // sorts by description and then code, and returns ten rows per page. Page 3 skips 20
            // rows.
            var res = GetArtigoStkPrecoByEntitySearchNoAssociations(jEntitySearch).Select(r => new {DescArtigo = r.DescArtigo, CodArtigo = r.CodArtigo}).Distinct().OrderBy(e => e.DescArtigo).ThenBy(e => e.CodArtigo).Skip((page - 1) * 10).Take(10);
            
            return res;
            
        }

        [Route("GetArtigoStkPrecoByEntitySearchNoAssociations")]
        [HttpGet]
        public IQueryable<Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco.ArtigoStkPreco> GetArtigoStkPrecoByEntitySearchNoAssociations(string jEntitySearch)
        {
            return repository.Context.GetArtigoStkPrecoByEntitySearchNoAssociations(EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco.ArtigoStkPreco), jEntitySearch), jEntitySearch);
        }

        [Route("GetArtigoStkPrecoToExcel")]
        [HttpPost]
        public string GetArtigoStkPrecoToExcel(string[] parameters)
        {
            // The parameters are positional: [0] the search expression, [1] the model text passed
            // on as JExpressionTranslated, and [2] the column list. Fewer than three elements
            // throw.
            var jExpresen = parameters[0];
            var jModelo = parameters[1];
            var jEntitySearch = parameters[2];
            // The column list becomes a dictionary keyed by property name. A non-empty value
            // becomes that column's caption.
            var conversionDictionaryParam = jEntitySearch.ConvertToDictionary(",", new[] { "[", ":", "]" });
            // The dictionary keys are added to the expression as a LinqValidProperties block
            // before it is parsed.
            jExpresen += "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", conversionDictionaryParam.Keys) + "}";
            var expression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco.ArtigoStkPreco), jExpresen);
            // Rows are sorted by CodArtigo ascending, using a dynamic OrderBy string.
            var entities = repository.Context.GetArtigoStkPrecoByEntitySearchNoAssociations(expression, jExpresen).OrderBy("CodArtigo asc");
            var metaData = repository.Context.GetMetaDataObject("Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco.ArtigoStkPreco");
            if (conversionDictionaryParam.Count > 0)
            {
                // Each property is shown only if it is listed. Its Order is its position among the
                // keys, and hidden properties get -1. For example, keys [CodArtigo, DescArtigo]
                // give orders 0 and 1, and every other property is hidden with -1. An empty
                // dictionary leaves the metadata as it was.
                foreach (var property in metaData[0].Properties)
                {
                    property.IsBrowsable = conversionDictionaryParam.ContainsKey(property.Name);
                    if (property.IsBrowsable && !conversionDictionaryParam[property.Name].IsNullOrEmpty())
                        property.Caption = conversionDictionaryParam[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(conversionDictionaryParam.Keys.ToArray(), property.Name) : -1;
                }
            }
            string fileBytes;
            // Count() runs the query once to size the export, and the exporter then enumerates it
            // again.
            if (entities.Count() * metaData[0].Properties.Count(p => p.IsBrowsable) < maxObjectExcelReturned)
                fileBytes = Convert.ToBase64String(ExcelExport.CreateExcelDocumentFile(new ExcelExport.EntitiesToExport() { Entities = entities, Metadata = metaData.First(), JExpressionTranslated = jModelo }));
            else
                fileBytes = ExcelExportPagination<Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco.ArtigoStkPreco>.CreateExcelDocumentFileMapPath("ArtigoStkPreco", new ExcelExportPagination<Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco.ArtigoStkPreco>.EntitiesToExport() { Entities = entities, Metadata = metaData.First(), JExpressionTranslated = jModelo });
            return fileBytes;
        }

        [Route("GetArtigoStkPrecoToReportXml")]
        [HttpPost]
        public string GetArtigoStkPrecoToReportXml(string[] parameters)
        {
            // Six positional parameters. Element [5] goes through Convert.ToBoolean, so it must
            // read "true" or "false" in any letter case, or be null.
            var reportName = parameters[0];
            var jExpresen = parameters[1];
            var jModelo = parameters[2];
            var jModeloTranslated = parameters[3];
            var hostBusName = parameters[4];
            var hasMedia = Convert.ToBoolean(parameters[5]);

            // Unlike the Excel export, the column list comes from parameters[3], the translated
            // model.
            var conversionDictionaryParam = jModeloTranslated.ConvertToDictionary(",", new[] { "[", ":", "]" });
            jExpresen = jExpresen + "LinqValidProperties{LinqValidProperties#==#S" + string.Join(",", conversionDictionaryParam.Keys) + "}";
            var expression = EntitySearch.ParseFromJEntitySearch(typeof(Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco.ArtigoStkPreco), jExpresen);
            // No ordering is applied here, unlike the Excel export.
            var entities = repository.Context.GetArtigoStkPrecoByEntitySearchNoAssociations(expression, jExpresen);
            var metaData = repository.Context.GetMetaDataObject("Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco.ArtigoStkPreco");
            //se é necessário alterar os dados da coluna
            if (conversionDictionaryParam.Count > 0)
            {
                foreach (var property in metaData[0].Properties)
                {
                    property.IsBrowsable = conversionDictionaryParam.ContainsKey(property.Name);
                    if (property.IsBrowsable && !conversionDictionaryParam[property.Name].IsNullOrEmpty())
                        property.Caption = conversionDictionaryParam[property.Name];
                    property.Order = property.IsBrowsable ? Array.IndexOf(conversionDictionaryParam.Keys.ToArray(), property.Name) : -1;
                }
            }
            var linxzip = new BeltaroZip();
            
            // The generated report XML is stored as reportName + ".trdx". It points at the
            // ArtigoStkPrecoDataSource.GetArtigoStkPreco data source and carries the expanded
            // jExpresen, including the LinqValidProperties block, rather than the caller's
            // original expression.
            linxzip.AddStringContent(reportName + ".trdx", ReportExport.CreateXmlReport(new ReportExport.EntitiesToExport()
            {
                ReportName = reportName,
                Metadata = metaData.First(),
                DataSourceAssembly = "Beltaro.AppConsultaStkPreco.BV.Reports",
                DataSourceFullName = "Beltaro.AppConsultaStkPreco.BV.Reports.ArtigoStkPrecoDataSource",
                DataSourceObject = "GetArtigoStkPreco",
                JExpressionTranslated = jModelo,
                JQueryExpression = jExpresen,
                ServiceBusUrl = hostBusName,
                HasMedia = hasMedia
            }));
            
            // The same two assemblies as GetReportDataSource are packed alongside the generated
            // template.
            linxzip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.AppConsultaStkPreco.BV.Reports.dll"));
            linxzip.AddFile(HttpContext.Current.Server.MapPath("~/bin/Beltaro.AppConsultaStkPreco.BV.dll"));

            return Convert.ToBase64String(linxzip.GetZipBytes());
        }

        [Route("GetSampleArtigoStkPreco")]
        [HttpGet]
        public IQueryable<Beltaro.AppConsultaStkPreco.BV.ArtigoStkPreco.ArtigoStkPreco> GetSampleArtigoStkPreco(string details)
        {
            // With a null search and an empty string, this takes the first 100 rows. ToList
            // materializes them so FillDetails can act on each one.
            var tmp = repository.Context.GetArtigoStkPrecoByEntitySearchNoAssociations(null, "").Take(100).ToList();
            if (!details.IsNullOrEmpty())
            {
                foreach (var e in tmp)
                {
                    // The details text is split on "-", and empty pieces are dropped. For example,
                    // "A--B" gives the two names A and B.
                    e.FillDetails(repository.Context, null, null, details.Split(new [] {"-"}, StringSplitOptions.RemoveEmptyEntries));
                }
            }
            return tmp.AsQueryable();
        }

        [Route("GetArtigoItensKit")]
        [HttpGet]
        public IQueryable<ArtigoItensKit> GetArtigoItensKit()
        {
            // AsQueryable wraps the context result so the ArtigoItensKit endpoints return
            // IQueryable like the others.
            return repository.Context.GetArtigoItensKit().AsQueryable();
        }

        [Route("GetArtigoItensKitNoAssociations")]
        [HttpGet]
        public IQueryable<ArtigoItensKit> GetArtigoItensKitNoAssociations()
        {
            return repository.Context.GetArtigoItensKitNoAssociations().AsQueryable();
        }

        [Route("GetArtigoItensKitByEntitySearch")]
        [HttpGet]
        public IQueryable<ArtigoItensKit> GetArtigoItensKitByEntitySearch(string jEntitySearch)
        {
            // This search parses with the ArtigoItensKit type and three explicit false flags,
            // unlike the ArtigoStkPreco searches, which use the two-argument form.
            return repository.Context.GetArtigoItensKitByEntitySearch(EntitySearch.ParseFromJEntitySearch(typeof(ArtigoItensKit), jEntitySearch, false, false, false), jEntitySearch).AsQueryable();
        }
    }
}
