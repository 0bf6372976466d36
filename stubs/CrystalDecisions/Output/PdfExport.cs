// Stand-in for the Crystal Reports runtime: writes a report's ReportContent as a plain text PDF with
// PDFsharp (NuGet), A4 pages, the rows of each data table one line each, long lines wrapped.
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using CrystalDecisions.Shared;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace CrystalDecisions
{
    internal static class PdfExport
    {
        private const double Margin = 40;
        private const string FontFamily = "Segoe WP";
        private static readonly object FontLock = new object();

        /// <summary>
        /// Crystal Reports exports the report's designed layout. This stub instead writes a plain
        /// text listing of ReportContent in one fixed font family, and the only export setting it
        /// reads is the page range.
        /// </summary>
        internal static void Write(ReportContent content, Stream stream, PdfRtfWordFormatOptions pageOptions)
        {
            lock (FontLock)
            {
                // The fonts come with PDFsharp's font package, so no system font is needed.
                if (GlobalFontSettings.FontResolver == null)
                {
                    GlobalFontSettings.FontResolver = new PdfSharp.Snippets.Font.SegoeWpFontResolver();
                }
            }
            PdfDocument document = new PdfDocument();
            document.Info.Title = content.Name;
            PageWriter writer = new PageWriter(document);
            foreach (ContentItem item in content.Items)
            {
                switch (item.Kind)
                {
                    case ContentKind.Title:
                        writer.Line(item.Text, 14, true);
                        break;
                    case ContentKind.Heading:
                        writer.Space();
                        writer.Line(item.Text, 12, true);
                        break;
                    case ContentKind.Text:
                        writer.Line(item.Text, item.FontSize > 0 ? item.FontSize : 10, item.Bold);
                        break;
                    case ContentKind.PageBreak:
                        writer.NewPage();
                        break;
                    // Crystal Reports places field values where the layout puts them. Here a
                    // header line of column names is written, then each data row becomes one line
                    // of cell texts joined by " | ".
                    case ContentKind.Table:
                        writer.Space();
                        writer.Line(item.Text, 10, true);
                        writer.Line(string.Join(" | ", item.Table.Columns.Cast<DataColumn>().Select(c => c.ColumnName)), 8, true);
                        foreach (DataRow row in item.Table.Rows)
                        {
                            writer.Line(string.Join(" | ", row.ItemArray.Select(ReportContent.CellText)), 8, false);
                        }
                        break;
                }
            }
            writer.Close();
            if (pageOptions != null && pageOptions.UsePageRange)
            {
                // Only pages FirstPageNumber to LastPageNumber (1-based) are kept.
                for (int i = document.PageCount; i >= 1; i--)
                {
                    if (i < pageOptions.FirstPageNumber || i > pageOptions.LastPageNumber)
                    {
                        document.Pages.RemoveAt(i - 1);
                    }
                }
                if (document.PageCount == 0)
                {
                    document.AddPage();
                }
            }
            document.Save(stream, false);
        }

        /// <summary>
        /// Puts lines on pages top to bottom, starting a new page when one is full.
        /// </summary>
        private sealed class PageWriter
        {
            private readonly PdfDocument document;
            private readonly Dictionary<string, XFont> fonts = new Dictionary<string, XFont>();
            private PdfPage page;
            private XGraphics graphics;
            private double y;

            internal PageWriter(PdfDocument document)
            {
                this.document = document;
                NewPage();
            }

            internal void NewPage()
            {
                Close();
                page = document.AddPage();
                graphics = XGraphics.FromPdfPage(page);
                y = Margin;
            }

            internal void Close()
            {
                if (graphics != null)
                {
                    graphics.Dispose();
                    graphics = null;
                }
            }

            internal void Space()
            {
                y += 6;
            }

            internal void Line(string text, double size, bool bold)
            {
                XFont font = Font(size, bold);
                double width = page.Width.Point - 2 * Margin;
                double height = font.GetHeight() * 1.15;
                string rest = text ?? "";
                do
                {
                    int length = Fit(rest, font, width);
                    if (y + height > page.Height.Point - Margin)
                    {
                        NewPage();
                    }
                    graphics.DrawString(rest.Substring(0, length), font, XBrushes.Black, new XPoint(Margin, y + font.GetHeight()));
                    y += height;
                    rest = rest.Substring(length);
                }
                while (rest.Length > 0);
            }

            /// <summary>
            /// How many characters of the text fit on one line, at least one.
            /// </summary>
            private int Fit(string text, XFont font, double width)
            {
                int length = text.Length;
                while (length > 1 && graphics.MeasureString(text.Substring(0, length), font).Width > width)
                {
                    length = length * 9 / 10;
                }
                return length;
            }

            private XFont Font(double size, bool bold)
            {
                string key = size + (bold ? "b" : "");
                XFont font;
                if (!fonts.TryGetValue(key, out font))
                {
                    font = new XFont(FontFamily, size, bold ? XFontStyleEx.Bold : XFontStyleEx.Regular);
                    fonts[key] = font;
                }
                return font;
            }
        }
    }
}
