// Stand-in di Microsoft.Reporting.WebForms (ReportViewer, un renderer non servito da alcun registro qui):
// rende le righe delle sue fonti dati come tabelle HTML e i parametri come attributi data-. Come il
// viewer vero non rende nulla senza il file .rdlc di ReportPath (dalla radice del sito), ma non lo legge.
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Web;
using System.Web.UI;

namespace Microsoft.Reporting.WebForms
{
    public enum ProcessingMode { Local, Remote }

    public class ReportDataSource
    {
        public ReportDataSource(string name, DataTable value) { Name = name; Value = value; }
        public string Name { get; private set; }
        public DataTable Value { get; private set; }
    }

    public class ReportParameter
    {
        public ReportParameter(string name, string value) { Name = name; Value = value; }
        public string Name { get; private set; }
        public string Value { get; private set; }
    }

    public class LocalReport
    {
        internal readonly List<ReportParameter> parametri = new List<ReportParameter>();
        public bool EnableExternalImages { get; set; }
        public string ReportPath { get; set; }
        public List<ReportDataSource> DataSources { get; } = new List<ReportDataSource>();

        public void SetParameters(ReportParameter parameter)
        {
            parametri.RemoveAll(p => p.Name == parameter.Name);
            parametri.Add(parameter);
        }
    }

    public class ReportViewer : Control
    {
        public ProcessingMode ProcessingMode { get; set; }
        public LocalReport LocalReport { get; } = new LocalReport();

        /// <summary>
        /// Ignores ProcessingMode, EnableExternalImages and the layout in the .rdlc, and writes
        /// each data source as a plain HTML table. The real ReportViewer renders the report as the
        /// .rdlc defines it.
        /// </summary>
        protected override void Render(HtmlTextWriter writer)
        {
            string percorso = Path.Combine(HttpRuntime.AppDomainAppPath, (LocalReport.ReportPath ?? "").Replace('\\', '/'));
            if (!File.Exists(percorso))
            {
                throw new FileNotFoundException("definizione del report non trovata", percorso);
            }
            writer.Write("<div class=\"report\" id=\"{0}\"", ClientID);
            foreach (ReportParameter p in LocalReport.parametri)
            {
                writer.Write(" data-{0}=\"{1}\"", p.Name, HttpUtility.HtmlAttributeEncode(p.Value));
            }
            writer.Write(">");
            foreach (ReportDataSource ds in LocalReport.DataSources)
            {
                writer.Write("<table data-role=\"table\" class=\"ui-responsive\"><thead><tr>");
                foreach (DataColumn col in ds.Value.Columns)
                {
                    writer.Write("<th>{0}</th>", HttpUtility.HtmlEncode(col.ColumnName));
                }
                writer.Write("</tr></thead><tbody>");
                foreach (DataRow row in ds.Value.Rows)
                {
                    writer.Write("<tr>");
                    foreach (object val in row.ItemArray)
                    {
                        writer.Write("<td>{0}</td>", HttpUtility.HtmlEncode(val));
                    }
                    writer.Write("</tr>");
                }
                writer.Write("</tbody></table>");
            }
            writer.Write("</div>");
        }
    }
}
