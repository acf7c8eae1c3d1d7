/*
 * Pairs the embedded layout intersateserialno.rpt with a typed report class and a cache wrapper
 * for it. The intersateserialno class returns fixed short and qualified resource names so the
 * Crystal Reports engine can locate the layout, and it exposes sections one to five through the
 * base ReportDefinition. Cachedintersateserialno hands out new intersateserialno objects from
 * CreateReport, and it answers the cache questions with constants. Each property setter in the
 * file is empty, so assigned values have no effect.
 */
namespace CALRARIX {
    
    
    public class intersateserialno : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        /// <summary>
        /// Empty; the ReportClass base does all the work of loading the layout.
        /// </summary>
        public intersateserialno() {
        }
        
        /// <summary>
        /// Unqualified layout name; the setter keeps it fixed.
        /// </summary>
        public override string ResourceName {
            get {
                return "intersateserialno.rpt";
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
        /// Must equal the manifest name of the embedded .rpt (namespace plus file name). If the two
        /// drift apart, the layout cannot be found.
        /// </summary>
        public override string FullResourceName {
            get {
                return "CALRARIX.intersateserialno.rpt";
            }
            set {
                // do nothing
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1 {
            get {
                // Index 0 of the layout's section list. Section2 to Section5 read indices 1 to 4,
                // so the layout needs at least five sections in this order.
                return base.ReportDefinition.Sections[0];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2 {
            get {
                return base.ReportDefinition.Sections[1];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3 {
            get {
                return base.ReportDefinition.Sections[2];
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4 {
            get {
                return base.ReportDefinition.Sections[3];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5 {
            get {
                return base.ReportDefinition.Sections[4];
            }
        }
    }
    
    [System.Drawing.ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class Cachedintersateserialno : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport {
        public Cachedintersateserialno() {
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public virtual bool IsCacheable {
            get {
                // Fixed true; the setter ignores assignments.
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
                // Fixed false, so cached copies do not share database logon details.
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
                // Defers to the library-wide default timeout constant.
                return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
                // do nothing
            }
        }
        
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport() {
            // Builds a separate report for each call instead of reusing one.
            intersateserialno rpt = new intersateserialno();
            // The site is copied so the report sits in the same container as this component.
            rpt.Site = this.Site;
            return rpt;
        }
        
        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request) {
            // Null means this class supplies no custom key, whatever the request holds.
            return null;
        }
    }
}
