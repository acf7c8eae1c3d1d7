/*
 * Exposes the embedded wintrastateserialnoduplicate.rpt layout as a typed Crystal Reports
 * document, together with a component that produces instances of it for report caching. The report
 * class fixes its resource names and maps Section1 to Section5 onto section positions 0 to 4. The
 * cached wrapper returns constant caching settings and builds a new report on each CreateReport
 * call. All property setters ignore what is assigned.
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
public class wintrastateserialnoduplicate : ReportClass
{
	public wintrastateserialnoduplicate()
	{
	}

	public override string ResourceName
	{
		get
		{
			return "wintrastateserialnoduplicate.rpt";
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
			// Namespace-qualified form of ResourceName; the two strings name the same .rpt file.
			return "CALRARIX.wintrastateserialnoduplicate.rpt";
		}
		set
		{
			// do nothing
		}
	}

#region Auto-generated code

	/// <summary>
	/// Reads position 0 of ReportDefinition.Sections; Section5 reads position 4, so the definition
	/// must hold at least five sections.
	/// </summary>
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)] 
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

	[Browsable(false)] 
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

	[Browsable(false)] 
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
public class Cachedwintrastateserialnoduplicate : Component, ICachedReport
{
	public Cachedwintrastateserialnoduplicate()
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

	/// <summary>
	/// Returns the library's DEFAULT_TIMEOUT on every read; the setter cannot change it.
	/// </summary>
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
	/// Each call yields a separate report that carries this component's Site, so it shares the
	/// wrapper's container.
	/// </summary>
	public virtual ReportDocument CreateReport()
	{
		wintrastateserialnoduplicate rpt = new wintrastateserialnoduplicate();
		rpt.Site = this.Site;
		return rpt;
	}

	/// <summary>
	/// Null means no request-specific cache key is supplied, and the request is never inspected.
	/// </summary>
	public virtual String GetCustomizedCacheKey(RequestContext request)
	{
		return null;
	}
}
}
