/*
 * Data holder for one report entry, with its description, full name, short name and ReportType,
 * all set through the constructor and still writable afterwards.
 */
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Tools
{
    public class LxReportItem
    {
        #region Properties

        private string m_description;
        private string m_fullName;
        private string m_name;
        private ReportType m_reportType;

        /// <summary>
        /// Each argument is routed through the property setters, and none is checked, so null
        /// strings are stored as given.
        /// </summary>
        public LxReportItem(string description, string fullName, string name, ReportType reportType)
        {
            this.Description = description;
            this.FullName = fullName;
            this.Name = name;
            this.ReportType = reportType;
        }

        public string Description
        {
            get { return this.m_description; }
            set { this.m_description = value; }
        }

        public string FullName
        {
            get { return this.m_fullName; }
            set { this.m_fullName = value; }
        }

        public string Name
        {
            get { return this.m_name; }
            set { this.m_name = value; }
        }

        public ReportType ReportType
        {
            get { return this.m_reportType; }
            set { this.m_reportType = value; }
        }

        #endregion
    }
}
