/*
 * Wraps the embedded CrstlRptBillForSK.rpt layout as a typed ReportClass, with four parameter
 * fields and seven sections reachable through named properties. The Parameter_ properties hand
 * back the report's own parameter field objects so callers can work with them by name instead of
 * by index. Every accessor reads straight from the base class's DataDefinition or
 * ReportDefinition, so the class keeps no state of its own and depends only on the layout's
 * ordering.
 */
namespace SocietyModule
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System.ComponentModel;

    public class CrstlRptBillForSK : ReportClass
    {
        /// <summary>
        /// The name must equal the resource name the .rpt is embedded under, or the base class
        /// cannot locate the layout. The setter discards whatever is assigned.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "SocietyModule.CrstlRptBillForSK.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Parameter indexes follow the order of ParameterFields inside the report, not the order
        /// of these properties. BuildDate sits at 3, while MotaRate, PatlaRate and SarnaRate take
        /// 0, 1 and 2.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_BuildDate
        {
            get
            {
                return base.DataDefinition.ParameterFields[3];
            }
        }

        /// <summary>
        /// MotaRate is the first parameter in the report. If a parameter is added, removed or
        /// reordered in the layout, these indexes point at different fields with no compile-time
        /// warning.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_MotaRate
        {
            get
            {
                return base.DataDefinition.ParameterFields[0];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_PatlaRate
        {
            get
            {
                return base.DataDefinition.ParameterFields[1];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_SarnaRate
        {
            get
            {
                return base.DataDefinition.ParameterFields[2];
            }
        }

        /// <summary>
        /// This is the short resource name. Like the other overrides here, its setter ignores the
        /// value.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "CrstlRptBillForSK.rpt";
            }
            set
            {
            }
        }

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
        /// These attributes hide the section properties from the property grid and keep the
        /// designer from serializing them.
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
        /// The group sections interleave with the numbered ones. The indexes run as follows:
        /// Section1 is 0, Section2 is 1, GroupHeaderSection2 is 2, Section3 is 3 and
        /// GroupFooterSection2 is 4. Section3 therefore sits between the group header and the group
        /// footer.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection2
        {
            get
            {
                return base.ReportDefinition.Sections[2];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return base.ReportDefinition.Sections[3];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection2
        {
            get
            {
                return base.ReportDefinition.Sections[4];
            }
        }

        /// <summary>
        /// Because the two group sections come first, Section4 reads index 5, not 3. Adding or
        /// dropping a group in the layout shifts this index and every one after it.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return base.ReportDefinition.Sections[5];
            }
        }

        /// <summary>
        /// This is the last of the seven sections, at index 6.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                return base.ReportDefinition.Sections[6];
            }
        }
    }
}
