/*
 * Ties the embedded report layout intersate2.rpt to a typed report class and wraps that class in a
 * cacheable component. The intersate2 class fixes the resource names the Crystal Reports engine
 * uses to find the layout, and it exposes the layout's first five sections by position.
 * Cachedintersate2 is what a viewer or report cache holds: each CreateReport call builds a fresh
 * intersate2, and its cache settings are fixed values. Every setter in both classes discards the
 * assigned value, so none of these settings can change at runtime.
 */
namespace CALRARIX {
    
    
    public class intersate2 : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        /// <summary>
        /// The constructor does nothing itself; loading the layout is left to the ReportClass base.
        /// </summary>
        public intersate2() {
        }
        
        /// <summary>
        /// Short resource name of the layout. The empty setter means a designer or caller cannot
        /// point this class at another file.
        /// </summary>
        public override string ResourceName {
            get {
                return "intersate2.rpt";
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
        /// Namespace-qualified name of the embedded layout. It has to match the resource's manifest
        /// name for the layout to be found, so renaming the namespace or the .rpt means updating
        /// this string too.
        /// </summary>
        public override string FullResourceName {
            get {
                return "CALRARIX.intersate2.rpt";
            }
            set {
                // do nothing
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1 {
            get {
                // Sections are read by zero-based position: Section1 is index 0 and Section5 is
                // index 4. These getters expect the layout to keep at least five sections in this
                // order.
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
    public class Cachedintersate2 : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport {
        public Cachedintersate2() {
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                // Always reports the component as cacheable, and assignments are discarded.
                return true;
            }
            set {
                // do nothing
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public virtual bool ShareDBLogonInfo {
            get {
                // Database logon details are not shared between cached instances.
                return false;
            }
            set {
                // do nothing
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public virtual System.TimeSpan CacheTimeOut {
            get {
                // Uses the library's default timeout rather than a value chosen for this report.
                return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
                // do nothing
            }
        }
        
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport() {
            // A new report object on every call, so two callers never receive the same instance.
            intersate2 rpt = new intersate2();
            // Copying Site gives the new report the same design-time container as this component.
            rpt.Site = this.Site;
            return rpt;
        }
        
        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request) {
            // Returning null gives no key of its own for the request.
            return null;
        }
    }
}
