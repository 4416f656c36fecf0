namespace JaltaTec
{
    partial class TodaySales
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend3 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea4 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend4 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea5 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend5 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea6 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend6 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            this.CategoryAmountChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.SalesGroupBox = new System.Windows.Forms.GroupBox();
            this.TotalSalesMetroLabel = new MetroFramework.Controls.MetroLabel();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.SalesCountGroupBox = new System.Windows.Forms.GroupBox();
            this.TotalCountMetroLabel = new MetroFramework.Controls.MetroLabel();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.CategoryCountChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.HourlySalesGroupBox = new System.Windows.Forms.GroupBox();
            this.TotalHourySalesMetroLabel = new MetroFramework.Controls.MetroLabel();
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.HourlySalesChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.TopSellingProductsGroupBox = new System.Windows.Forms.GroupBox();
            this.TotalTopSellngMetroLabel = new MetroFramework.Controls.MetroLabel();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.TopSellingByAmountChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.FromDateMetroDateTime = new MetroFramework.Controls.MetroDateTime();
            this.btnGenerate = new MetroFramework.Controls.MetroButton();
            this.ToDateMetroDateTime = new MetroFramework.Controls.MetroDateTime();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.TopSellingByCountChartchart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.metroButton1 = new MetroFramework.Controls.MetroButton();
            ((System.ComponentModel.ISupportInitialize)(this.CategoryAmountChart)).BeginInit();
            this.SalesGroupBox.SuspendLayout();
            this.SalesCountGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CategoryCountChart)).BeginInit();
            this.HourlySalesGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HourlySalesChart)).BeginInit();
            this.TopSellingProductsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TopSellingByAmountChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopSellingByCountChartchart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.SuspendLayout();
            // 
            // CategoryAmountChart
            // 
            chartArea1.Name = "ChartArea1";
            this.CategoryAmountChart.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.CategoryAmountChart.Legends.Add(legend1);
            this.CategoryAmountChart.Location = new System.Drawing.Point(6, 31);
            this.CategoryAmountChart.Name = "CategoryAmountChart";
            this.CategoryAmountChart.Size = new System.Drawing.Size(488, 191);
            this.CategoryAmountChart.TabIndex = 3;
            // 
            // SalesGroupBox
            // 
            this.SalesGroupBox.Controls.Add(this.TotalSalesMetroLabel);
            this.SalesGroupBox.Controls.Add(this.metroLabel3);
            this.SalesGroupBox.Controls.Add(this.CategoryAmountChart);
            this.SalesGroupBox.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SalesGroupBox.ForeColor = System.Drawing.Color.LimeGreen;
            this.SalesGroupBox.Location = new System.Drawing.Point(25, 78);
            this.SalesGroupBox.Name = "SalesGroupBox";
            this.SalesGroupBox.Size = new System.Drawing.Size(500, 259);
            this.SalesGroupBox.TabIndex = 1;
            this.SalesGroupBox.TabStop = false;
            this.SalesGroupBox.Text = "Sales";
            this.SalesGroupBox.Visible = false;
            // 
            // TotalSalesMetroLabel
            // 
            this.TotalSalesMetroLabel.Location = new System.Drawing.Point(402, 237);
            this.TotalSalesMetroLabel.Name = "TotalSalesMetroLabel";
            this.TotalSalesMetroLabel.Size = new System.Drawing.Size(92, 19);
            this.TotalSalesMetroLabel.TabIndex = 83;
            this.TotalSalesMetroLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Location = new System.Drawing.Point(313, 237);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(82, 19);
            this.metroLabel3.TabIndex = 82;
            this.metroLabel3.Text = "Total Sales : ";
            // 
            // SalesCountGroupBox
            // 
            this.SalesCountGroupBox.Controls.Add(this.TotalCountMetroLabel);
            this.SalesCountGroupBox.Controls.Add(this.metroLabel5);
            this.SalesCountGroupBox.Controls.Add(this.CategoryCountChart);
            this.SalesCountGroupBox.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SalesCountGroupBox.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.SalesCountGroupBox.Location = new System.Drawing.Point(553, 78);
            this.SalesCountGroupBox.Name = "SalesCountGroupBox";
            this.SalesCountGroupBox.Size = new System.Drawing.Size(500, 259);
            this.SalesCountGroupBox.TabIndex = 6;
            this.SalesCountGroupBox.TabStop = false;
            this.SalesCountGroupBox.Text = "Sales by Count";
            this.SalesCountGroupBox.Visible = false;
            // 
            // TotalCountMetroLabel
            // 
            this.TotalCountMetroLabel.Location = new System.Drawing.Point(402, 237);
            this.TotalCountMetroLabel.Name = "TotalCountMetroLabel";
            this.TotalCountMetroLabel.Size = new System.Drawing.Size(92, 19);
            this.TotalCountMetroLabel.TabIndex = 85;
            this.TotalCountMetroLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // metroLabel5
            // 
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.Location = new System.Drawing.Point(313, 237);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(88, 19);
            this.metroLabel5.TabIndex = 84;
            this.metroLabel5.Text = "Total Count : ";
            // 
            // CategoryCountChart
            // 
            chartArea2.Name = "ChartArea1";
            this.CategoryCountChart.ChartAreas.Add(chartArea2);
            legend2.Name = "Legend1";
            this.CategoryCountChart.Legends.Add(legend2);
            this.CategoryCountChart.Location = new System.Drawing.Point(6, 31);
            this.CategoryCountChart.Name = "CategoryCountChart";
            this.CategoryCountChart.Size = new System.Drawing.Size(488, 191);
            this.CategoryCountChart.TabIndex = 3;
            // 
            // HourlySalesGroupBox
            // 
            this.HourlySalesGroupBox.Controls.Add(this.TotalHourySalesMetroLabel);
            this.HourlySalesGroupBox.Controls.Add(this.metroLabel8);
            this.HourlySalesGroupBox.Controls.Add(this.HourlySalesChart);
            this.HourlySalesGroupBox.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold);
            this.HourlySalesGroupBox.ForeColor = System.Drawing.Color.Gold;
            this.HourlySalesGroupBox.Location = new System.Drawing.Point(25, 343);
            this.HourlySalesGroupBox.Name = "HourlySalesGroupBox";
            this.HourlySalesGroupBox.Size = new System.Drawing.Size(500, 284);
            this.HourlySalesGroupBox.TabIndex = 7;
            this.HourlySalesGroupBox.TabStop = false;
            this.HourlySalesGroupBox.Text = "Hourly Sales";
            this.HourlySalesGroupBox.Visible = false;
            // 
            // TotalHourySalesMetroLabel
            // 
            this.TotalHourySalesMetroLabel.Location = new System.Drawing.Point(408, 262);
            this.TotalHourySalesMetroLabel.Name = "TotalHourySalesMetroLabel";
            this.TotalHourySalesMetroLabel.Size = new System.Drawing.Size(86, 19);
            this.TotalHourySalesMetroLabel.TabIndex = 87;
            this.TotalHourySalesMetroLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // metroLabel8
            // 
            this.metroLabel8.AutoSize = true;
            this.metroLabel8.Location = new System.Drawing.Point(319, 262);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Size = new System.Drawing.Size(82, 19);
            this.metroLabel8.TabIndex = 86;
            this.metroLabel8.Text = "Total Sales : ";
            // 
            // HourlySalesChart
            // 
            chartArea3.Name = "ChartArea1";
            this.HourlySalesChart.ChartAreas.Add(chartArea3);
            legend3.Name = "Legend1";
            this.HourlySalesChart.Legends.Add(legend3);
            this.HourlySalesChart.Location = new System.Drawing.Point(6, 31);
            this.HourlySalesChart.Name = "HourlySalesChart";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series1.IsValueShownAsLabel = true;
            series1.IsVisibleInLegend = false;
            series1.Legend = "Legend1";
            series1.Name = "HourlySeries";
            this.HourlySalesChart.Series.Add(series1);
            this.HourlySalesChart.Size = new System.Drawing.Size(488, 217);
            this.HourlySalesChart.TabIndex = 3;
            this.HourlySalesChart.TextAntiAliasingQuality = System.Windows.Forms.DataVisualization.Charting.TextAntiAliasingQuality.Normal;
            // 
            // TopSellingProductsGroupBox
            // 
            this.TopSellingProductsGroupBox.Controls.Add(this.TotalTopSellngMetroLabel);
            this.TopSellingProductsGroupBox.Controls.Add(this.metroLabel6);
            this.TopSellingProductsGroupBox.Controls.Add(this.TopSellingByAmountChart);
            this.TopSellingProductsGroupBox.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold);
            this.TopSellingProductsGroupBox.ForeColor = System.Drawing.Color.Orange;
            this.TopSellingProductsGroupBox.Location = new System.Drawing.Point(553, 343);
            this.TopSellingProductsGroupBox.Name = "TopSellingProductsGroupBox";
            this.TopSellingProductsGroupBox.Size = new System.Drawing.Size(500, 281);
            this.TopSellingProductsGroupBox.TabIndex = 7;
            this.TopSellingProductsGroupBox.TabStop = false;
            this.TopSellingProductsGroupBox.Text = "Top Selling Products";
            this.TopSellingProductsGroupBox.Visible = false;
            // 
            // TotalTopSellngMetroLabel
            // 
            this.TotalTopSellngMetroLabel.Location = new System.Drawing.Point(394, 248);
            this.TotalTopSellngMetroLabel.Name = "TotalTopSellngMetroLabel";
            this.TotalTopSellngMetroLabel.Size = new System.Drawing.Size(92, 19);
            this.TotalTopSellngMetroLabel.TabIndex = 87;
            this.TotalTopSellngMetroLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.TotalTopSellngMetroLabel.Click += new System.EventHandler(this.metroLabel4_Click);
            // 
            // metroLabel6
            // 
            this.metroLabel6.AutoSize = true;
            this.metroLabel6.Location = new System.Drawing.Point(305, 248);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(53, 19);
            this.metroLabel6.TabIndex = 86;
            this.metroLabel6.Text = "Total  : ";
            this.metroLabel6.Click += new System.EventHandler(this.metroLabel6_Click);
            // 
            // TopSellingByAmountChart
            // 
            chartArea4.Name = "ChartArea1";
            this.TopSellingByAmountChart.ChartAreas.Add(chartArea4);
            legend4.Name = "Legend1";
            this.TopSellingByAmountChart.Legends.Add(legend4);
            this.TopSellingByAmountChart.Location = new System.Drawing.Point(6, 31);
            this.TopSellingByAmountChart.Name = "TopSellingByAmountChart";
            this.TopSellingByAmountChart.Size = new System.Drawing.Size(480, 203);
            this.TopSellingByAmountChart.TabIndex = 3;
            // 
            // FromDateMetroDateTime
            // 
            this.FromDateMetroDateTime.CustomFormat = "";
            this.FromDateMetroDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.FromDateMetroDateTime.Location = new System.Drawing.Point(277, 24);
            this.FromDateMetroDateTime.MinimumSize = new System.Drawing.Size(0, 29);
            this.FromDateMetroDateTime.Name = "FromDateMetroDateTime";
            this.FromDateMetroDateTime.Size = new System.Drawing.Size(113, 29);
            this.FromDateMetroDateTime.TabIndex = 13;
            this.FromDateMetroDateTime.Value = new System.DateTime(2017, 4, 23, 18, 56, 49, 0);
            // 
            // btnGenerate
            // 
            this.btnGenerate.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.btnGenerate.Location = new System.Drawing.Point(582, 24);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(93, 29);
            this.btnGenerate.TabIndex = 12;
            this.btnGenerate.Text = "&Generate";
            this.btnGenerate.UseSelectable = true;
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // ToDateMetroDateTime
            // 
            this.ToDateMetroDateTime.CustomFormat = "";
            this.ToDateMetroDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ToDateMetroDateTime.Location = new System.Drawing.Point(426, 24);
            this.ToDateMetroDateTime.MinimumSize = new System.Drawing.Size(0, 29);
            this.ToDateMetroDateTime.Name = "ToDateMetroDateTime";
            this.ToDateMetroDateTime.Size = new System.Drawing.Size(113, 29);
            this.ToDateMetroDateTime.TabIndex = 14;
            this.ToDateMetroDateTime.Value = new System.DateTime(2017, 4, 23, 18, 56, 49, 0);
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(214, 29);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(41, 19);
            this.metroLabel1.TabIndex = 79;
            this.metroLabel1.Text = "From";
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(396, 29);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(24, 19);
            this.metroLabel2.TabIndex = 80;
            this.metroLabel2.Text = "To";
            // 
            // TopSellingByCountChartchart
            // 
            chartArea5.Name = "ChartArea1";
            this.TopSellingByCountChartchart.ChartAreas.Add(chartArea5);
            legend5.Name = "Legend1";
            this.TopSellingByCountChartchart.Legends.Add(legend5);
            this.TopSellingByCountChartchart.Location = new System.Drawing.Point(1156, 337);
            this.TopSellingByCountChartchart.Name = "TopSellingByCountChartchart";
            this.TopSellingByCountChartchart.Size = new System.Drawing.Size(38, 34);
            this.TopSellingByCountChartchart.TabIndex = 4;
            this.TopSellingByCountChartchart.Visible = false;
            // 
            // chart1
            // 
            chartArea6.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea6);
            legend6.Name = "Legend1";
            this.chart1.Legends.Add(legend6);
            this.chart1.Location = new System.Drawing.Point(1071, 151);
            this.chart1.Name = "chart1";
            this.chart1.Size = new System.Drawing.Size(242, 203);
            this.chart1.TabIndex = 4;
            // 
            // metroButton1
            // 
            this.metroButton1.Location = new System.Drawing.Point(725, 19);
            this.metroButton1.Name = "metroButton1";
            this.metroButton1.Size = new System.Drawing.Size(71, 29);
            this.metroButton1.TabIndex = 81;
            this.metroButton1.Text = "&Generate";
            this.metroButton1.UseSelectable = true;
            this.metroButton1.Visible = false;
            this.metroButton1.Click += new System.EventHandler(this.metroButton1_Click);
            // 
            // TodaySales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = MetroFramework.Forms.MetroFormBorderStyle.FixedSingle;
            this.ClientSize = new System.Drawing.Size(1334, 644);
            this.Controls.Add(this.metroButton1);
            this.Controls.Add(this.chart1);
            this.Controls.Add(this.TopSellingByCountChartchart);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.ToDateMetroDateTime);
            this.Controls.Add(this.FromDateMetroDateTime);
            this.Controls.Add(this.btnGenerate);
            this.Controls.Add(this.TopSellingProductsGroupBox);
            this.Controls.Add(this.SalesCountGroupBox);
            this.Controls.Add(this.HourlySalesGroupBox);
            this.Controls.Add(this.SalesGroupBox);
            this.Name = "TodaySales";
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Dash Board";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TodaySales_FormClosing);
            this.Load += new System.EventHandler(this.TodaySales_Load);
            ((System.ComponentModel.ISupportInitialize)(this.CategoryAmountChart)).EndInit();
            this.SalesGroupBox.ResumeLayout(false);
            this.SalesGroupBox.PerformLayout();
            this.SalesCountGroupBox.ResumeLayout(false);
            this.SalesCountGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CategoryCountChart)).EndInit();
            this.HourlySalesGroupBox.ResumeLayout(false);
            this.HourlySalesGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HourlySalesChart)).EndInit();
            this.TopSellingProductsGroupBox.ResumeLayout(false);
            this.TopSellingProductsGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TopSellingByAmountChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopSellingByCountChartchart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataVisualization.Charting.Chart CategoryAmountChart;
        private System.Windows.Forms.GroupBox SalesGroupBox;
        private System.Windows.Forms.GroupBox SalesCountGroupBox;
        private System.Windows.Forms.DataVisualization.Charting.Chart CategoryCountChart;
        private System.Windows.Forms.GroupBox HourlySalesGroupBox;
        private System.Windows.Forms.DataVisualization.Charting.Chart HourlySalesChart;
        private System.Windows.Forms.GroupBox TopSellingProductsGroupBox;
        private System.Windows.Forms.DataVisualization.Charting.Chart TopSellingByAmountChart;
        private MetroFramework.Controls.MetroDateTime FromDateMetroDateTime;
        private MetroFramework.Controls.MetroButton btnGenerate;
        private MetroFramework.Controls.MetroDateTime ToDateMetroDateTime;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private System.Windows.Forms.DataVisualization.Charting.Chart TopSellingByCountChartchart;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private MetroFramework.Controls.MetroButton metroButton1;
        private MetroFramework.Controls.MetroLabel TotalSalesMetroLabel;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroLabel TotalCountMetroLabel;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroLabel TotalTopSellngMetroLabel;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private MetroFramework.Controls.MetroLabel TotalHourySalesMetroLabel;
        private MetroFramework.Controls.MetroLabel metroLabel8;
    }
}
