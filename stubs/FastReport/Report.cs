// Stand-in for FastReport's Report, Base and ReportComponentBase: parameters, registered data, Prepare and Export.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using FastReport.Data;
using FastReport.Export;
using FastReport.Table;

namespace FastReport
{
    public class Base
    {
        public string Name { get; set; }

        /// <summary>The report this object belongs to.</summary>
        public Report Report { get; internal set; }
    }

    public class ReportComponentBase : Base
    {
        public bool Visible { get; set; } = true;

        public float Height { get; set; }

        public event EventHandler BeforePrint;

        internal void OnBeforePrint() { BeforePrint?.Invoke(this, EventArgs.Empty); }
    }

    public class Report : Base
    {
        private readonly Dictionary<string, Parameter> _parameters = new Dictionary<string, Parameter>();
        private readonly List<DataSet> _data = new List<DataSet>();

        public Report() { Report = this; }

        public List<ReportPage> Pages { get; } = new List<ReportPage>();

        /// <summary>The lines the last Prepare printed, top to bottom.</summary>
        public List<string> PreparedLines { get; } = new List<string>();

        public Parameter GetParameterByName(string name)
        {
            _parameters.TryGetValue(name, out var p);
            return p;
        }

        protected Parameter AddParameter(string name)
        {
            var p = new Parameter { Name = name };
            _parameters[name] = p;
            return p;
        }

        public void RegisterData(DataSet data) { _data.Add(data); }

        /// <summary>"table.column": the value of the column in the first row of the registered table, or null.</summary>
        public object GetColumnValue(string complexName)
        {
            string[] parts = complexName.Split('.');
            foreach (DataSet ds in _data)
            {
                DataTable t = ds.Tables[parts[0]];
                if (t != null && t.Columns.Contains(parts[1]) && t.Rows.Count > 0)
                    return t.Rows[0][parts[1]] is DBNull ? null : t.Rows[0][parts[1]];
            }
            return null;
        }

        /// <summary>Runs each page's StartPage, then each band's BeforePrint (tables: ManualBuild) and prints what stays visible.</summary>
        public void Prepare()
        {
            PreparedLines.Clear();
            foreach (ReportPage page in Pages)
            {
                page.OnStartPage();
                foreach (ReportComponentBase band in page.Bands)
                    band.Report = this;
                foreach (ReportComponentBase band in page.Bands)
                {
                    band.OnBeforePrint();
                    if (!band.Visible)
                        continue;
                    if (band is TableObject table)
                        table.OnManualBuild();
                    foreach (TextObject text in ((IHasObjects)band).Objects.Where(o => o.Visible))
                        PreparedLines.Add(Fill(text.Text));
                }
            }
        }

        internal string Fill(string text)
        {
            foreach (var p in _parameters.Values)
                text = text.Replace("[" + p.Name + "]", p.Value?.ToString() ?? "");
            return text;
        }

        public void Export(ExportBase export, Stream stream) { export.Export(this, stream); }
    }

    internal interface IHasObjects { List<TextObject> Objects { get; } }
}
