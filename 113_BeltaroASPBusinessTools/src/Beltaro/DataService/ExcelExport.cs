using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security;
using System.Text;
using Beltaro.Tools;

namespace Beltaro.DataService
{
    /// <summary>
    /// A grid's entities as an Excel workbook (.xlsx): one sheet whose first row, when the grid was filtered, tells
    /// the filter (JExpressionTranslated), then the titles of the shown properties (IsBrowsable, in their Order; every
    /// property when none is marked shown), then one row per entity.
    /// </summary>
    public class ExcelExport
    {
        public class EntitiesToExport
        {
            public IEnumerable Entities { get; set; }
            public BeltaroEntityReferenceInfo Metadata { get; set; }
            public string JExpressionTranslated { get; set; }
        }

        public static byte[] CreateExcelDocumentFile(EntitiesToExport entitiesToExport)
        {
            using (var stream = new MemoryStream())
            {
                Write(stream, entitiesToExport.Entities, entitiesToExport.Metadata, entitiesToExport.JExpressionTranslated);
                return stream.ToArray();
            }
        }

        internal static void Write(Stream stream, IEnumerable entities, BeltaroEntityReferenceInfo metadata, string filter)
        {
            var properties = (metadata.Properties ?? new List<PropertyDefinitions>()).ToList();
            var shown = properties.Where(p => p.IsBrowsable).OrderBy(p => p.Order).ToList();
            if (shown.Count == 0) shown = properties;
            using (var zip = new ZipArchive(stream, ZipArchiveMode.Create, true))
            {
                Add(zip, "[Content_Types].xml", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">"
                    + "<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/>"
                    + "<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/>"
                    + "<Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
                Add(zip, "_rels/.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">"
                    + "<Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                Add(zip, "xl/workbook.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" "
                    + "xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"" + Xml(SheetName(metadata)) + "\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                Add(zip, "xl/_rels/workbook.xml.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">"
                    + "<Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                using (var writer = new StreamWriter(zip.CreateEntry("xl/worksheets/sheet1.xml").Open(), new UTF8Encoding(false)))
                {
                    writer.Write("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
                    if (!string.IsNullOrEmpty(filter))
                        Row(writer, new object[] { filter });
                    Row(writer, shown.Select(p => (object)(!string.IsNullOrEmpty(p.Caption) ? p.Caption : !string.IsNullOrEmpty(p.DisplayName) ? p.DisplayName : p.Name)));
                    foreach (var entity in entities ?? new object[0])
                    {
                        var type = entity.GetType();
                        Row(writer, shown.Select(p => type.GetProperty(p.Name)?.GetValue(entity, null)));
                    }
                    writer.Write("</sheetData></worksheet>");
                }
            }
        }

        private static string SheetName(BeltaroEntityReferenceInfo metadata)
        {
            var name = metadata.ClassName ?? "Dados";
            return name.Length > 31 ? name.Substring(0, 31) : name;
        }

        private static void Row(TextWriter writer, IEnumerable<object> values)
        {
            writer.Write("<row>");
            foreach (var value in values)
            {
                if (value == null)
                    writer.Write("<c/>");
                else if (value is byte || value is short || value is int || value is long || value is float || value is double || value is decimal)
                    writer.Write("<c><v>" + Convert.ToString(value, CultureInfo.InvariantCulture) + "</v></c>");
                else
                {
                    string text = value is DateTime ? ((DateTime)value).ToString("dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture) : Convert.ToString(value, CultureInfo.InvariantCulture);
                    writer.Write("<c t=\"inlineStr\"><is><t>" + Xml(text) + "</t></is></c>");
                }
            }
            writer.Write("</row>");
        }

        private static void Add(ZipArchive zip, string name, string content)
        {
            using (var writer = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false)))
                writer.Write(content);
        }

        internal static string Xml(string text)
        {
            return SecurityElement.Escape(text ?? "");
        }
    }
}
