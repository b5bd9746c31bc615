/*
 * Shows a remote Reporting Services report in a ReportViewer, chosen by values posted back through
 * hidden form fields. On postback Page_Load reads the report path, server URL, a parameter string
 * and the company name and logo, then points the viewer at that report and passes those values as
 * report parameters. txtShowReport acts as a one-shot flag that forces a reload.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.Reporting.WebForms;

namespace Beltaro.ASP.Business.Tools
{
    /// <summary>
    /// Visualizador de reporte
    /// </summary>
    public class BeltaroReportViewer : System.Web.UI.Page
    {
        protected HtmlForm form1;
        protected HtmlInputHidden txtParam;
        protected HtmlInputHidden txtReportName;
        /// <summary>
        /// When the posted value is "true", the report is set up again even if its path is
        /// unchanged; the server then sets it back to "false".
        /// </summary>
        protected HtmlInputHidden txtShowReport;
        protected HtmlInputHidden txtRSUrl;
        protected HtmlInputHidden txtCompanyLogo;
        protected HtmlInputHidden txtCompanyName;
        protected ScriptManager ScriptManager1;
        protected ReportViewer ReportViewer;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Buffers the response and marks it as already expired, so the browser fetches the
            // page again instead of showing a cached report.
            Response.Buffer = true;
            Response.ExpiresAbsolute = DateTime.Now.Subtract(new TimeSpan(1, 0, 0, 0));
            Response.Expires = 0;
            Response.CacheControl = "no-cache";

            string reportName = string.Empty;
            string reportParameter = string.Empty;
            string reportServerUrl = string.Empty;
            string companyName = string.Empty;
            string companyLogo = string.Empty;
            List<ReportParameter> parameters = null;

            try
            {
                // A first GET only renders the empty viewer.
                if (Page.IsPostBack)
                {
                    reportName = Request.Form["txtReportName"].ToString();
                    reportParameter = Request.Form["txtParam"].ToString();
                    reportServerUrl = Request.Form["txtRSUrl"].ToString();
                    companyName = Request.Form["txtCompanyName"].ToString();
                    companyLogo = Request.Form["txtCompanyLogo"].ToString();

                    // Without a report path or server URL, nothing is configured and the viewer
                    // keeps its earlier state.
                    if (reportName == null ||
                        reportName == string.Empty ||
                        reportServerUrl == string.Empty)
                    {
                        return;
                    }

                    // Skipping this block keeps the viewer's state on its own postbacks: for
                    // example, "/Sales" posted again with the flag "false" leaves the report
                    // untouched.
                    if (reportName != ReportViewer.ServerReport.ReportPath ||
                        txtShowReport.Value == "true")
                    {
                        txtShowReport.Value = "false";
                        //Remote processing, set report source
                        ReportViewer.ProcessingMode = ProcessingMode.Remote;
                        // A malformed URL makes the Uri constructor throw, and the catch below
                        // absorbs that exception.
                        ReportViewer.ServerReport.ReportServerUrl = new Uri(reportServerUrl);
                        ReportViewer.ServerReport.ReportPath = reportName;

                        //Create report parameter
                        if (reportParameter != null && reportParameter != string.Empty)
                        {
                            // Parameters are sent only when the parameter string is non-empty, and
                            // a null logo or name is passed as an empty string.
                            parameters = new List<ReportParameter>();
                            parameters.Add(new ReportParameter("BOParameters", reportParameter));
                            parameters.Add(new ReportParameter("CompanyLogo", companyLogo != null ? companyLogo : string.Empty));
                            parameters.Add(new ReportParameter("CompanyName", companyName != null ? companyName : string.Empty));

                            //Set report parameter
                            ReportViewer.ServerReport.SetParameters(parameters);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
