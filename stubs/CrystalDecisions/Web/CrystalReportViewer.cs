// Stand-in for the Crystal Reports runtime: the report viewer control of the report pages. It renders
// the ReportContent of the report set as ReportSource as plain HTML (headings, texts, one table per
// data source).
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Web
{
    public class CrystalReportViewer : WebControl
    {
        public CrystalReportViewer() : base(HtmlTextWriterTag.Div)
        {
        }

        /// <summary>
        /// The ReportDocument shown.
        /// </summary>
        public object ReportSource { get; set; }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            ReportDocument report = ReportSource as ReportDocument;
            // Only a ReportDocument is shown: the Crystal Reports viewer also takes a report file
            // path, which renders an empty div in this stub.
            if (report == null)
            {
                return;
            }
            // All pages are written at once, with page breaks as rules and no toolbar or page
            // navigation, unlike the Crystal Reports viewer.
            foreach (ContentItem item in new ReportContent(report).Items)
            {
                switch (item.Kind)
                {
                    case ContentKind.Title:
                        writer.Write("<h2>" + HttpUtility.HtmlEncode(item.Text) + "</h2>");
                        break;
                    case ContentKind.Heading:
                        writer.Write("<h3>" + HttpUtility.HtmlEncode(item.Text) + "</h3>");
                        break;
                    case ContentKind.Text:
                        writer.Write((item.Bold ? "<p><b>" : "<p>") + HttpUtility.HtmlEncode(item.Text) + (item.Bold ? "</b></p>" : "</p>"));
                        break;
                    case ContentKind.PageBreak:
                        writer.Write("<hr />");
                        break;
                    case ContentKind.Table:
                        writer.Write("<table border=\"1\"><caption>" + HttpUtility.HtmlEncode(item.Text) + "</caption><tr>");
                        foreach (DataColumn column in item.Table.Columns)
                        {
                            writer.Write("<th>" + HttpUtility.HtmlEncode(column.ColumnName) + "</th>");
                        }
                        writer.Write("</tr>");
                        foreach (DataRow row in item.Table.Rows)
                        {
                            writer.Write("<tr>");
                            foreach (object value in row.ItemArray)
                            {
                                writer.Write("<td>" + HttpUtility.HtmlEncode(ReportContent.CellText(value)) + "</td>");
                            }
                            writer.Write("</tr>");
                        }
                        writer.Write("</table>");
                        break;
                }
            }
        }
    }
}
