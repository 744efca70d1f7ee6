/*
 * Wraps four Crystal Reports layouts in typed classes and gives each one a companion component
 * that builds it on demand. Each ReportClass subclass fixes the resource names used to find its
 * layout. It also exposes that layout's sections and parameter fields by their position in the
 * loaded definition. The matching Cached component implements ICachedReport: it reports fixed
 * caching settings, and its CreateReport builds a fresh report that takes on the component's Site.
 * Both halves of each pair follow the same pattern and share no state beyond that.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace SocietyModule
{
	/// <summary>
	/// Typed view of the MillReportDetailed layout, with nine sections and one parameter, all
	/// looked up by position.
	/// </summary>
	public class MillReportDetailed : ReportClass
	{
		public MillReportDetailed()
		{
		}
		/// <summary>
		/// The setter discards its value, so the name returned here always stands. The same holds
		/// for the other overridden properties in this file.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "MillReportDetailed.rpt";
			}
			set
			{
			}
		}
		/// <summary>
		/// Fixed to true for every report class in this file, and assignments cannot change it.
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
		/// Namespace-qualified form of ResourceName. ReportClass uses it to find the layout among
		/// the assembly's embedded resources, so it must match the embedded file's name exactly.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "SocietyModule.MillReportDetailed.rpt";
			}
			set
			{
			}
		}
		/// <summary>
		/// Each section property reads ReportDefinition.Sections by a fixed index. The index has to
		/// match the section's position in the loaded layout, so reordering sections in the .rpt
		/// file changes what these properties return.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section1
		{
			get
			{
				return ReportDefinition.Sections[0];
			}
		}

  
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section2
		{
			get
			{
				return ReportDefinition.Sections[1];
			}
		}
 
		/// <summary>
		/// The two group headers sit at indexes 2 and 3, before the detail section at index 4.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection1
		{
			get
			{
				return ReportDefinition.Sections[2];
			}
		}
  
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection2
		{
			get
			{
				return ReportDefinition.Sections[3];
			}
		}
 
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section3
		{
			get
			{
				return ReportDefinition.Sections[4];
			}
		}
 
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupFooterSection2
		{
			get
			{
				return ReportDefinition.Sections[5];
			}
		}
 
		/// <summary>
		/// Footers close in reverse order of their headers. GroupFooterSection2, the inner group,
		/// comes at index 5, and GroupFooterSection1, the outer group, at index 6.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupFooterSection1
		{
			get
			{
				return ReportDefinition.Sections[6];
			}
		}
 
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section4
		{
			get
			{
				return ReportDefinition.Sections[7];
			}
		}

  
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section5
		{
			get
			{
				return ReportDefinition.Sections[8];
			}
		}

  
		/// <summary>
		/// The first and only parameter field, at index 0. Callers set its value through this
		/// property before the report runs.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_Mill_ID
		{
			get
			{
				return DataDefinition.ParameterFields[0];
			}
		}
	}

	/// <summary>
	/// ICachedReport component that supplies MillReportDetailed instances on request, with fixed
	/// cache settings.
	/// </summary>
	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedMillReportDetailed : System.ComponentModel.Component, ICachedReport
	{
		public CachedMillReportDetailed()
		{
		}
    
		/// <summary>
		/// Always true, so MillReportDetailed instances are offered for caching. Assigned values
		/// are ignored.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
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
		/// Always false, so database logon details are not shared through this component. The
		/// setter ignores its value.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			get
			{
				return false;
			}
			set
			{
			}	
		}
  
		/// <summary>
		/// Returns the shared default timeout from CachedReportConstants rather than a value
		/// specific to this report.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TimeSpan CacheTimeOut
		{
			get
			{
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set
			{
			}
		}

		/// <summary>
		/// Builds a new report instance on every call instead of reusing an earlier one.
		/// </summary>
		public virtual ReportDocument CreateReport()
		{
			MillReportDetailed rpt = new MillReportDetailed();
			// Gives the new report the same site as this component, which may be null when the
			// component is not sited.
			rpt.Site = this.Site;
			return rpt;
		}

		/// <summary>
		/// Returns null for every request, so no per-request cache key is supplied.
		/// </summary>
		public virtual string GetCustomizedCacheKey(RequestContext request)			
		{
			string key = null;

			return key;
		}
	}

	/// <summary>
	/// Typed view of DOCancellationRpt, a layout with a single group and seven sections.
	/// </summary>
	public class DOCancellationRpt : ReportClass
	{
		public DOCancellationRpt()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "DOCancellationRpt.rpt";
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
		public override string FullResourceName
		{
			get
			{
				return "SocietyModule.DOCancellationRpt.rpt";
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
				return ReportDefinition.Sections[0];
			}
		}

  
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section2
		{
			get
			{
				return ReportDefinition.Sections[1];
			}
		}
 
		/// <summary>
		/// The only group header, at index 2, directly before the detail section at index 3.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection1
		{
			get
			{
				return ReportDefinition.Sections[2];
			}
		}
  
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section3
		{
			get
			{
				return ReportDefinition.Sections[3];
			}
		}
 
		/// <summary>
		/// The single group's footer sits at index 4, right after the details.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupFooterSection1
		{
			get
			{
				return ReportDefinition.Sections[4];
			}
		}
 
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section4
		{
			get
			{
				return ReportDefinition.Sections[5];
			}
		}

  
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section5
		{
			get
			{
				return ReportDefinition.Sections[6];
			}
		}

  
		/// <summary>
		/// The only parameter field, at index 0.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_completed
		{
			get
			{
				return DataDefinition.ParameterFields[0];
			}
		}
	}

	/// <summary>
	/// Builds DOCancellationRpt instances, following the same cache settings and creation steps as
	/// CachedMillReportDetailed.
	/// </summary>
	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedDOCancellationRpt : System.ComponentModel.Component, ICachedReport
	{
		public CachedDOCancellationRpt()
		{
		}
    
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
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
		public virtual bool ShareDBLogonInfo
		{
			get
			{
				return false;
			}
			set
			{
			}	
		}
  
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TimeSpan CacheTimeOut
		{
			get
			{
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set
			{
			}
		}

		public virtual ReportDocument CreateReport()
		{
			// A fresh instance each call; Site is copied on the next line, as in the other
			// companions.
			DOCancellationRpt rpt = new DOCancellationRpt();
			rpt.Site = this.Site;
			return rpt;
		}

		/// <summary>
		/// Always null, whatever the request.
		/// </summary>
		public virtual string GetCustomizedCacheKey(RequestContext request)			
		{
			string key = null;

			return key;
		}
	}

	/// <summary>
	/// Typed view of DailyReceiptMaize, with nine sections and two date parameters.
	/// </summary>
	public class DailyReceiptMaize : ReportClass
	{
		public DailyReceiptMaize()
		{
		}
		public override string ResourceName
		{
			get
			{
				return "DailyReceiptMaize.rpt";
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
		public override string FullResourceName
		{
			get
			{
				return "SocietyModule.DailyReceiptMaize.rpt";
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
				return ReportDefinition.Sections[0];
			}
		}

  
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section2
		{
			get
			{
				return ReportDefinition.Sections[1];
			}
		}
 
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection1
		{
			get
			{
				return ReportDefinition.Sections[2];
			}
		}
  
		/// <summary>
		/// Although named Section3, this header is at index 3 and is the second group header; the
		/// number in the name does not give its position.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection3
		{
			get
			{
				return ReportDefinition.Sections[3];
			}
		}
 
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section3
		{
			get
			{
				return ReportDefinition.Sections[4];
			}
		}
 
		/// <summary>
		/// Inner footer at index 5, followed by GroupFooterSection1 at index 6, mirroring the
		/// header order.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupFooterSection3
		{
			get
			{
				return ReportDefinition.Sections[5];
			}
		}
 
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupFooterSection1
		{
			get
			{
				return ReportDefinition.Sections[6];
			}
		}
 
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section4
		{
			get
			{
				return ReportDefinition.Sections[7];
			}
		}

  
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section5
		{
			get
			{
				return ReportDefinition.Sections[8];
			}
		}

  
		/// <summary>
		/// FromDate is at index 0 and ToDate at index 1, so both indexes must match the parameter
		/// order in the layout.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_FromDate
		{
			get
			{
				return DataDefinition.ParameterFields[0];
			}
		}

  
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_ToDate
		{
			get
			{
				return DataDefinition.ParameterFields[1];
			}
		}
	}

	/// <summary>
	/// Companion component that produces DailyReceiptMaize reports on demand.
	/// </summary>
	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedDailyReceiptMaize : System.ComponentModel.Component, ICachedReport
	{
		public CachedDailyReceiptMaize()
		{
		}
    
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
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
		public virtual bool ShareDBLogonInfo
		{
			get
			{
				return false;
			}
			set
			{
			}	
		}
  
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TimeSpan CacheTimeOut
		{
			get
			{
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set
			{
			}
		}

		public virtual ReportDocument CreateReport()
		{
			// Each call returns an independent instance, so parameter values set on one report do
			// not carry over to the next.
			DailyReceiptMaize rpt = new DailyReceiptMaize();
			rpt.Site = this.Site;
			return rpt;
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)			
		{
			string key = null;

			return key;
		}
	}

	/// <summary>
	/// Typed view of the DailyReceiprReport2 Backup layout: nine sections and three parameters.
	/// </summary>
	public class DailyReceiprReport2_Backup : ReportClass
	{
		public DailyReceiprReport2_Backup()
		{
		}
		public override string ResourceName
		{
			get
			{
				// The resource name contains a space where the class name has an underscore, so
				// this string is taken from the layout file's name rather than built from the
				// class name.
				return "DailyReceiprReport2 Backup.rpt";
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
		public override string FullResourceName
		{
			get
			{
				// Must keep the same spelling and space as the embedded layout file, or the layout
				// cannot be found.
				return "SocietyModule.DailyReceiprReport2 Backup.rpt";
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
				return ReportDefinition.Sections[0];
			}
		}

  
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section2
		{
			get
			{
				return ReportDefinition.Sections[1];
			}
		}
 
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection1
		{
			get
			{
				return ReportDefinition.Sections[2];
			}
		}
  
		/// <summary>
		/// Second group header at index 3, paired with GroupFooterSection2 at index 5.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection2
		{
			get
			{
				return ReportDefinition.Sections[3];
			}
		}
 
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section3
		{
			get
			{
				return ReportDefinition.Sections[4];
			}
		}
 
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupFooterSection2
		{
			get
			{
				return ReportDefinition.Sections[5];
			}
		}
 
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupFooterSection1
		{
			get
			{
				return ReportDefinition.Sections[6];
			}
		}
 
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section4
		{
			get
			{
				return ReportDefinition.Sections[7];
			}
		}

  
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section5
		{
			get
			{
				return ReportDefinition.Sections[8];
			}
		}

  
		/// <summary>
		/// FromDate, EndDate and RDate are read from indexes 0, 1 and 2 in that order.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_FromDate
		{
			get
			{
				return DataDefinition.ParameterFields[0];
			}
		}

  
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_EndDate
		{
			get
			{
				return DataDefinition.ParameterFields[1];
			}
		}

  
		/// <summary>
		/// Third parameter field, at index 2; the layout must define at least three parameters for
		/// this lookup to succeed.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_RDate
		{
			get
			{
				return DataDefinition.ParameterFields[2];
			}
		}
	}

	/// <summary>
	/// Supplies DailyReceiprReport2_Backup instances, with the same caching settings as the other
	/// companions.
	/// </summary>
	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedDailyReceiprReport2_Backup : System.ComponentModel.Component, ICachedReport
	{
		public CachedDailyReceiprReport2_Backup()
		{
		}
    
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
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
		public virtual bool ShareDBLogonInfo
		{
			get
			{
				return false;
			}
			set
			{
			}	
		}
  
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TimeSpan CacheTimeOut
		{
			get
			{
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set
			{
			}
		}

		/// <summary>
		/// Creates the report fresh and passes on this component's Site before returning it.
		/// </summary>
		public virtual ReportDocument CreateReport()
		{
			DailyReceiprReport2_Backup rpt = new DailyReceiprReport2_Backup();
			rpt.Site = this.Site;
			return rpt;
		}

		/// <summary>
		/// Returns null, so there is no customized cache key for this report either.
		/// </summary>
		public virtual string GetCustomizedCacheKey(RequestContext request)			
		{
			string key = null;

			return key;
		}
	}
}
