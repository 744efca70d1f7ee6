/*
 * Typed wrapper around the CrystalReportFarmerPaniyan.rpt layout. The base ReportClass locates the
 * layout through the resource names returned here. The properties below expose the layout's eleven
 * sections and its single parameter by position, and read the loaded definition on each access.
 */
namespace SocietyModule
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System.ComponentModel;

    public class CrystalReportFarmerPaniyan : ReportClass
    {
        public CrystalReportFarmerPaniyan()
        {
        }

        public override string FullResourceName
        {
            // This namespace-qualified name must match the embedded resource name, so renaming the
            // namespace or the .rpt file without changing this string stops the layout from being
            // found.
            get { return @"SocietyModule.CrystalReportFarmerPaniyan.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string ResourceName
        {
            get { return @"CrystalReportFarmerPaniyan.rpt"; }
            set { }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1 => base.ReportDefinition.Sections[0];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2 => base.ReportDefinition.Sections[1];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection1 => base.ReportDefinition.Sections[2];

        /// <summary>
        /// Group numbers do not follow positions. Headers 1, 3 and 4 sit at indexes 2 to 4, and
        /// footers 4, 3 and 1 sit at indexes 6 to 8, so they close in the reverse order of opening.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection3 => base.ReportDefinition.Sections[3];

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section GroupHeaderSection4 => base.ReportDefinition.Sections[4];

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section3 => base.ReportDefinition.Sections[5];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection4 => base.ReportDefinition.Sections[6];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection3 => base.ReportDefinition.Sections[7];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection1 => base.ReportDefinition.Sections[8];

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section4 => base.ReportDefinition.Sections[9];

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section5 => base.ReportDefinition.Sections[10];

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_Village_ID => base.DataDefinition.ParameterFields[0];
    }
}
