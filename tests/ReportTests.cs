/*
 * Checks seven report classes and their Cached counterparts: each report must expose Section1 to
 * Section5 named like its embedded layout, and each cached component must build a fresh report of
 * its class sharing its site.
 */
using System.ComponentModel;
using System.Linq;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using Xunit;

namespace CALRARIX.Tests
{
    public class ReportTests
    {
        [Fact]
        public void EachReportGivesTheFiveSectionsOfItsEmbeddedLayout()
        {
            ReportClass[] reports = { new intersate2(), new intersateserialno(), new intrastate(), new intrastateserialno3(), new printstock(), new retailinvoice2(), new wintrastateserialnoduplicate() };
            string[] expected = { "ReportHeaderSection1", "PageHeaderSection1", "DetailSection1", "ReportFooterSection1", "PageFooterSection1" };
            foreach (ReportClass report in reports)
            {
                // A missing SectionN property makes GetProperty return null and GetValue throw,
                // failing the test.
                Assert.Equal(expected, Enumerable.Range(1, 5).Select(i => ((Section)report.GetType().GetProperty("Section" + i).GetValue(report)).Name));
            }
        }

        [Fact]
        public void EachCachedComponentCreatesANewReportOfItsClassSitedLikeItself()
        {
            ICachedReport[] components = { new Cachedintersate2(), new Cachedintersateserialno(), new Cachedintrastate(), new Cachedintrastateserialno3(), new Cachedprintstock(), new Cachedretailinvoice2(), new Cachedwintrastateserialnoduplicate() };
            Container container = new Container();
            foreach (ICachedReport component in components)
            {
                // Adding to a Container gives the component a Site; without one both Sites would
                // be null and the Assert.Same below would prove nothing.
                container.Add((IComponent)component);
                ReportDocument report = component.CreateReport();

                // For example Cachedprintstock must create a printstock.
                Assert.Equal(component.GetType().Name, "Cached" + report.GetType().Name);
                // Each call must build a new object, not hand back an earlier one.
                Assert.NotSame(report, component.CreateReport());
                Assert.Same(((IComponent)component).Site, report.Site);
                Assert.True(component.IsCacheable);
                Assert.False(component.ShareDBLogonInfo);
                Assert.Equal(CachedReportConstants.DEFAULT_TIMEOUT, component.CacheTimeOut);
                Assert.Null(component.GetCustomizedCacheKey(null));
            }
        }
    }
}
