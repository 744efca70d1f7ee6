/*
 * Exposes the embedded CrystalReport101.rpt layout through ReportClass, with a single Village_ID
 * parameter and nine sections arranged around two group levels. Each property is a read-only
 * lookup into the base class's definitions by fixed index, so the class holds no state. Its
 * correctness rests entirely on the .rpt keeping the same parameter and section order.
 */
namespace SocietyModule
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System.ComponentModel;

    public class CrystalReport101 : ReportClass
    {
        /// <summary>
        /// ReportClass loads the layout from the embedded resource with exactly this name. Renaming
        /// the .rpt or moving it to another namespace breaks the lookup. Assignments are ignored.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "SocietyModule.CrystalReport101.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// This is the report's only parameter, so it is index 0 in ParameterFields.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Village_ID
        {
            get
            {
                return base.DataDefinition.ParameterFields[0];
            }
        }

        public override string ResourceName
        {
            get
            {
                return "CrystalReport101.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// The fixed value is true, and the empty setter means callers cannot change it.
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
        /// The two group headers open in order, index 2 for group 1 and then index 3 for group 2.
        /// The footers later close them in reverse.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection1
        {
            get
            {
                return base.ReportDefinition.Sections[2];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection2
        {
            get
            {
                return base.ReportDefinition.Sections[3];
            }
        }

        /// <summary>
        /// Section3 lies inside both groups at index 4, after both headers and before both footers.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return base.ReportDefinition.Sections[4];
            }
        }

        /// <summary>
        /// The footers mirror the headers. GroupFooterSection2 is at 5 and closes the inner group
        /// before GroupFooterSection1 at 6 closes the outer one.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection2
        {
            get
            {
                return base.ReportDefinition.Sections[5];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection1
        {
            get
            {
                return base.ReportDefinition.Sections[6];
            }
        }

        /// <summary>
        /// Counting all four group sections, Section4 is index 7 rather than 3. A change to the
        /// number of groups in the layout moves it.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return base.ReportDefinition.Sections[7];
            }
        }

        /// <summary>
        /// This is the final section, at index 8. The layout must have nine sections, or this
        /// lookup will not reach it.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                return base.ReportDefinition.Sections[8];
            }
        }
    }
}
