/*
 * The Book Form window, which starts the program. It creates a titles dataset and shows its titles
 * table in a grid, where the user adds, edits and deletes titles and the table's own rules refuse a
 * bad row; beside the grid, a viewer shows the Sales Summary report, taken from its cache object.
 */
namespace Book_Form {
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using CrystalDecisions.Windows.Forms;

    public class BookForm : Form {
        private titlesdataset titlesData = new titlesdataset();

        private DataGrid titlesGrid = new DataGrid();

        private CrystalReportViewer reportViewer = new CrystalReportViewer();

        public BookForm() {
            this.Text = "Book Form";
            this.ClientSize = new Size(640, 360);
            this.titlesGrid.Dock = DockStyle.Fill;
            this.titlesGrid.DataSource = this.titlesData.titles;
            this.reportViewer.Dock = DockStyle.Right;
            this.reportViewer.Width = 160;
            this.reportViewer.ReportSource = new CachedSales_Summary();
            this.Controls.Add(this.titlesGrid);
            this.Controls.Add(this.reportViewer);
        }

        [STAThread]
        static void Main() {
            Application.Run(new BookForm());
        }
    }
}
