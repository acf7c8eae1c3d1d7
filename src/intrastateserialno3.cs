/*
 * Connects the embedded layout intrastateserialno3.rpt to a typed report class and offers that
 * class through a cacheable component. The report class returns fixed resource names so the
 * Crystal Reports engine can load the layout, and it exposes sections one to five by position from
 * the base ReportDefinition. Cachedintrastateserialno3 implements the cached-report contract with
 * constant answers, and its CreateReport call yields a new report object each time. The setters
 * throughout are empty, so none of these values can be altered by assignment.
 */
namespace CALRARIX {
    
    
    /// <summary>
    ///Summary description for intrastateserialno3.
    ///</summary>
    public class intrastateserialno3 : CrystalDecisions.CrystalReports.Engine.ReportClass {
        
        /// <summary>
        /// Holds no logic; the ReportClass base takes care of loading the layout.
        /// </summary>
        public intrastateserialno3() {
        }
        
        /// <summary>
        /// File name of the layout; assignments are ignored.
        /// </summary>
        public override string ResourceName {
            get {
                return "intrastateserialno3.rpt";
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
        /// The qualified name has to match the embedded resource exactly (namespace, then file
        /// name). Moving the .rpt or renaming the namespace without changing this string leaves the
        /// layout unfound.
        /// </summary>
        public override string FullResourceName {
            get {
                return "CALRARIX.intrastateserialno3.rpt";
            }
            set {
                // do nothing
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1 {
            get {
                // Zero-based lookup: Section1 reads index 0 and Section5 reads index 4. This
                // relies on the layout having at least five sections in that order.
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
    public class Cachedintrastateserialno3 : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport {
        public Cachedintrastateserialno3() {
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public virtual bool IsCacheable {
            get {
                // Cacheable is always true, whatever is assigned.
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
                // False keeps database logon details apart between cached copies.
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
                // Takes the default timeout constant from the library.
                return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
                // do nothing
            }
        }
        
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport() {
            // Each call returns a new report, so callers cannot disturb one another's instance.
            intrastateserialno3 rpt = new intrastateserialno3();
            // The report takes this component's Site, so it sits in the same container.
            rpt.Site = this.Site;
            return rpt;
        }
        
        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request) {
            // Null tells the caller that no request-specific key is supplied.
            return null;
        }
    }
}
