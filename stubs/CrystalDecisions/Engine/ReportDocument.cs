// Stand-in for the Crystal Reports runtime: the report document. It loads no .rpt layout; it keeps the
// data sources, parameter values, sections, report objects and subreports that the calling code binds
// and sets, and exports them as a plain listing (PDF) through ReportContent.
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.IO;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    /// <summary>
    /// A report: what the code binds to it (data tables, parameter values) and what it sets on its
    /// sections and objects. Sections, report objects and subreports named by the code exist on demand.
    /// </summary>
    public class ReportDocument : Component
    {
        private readonly List<DataTable> dataSources = new List<DataTable>();
        private ReportDefinition reportDefinition;
        private DataDefinition dataDefinition;
        private Subreports subreports;
        private string subreportName;

        public ReportDocument()
        {
        }

        internal ReportDocument(string subreportName)
        {
            this.subreportName = subreportName;
        }

        public ReportDefinition ReportDefinition
        {
            get
            {
                if (reportDefinition == null)
                {
                    reportDefinition = new ReportDefinition(this);
                }
                return reportDefinition;
            }
        }

        public DataDefinition DataDefinition
        {
            get
            {
                if (dataDefinition == null)
                {
                    dataDefinition = new DataDefinition();
                }
                return dataDefinition;
            }
        }

        public Subreports Subreports
        {
            get
            {
                if (subreports == null)
                {
                    subreports = new Subreports();
                }
                return subreports;
            }
        }

        /// <summary>
        /// The records of the report: the rows of the first table bound as its data source.
        /// </summary>
        public Rows Rows
        {
            get { return new Rows(dataSources.Count == 0 ? 0 : dataSources[0].Rows.Count); }
        }

        /// <summary>
        /// The name the listing shows: the subreport's name, the layout named by a typed report class,
        /// or the class name.
        /// </summary>
        internal virtual string DisplayName
        {
            get { return subreportName ?? GetType().Name; }
        }

        internal IList<DataTable> DataSources
        {
            get { return dataSources; }
        }

        internal IEnumerable<ReportDocument> SubreportList
        {
            get { return subreports == null ? new ReportDocument[0] : subreports.Items; }
        }

        /// <summary>
        /// Binds the table as the report's data. A null table (a data set that came back without the
        /// table asked for) binds none, and the report shows no rows.
        /// </summary>
        public void SetDataSource(DataTable dataTable)
        {
            dataSources.Clear();
            if (dataTable != null)
            {
                dataSources.Add(dataTable);
            }
        }

        public void SetDataSource(DataSet dataSet)
        {
            dataSources.Clear();
            if (dataSet != null)
            {
                foreach (DataTable table in dataSet.Tables)
                {
                    dataSources.Add(table);
                }
            }
        }

        public void SetParameterValue(string name, object value)
        {
            DataDefinition.ParameterFields.Get(name).Value = value;
        }

        public void ExportToDisk(ExportFormatType formatType, string fileName)
        {
            WriteFile(formatType, fileName, null);
        }

        public void Export(ExportOptions options)
        {
            DiskFileDestinationOptions disk = options.ExportDestinationOptions as DiskFileDestinationOptions;
            if (options.ExportDestinationType != ExportDestinationType.DiskFile || disk == null)
            {
                throw new ArgumentException("Only export to a disk file is supported.");
            }
            WriteFile(options.ExportFormatType, disk.DiskFileName, options.ExportFormatOptions as PdfRtfWordFormatOptions);
        }

        private void WriteFile(ExportFormatType formatType, string fileName, PdfRtfWordFormatOptions pageOptions)
        {
            using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                PdfExport.Write(new ReportContent(this), stream, pageOptions);
            }
        }

        /// <summary>
        /// Releases what was bound: data sources, parameter values and subreports.
        /// </summary>
        public void Close()
        {
            dataSources.Clear();
            dataDefinition = null;
            subreports = null;
        }
    }

    /// <summary>
    /// Base of the typed report classes: ResourceName names the layout the class stands for.
    /// </summary>
    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }

        internal override string DisplayName
        {
            get { return string.IsNullOrEmpty(ResourceName) ? GetType().Name : Path.GetFileNameWithoutExtension(ResourceName); }
        }
    }

    /// <summary>
    /// The subreports of a report, by name; a name not seen before gives a new, empty subreport.
    /// </summary>
    public class Subreports : SCRCollection
    {
        internal IEnumerable<ReportDocument> Items
        {
            get
            {
                foreach (object item in List)
                {
                    yield return (ReportDocument)item;
                }
            }
        }

        public ReportDocument this[string name]
        {
            get
            {
                foreach (ReportDocument report in Items)
                {
                    if (string.Equals(report.DisplayName, name, StringComparison.OrdinalIgnoreCase))
                    {
                        return report;
                    }
                }
                ReportDocument subreport = new ReportDocument(name);
                List.Add(subreport);
                return subreport;
            }
        }
    }

    /// <summary>
    /// The record count of a report.
    /// </summary>
    public class Rows
    {
        private readonly int count;

        internal Rows(int count)
        {
            this.count = count;
        }

        public int Count
        {
            get { return count; }
        }
    }

    /// <summary>
    /// Base of the stand-in's collections: Count over a plain list.
    /// </summary>
    public abstract class SCRCollection
    {
        internal readonly System.Collections.ArrayList List = new System.Collections.ArrayList();

        public int Count
        {
            get { return List.Count; }
        }
    }
}
