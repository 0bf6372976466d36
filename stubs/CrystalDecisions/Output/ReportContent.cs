// Stand-in for the Crystal Reports runtime: what a report shows, in the stand-in's plain form, shared by
// the PDF export and the HTML viewer. In order: the report's name, the parameter values set, the texts
// set on the objects of each section that is not suppressed, the rows of each data source bound, then
// each subreport the same way.
using System;
using System.Collections.Generic;
using System.Data;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions
{
    internal enum ContentKind
    {
        Title,
        Heading,
        Text,
        Table,
        PageBreak
    }

    internal sealed class ContentItem
    {
        internal ContentKind Kind;
        internal string Text;
        internal float FontSize;
        internal bool Bold;
        internal DataTable Table;
    }

    internal sealed class ReportContent
    {
        internal readonly string Name;
        internal readonly List<ContentItem> Items = new List<ContentItem>();

        internal ReportContent(ReportDocument report)
        {
            Name = report.DisplayName;
            Add(report, ContentKind.Title, "Report: " + Name);
        }

        private void Add(ReportDocument report, ContentKind kind, string title)
        {
            Items.Add(new ContentItem { Kind = kind, Text = title });
            foreach (ParameterFieldDefinition field in report.DataDefinition.ParameterFields.List)
            {
                if (field.Value != null)
                {
                    Items.Add(new ContentItem { Kind = ContentKind.Text, Text = field.Name + " = " + Convert.ToString(field.Value) });
                }
            }
            foreach (Section section in report.ReportDefinition.Sections.List)
            {
                if (section.SectionFormat.EnableSuppress)
                {
                    continue;
                }
                foreach (ReportObject reportObject in section.ReportObjects.List)
                {
                    TextObject textObject = reportObject as TextObject;
                    if (textObject != null && textObject.Text != null && !textObject.ObjectFormat.EnableSuppress)
                    {
                        Items.Add(new ContentItem { Kind = ContentKind.Text, Text = textObject.Text, FontSize = textObject.FontSize, Bold = textObject.FontBold });
                    }
                }
                if (section.SectionFormat.EnableNewPageAfter)
                {
                    Items.Add(new ContentItem { Kind = ContentKind.PageBreak });
                }
            }
            foreach (DataTable table in report.DataSources)
            {
                Items.Add(new ContentItem { Kind = ContentKind.Table, Text = table.TableName + " (" + table.Rows.Count + " rows)", Table = table });
            }
            foreach (ReportDocument subreport in report.SubreportList)
            {
                Add(subreport, ContentKind.Heading, "Subreport: " + subreport.DisplayName);
            }
        }

        /// <summary>
        /// A cell as text; binary columns (pictures) show their size only.
        /// </summary>
        internal static string CellText(object value)
        {
            byte[] bytes = value as byte[];
            if (bytes != null)
            {
                return "[" + bytes.Length + " bytes]";
            }
            return value == DBNull.Value || value == null ? "" : Convert.ToString(value);
        }
    }
}
