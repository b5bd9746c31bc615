// Stand-in for Telerik Reporting's processing report (Telerik.Reporting.Processing.Report), the report a data
// source is called for: its parameters by name, each with its value, and the filters of its definition.
using System.Collections.Generic;

namespace Telerik.Reporting.Processing
{
    public class Report
    {
        public Report()
        {
            Parameters = new Dictionary<string, Parameter>();
            Filters = new List<Filter>();
        }

        public IDictionary<string, Parameter> Parameters { get; private set; }

        public List<Filter> Filters { get; private set; }
    }

    public class Parameter
    {
        public object Value { get; set; }
    }
}
