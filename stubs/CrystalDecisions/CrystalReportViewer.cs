/*
 * Stand-in for the report viewer control: it renders nothing real. Its ReportSource takes a
 * report document, or a cached report whose CreateReport it calls, and it lists the loaded
 * report's section names, one a line.
 */
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;

namespace CrystalDecisions.Windows.Forms {
    public class CrystalReportViewer : TextBox {
        private object reportSource;

        public CrystalReportViewer() {
            this.Multiline = true;
            this.ReadOnly = true;
        }

        public object ReportSource {
            get {
                return this.reportSource;
            }
            set {
                this.reportSource = value;
                ReportDocument report = value as ReportDocument ?? ((ICachedReport)value).CreateReport();
                this.Lines = report.ReportDefinition.Sections.Select(section => section.Name).ToArray();
            }
        }
    }
}
