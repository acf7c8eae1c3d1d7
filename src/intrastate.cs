/*
 * Exposes the embedded layout intrastate.rpt as the typed report class intrastate, together with a
 * component, Cachedintrastate, that a viewer or cache can use as its source. intrastate names the
 * layout resource for the Crystal Reports engine and offers the layout's first five sections as
 * Section1 to Section5. Cachedintrastate reports fixed caching settings and creates a fresh
 * intrastate on each CreateReport call. All setters here discard assignments, so the names and
 * settings stay constant.
 */
namespace CALRARIX {
    
    
    public class intrastate : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        /// <summary>
        /// No setup here; the base class loads the layout from the resource names below.
        /// </summary>
        public intrastate() {
        }
        
        /// <summary>
        /// Bare file name of the layout; the setter is left empty, so it cannot be reassigned.
        /// </summary>
        public override string ResourceName {
            get {
                return "intrastate.rpt";
            }
            set {
                // do nothing
            }
        }
        
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// The engine finds the embedded layout by this qualified name. It must follow the
        /// namespace and file name of the .rpt, or loading fails.
        /// </summary>
        public override string FullResourceName {
            get {
                return "CALRARIX.intrastate.rpt";
            }
            set {
                // do nothing
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1 {
            get {
                // Section lookups are positional: index 0 here, up to index 4 for Section5.
                // Reordering or removing sections in the layout changes what these properties
                // return.
                return base.ReportDefinition.Sections[0];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2 {
            get {
                return base.ReportDefinition.Sections[1];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3 {
            get {
                return base.ReportDefinition.Sections[2];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4 {
            get {
                return base.ReportDefinition.Sections[3];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5 {
            get {
                return base.ReportDefinition.Sections[4];
            }
        }
    }
    
    [System.Drawing.ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class Cachedintrastate : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport {
        public Cachedintrastate() {
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public virtual bool IsCacheable {
            get {
                // Always reports that the report may be cached.
                return true;
            }
            set {
                // do nothing
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                // Cached reports keep separate database logon details.
                return false;
            }
            set {
                // do nothing
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut {
            get {
                // The timeout is the library default, not one tuned for this report.
                return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
                // do nothing
            }
        }
        
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport() {
            // A fresh report on every call; no instance is kept or reused.
            intrastate rpt = new intrastate();
            // Sharing Site places the report in this component's design-time container.
            rpt.Site = this.Site;
            return rpt;
        }
        
        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request) {
            // No custom cache key is built from the request; null is returned every time.
            return null;
        }
    }
}
