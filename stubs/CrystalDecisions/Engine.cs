/*
 * Stand-in for the report engine, not the engine itself: a report's definition is a text file of
 * section names, one a line, embedded in the assembly of the report's own class under the name
 * that ResourceName gives. It is loaded on the first read of ReportDefinition.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;

namespace CrystalDecisions.CrystalReports.Engine {
    public abstract class ReportDocument : Component {
        private ReportDefinition reportDefinition;

        public ReportDefinition ReportDefinition {
            get {
                if (this.reportDefinition == null) {
                    this.reportDefinition = this.Load();
                }
                return this.reportDefinition;
            }
        }

        internal abstract ReportDefinition Load();
    }

    public class ReportClass : ReportDocument {
        public virtual string ResourceName { get; set; }

        internal override ReportDefinition Load() {
            Stream stream = this.GetType().Assembly.GetManifestResourceStream(this.ResourceName);
            if (stream == null) {
                throw new InvalidOperationException("The report resource '" + this.ResourceName + "' is missing.");
            }
            List<Section> sections = new List<Section>();
            using (StreamReader reader = new StreamReader(stream)) {
                for (string line = reader.ReadLine(); line != null; line = reader.ReadLine()) {
                    sections.Add(new Section(line));
                }
            }
            return new ReportDefinition(sections);
        }
    }

    public class ReportDefinition {
        internal ReportDefinition(IList<Section> sections) {
            this.Sections = sections;
        }

        public IList<Section> Sections { get; }
    }

    public class Section {
        internal Section(string name) {
            this.Name = name;
        }

        public string Name { get; }
    }
}
