using System.Linq;
using System.Xml.Linq;
using Beltaro.Tools;

namespace Beltaro.DataService
{
    /// <summary>
    /// A report definition (Telerik .trdx XML) over a service's data source: an object data source calling
    /// DataSourceObject of DataSourceFullName (in DataSourceAssembly) with the user's filter, and a table of the
    /// browsable properties under their captions.
    /// </summary>
    public static class ReportExport
    {
        public class EntitiesToExport
        {
            public string ReportName { get; set; }
            public BeltaroEntityReferenceInfo Metadata { get; set; }
            public string DataSourceAssembly { get; set; }
            public string DataSourceFullName { get; set; }
            public string DataSourceObject { get; set; }
            public string JExpressionTranslated { get; set; }
            public string JQueryExpression { get; set; }
            public string ServiceBusUrl { get; set; }
            public bool HasMedia { get; set; }
        }

        public static string CreateXmlReport(EntitiesToExport export)
        {
            XNamespace ns = "http://schemas.telerik.com/reporting/2012/3.8";
            var columns = ExcelExport.Columns(export.Metadata);
            var report = new XElement(ns + "Report", new XAttribute("Name", export.ReportName),
                new XElement(ns + "DataSources",
                    new XElement(ns + "ObjectDataSource", new XAttribute("Name", "objectDataSource"),
                        new XAttribute("DataSource", export.DataSourceFullName + ", " + export.DataSourceAssembly),
                        new XAttribute("DataMember", export.DataSourceObject),
                        new XElement(ns + "Parameters",
                            new XElement(ns + "ObjectDataSourceParameter", new XAttribute("Name", "jQueryExpression"), new XElement(ns + "Value", new XElement(ns + "String", export.JQueryExpression))),
                            new XElement(ns + "ObjectDataSourceParameter", new XAttribute("Name", "serviceBusUrl"), new XElement(ns + "Value", new XElement(ns + "String", export.ServiceBusUrl)))))),
                new XElement(ns + "Items",
                    new XElement(ns + "PageHeaderSection", new XAttribute("Name", "pageHeader"),
                        new XElement(ns + "Items",
                            new XElement(ns + "TextBox", new XAttribute("Name", "title"), new XAttribute("Value", export.Metadata.DisplayName ?? export.ReportName)),
                            new XElement(ns + "TextBox", new XAttribute("Name", "filter"), new XAttribute("Value", export.JExpressionTranslated ?? string.Empty)))),
                    new XElement(ns + "DetailSection", new XAttribute("Name", "detail"),
                        new XElement(ns + "Items",
                            new XElement(ns + "Table", new XAttribute("Name", "table"), new XAttribute("DataSourceName", "objectDataSource"),
                                new XElement(ns + "Body",
                                    new XElement(ns + "Columns", columns.Select(c => new XElement(ns + "Column", new XAttribute("Name", c.Name), new XAttribute("Caption", c.Caption ?? c.Name)))),
                                    new XElement(ns + "Cells", columns.Select(c => new XElement(ns + "TextBox", new XAttribute("Name", "text" + c.Name), new XAttribute("Value", "= Fields." + c.Name))))))))));
            return new XDocument(new XDeclaration("1.0", "utf-8", null), report).ToString();
        }
    }
}
