// Stand-in for four namespaces of Telerik Reporting that the FoxPro component (134) imports without using any of
// their types: Telerik.ReportViewer (the report viewer controls), Telerik.Reporting.Charts (the chart items),
// Telerik.Reporting.ReportViewer and Telerik.Reporting.TaskBased. A namespace exists only through a type it holds,
// so each holds one empty internal marker and nothing else.
namespace Telerik.ReportViewer
{
    internal static class NamespaceMarker
    {
    }
}

namespace Telerik.Reporting.Charts
{
    internal static class NamespaceMarker
    {
    }
}

namespace Telerik.Reporting.ReportViewer
{
    internal static class NamespaceMarker
    {
    }
}

namespace Telerik.Reporting.TaskBased
{
    internal static class NamespaceMarker
    {
    }
}
