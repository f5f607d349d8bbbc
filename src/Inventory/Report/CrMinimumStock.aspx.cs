/*
 * Renders the minimum-stock report as a PDF. On load it reads the language, picks the matching
 * Crystal Reports template, binds the DataSet held in session, sets the title parameter and writes
 * the PDF into the response. The report lives in a field so Page_Unload can close and dispose it.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CrystalDecisions.Web;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions;
using System.Data;
public class Inventory_Report_CrMinimumStock : System.Web.UI.Page
{
    protected CrystalReportViewer CrystalReportViewer1;
    protected HtmlForm form1;

    string invName = "";
    string reportName = "";
    int langId = 1;
    ReportDocument myReport = new ReportDocument();
    protected void Page_Load(object sender, EventArgs e)
    {
        // A missing LangID falls back to 1 (English); a non-numeric value makes int.Parse throw.
        langId = int.Parse(Request.Params.Get("LangID") != null ? Request.Params.Get("LangID") : "1");
        GenCrystalReport();
    }
    protected void GenCrystalReport()
    {
        DataSet ds = (DataSet)Session["dsMinimumStock"];
        reportName = "Minimum Stock ";
        if (langId == 2)
        {
            myReport.Load(Server.MapPath("CrMinimumStock.rpt"));
            reportName = "ค่าต่ำสุดสต๊อก ";
        }
        else if (langId == 1)
        {
            myReport.Load(Server.MapPath("CrMinimumStock_en.rpt"));
        }

        invName = Request.Params["invName"];
        // The title is the language prefix plus the inventory name, e.g. invName "Main" gives
        // "Minimum Stock Main".
        reportName += invName;
        myReport.SetDataSource(ds);
        myReport.SetParameterValue("invName", reportName);
        // Passing false sends the PDF inline rather than as a download, under the given file name.
        myReport.ExportToHttpResponse(ExportFormatType.PortableDocFormat, Response, false, "รายงานค่าต่ำสุดสต๊อก");
        CrystalReportViewer1.ReportSource = myReport;
    }
    protected void Page_Unload(object sender, EventArgs e)
    {
        myReport.Close();
        myReport.Dispose();
    }
}
