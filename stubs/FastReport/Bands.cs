// Stand-in for FastReport's pages, bands, text objects and tables (FastReport.ReportPage, BandBase, TextObject, Table.TableObject).
using System;
using System.Collections.Generic;
using System.Linq;

namespace FastReport
{
    public class ReportPage : Base
    {
        public List<ReportComponentBase> Bands { get; } = new List<ReportComponentBase>();

        public event EventHandler StartPage;

        internal void OnStartPage() { StartPage?.Invoke(this, EventArgs.Empty); }
    }

    public class BandBase : ReportComponentBase, IHasObjects
    {
        public List<TextObject> Objects { get; } = new List<TextObject>();
    }

    public class ReportTitleBand : BandBase { }

    public class DataBand : BandBase { }

    public class ChildBand : BandBase { }

    public class TextObject : ReportComponentBase
    {
        public string Text { get; set; } = "";
    }
}

namespace FastReport.Table
{
    public class TableObject : ReportComponentBase, IHasObjects
    {
        public List<TextObject> Objects { get; } = new List<TextObject>();

        /// <summary>Texts of the row templates; PrintRow prints one of them with the current parameter values.</summary>
        public List<string> Rows { get; } = new List<string>();

        public event EventHandler ManualBuild;

        internal void OnManualBuild() { ManualBuild?.Invoke(this, EventArgs.Empty); }

        public void PrintRow(int index) { Report.PreparedLines.Add(Report.Fill(Rows[index])); }

        public void PrintColumns() { }
    }
}

namespace FastReport.Data
{
    public class Parameter : Base
    {
        public object Value { get; set; }
    }
}
