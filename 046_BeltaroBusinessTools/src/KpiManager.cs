using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.Business.Tools
{
    /// <summary>
    /// Keeps the current ranges of each KPI by name, so that the shared KpiInfo objects the
    /// entities hold all show the same ranges.
    /// </summary>
    public static class KpiManager
    {
        static readonly Dictionary<string, Dictionary<string, KpiRangeItem>> ranges = new Dictionary<string, Dictionary<string, KpiRangeItem>>();

        /// <summary>
        /// Gives kpiInfo the ranges known for its name; the first KpiInfo seen for a name sets them.
        /// </summary>
        public static void UpdateKpiInfo(KpiInfo kpiInfo)
        {
            if (kpiInfo == null || kpiInfo.Name.IsNullOrEmpty())
                return;
            lock (ranges)
            {
                Dictionary<string, KpiRangeItem> known;
                if (ranges.TryGetValue(kpiInfo.Name, out known))
                    kpiInfo.Ranges = known.ToDictionary(e => e.Key, e => e.Value);
                else
                    ranges[kpiInfo.Name] = kpiInfo.Ranges.ToDictionary(e => e.Key, e => e.Value);
            }
        }
    }
}
