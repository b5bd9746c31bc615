using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Web.Hosting;

namespace Beltaro.DataService
{
    /// <summary>
    /// The export of sets too big to answer in one piece (ExcelExport's form): the entities are read a page at
    /// a time into a file in the site's Export folder, and the caller gets the file's path under the site.
    /// </summary>
    public static class ExcelExportPagination<T>
    {
        private const int PageSize = 5000;

        public class EntitiesToExport
        {
            public IQueryable<T> Entities { get; set; }

            public Beltaro.Tools.BeltaroEntityReferenceInfo Metadata { get; set; }

            public string JExpressionTranslated { get; set; }
        }

        public static string CreateExcelDocumentFileMapPath(string name, params EntitiesToExport[] sets)
        {
            var relative = "Export/" + name + "_" + Guid.NewGuid().ToString("N") + ".xls";
            var path = HostingEnvironment.MapPath("~/" + relative) ?? Path.Combine(Path.GetTempPath(), relative);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (var writer = new StreamWriter(path, false, new UTF8Encoding(false)))
            {
                ExcelExport.WriteStart(writer);
                foreach (var set in sets)
                {
                    var columns = ExcelExport.Columns(set.Metadata);
                    ExcelExport.WriteSheetStart(writer, set.Metadata.DisplayName ?? set.Metadata.ClassName, columns);
                    for (int page = 0; ; page++)
                    {
                        var entities = set.Entities.Skip(page * PageSize).Take(PageSize).ToList();
                        foreach (var entity in entities)
                            ExcelExport.WriteRow(writer, columns, entity);
                        if (entities.Count < PageSize)
                            break;
                    }
                    ExcelExport.WriteSheetEnd(writer);
                }
                ExcelExport.WriteEnd(writer);
            }
            return relative;
        }
    }
}
