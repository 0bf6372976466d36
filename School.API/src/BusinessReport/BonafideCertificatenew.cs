/*
 * A typed ReportClass for a Crystal Reports layout. ResourceName points the engine at the embedded
 * BonafideCertificatenew.rpt, and six properties expose layout sections by their fixed positions 0
 * through 5 in ReportDefinition.Sections. Data and parameters are supplied through the inherited
 * ReportClass members, not through anything declared here.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
namespace School.API.BusinessReport
{
    public class BonafideCertificatenew : ReportClass
    {
        public BonafideCertificatenew()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "BonafideCertificatenew.rpt";
            }
            // The setter discards its value, so the engine keeps loading
            // BonafideCertificatenew.rpt whatever is assigned.
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Browsable(false) keeps this out of the property grid, and the Hidden setting keeps the
        /// designer from serializing it into generated code; each section property carries the same
        /// pair.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                return this.ReportDefinition.Sections[0];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection1
        {
            get
            {
                // The index is positional within the .rpt layout, so PageHeaderSection1 returns
                // whatever section sits third. Moving sections in the layout shifts what every one
                // of these properties returns.
                return this.ReportDefinition.Sections[2];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return this.ReportDefinition.Sections[5];
            }
        }
    }
}
