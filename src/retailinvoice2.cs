/*
 * Binds the embedded retailinvoice2.rpt layout to a typed Crystal Reports document and adds a
 * component that the report caching layer can ask for copies of it. retailinvoice2 gives the short
 * and namespace-qualified resource names and indexes into its section list. Cachedretailinvoice2
 * reports itself as cacheable, with no shared database logon and the library's default timeout. It
 * creates a fresh retailinvoice2 whenever CreateReport is called. Assigning to any of these
 * properties has no effect.
 */
using System;
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using System.Drawing.Printing;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using System.Drawing;

namespace CALRARIX
{
public class retailinvoice2 : ReportClass
{
	public retailinvoice2()
	{
	}

	public override string ResourceName
	{
		get
		{
			return "retailinvoice2.rpt";
		}
		set
		{
			// do nothing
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
			// do nothing
		}
	}

	public override string FullResourceName
	{
		get
		{
			// Must keep naming the same file as ResourceName, with the CALRARIX namespace in
			// front, as embedded resources are named in the manifest.
			return "CALRARIX.retailinvoice2.rpt";
		}
		set
		{
			// do nothing
		}
	}

#region Auto-generated code

	/// <summary>
	/// Browsable(false) keeps these sections out of the property grid, and the Hidden setting stops
	/// the designer writing them into serialized code.
	/// </summary>
	[Browsable(false)] 
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public CrystalDecisions.CrystalReports.Engine.Section Section1 
	{
		get
		{
			// This is an index-based lookup, with Section1 to Section5 mapping to positions 0 to 4.
			return ReportDefinition.Sections[0];
		}
	}

	[Browsable(false)] 
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public CrystalDecisions.CrystalReports.Engine.Section Section2 
	{
		get
		{
			return ReportDefinition.Sections[1];
		}
	}

	[Browsable(false)] 
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public CrystalDecisions.CrystalReports.Engine.Section Section3 
	{
		get
		{
			return ReportDefinition.Sections[2];
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)] 
	public CrystalDecisions.CrystalReports.Engine.Section Section4 
	{
		get
		{
			return ReportDefinition.Sections[3];
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)] 
	public CrystalDecisions.CrystalReports.Engine.Section Section5 
	{
		get
		{
			return ReportDefinition.Sections[4];
		}
	}


#endregion
}

[ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
public class Cachedretailinvoice2 : Component, ICachedReport
{
	public Cachedretailinvoice2()
	{
	}

	/// <summary>
	/// Always true, so the caching layer is told that copies of this report may be kept and reused.
	/// </summary>
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)] 
	public virtual bool IsCacheable 
	{
		get
		{
			return true;
		}
		set
		{
			// do nothing
		}
	}

	/// <summary>
	/// Always false, so database logon details are not shared between cached copies.
	/// </summary>
	[Browsable(false)] 
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual bool ShareDBLogonInfo 
	{
		get
		{
			return false;
		}
		set
		{
			// do nothing
		}
	}

	[Browsable(false)] 
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual System.TimeSpan CacheTimeOut 
	{
		get
		{
			return CachedReportConstants.DEFAULT_TIMEOUT;
		}
		set
		{
			// do nothing
		}
	}
	
	public virtual ReportDocument CreateReport()
	{
		// Built new on each call, so callers never share one document object; the component's Site
		// is copied across so both belong to the same container.
		retailinvoice2 rpt = new retailinvoice2();
		rpt.Site = this.Site;
		return rpt;
	}

	public virtual String GetCustomizedCacheKey(RequestContext request)
	{
		return null;
	}
}
}
