// Stand-in for the Crystal Reports runtime: the export settings the code fills in before
// ReportDocument.Export (format, page range, destination file).
namespace CrystalDecisions.Shared
{
    public enum ExportFormatType
    {
        PortableDocFormat
    }

    public enum ExportDestinationType
    {
        DiskFile
    }

    public class ExportOptions
    {
        public ExportFormatType ExportFormatType { get; set; }

        /// <summary>
        /// PdfRtfWordFormatOptions for a page range; other values are ignored.
        /// </summary>
        public object ExportFormatOptions { get; set; }

        public ExportDestinationType ExportDestinationType { get; set; }

        /// <summary>
        /// DiskFileDestinationOptions naming the file written.
        /// </summary>
        public object ExportDestinationOptions { get; set; }
    }

    public class PdfRtfWordFormatOptions
    {
        public int FirstPageNumber { get; set; }

        public int LastPageNumber { get; set; }

        public bool UsePageRange { get; set; }
    }

    public class DiskFileDestinationOptions
    {
        public string DiskFileName { get; set; }
    }
}
