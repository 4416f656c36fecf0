/*
 * Static helpers shared by forms. They read and write DataGridView cells by matching a column's
 * DataPropertyName, total the Y values of chart series, apply fixed style presets to MetroGrid
 * controls, size grids to their columns, number row headers and fill a combo box with accounts.
 * The class keeps no state, and each method works only on the controls passed to it. The chart
 * setters index ChartAreas[0], so after the areas are cleared, ResetChart must run first to add a
 * fresh area. The grid presets overwrite the same properties, so the preset called last decides
 * the final look.
 */
using MetroFramework;
using MetroFramework.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;

namespace JaltaTec
{
    public static class HelperUIFunctions
    {

        /// <summary>
        /// Returns the ColumnIndex of the first cell whose upper-cased DataPropertyName equals
        /// columnname. Because columnname is not upper-cased here, it must already be in upper case
        /// to match. When nothing matches, the result stays 0.
        /// </summary>
        public static int GetColumnIndex(DataGridViewRow row, string columnname)
        {
            int index = 0;

            foreach (DataGridViewCell cell in row.Cells)
            {
                if(cell.OwningColumn.DataPropertyName.ToUpper() == columnname)
                {
                    index = cell.ColumnIndex;
                    break;
                }
            }

            return index;
        }

        /// <summary>
        /// Adds YValues[0] of every point in every series. Points are walked by index up to the
        /// first series' count, so at least one series must exist and every other series needs at
        /// least that many points, or the indexing throws. Example: series with Y values 1, 2 and
        /// 3, 4 give 10.
        /// </summary>
        public static decimal CalculateSumOfSeries(Chart chart)
        {
            List<Series> serieslist = chart.Series.ToList();
            decimal sum = 0;
            for (int j = 0; j < serieslist[0].Points.Count; j++)
            {
                foreach (var series in serieslist)
                {
                    sum += Convert.ToDecimal(series.Points[j].YValues[0]);
                }
            }
            return sum;
        }

        /// <summary>
        /// For each point index of the first series, sums YValues[0] across all series present at
        /// the call and appends a point with that sum and the first series' X value to a new series
        /// named Total. Example: Y values 1, 2 and 3, 4 give Total points 4 and 6. It has the same
        /// point-count precondition as CalculateSumOfSeries.
        /// </summary>
        public static void sumSeries(Chart chart)
        {
            // The list is copied before Total is added, so the new series is not part of the sums
            // it receives; calling this a second time would include the earlier Total in the copy.
            List<Series> serieslist = chart.Series.ToList();

            Series lastSeries = chart.Series.Add("Total");

            for (int i = 0; i < serieslist[0].Points.Count; i++)
            {
                double sum = 0;
                foreach (var series in serieslist)
                {
                    sum += series.Points[i].YValues[0];
                }
                DataPoint dp = new DataPoint();
                dp.XValue = serieslist[0].Points[i].XValue;
                dp.YValues[0] = sum;
                lastSeries.Points.Add(dp);
                lastSeries.IsValueShownAsLabel = true;
            }
        }

        /// <summary>
        /// Hides both axes' grid lines and the X axis labels on ChartAreas[0].
        /// SetHourlyChartProperties differs only in showing the X labels.
        /// </summary>
        public static void SetChartProperties(Chart chart)
        {
            // Disable grid lines.
            chart.ChartAreas[0].AxisX.MajorGrid.Enabled = false;
            chart.ChartAreas[0].AxisX.MinorGrid.Enabled = false;

            chart.ChartAreas[0].AxisY.MajorGrid.Enabled = false;
            chart.ChartAreas[0].AxisY.MinorGrid.Enabled = false;

            chart.ChartAreas[0].AxisX.LabelStyle.Enabled = false;
        }

        public static void SetHourlyChartProperties(Chart chart)
        {
            // Disable grid lines.
            chart.ChartAreas[0].AxisX.MajorGrid.Enabled = false;
            chart.ChartAreas[0].AxisX.MinorGrid.Enabled = false;

            chart.ChartAreas[0].AxisY.MajorGrid.Enabled = false;
            chart.ChartAreas[0].AxisY.MinorGrid.Enabled = false;

            chart.ChartAreas[0].AxisX.LabelStyle.Enabled = true;
        }
        /// <summary>
        /// Removes every area and series, then adds one new ChartArea so that the property setters,
        /// which index ChartAreas[0], have an area to work on.
        /// </summary>
        public static void ResetChart(Chart chart)
        {
            chart.ChartAreas.Clear();
            chart.Series.Clear();

            ChartArea CA = new ChartArea();
            chart.ChartAreas.Add(CA);
        }

        /// <summary>
        /// The match ignores case on both sides. Only the first matching cell receives the string,
        /// and a row with no matching column is left unchanged.
        /// </summary>
        public static void SetValueGridView(DataGridViewRow row, string columnname, string value)
        {
            foreach (DataGridViewCell cell in row.Cells)
            {
                if(cell.OwningColumn.DataPropertyName.ToUpper() == columnname.ToUpper())
                {
                    cell.Value = value;
                    break;
                }
            }
        }

        /// <summary>
        /// Returns the first matching cell's value as text, matched without regard to case. A
        /// missing column and a null cell value both give an empty string, so callers cannot tell
        /// the two apart.
        /// </summary>
        public static string GetValueGridView(DataGridViewRow row, string columnname)
        {
            string strvalue = string.Empty;
            foreach (DataGridViewCell cell in row.Cells)
            {
                if (cell.OwningColumn.DataPropertyName.ToUpper() == columnname.ToUpper())
                {
                    strvalue = cell.Value == null? string.Empty: cell.Value.ToString();
                    break;
                }
            }
            return strvalue;
        }
        /// <summary>
        /// Returns true only when the user picks Yes; any other result leaves the initial false.
        /// </summary>
        public static bool ShowDialog(string message)
        {
            bool ret = false;
            DialogResult result = MessageBox.Show(message, "Message", MessageBoxButtons.YesNo);

            if (result == DialogResult.Yes)
            {
                ret = true;
            }
            else if (result == DialogResult.No)
            {
                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// Single-select preset with 60-pixel rows and neither row nor column headers shown.
        /// </summary>
        public static void SetGridStyleCategory(MetroGrid grid)
        {
            grid.GridColor = Color.WhiteSmoke;
            grid.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            grid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            grid.MultiSelect = false;
            grid.RowHeadersVisible = false;
            grid.RowTemplate.Height = 60;
            grid.ColumnHeadersVisible = false;
        }


        /// <summary>
        /// Like the category preset but keeps column headers, uses 25-pixel rows and shades
        /// alternate rows.
        /// </summary>
        public static void SetGridStylePaymentMode(MetroGrid grid)
        {
            grid.GridColor = Color.WhiteSmoke;
            grid.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            grid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            grid.MultiSelect = false;
            grid.RowHeadersVisible = false;
            grid.RowTemplate.Height = 25;
            grid.AlternatingRowsDefaultCellStyle.BackColor = Color.WhiteSmoke;
        }

        public static void SetGridStyleSearchScreens(MetroGrid grid)

        {
            // The width is worked out before this method turns row headers on. It counts the
            // header width only if headers were already visible, and it sums every column, hidden
            // ones included. Example: columns of 100 and 150 with headers off give 310.
            grid.Width = grid.Columns.Cast<DataGridViewColumn>().Sum(x => x.Width) + (grid.RowHeadersVisible ? grid.RowHeadersWidth : 0) + 60; 

            // The remaining steps make the grid read-only, with 60-pixel row headers, multi-cell
            // selection, no adding or deleting of rows by the user, and shaded alternate rows.
            grid.GridColor = Color.WhiteSmoke;
            grid.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            grid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            grid.MultiSelect = true;
            grid.RowHeadersVisible = true ;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.RowHeadersWidth = 60;
            grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            grid.MultiSelect = true;
            grid.ReadOnly = true;
            grid.AlternatingRowsDefaultCellStyle.BackColor = Color.WhiteSmoke;
        }
        /// <summary>
        /// Unlike the width step in SetGridStyleSearchScreens, only visible columns count, plus the
        /// row header width when shown, plus 20. Example: visible columns of 100 and 150, a hidden
        /// one of 80 and visible headers of 60 give 330.
        /// </summary>
        public static void SetGridWidth(MetroGrid grid)
        {
            int width = 0;
            foreach (DataGridViewColumn col in grid.Columns)
            {
                if (col.Visible)
                {
                    width += col.Width;
                }
            }

            width += (grid.RowHeadersVisible ? grid.RowHeadersWidth : 0);
            grid.Width = width+20;
        }

        /// <summary>
        /// Lists the active accounts in a combo box by name, with none chosen.
        /// </summary>
        public static void SetAccountList(ComboBox combo)
        {
            // The status id is looked up before the context opens, so the query compares StatusId
            // against a local value.
            int statusid = HelperFunctions.GetStatusId("Active", "Status");
            using (DataBaseEntities context = new DataBaseEntities())
            {
                // ToList runs the query while the context is still open. The combo then binds to
                // the in-memory list, which stays usable after the context is disposed.
                combo.DataSource = context.Accounts.Where(t => t.StatusId == statusid).OrderBy(t => t.Name).ToList();
            }
            combo.DisplayMember = "Name";
            combo.ValueMember = "AccountId";
            // Binding a data source selects its first item; setting -1 afterwards clears that so
            // no account starts chosen.
            combo.SelectedIndex = -1;
        }

        /// <summary>
        /// Shared read-only preset with row headers, multi-cell selection and no adding or deleting
        /// of rows. SetGridStyleEnquiryScreens is the same plus a 60-pixel row header width.
        /// </summary>
        public static void SetGridStyle(MetroGrid grid)
        {
            grid.GridColor = Color.WhiteSmoke;
            grid.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            grid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            grid.MultiSelect = true;
            grid.RowHeadersVisible = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            grid.MultiSelect = true;
            grid.ReadOnly = true;
            grid.AlternatingRowsDefaultCellStyle.BackColor = Color.WhiteSmoke;
        }

        /// <summary>
        /// Same as SetGridStyle except that ReadOnly is not set, so the grid keeps whatever
        /// ReadOnly value it already had.
        /// </summary>
        public static void SetGridStyleAllowEdit(MetroGrid grid)
        {
            grid.GridColor = Color.WhiteSmoke;
            grid.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            grid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            grid.MultiSelect = true;
            grid.RowHeadersVisible = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            grid.MultiSelect = true;
            grid.AlternatingRowsDefaultCellStyle.BackColor = Color.WhiteSmoke;
        }



        public static void SetGridStyleEnquiryScreens(MetroGrid grid)
        {
            grid.GridColor = Color.WhiteSmoke;
            grid.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            grid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            grid.MultiSelect = true;
            grid.RowHeadersVisible = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.RowHeadersWidth = 60;
            grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            grid.MultiSelect = true;
            grid.ReadOnly = true;
            grid.AlternatingRowsDefaultCellStyle.BackColor = Color.WhiteSmoke;
        }

        /// <summary>
        /// Moves the panel so its right edge lines up with the grid's right edge and its bottom
        /// sits on the grid's top. Example: a grid at (10, 50), 400 wide, with an 80 by 20 panel
        /// puts the panel at (330, 30).
        /// </summary>
        public static void SetRowCount(MetroGrid grid, MetroPanel countMetroPanel, Label countlabel)
        {
            countMetroPanel.Location = new Point(grid.Location.X + grid.Width-countMetroPanel.Width, grid.Location.Y - countMetroPanel.Height );

            // Rows.Count includes the new-row placeholder whenever AllowUserToAddRows is true.
            countlabel.Text = grid.Rows.Count.ToString();

        }

        /// <summary>
        /// Intended for a RowPostPaint handler; it puts the 1-based row number in the row header.
        /// </summary>
        public static void SetRowNumbers(MetroGrid grid, DataGridViewRowPostPaintEventArgs e)
        {
            // Get the row number as string: 1, 2...
            string rowIndex = string.Format("{0}", e.RowIndex + 1);

            // Set the row number to its header cell value if different or null
            if (grid.Rows[e.RowIndex].HeaderCell.Value == null || rowIndex != grid.Rows[e.RowIndex].HeaderCell.Value.ToString())
            {
                // Writing the header marks the row for repainting, so writing only when the text
                // differs keeps each paint from setting the same value again.
                grid.Rows[e.RowIndex].HeaderCell.Value = rowIndex;
                grid.Rows[e.RowIndex].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            }
        }
        /// <summary>
        /// Single-select preset without row headers or a new-row line, with SeaShell alternate
        /// rows.
        /// </summary>
        public static void SetEditGridStyle(MetroGrid grid)
        {
            grid.GridColor = Color.WhiteSmoke;
            grid.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            grid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            grid.MultiSelect = false;
            grid.RowHeadersVisible = false;
            grid.AlternatingRowsDefaultCellStyle.BackColor = Color.SeaShell;
            grid.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            grid.GridColor = Color.WhiteSmoke;
            grid.AllowUserToAddRows = false;
        }

        /// <summary>
        /// Like SetEditGridStyle but with row headers shown, a single border, a white background,
        /// WhiteSmoke alternate rows and 25-pixel rows. SetProductSearchListGridStyle is the same
        /// without row headers, and SetEditGridStyleBIG also hides row headers but uses 30-pixel
        /// rows and sets no control border.
        /// </summary>
        public static void SetSalesEditGridStyle(MetroGrid grid)
        {
            grid.BorderStyle = BorderStyle.FixedSingle;
            grid.GridColor = Color.WhiteSmoke;
            grid.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            grid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            grid.MultiSelect = false;
            grid.RowHeadersVisible = true;
            grid.AlternatingRowsDefaultCellStyle.BackColor = Color.WhiteSmoke;
            grid.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            grid.GridColor = Color.WhiteSmoke;
            grid.AllowUserToAddRows = false;
            grid.BackgroundColor = Color.White;
            grid.RowTemplate.Height = 25;
        }

        public static void SetProductSearchListGridStyle(MetroGrid grid)
        {
            grid.GridColor = Color.WhiteSmoke;
            grid.BorderStyle =  BorderStyle.FixedSingle;
            grid.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            grid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            grid.MultiSelect = false;
            grid.RowHeadersVisible = false;
            grid.AlternatingRowsDefaultCellStyle.BackColor = Color.WhiteSmoke;
            grid.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            grid.GridColor = Color.WhiteSmoke;
            grid.AllowUserToAddRows = false;
            grid.BackgroundColor = Color.White;
            grid.RowTemplate.Height = 25;
        }

        public static void SetEditGridStyleBIG(MetroGrid grid)
        {
            grid.GridColor = Color.WhiteSmoke;
            grid.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            grid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            grid.MultiSelect = false;
            grid.RowHeadersVisible = false;
            grid.AlternatingRowsDefaultCellStyle.BackColor = Color.WhiteSmoke;
            grid.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            grid.GridColor = Color.WhiteSmoke;
            grid.AllowUserToAddRows = false;
            grid.BackgroundColor = Color.White;
            grid.RowTemplate.Height = 30;
        }

        

        

    }
}
