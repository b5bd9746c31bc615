using System;
using System.IO;
using System.Linq;
using System.Web.Hosting;
using Beltaro.Tools;

namespace Beltaro.DataService
{
    /// <summary>
    /// An export too large to send in the answer (ExcelExport's workbook written to the site's Export folder instead):
    /// the entities read a page at a time, the workbook saved as Export/{name}_{unique}.xlsx; the answer is that path,
    /// for the client to download.
    /// </summary>
    public class ExcelExportPagination<T>
    {
        private const int PageSize = 10000;

        public class EntitiesToExport
        {
            public IQueryable<T> Entities { get; set; }
            public BeltaroEntityReferenceInfo Metadata { get; set; }
            public string JExpressionTranslated { get; set; }
        }

        public static string CreateExcelDocumentFileMapPath(string name, EntitiesToExport entitiesToExport)
        {
            var folder = HostingEnvironment.MapPath("~/Export") ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Export");
            Directory.CreateDirectory(folder);
            var fileName = name + "_" + Guid.NewGuid().ToString("N") + ".xlsx";
            using (var file = File.Create(Path.Combine(folder, fileName)))
                ExcelExport.Write(file, Pages(entitiesToExport.Entities), entitiesToExport.Metadata, entitiesToExport.JExpressionTranslated);
            return "Export/" + fileName;
        }

        private static System.Collections.Generic.IEnumerable<object> Pages(IQueryable<T> entities)
        {
            for (int skip = 0; ; skip += PageSize)
            {
                var page = entities.Skip(skip).Take(PageSize).ToList();
                foreach (var entity in page)
                    yield return entity;
                if (page.Count < PageSize)
                    yield break;
            }
        }
    }
}
