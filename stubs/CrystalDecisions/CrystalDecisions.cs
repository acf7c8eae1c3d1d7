// Stand-in for the report runtime, which does not exist here: only what the seven report files call.
// A layout is the embedded resource named by FullResourceName, one section name a line.
namespace CrystalDecisions.CrystalReports.Engine
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;

    /// <summary>
    /// Empty in this stub, while the Crystal Reports ReportDocument carries loading, exporting and
    /// printing members.
    /// </summary>
    public class ReportDocument : Component
    {
    }

    public abstract class ReportClass : ReportDocument
    {
        protected ReportClass()
        {
            // Reads the layout as plain text, one section name a line; the Crystal Reports runtime
            // loads a compiled .rpt report from this resource instead.
            Stream stream = this.GetType().Assembly.GetManifestResourceStream(this.FullResourceName);
            if (stream == null)
            {
                throw new InvalidOperationException("Report layout " + this.FullResourceName + " is not embedded.");
            }
            using (StreamReader reader = new StreamReader(stream))
            {
                string[] names = reader.ReadToEnd().Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                this.ReportDefinition = new ReportDefinition(names.Select(name => new Section(name)).ToArray());
            }
        }

        public abstract string ResourceName { get; set; }

        public abstract bool NewGenerator { get; set; }

        public abstract string FullResourceName { get; set; }

        public ReportDefinition ReportDefinition { get; private set; }
    }

    public class ReportDefinition
    {
        internal ReportDefinition(Section[] sections)
        {
            this.Sections = sections;
        }

        public Section[] Sections { get; private set; }
    }

    public class Section
    {
        internal Section(string name)
        {
            this.Name = name;
        }

        public string Name { get; private set; }
    }
}

namespace CrystalDecisions.Shared
{
    public class ExportOptions
    {
    }

    public class RequestContext
    {
    }
}

namespace CrystalDecisions.ReportSource
{
    using System;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;

    public interface ICachedReport
    {
        bool IsCacheable { get; set; }

        bool ShareDBLogonInfo { get; set; }

        TimeSpan CacheTimeOut { get; set; }

        ReportDocument CreateReport();

        string GetCustomizedCacheKey(RequestContext request);
    }

    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromMinutes(10);
    }
}
