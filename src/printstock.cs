/*
 * Wraps a compiled report layout, kept as an embedded resource, in a typed Crystal Reports
 * document, and pairs it with a component that supplies new copies of it for report caching.
 * printstock names the resource and exposes five report sections by position. Cachedprintstock
 * answers the caching questions with fixed values and builds a new printstock on each CreateReport
 * call. Every setter in both classes throws its value away, so none of these answers can be
 * changed at runtime.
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
public class printstock : ReportClass
{
	public printstock()
	{
	}

	public override string ResourceName
	{
		get
		{
			return "printstock.rpt";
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

	/// <summary>
	/// Prefixes ResourceName with the CALRARIX namespace, which is how .NET names an embedded
	/// resource in that namespace in the assembly manifest.
	/// </summary>
	public override string FullResourceName
	{
		get
		{
			return "CALRARIX.printstock.rpt";
		}
		set
		{
			// do nothing
		}
	}

#region Auto-generated code

	/// <summary>
	/// Section1 to Section5 read positions 0 to 4 of the loaded definition, so the layout needs at
	/// least five sections before any of these is read.
	/// </summary>
	[Browsable(false)] 
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public CrystalDecisions.CrystalReports.Engine.Section Section1 
	{
		get
		{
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

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)] 
	public CrystalDecisions.CrystalReports.Engine.Section Section3 
	{
		get
		{
			return ReportDefinition.Sections[2];
		}
	}

	[Browsable(false)] 
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
public class Cachedprintstock : Component, ICachedReport
{
	public Cachedprintstock()
	{
	}

	[Browsable(false)] 
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
	
	/// <summary>
	/// Each call returns a separate report instead of a shared one, and passes on this component's
	/// Site so the report sits in the same container as its wrapper.
	/// </summary>
	public virtual ReportDocument CreateReport()
	{
		printstock rpt = new printstock();
		rpt.Site = this.Site;
		return rpt;
	}

	/// <summary>
	/// Returning null supplies no key taken from the request, and the RequestContext argument is
	/// never read.
	/// </summary>
	public virtual String GetCustomizedCacheKey(RequestContext request)
	{
		return null;
	}
}
}
