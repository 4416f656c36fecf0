// Stand-in for Microsoft.Reporting.WinForms (the ReportViewer control): RefreshReport shows each supplied data
// source's table in a read-only grid, one under the other, named after the data source.
using System.Collections.ObjectModel;
using System.Data;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public enum ProcessingMode { Local, Remote }

    public class ReportDataSource
    {
        public ReportDataSource(string name, DataTable value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }

        public DataTable Value { get; set; }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource>
    {
    }

    public class LocalReport
    {
        public string ReportPath { get; set; }

        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();

        // The viewer draws the report on RefreshReport; nothing is kept here to refresh.
        public void Refresh()
        {
        }
    }

    public class ReportViewer : UserControl
    {
        public ProcessingMode ProcessingMode { get; set; }

        public LocalReport LocalReport { get; } = new LocalReport();

        public void RefreshReport()
        {
            while (Controls.Count > 0)
            {
                Controls[0].Dispose();
            }
            // The report at LocalReport.ReportPath is to be read here before the data is shown.
            ShowDataSources();
        }

        private void ShowDataSources()
        {
            TableLayoutPanel layout = new TableLayoutPanel();
            layout.Dock = DockStyle.Fill;
            layout.ColumnCount = 1;
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            layout.RowCount = LocalReport.DataSources.Count;
            foreach (ReportDataSource source in LocalReport.DataSources)
            {
                layout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F / LocalReport.DataSources.Count));
                DataGridView grid = new DataGridView();
                grid.Name = source.Name;
                grid.Dock = DockStyle.Fill;
                grid.ReadOnly = true;
                grid.AllowUserToAddRows = false;
                grid.AllowUserToDeleteRows = false;
                grid.DataSource = source.Value;
                layout.Controls.Add(grid);
            }
            Controls.Add(layout);
        }
    }
}
