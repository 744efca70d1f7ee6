/*
 * Presents the embedded CrystalReportGunnyBagIssue.rpt layout as a ReportClass. Three named
 * parameter properties and five section properties read from the base class by fixed index. No
 * state is kept here; each getter looks the item up afresh in the layout's definitions.
 */
namespace SocietyModule
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System.ComponentModel;

    public class CrystalReportGunnyBagIssue : ReportClass
    {
        /// <summary>
        /// This must match the manifest name of the embedded .rpt so the base class can load it.
        /// Any value assigned is dropped.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "SocietyModule.CrystalReportGunnyBagIssue.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Here the property order matches the report's parameter order: BabsIssueNo is 0,
        /// CenterName is 1 and Operation is 2. Reordering parameters inside the .rpt would silently
        /// swap what these properties return.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_BabsIssueNo
        {
            get
            {
                return base.DataDefinition.ParameterFields[0];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CenterName
        {
            get
            {
                return base.DataDefinition.ParameterFields[1];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Operation
        {
            get
            {
                return base.DataDefinition.ParameterFields[2];
            }
        }

        /// <summary>
        /// This is the file name alone, without the namespace. The setter has no body.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "CrystalReportGunnyBagIssue.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// The value is fixed at true regardless of assignment.
        /// </summary>
        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        /// <summary>
        /// The attributes hide these section properties from the property grid and from designer
        /// serialization.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                return base.ReportDefinition.Sections[0];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get
            {
                return base.ReportDefinition.Sections[1];
            }
        }

        /// <summary>
        /// This layout has no group sections, so the names and indexes line up one to one, with
        /// Section3 at index 2.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return base.ReportDefinition.Sections[2];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return base.ReportDefinition.Sections[3];
            }
        }

        /// <summary>
        /// The last section is at index 4, so the layout must contain at least five sections for
        /// this lookup to reach it.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                return base.ReportDefinition.Sections[4];
            }
        }
    }
}
