using System;

namespace Beltaro.MobHelper.Model
{
    /// <summary>
    /// One telemetry entry: its type selects how AppInsights.Send tracks it; request carries the
    /// caller's data; init and finish time it.
    /// </summary>
    public class LogAppInsights
    {
        public string type { get; set; }
        public dynamic request { get; set; }
        public DateTime init { get; set; }
        public DateTime finish { get; set; }
        public bool success { get; set; }
    }

    /// <summary>Store identity sent with every telemetry entry.</summary>
    public class HeaderAppInsights
    {
        public string StoreApplicationName { get; set; }
        public string StoreCnpj { get; set; }
        public string StoreName { get; set; }
        public string StoreCode { get; set; }
        public string StoreCodeTerminal { get; set; }
        public string StoreVersion { get; set; }
    }
}
