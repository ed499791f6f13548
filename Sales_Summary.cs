/*
 * Wraps an embedded report as a typed report class. The fixed resource name lets the engine find
 * the report, and each section property reads one entry of the loaded definition's section list by
 * a fixed position. The report must be loaded before any section property is read, because each
 * getter indexes straight into ReportDefinition.Sections.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace Book_Form {
    /// <summary>
    ///This is a class which wraps the underlying report engine ReportDocument when the report instance is created.
    /// </summary>
    /// It:-<li>Provides typed access of all sections in the report</li>
    /// <li>Provides overrides that allows the designer to locate the report</li>
    public class Sales_Summary : ReportClass {

        public Sales_Summary() {}

        /// <summary>
        /// The getter always returns the same name and the setter discards any value, so the
        /// resource name cannot be changed at runtime.
        /// </summary>
        public override string ResourceName
        {
            get { return "Sales Summary.rpt";}
            set { }
        }

        public CrystalDecisions.CrystalReports.Engine.Section Section1 {
            get {
                return this.ReportDefinition.Sections[0];
            }
        }

        public CrystalDecisions.CrystalReports.Engine.Section Section2 {
            get {
                return this.ReportDefinition.Sections[1];
            }
        }

        public CrystalDecisions.CrystalReports.Engine.Section Section6 {
            get {
                // Property numbers do not follow index order: Section6 reads index 2, the third
                // section, while Section3 reads index 3.
                return this.ReportDefinition.Sections[2];
            }
        }

        public CrystalDecisions.CrystalReports.Engine.Section Section3 {
            get {
                return this.ReportDefinition.Sections[3];
            }
        }

        public CrystalDecisions.CrystalReports.Engine.Section Section7 {
            get {
                return this.ReportDefinition.Sections[4];
            }
        }

        public CrystalDecisions.CrystalReports.Engine.Section Section4 {
            get {
                return this.ReportDefinition.Sections[5];
            }
        }

        public CrystalDecisions.CrystalReports.Engine.Section Section5 {
            get {
                return this.ReportDefinition.Sections[6];
            }
        }

    }
}
