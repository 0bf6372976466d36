/*
 * Wraps the embedded layout BankChequeDeposit.rpt in a typed ReportClass and pairs it with a
 * cache-aware factory. BankChequeDeposit maps eleven named properties onto fixed positions 0 to 10
 * of ReportDefinition.Sections, so reordering, adding or removing sections in the layout shifts
 * which section each name returns. CachedBankChequeDeposit answers the ICachedReport settings with
 * constants and creates a new report for each CreateReport call.
 */
using System;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;
using System.ComponentModel;
using System.Drawing;
using System.ComponentModel.Design;
using System.Security.Permissions;
using System.ComponentModel.Design.Serialization;


namespace School.API.BusinessReport {
    /// <summary>
    /// No fields are kept here. Every section property reads the live ReportDefinition, so changes
    /// made through one property are visible through the same index later.
    /// </summary>
    public class BankChequeDeposit : ReportClass {
        public BankChequeDeposit() {
        }
        
        /// <summary>
        /// The resource name is a constant.
        /// </summary>
        public override string ResourceName {
            get {
                return "BankChequeDeposit.rpt";
            }
            // The setter ignores any value, so the loaded layout stays BankChequeDeposit.rpt.
            set {
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1 {
            get {
                return this.ReportDefinition.Sections[0];
            }
        }
        
        /// <summary>
        /// The trailing digits in a name do not follow position. ReportHeaderSection21 is index 1,
        /// while ReportHeaderSection2 is index 2.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection21 {
            get {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection2 {
            get {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        /// <summary>
        /// Indexes 3, 4 and 5 are the three PH_ sections, in the order BoardGrade,
        /// InstrumentReceiptType, Bank. They sit before PageHeaderSection1 at index 6.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PH_BoardGrade {
            get {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PH_InstrumentReceiptType {
            get {
                return this.ReportDefinition.Sections[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PH_Bank {
            get {
                return this.ReportDefinition.Sections[5];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection1 {
            get {
                return this.ReportDefinition.Sections[6];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3 {
            get {
                return this.ReportDefinition.Sections[7];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4 {
            get {
                return this.ReportDefinition.Sections[8];
            }
        }
        
        /// <summary>
        /// This is a Section at index 9 despite its name, not an entry from
        /// DataDefinition.ParameterFields.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section parameter {
            get {
                return this.ReportDefinition.Sections[9];
            }
        }
        
        /// <summary>
        /// Index 10 is the last section this class expects. A layout with ten or fewer sections
        /// makes this getter fail.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5 {
            get {
                return this.ReportDefinition.Sections[10];
            }
        }
    }
    
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedBankChequeDeposit : Component, ICachedReport {
        
        public CachedBankChequeDeposit() {
        }
        
        /// <summary>
        /// Always true, and the setter is a no-op, so caching cannot be switched off here.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            set {
            }
        }
        
        /// <summary>
        /// Always false, and the setter is a no-op.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
            }
        }
        
        /// <summary>
        /// Every instance reports the same CachedReportConstants.DEFAULT_TIMEOUT, whatever is
        /// assigned.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut {
            get {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        
        /// <summary>
        /// Each call returns a separate BankChequeDeposit and copies this component's Site into it,
        /// including a null Site.
        /// </summary>
        public virtual ReportDocument CreateReport() {
            BankChequeDeposit rpt = new BankChequeDeposit();
            rpt.Site = this.Site;
            return rpt;
        }
        
        /// <summary>
        /// The request argument is never read, and the result is always null.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
             string cacheKey = null;
            return cacheKey;
        }
    }
}
