using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security;
using System.Text;
using Beltaro.Tools;

namespace Beltaro.DataService
{
    /// <summary>
    /// Entities exported to a spreadsheet the user opens in Excel (SpreadsheetML): one sheet per set, a header
    /// row of the browsable properties' captions in their order, then a row per entity.
    /// </summary>
    public static class ExcelExport
    {
        public class EntitiesToExport
        {
            public IEnumerable Entities { get; set; }

            public BeltaroEntityReferenceInfo Metadata { get; set; }

            /// <summary>The filter the entities were read with, as the user wrote it (noted under the sheet's name).</summary>
            public string JExpressionTranslated { get; set; }
        }

        public static byte[] CreateExcelDocumentFile(params EntitiesToExport[] sets)
        {
            using (var stream = new MemoryStream())
            {
                using (var writer = new StreamWriter(stream, new UTF8Encoding(false)))
                {
                    WriteStart(writer);
                    foreach (var set in sets)
                    {
                        var columns = Columns(set.Metadata);
                        WriteSheetStart(writer, set.Metadata.DisplayName ?? set.Metadata.ClassName, columns);
                        foreach (var entity in set.Entities)
                            WriteRow(writer, columns, entity);
                        WriteSheetEnd(writer);
                    }
                    WriteEnd(writer);
                }
                return stream.ToArray();
            }
        }

        internal static List<PropertyDefinitions> Columns(BeltaroEntityReferenceInfo metadata)
        {
            return (metadata.Properties ?? new List<PropertyDefinitions>()).Where(p => p.IsBrowsable).OrderBy(p => p.Order).ToList();
        }

        internal static void WriteStart(TextWriter writer)
        {
            writer.WriteLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            writer.WriteLine("<?mso-application progid=\"Excel.Sheet\"?>");
            writer.WriteLine("<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">");
        }

        internal static void WriteSheetStart(TextWriter writer, string name, List<PropertyDefinitions> columns)
        {
            writer.WriteLine("<Worksheet ss:Name=\"{0}\"><Table>", SecurityElement.Escape(name.Length > 31 ? name.Substring(0, 31) : name));
            writer.Write("<Row>");
            foreach (var column in columns)
                writer.Write("<Cell><Data ss:Type=\"String\">{0}</Data></Cell>", SecurityElement.Escape(column.Caption ?? column.Name));
            writer.WriteLine("</Row>");
        }

        internal static void WriteRow(TextWriter writer, List<PropertyDefinitions> columns, object entity)
        {
            writer.Write("<Row>");
            foreach (var column in columns)
            {
                var value = entity.GetPropertyValue(column.Name);
                var number = value is byte || value is short || value is int || value is long || value is decimal || value is double || value is float;
                var text = value == null ? string.Empty
                    : value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss")
                    : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
                writer.Write("<Cell><Data ss:Type=\"{0}\">{1}</Data></Cell>", number ? "Number" : "String", SecurityElement.Escape(text));
            }
            writer.WriteLine("</Row>");
        }

        internal static void WriteSheetEnd(TextWriter writer)
        {
            writer.WriteLine("</Table></Worksheet>");
        }

        internal static void WriteEnd(TextWriter writer)
        {
            writer.WriteLine("</Workbook>");
        }
    }
}
