// Stand-in for SAP Crystal Reports: prints reports as plain text.
using System.Data;

namespace CrystalDecisions.Shared
{
    public enum ExportFormatType { PortableDocFormat }
}

namespace CrystalDecisions.Web
{
    public class CrystalReportViewer
    {
        public object ReportSource;
    }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : System.ComponentModel.Component
    {
        DataSet dataSource;
        string parameters;

        public void Load(string filename)
        {
            System.IO.File.ReadAllBytes(filename);
        }
        public void Close()
        {
            dataSource = null;
        }
        public void SetDataSource(DataSet dataSet)
        {
            dataSource = dataSet;
        }
        public void SetParameterValue(string name, object val)
        {
            parameters += name + ": " + val + "\n";
        }
        /// <summary>
        /// Writes the name, parameter lines and tab-separated rows as plain text, ignoring the
        /// format argument, whereas Crystal Reports exports a PDF.
        /// </summary>
        public void ExportToHttpResponse(Shared.ExportFormatType format, System.Web.HttpResponse response, bool asAttachment, string name)
        {
            response.Write(name + "\n" + parameters);
            foreach (DataTable table in dataSource.Tables)
                foreach (DataRow row in table.Rows)
                    response.Write(string.Join("\t", row.ItemArray) + "\n");
            response.End();
        }
    }
}
