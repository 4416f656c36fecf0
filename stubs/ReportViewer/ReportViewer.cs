// Stand-in for Microsoft.Reporting.WinForms (the ReportViewer control): RefreshReport loads the report definition
// (.rdlc) at LocalReport.ReportPath and shows the table of each data set it names in a read-only grid, one under the
// other, named after the data set. As in the real viewer, a failure (no report file, a data set with no data source)
// is shown inside the viewer as a message, not thrown to the caller.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml;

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
            List<ReportDataSource> sources = new List<ReportDataSource>();
            try
            {
                foreach (string dataSetName in ReadDataSetNames())
                {
                    ReportDataSource source = null;
                    foreach (ReportDataSource supplied in LocalReport.DataSources)
                    {
                        if (supplied.Name == dataSetName)
                        {
                            source = supplied;
                        }
                    }
                    if (source == null)
                    {
                        throw new InvalidOperationException(string.Format("A data source instance has not been supplied for the data source '{0}'.", dataSetName));
                    }
                    sources.Add(source);
                }
            }
            catch (Exception ex)
            {
                ShowError(ex.Message);
                return;
            }
            ShowDataSources(sources);
        }

        /// <summary>The names of the report's data sets (DataSets/DataSet/@Name in the rdlc).</summary>
        private List<string> ReadDataSetNames()
        {
            if (string.IsNullOrEmpty(LocalReport.ReportPath))
            {
                throw new InvalidOperationException("The report definition for report 'Report' has not been specified.");
            }
            // The program gives Windows paths (StartupPath + "\\X.rdlc").
            string path = LocalReport.ReportPath.Replace('\\', Path.DirectorySeparatorChar);
            // Under a test host, Application.StartupPath is the host's folder: the report is then the one beside the
            // program's assemblies.
            string besideProgram = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Path.GetFileName(path));
            if (!File.Exists(path) && File.Exists(besideProgram))
            {
                path = besideProgram;
            }
            XmlDocument report = new XmlDocument();
            try
            {
                report.Load(path);
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException(string.Format("An error occurred during local report processing. {0}", ex.Message));
            }
            List<string> names = new List<string>();
            foreach (XmlNode dataSet in report.SelectNodes("//*[local-name()='DataSets']/*[local-name()='DataSet']"))
            {
                names.Add(dataSet.Attributes["Name"].Value);
            }
            return names;
        }

        private void ShowError(string message)
        {
            Label error = new Label();
            error.Name = "ErrorLabel";
            error.Dock = DockStyle.Fill;
            error.Text = message;
            Controls.Add(error);
        }

        private void ShowDataSources(List<ReportDataSource> sources)
        {
            TableLayoutPanel layout = new TableLayoutPanel();
            layout.Dock = DockStyle.Fill;
            layout.ColumnCount = 1;
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            layout.RowCount = sources.Count;
            foreach (ReportDataSource source in sources)
            {
                layout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F / sources.Count));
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
