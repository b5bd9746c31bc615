using System.Linq;
using System.Text;
using Beltaro.Tools;

namespace Beltaro.DataService
{
    /// <summary>
    /// A grid's report definition (Telerik Reporting's XML, .trdx) for the client's report designer: an object data
    /// source calling the app's report data source (DataSourceFullName in DataSourceAssembly, method DataSourceObject)
    /// with the grid's query and the service bus's address, and a table of the shown properties (IsBrowsable, in their
    /// Order) titled by their captions under the report's name and the filter's text.
    /// </summary>
    public class ReportExport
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

        public static string CreateXmlReport(EntitiesToExport e)
        {
            var properties = (e.Metadata.Properties ?? new System.Collections.Generic.List<PropertyDefinitions>()).ToList();
            var shown = properties.Where(p => p.IsBrowsable).OrderBy(p => p.Order).ToList();
            if (shown.Count == 0) shown = properties;
            string x(string s) => ExcelExport.Xml(s);
            var xml = new StringBuilder();
            xml.Append("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            xml.Append("<Report Name=\"").Append(x(e.ReportName)).Append("\" DataSourceName=\"objectDataSource1\" xmlns=\"http://schemas.telerik.com/reporting/2012/3.6\">");
            xml.Append("<DataSources><ObjectDataSource DataSource=\"").Append(x(e.DataSourceFullName + ", " + e.DataSourceAssembly))
               .Append("\" DataMember=\"").Append(x(e.DataSourceObject)).Append("\" Name=\"objectDataSource1\"><Parameters>");
            Parameter(xml, "jQueryExpression", e.JQueryExpression);
            Parameter(xml, "serviceBusUrl", e.ServiceBusUrl);
            Parameter(xml, "hasMedia", e.HasMedia.ToString().ToLowerInvariant());
            xml.Append("</Parameters></ObjectDataSource></DataSources>");
            xml.Append("<Items><PageHeaderSection Name=\"pageHeader\"><Items>");
            xml.Append("<TextBox Value=\"").Append(x(e.ReportName)).Append("\" Name=\"titulo\" />");
            if (!string.IsNullOrEmpty(e.JExpressionTranslated))
                xml.Append("<TextBox Value=\"").Append(x(e.JExpressionTranslated)).Append("\" Name=\"filtro\" />");
            xml.Append("</Items></PageHeaderSection><DetailSection Name=\"detail\"><Items><Table DataSourceName=\"objectDataSource1\" Name=\"tabela\"><Body>");
            for (int i = 0; i < shown.Count; i++)
                xml.Append("<Cells><TableCell RowIndex=\"0\" ColumnIndex=\"").Append(i).Append("\"><ReportItem><TextBox Value=\"= Fields.")
                   .Append(x(shown[i].Name)).Append("\" Name=\"valor").Append(i).Append("\" /></ReportItem></TableCell></Cells>");
            xml.Append("</Body><Corner /><Columns>");
            for (int i = 0; i < shown.Count; i++)
            {
                var p = shown[i];
                string caption = !string.IsNullOrEmpty(p.Caption) ? p.Caption : !string.IsNullOrEmpty(p.DisplayName) ? p.DisplayName : p.Name;
                xml.Append("<TableGroup Name=\"").Append(x(p.Name)).Append("\"><ReportItem><TextBox Value=\"").Append(x(caption))
                   .Append("\" Name=\"titulo").Append(i).Append("\" /></ReportItem></TableGroup>");
            }
            xml.Append("</Columns><Rows><TableGroup Name=\"detalhe\"><Groupings><Grouping /></Groupings></TableGroup></Rows></Table></Items></DetailSection></Items></Report>");
            return xml.ToString();
        }

        private static void Parameter(StringBuilder xml, string name, string value)
        {
            xml.Append("<ObjectDataSourceParameter Name=\"").Append(name).Append("\"><Value><String>").Append(ExcelExport.Xml(value)).Append("</String></Value></ObjectDataSourceParameter>");
        }
    }
}
