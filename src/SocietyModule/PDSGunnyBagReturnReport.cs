/*
 * Typed wrapper around the embedded PDSGunnyBagReturnReport.rpt layout. It gives the base
 * ReportClass the resource names it loads from and exposes the layout's five sections by position.
 * It declares no parameter accessors.
 */
namespace SocietyModule
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System.ComponentModel;

    public class PDSGunnyBagReturnReport : ReportClass
    {
        public PDSGunnyBagReturnReport()
        {
        }

        public override string FullResourceName
        {
            // This must match the embedded resource name, so renaming the namespace or the .rpt
            // file without changing this string stops the layout from being found.
            get { return @"SocietyModule.PDSGunnyBagReturnReport.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string ResourceName
        {
            get { return @"PDSGunnyBagReturnReport.rpt"; }
            set { }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1 => base.ReportDefinition.Sections[0];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2 => base.ReportDefinition.Sections[1];

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section3 => base.ReportDefinition.Sections[2];

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4 => base.ReportDefinition.Sections[3];

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section5 => base.ReportDefinition.Sections[4];
    }
}
