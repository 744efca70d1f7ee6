/*
 * Ties a typed ReportClass to the embedded report resource
 * SocietyModule.Reports.Receipt.DailyReceipt.rpt. It exposes that report's nine sections and two
 * date parameters through fixed positional indexes. Its resource-name properties have empty
 * setters, so the names cannot be changed at run time.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace SocietyModule.Reports.Receipt
{
	public class DailyReceipt : ReportClass
	{
		public DailyReceipt()
		{
		}

		public override string ResourceName
		{
			get
			{
				return "DailyReceipt.rpt";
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
		/// Namespace plus ResourceName; the two values must stay in step if the .rpt file is
		/// renamed or moved.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "SocietyModule.Reports.Receipt.DailyReceipt.rpt";
			}
			set
			{
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section1
		{
			get
			{
				// Sections are taken by position in the .rpt: 0–1 Section1–2, 2–3 group headers 1
				// then 2, 4 Section3, 5–6 group footers 2 then 1 (closing in reverse order of the
				// nested headers), 7–8 Section4–5. Adding or removing a section in the report
				// shifts every index after it.
				return ((ReportDocument)this).ReportDefinition.Sections[0];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section2
		{
			get
			{
				return ((ReportDocument)this).ReportDefinition.Sections[1];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection1
		{
			get
			{
				return ((ReportDocument)this).ReportDefinition.Sections[2];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection2
		{
			get
			{
				return ((ReportDocument)this).ReportDefinition.Sections[3];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section3
		{
			get
			{
				return ((ReportDocument)this).ReportDefinition.Sections[4];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupFooterSection2
		{
			get
			{
				return ((ReportDocument)this).ReportDefinition.Sections[5];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupFooterSection1
		{
			get
			{
				return ((ReportDocument)this).ReportDefinition.Sections[6];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section4
		{
			get
			{
				return ((ReportDocument)this).ReportDefinition.Sections[7];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section5
		{
			get
			{
				return ((ReportDocument)this).ReportDefinition.Sections[8];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_FromDate
		{
			get
			{
				// Parameters are also positional: index 0 is FromDate and 1 is ToDate. Reordering
				// them in the .rpt would swap what these properties return.
				return ((ReportDocument)this).DataDefinition.ParameterFields[0];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_ToDate
		{
			get
			{
				return ((ReportDocument)this).DataDefinition.ParameterFields[1];
			}
		}
	}
}
