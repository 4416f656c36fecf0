/*
 * Builds a sales dashboard for a date range chosen with two date pickers. Each chart method builds
 * a SQL text with the picker dates, loads rows through HelperDBAccess and fills one chart plus a
 * total label, writing any exception to the error log instead of raising it. On load, and when
 * Generate is pressed, a count query runs first; only a positive count leads to GeterateGraphs,
 * which reveals the group boxes and fills all four charts in turn. All queries share the same
 * whole-day range, from midnight of the From date to the last datetime tick of the To date.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;


namespace JaltaTec
{
    public partial class TodaySales : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Makes the four group boxes visible, since they start hidden, and then fills each chart.
        /// Each Set method catches its own exceptions, so one failing query leaves the other charts
        /// to fill normally and only adds an entry to the error log.
        /// </summary>
        private void GeterateGraphs()
        {
            SalesGroupBox.Visible = true;
            SalesCountGroupBox.Visible = true;
            HourlySalesGroupBox.Visible = true;
            TopSellingProductsGroupBox.Visible = true;

            SetChartCategoryAmount();
            SetChartCategoryCount();
            SetChartTopSellingByAmount();
            SetChartHourlySales();
        }


        private void SetChartHourlySales()
        {
            try
            {
                string sql = string.Empty;

                // The inner query turns each joined transaction into its hour of day; the outer
                // query sums amount and quantity per hour. Two sales at 9:15 (amount 100, qty 2)
                // and 9:40 (amount 50, qty 1) give one row: SalesHour 9, SalesAmount 150,
                // SalesCount 3. Hours with no sales produce no row, so the spline only joins the
                // hours that are present.
                sql = string.Format("Select SalesHour, Sum(SalesAmount) As SalesAmount,Sum(SalesQuantity) As SalesCount from (");
                sql = string.Format("{0} Select DatePart(Hour, a.CreatedDate) As SalesHour, a.Amount As SalesAmount,a.Quantity As SalesQuantity from salestransaction a JOIN product b ON a.ProductId = b.ProductId", sql);
                // The end time .997 is the last value a SQL Server datetime can hold before
                // midnight; .999 would round up into the next day. If From is later than To, the
                // range is empty and no rows return.
                sql = string.Format("{0} Where a.CreatedDate between '{1} 00:00:00.000' AND '{2} 23:59:59.997' ", sql, FromDateMetroDateTime.Value.ToString("yyyy-MM-dd"), ToDateMetroDateTime.Value.ToString("yyyy-MM-dd"));
                sql = string.Format("{0} ) As HourlySales Group by SalesHour Order by SalesHour", sql);

                var ds = HelperDBAccess.GetDataSet(sql, "HourlySales");

                HelperUIFunctions.ResetChart(HourlySalesChart);
                HelperUIFunctions.SetHourlyChartProperties(HourlySalesChart);

                // Clearing removes the series declared on this chart at design time and any series
                // left by an earlier run, so the Amount and Count names can be added again without
                // clashing.
                HourlySalesChart.Series.Clear();
                var SalesSeries = new Series("Amount");
                SalesSeries.Color = System.Drawing.Color.Green;
                HourlySalesChart.Series.Add(SalesSeries);
                HourlySalesChart.Series["Amount"].ChartType = SeriesChartType.Spline;
                HourlySalesChart.Series["Amount"].IsValueShownAsLabel = true;
                // Both series take their points from this one table through their X and Y member
                // names; the Count series needs no separate data source.
                HourlySalesChart.DataSource = ds.Tables[0];
                HourlySalesChart.Series["Amount"].XValueMember = "SalesHour";
                HourlySalesChart.Series["Amount"].YValueMembers = "SalesAmount";

                var SalesCountSeries = new Series("Count");
                SalesCountSeries.Color = System.Drawing.Color.OrangeRed;
                HourlySalesChart.Series.Add(SalesCountSeries);
                HourlySalesChart.Series["Count"].ChartType = SeriesChartType.Spline;
                HourlySalesChart.Series["Count"].IsValueShownAsLabel = true;
                HourlySalesChart.Series["Count"].XValueMember = "SalesHour";
                HourlySalesChart.Series["Count"].YValueMembers = "SalesCount";

              

                
                // The label total comes from its own query over the same range and joins, so it
                // matches the sum of the plotted hourly amounts. Quantities are not totalled here.
                sql = string.Format("Select Sum(SalesAmount) As SalesAmount from (");
                sql = string.Format("{0} Select DatePart(Hour, a.CreatedDate) As SalesHour, a.Amount As SalesAmount from salestransaction a JOIN product b ON a.ProductId = b.ProductId", sql);
                sql = string.Format("{0} Where a.CreatedDate between '{1} 00:00:00.000' AND '{2} 23:59:59.997' ", sql, FromDateMetroDateTime.Value.ToString("yyyy-MM-dd"), ToDateMetroDateTime.Value.ToString("yyyy-MM-dd"));
                sql = string.Format("{0} ) As HourlySales", sql);

                decimal TotalSum = HelperDBAccess.GetDBValueDecimal(sql);
                // The format rounds to a whole number and inserts the culture's group separators,
                // so 1234567.6 shows as 1,234,568 under a culture with three-digit groups.
                TotalHourySalesMetroLabel.Text = TotalSum.ToString("#,##,##,##0");

                ds = null;
            }
            catch (Exception ex)
            {
                string functionName = "TodaySales SetChartHourlySales";
                var msg = String.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}", functionName,
                     ex.Message, ex.InnerException, ex.StackTrace, ex.Source);
                HelperDBAccess.WriteErrorLog(msg);
            }
        }
       
        private void SetChartTopSellingByAmount()
        {
            try
            {
                string sql = string.Empty;

                // The inner query sums amounts per product name, so products that share a name are
                // merged. The outer query keeps the five largest, in descending order.
                sql = string.Format("Select Top 5 Name,SalesAmount from (");
                sql = string.Format("{0} Select b.Name, Sum(a.Amount) As SalesAmount from salestransaction a JOIN product b ON a.ProductId = b.ProductId", sql);
                sql = string.Format("{0} Where a.CreatedDate between '{1} 00:00:00.000' AND '{2} 23:59:59.997' ", sql, FromDateMetroDateTime.Value.ToString("yyyy-MM-dd"), ToDateMetroDateTime.Value.ToString("yyyy-MM-dd"));
                sql = string.Format("{0} Group By b.Name) As TopSales Order by SalesAmount Desc", sql);

                var ds = HelperDBAccess.GetDataSet(sql, "TopSelling");

                HelperUIFunctions.ResetChart(TopSellingByAmountChart);
                HelperUIFunctions.SetChartProperties(TopSellingByAmountChart);

                // Each product becomes its own series holding a single point, which puts one bar
                // and one legend entry per product name. Names are unique after the GROUP BY, so
                // adding series by name does not clash.
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    Series series = TopSellingByAmountChart.Series.Add(row["Name"].ToString());
                    series.IsValueShownAsLabel = true;
                    series.Points.Add(new double[] { Convert.ToDouble(row["SalesAmount"]) });
                }

                // The total is read back from the chart's series instead of a separate query, so
                // it covers only the products plotted here, at most five.
                decimal TotalSum = HelperUIFunctions.CalculateSumOfSeries(TopSellingByAmountChart);
                TotalTopSellngMetroLabel.Text = TotalSum.ToString("#,##,##,##0");
            }
            catch (Exception ex)
            {
                string functionName = "TodaySales SetChartTopSellingByAmount";
                var msg = String.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}", functionName,
                     ex.Message, ex.InnerException, ex.StackTrace, ex.Source);
                HelperDBAccess.WriteErrorLog(msg);
            }
        }

        private void SetChartCategoryAmount()
        {
            try
            {
                string sql = string.Empty;

                // The extra join to Category groups amounts by category name. Transactions whose
                // product has no matching category are left out of both the chart and the total.
                sql = string.Format("Select c.Name, Sum(a.Amount) As SalesAmount from salestransaction a JOIN product b ON a.ProductId = b.ProductId");
                sql = string.Format("{0} JOIN Category c ON b.CategoryId = c.CategoryId", sql);
                sql = string.Format("{0} Where a.CreatedDate between '{1} 00:00:00.000' AND '{2} 23:59:59.997' ", sql, FromDateMetroDateTime.Value.ToString("yyyy-MM-dd"), ToDateMetroDateTime.Value.ToString("yyyy-MM-dd"));
                sql = string.Format("{0} Group by C.Name", sql);              

                var ds = HelperDBAccess.GetDataSet(sql, "categorySales");

                HelperUIFunctions.ResetChart(CategoryAmountChart);
                HelperUIFunctions.SetChartProperties(CategoryAmountChart);

                // As with the top-selling chart, each category becomes a series with a single
                // point, which gives one legend entry per category.
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    Series series = CategoryAmountChart.Series.Add(row["Name"].ToString());
                    series.IsValueShownAsLabel = true;
                    series.Points.Add(new double[] { Convert.ToDouble(row["SalesAmount"]) });
                }

                decimal TotalSum = HelperUIFunctions.CalculateSumOfSeries(CategoryAmountChart);
                TotalSalesMetroLabel.Text = TotalSum.ToString("#,##,##,##0");
            }
            catch (Exception ex)
            {
                string functionName = "TodaySales SetChartCategoryAmount";
                var msg = String.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}", functionName,
                     ex.Message, ex.InnerException, ex.StackTrace, ex.Source);
                HelperDBAccess.WriteErrorLog(msg);
            }
        }

        private void SetChartCategoryCount()
        {
            try
            {
                string sql = string.Empty;

                // This matches the category amount query but sums Quantity, so the chart and its
                // total show units sold per category instead of money.
                sql = string.Format("Select c.Name, Sum(a.Quantity) As SalesCount from salestransaction a JOIN product b ON a.ProductId = b.ProductId");
                sql = string.Format("{0} JOIN Category c ON b.CategoryId = c.CategoryId", sql);
                sql = string.Format("{0} Where a.CreatedDate between '{1} 00:00:00.000' AND '{2} 23:59:59.997' ", sql, FromDateMetroDateTime.Value.ToString("yyyy-MM-dd"), ToDateMetroDateTime.Value.ToString("yyyy-MM-dd"));
                sql = string.Format("{0} Group by C.Name", sql);

                var ds = HelperDBAccess.GetDataSet(sql, "categorySales");

                HelperUIFunctions.ResetChart(CategoryCountChart);
                HelperUIFunctions.SetChartProperties(CategoryCountChart);

                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    Series series = CategoryCountChart.Series.Add(row["Name"].ToString());
                    series.IsValueShownAsLabel = true;
                    series.Points.Add(new double[] { Convert.ToDouble(row["SalesCount"]) });
                }

                decimal TotalSum = HelperUIFunctions.CalculateSumOfSeries(CategoryCountChart);
                TotalCountMetroLabel.Text = TotalSum.ToString("#,##,##,##0");
            }
            catch (Exception ex)
            {
                string functionName = "TodaySales SetChartCategoryCount";
                var msg = String.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}", functionName,
                     ex.Message, ex.InnerException, ex.StackTrace, ex.Source);
                HelperDBAccess.WriteErrorLog(msg);
            }
        }


        private void formLoadSettings()
        {
            try
            {

                // The form opens maximized; the closing handler sets the state back to Normal.
                WindowState = System.Windows.Forms.FormWindowState.Maximized;
            }
            catch (Exception ex)
            {
                string functionName = " TodaySales formLoadSettings ";
                var msg = String.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}", functionName,
                     ex.Message, ex.InnerException, ex.StackTrace, ex.Source);
                HelperDBAccess.WriteErrorLog(msg);
            }
        }

        public TodaySales()
        {
            InitializeComponent();
        }



        private void TodaySales_Load(object sender, EventArgs e)
        {
            formLoadSettings();
            // Both pickers start at the current moment, so the first view covers today only, from
            // midnight to the end of the day.
            FromDateMetroDateTime.Value = DateTime.Now;
            ToDateMetroDateTime.Value = DateTime.Now;

            string sql = string.Empty;
            // Counts transactions in the range from salestransaction alone, without the product
            // and category joins that the charts use. If the count is zero, the group boxes stay
            // hidden.
            sql = string.Format("Select Count(a.ProductId) As SalesCount from salestransaction a ");
            sql = string.Format("{0} Where a.CreatedDate between '{1} 00:00:00.000' AND '{2} 23:59:59.997' ", sql, FromDateMetroDateTime.Value.ToString("yyyy-MM-dd"), ToDateMetroDateTime.Value.ToString("yyyy-MM-dd"));
            sql = string.Format("{0} ", sql);
            if (HelperDBAccess.GetDBValueDecimal(sql) > 0)
            {
                GeterateGraphs();
            }

        }

        private void TodaySales_FormClosing(object sender, FormClosingEventArgs e)
        {
             // Restores the normal window state before the form closes, undoing the maximize done
             // on load.
             WindowState = System.Windows.Forms.FormWindowState.Normal;
           
        }




        private void chart1_Click(object sender, EventArgs e)
        {

        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            string sql = string.Empty;
            // This is the same existence check as on load. When it finds nothing, a message is
            // shown and the method returns, so charts from an earlier run stay on screen
            // unchanged.
            sql = string.Format("Select Count(a.ProductId) As SalesCount from salestransaction a ");
            sql = string.Format("{0} Where a.CreatedDate between '{1} 00:00:00.000' AND '{2} 23:59:59.997' ", sql, FromDateMetroDateTime.Value.ToString("yyyy-MM-dd"), ToDateMetroDateTime.Value.ToString("yyyy-MM-dd"));
            sql = string.Format("{0} ", sql);
            if (HelperDBAccess.GetDBValueDecimal(sql) <= 0)
            {
                MessageBox.Show("Sales data not found", "Message");
                return;
            }
            GeterateGraphs();
        }

        private void metroButton1_Click(object sender, EventArgs e)
        {
            string sql = string.Empty;

            // Uses the same top-five query as SetChartTopSellingByAmount, but draws the rows as
            // slices of one pie series instead of separate series.
            sql = string.Format("Select Top 5 Name,SalesAmount from (");
            sql = string.Format("{0} Select b.Name, Sum(a.Amount) As SalesAmount from salestransaction a JOIN product b ON a.ProductId = b.ProductId", sql);
            sql = string.Format("{0} Where a.CreatedDate between '{1} 00:00:00.000' AND '{2} 23:59:59.997' ", sql, FromDateMetroDateTime.Value.ToString("yyyy-MM-dd"), ToDateMetroDateTime.Value.ToString("yyyy-MM-dd"));
            sql = string.Format("{0} Group By b.Name) As TopSales Order by SalesAmount Desc", sql);

            var ds = HelperDBAccess.GetDataSet(sql, "TopSelling");

            HelperUIFunctions.ResetChart(chart1);
            // ResetChart runs before this line, and the code then addresses the new series as
            // Series[0], which relies on the chart holding no other series at this point.
            chart1.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series());
            chart1.Series[0].IsValueShownAsLabel = true;
            // remember to remove all earlier points
            chart1.Series[0].Points.Clear();
            chart1.Series[0].ChartType = SeriesChartType.Pie;
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                // Each slice takes the product name as its axis label and legend text. The
                // "#PERCENT" keyword makes each slice show its share of the total; for amounts 300
                // and 100, the slices read 75% and 25%.
                DataPoint p = new DataPoint { AxisLabel = row["Name"].ToString(), YValues = new double[] { Convert.ToDouble(row["SalesAmount"]) } };
                p.Label = "#PERCENT";
                p.LegendText = row["Name"].ToString();
                chart1.Series[0].Points.Add(p);
            }

        }

        private void metroLabel4_Click(object sender, EventArgs e)
        {

        }

        private void metroLabel6_Click(object sender, EventArgs e)
        {

        }
    }
}
