/*
 * Binds this class to the embedded CrRptNotReceivedByFCI.rpt layout so callers can load and show
 * that report through the Crystal Reports ReportClass API. It declares no parameter properties and
 * exposes five sections by position.
 */
namespace SocietyModule
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System.ComponentModel;

    public class CrRptNotReceivedByFCI : ReportClass
    {
        /// <summary>
        /// ReportClass uses this name to find the report among the assembly's embedded resources,
        /// so it must match the namespace and file name of the .rpt. The empty setter silently
        /// drops any assigned value.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "SocietyModule.CrRptNotReceivedByFCI.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// This is the bare file name without the namespace prefix, and it is just as fixed as
        /// FullResourceName.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "CrRptNotReceivedByFCI.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// The getter always returns true, and assignments have no effect.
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
        /// Each SectionN getter indexes Sections by position, so Section1 to Section5 map to 0 to
        /// 4. The Browsable and serialization attributes keep these properties out of the property
        /// grid and out of designer-written code.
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

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                // This getter assumes the layout has at least five sections; removing or
                // reordering sections in the .rpt changes what this and the earlier getters
                // return.
                return base.ReportDefinition.Sections[4];
            }
        }
    }
}
