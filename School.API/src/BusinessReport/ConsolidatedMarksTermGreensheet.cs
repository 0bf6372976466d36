/*
 * Binds a Crystal Reports document to the embedded ConsolidatedMarksTermGreensheet.rpt resource
 * and exposes its seven sections by position. It also provides a cacheable component that hands
 * out new instances of that report. ConsolidatedMarksTermGreensheet maps each section property to
 * a fixed index in ReportDefinition.Sections, so the properties stay correct only while the .rpt
 * keeps that section order. CachedConsolidatedMarksTermGreensheet reports fixed caching settings
 * through ICachedReport and builds the report on demand in CreateReport.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace School.API.BusinessReport
{
    public class ConsolidatedMarksTermGreensheet : ReportClass
    {
        public ConsolidatedMarksTermGreensheet()
        {
        }

        /// <summary>
        /// The setter discards its value, so the report always loads from this resource name.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "ConsolidatedMarksTermGreensheet.rpt";
            }
            set
            {
                // do nothing. Resource name is fixed at design time
            }
        }

        /// <summary>
        /// Browsable(false) hides the section from the property grid, and
        /// DesignerSerializationVisibility.Hidden keeps the designer from writing it to code. The
        /// index order is Section1 at 0, Section2 at 1, GroupHeaderSection1 at 2, Section3 at 3,
        /// GroupFooterSection1 at 4, Section4 at 5 and Section5 at 6.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                return ReportDefinition.Sections[0];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section2
        {
            get
            {
                return ReportDefinition.Sections[1];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section GroupHeaderSection1
        {
            get
            {
                return ReportDefinition.Sections[2];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section3
        {
            get
            {
                return ReportDefinition.Sections[3];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection1
        {
            get
            {
                return ReportDefinition.Sections[4];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section4
        {
            get
            {
                return ReportDefinition.Sections[5];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                return ReportDefinition.Sections[6];
            }
        }
    }

    /// <summary>
    /// The toolbox icon is the report.bmp resource looked up next to the ExportOptions type.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedConsolidatedMarksTermGreensheet : Component, ICachedReport
    {
        public CachedConsolidatedMarksTermGreensheet()
        {
        }

        /// <summary>
        /// The getter is a constant true, so callers cannot turn caching off through this property.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            set
            {
                // do nothing. Caching is enabled  at design time
            }
        }

        /// <summary>
        /// A constant false; the setter ignores its value.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            {
                // do nothing.
            }
        }

        /// <summary>
        /// Always returns the shared CachedReportConstants.DEFAULT_TIMEOUT rather than a per-report
        /// value.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
                // do nothing. CachTimeOut is fixed at design time
            }
        }

        /// <summary>
        /// Builds a new report instance on every call and copies this component's Site onto it, so
        /// a report created inside a designer container is sited in that same container.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            School.API.BusinessReport.ConsolidatedMarksTermGreensheet rpt = new School.API.BusinessReport.ConsolidatedMarksTermGreensheet();
            rpt.Site = this.Site;
            return rpt;
        }

        /// <summary>
        /// The request argument is not read, so every request gets the same null result.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;

            // The default cache key is generated by ReportClientDocument based on
            // ReportSource, ReportDocument and SelectionFormula.
            // You can override the default key by returning your own string.

            return key;
        }
    }
}
