/*
 * Tests of the Sales Summary report, its cache object and the Book Form window that shows them.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Book_Form;
using CrystalDecisions.Windows.Forms;
using Xunit;

/// <summary>
/// Tests the report's typed sections, the cache object's CreateReport, and the controls the Book
/// Form builds from them.
/// </summary>
public class SalesSummaryTests {
    [Fact]
    public void EachTypedSectionIsTheSectionOfItsOwnName() {
        Sales_Summary report = new Sales_Summary();
        // Each typed property must resolve to the section whose Name matches the property's name,
        // Section1 through Section7.
        Assert.Equal("Section1", report.Section1.Name);
        Assert.Equal("Section2", report.Section2.Name);
        Assert.Equal("Section3", report.Section3.Name);
        Assert.Equal("Section4", report.Section4.Name);
        Assert.Equal("Section5", report.Section5.Name);
        Assert.Equal("Section6", report.Section6.Name);
        Assert.Equal("Section7", report.Section7.Name);
    }

    [Fact]
    public void CreateReportGivesANewReportWithTheComponentsSite() {
        CachedSales_Summary cached = new CachedSales_Summary();
        // Adding the component to a container gives it a non-null Site, which the later asserts
        // compare against.
        new Container().Add(cached);

        Sales_Summary first = Assert.IsType<Sales_Summary>(cached.CreateReport());
        Sales_Summary second = Assert.IsType<Sales_Summary>(cached.CreateReport());

        // Two calls must yield two distinct report objects, yet both carry the cache object's
        // Site.
        Assert.NotSame(first, second);
        Assert.NotNull(cached.Site);
        Assert.Same(cached.Site, first.Site);
        Assert.Same(cached.Site, second.Site);
    }

    [Fact]
    public void TheBookFormShowsTheTitlesAndTheSalesSummary() {
        using (BookForm form = new BookForm()) {
            DataGrid grid = form.Controls.OfType<DataGrid>().Single();
            CrystalReportViewer viewer = form.Controls.OfType<CrystalReportViewer>().Single();

            Assert.Equal("titles", Assert.IsType<titlesdataset.titlesDataTable>(grid.DataSource).TableName);
            // The viewer lists the report definition's sections in their stored order, which
            // differs from the numeric order of the typed properties.
            Assert.Equal(new[] { "Section1", "Section2", "Section6", "Section3", "Section7", "Section4", "Section5" }, viewer.Lines);
        }
    }
}
