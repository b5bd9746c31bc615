using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.Tools
{
    /// <summary>
    /// A key performance indicator: named value ranges, each with its text and colour. Entities
    /// derive one class per indicator and fill Ranges in the constructor; GetRangeByValue picks
    /// the range a value falls in.
    /// </summary>
    public class KpiInfo
    {
        Dictionary<string, KpiRangeItem> ranges = new Dictionary<string, KpiRangeItem>();

        public string Name { get; set; }

        public string Description { get; set; }

        public KpiShowType ShowType { get; set; }

        public Dictionary<string, KpiRangeItem> Ranges
        {
            get { return this.ranges ?? (this.ranges = new Dictionary<string, KpiRangeItem>()); }
            set { this.ranges = value; }
        }

        /// <summary>
        /// First range whose StartValue &lt;= value &lt;= EndValue; null for a null value or when no
        /// range holds it.
        /// </summary>
        public KpiRangeItem GetRangeByValue(object value)
        {
            if (value == null)
                return null;
            double number = Convert.ToDouble(value, System.Globalization.CultureInfo.InvariantCulture);
            return this.Ranges.Values.FirstOrDefault(r => r.StartValue <= number && number <= r.EndValue);
        }
    }

    /// <summary>
    /// One range of a KpiInfo, with the ARGB colour it is shown with.
    /// </summary>
    public class KpiRangeItem
    {
        public string Description { get; set; }

        public double StartValue { get; set; }

        public double EndValue { get; set; }

        public byte Alpha { get; set; }

        public byte Red { get; set; }

        public byte Green { get; set; }

        public byte Blue { get; set; }
    }
}
