namespace JaltaTec
{
    partial class SalesReportCounterwiseForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btnGenerate = new MetroFramework.Controls.MetroButton();
            this.ViewReportViewer = new Microsoft.Reporting.WinForms.ReportViewer();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.FromDateMetroDateTime = new MetroFramework.Controls.MetroDateTime();
            this.comCounter = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel13 = new MetroFramework.Controls.MetroLabel();
            this.SuspendLayout();
            // 
            // btnGenerate
            // 
            this.btnGenerate.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.btnGenerate.Location = new System.Drawing.Point(734, 36);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(107, 33);
            this.btnGenerate.TabIndex = 12;
            this.btnGenerate.Text = "&Generate";
            this.btnGenerate.UseSelectable = true;
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // ViewReportViewer
            // 
            this.ViewReportViewer.Location = new System.Drawing.Point(34, 125);
            this.ViewReportViewer.Name = "ViewReportViewer";
            this.ViewReportViewer.Size = new System.Drawing.Size(978, 461);
            this.ViewReportViewer.TabIndex = 0;
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(310, 36);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(36, 19);
            this.metroLabel1.TabIndex = 83;
            this.metroLabel1.Text = "Date";
            // 
            // FromDateMetroDateTime
            // 
            this.FromDateMetroDateTime.CustomFormat = "";
            this.FromDateMetroDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.FromDateMetroDateTime.Location = new System.Drawing.Point(409, 36);
            this.FromDateMetroDateTime.MinimumSize = new System.Drawing.Size(0, 29);
            this.FromDateMetroDateTime.Name = "FromDateMetroDateTime";
            this.FromDateMetroDateTime.Size = new System.Drawing.Size(113, 29);
            this.FromDateMetroDateTime.TabIndex = 81;
            this.FromDateMetroDateTime.Value = new System.DateTime(2017, 4, 23, 18, 56, 49, 0);
            // 
            // comCounter
            // 
            this.comCounter.CausesValidation = false;
            this.comCounter.FormattingEnabled = true;
            this.comCounter.ItemHeight = 23;
            this.comCounter.Location = new System.Drawing.Point(409, 81);
            this.comCounter.MaxDropDownItems = 50;
            this.comCounter.Name = "comCounter";
            this.comCounter.Size = new System.Drawing.Size(262, 29);
            this.comCounter.TabIndex = 85;
            this.comCounter.UseSelectable = true;
            // 
            // metroLabel13
            // 
            this.metroLabel13.AutoSize = true;
            this.metroLabel13.Location = new System.Drawing.Point(310, 81);
            this.metroLabel13.Name = "metroLabel13";
            this.metroLabel13.Size = new System.Drawing.Size(56, 19);
            this.metroLabel13.TabIndex = 87;
            this.metroLabel13.Text = "Counter";
            // 
            // SalesReportCounterwiseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = MetroFramework.Forms.MetroFormBorderStyle.FixedSingle;
            this.ClientSize = new System.Drawing.Size(1317, 600);
            this.Controls.Add(this.comCounter);
            this.Controls.Add(this.metroLabel13);
            this.Controls.Add(this.ViewReportViewer);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.FromDateMetroDateTime);
            this.Controls.Add(this.btnGenerate);
            this.Name = "SalesReportCounterwiseForm";
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Sales Report Counterwise";
            this.Load += new System.EventHandler(this.SalesReportCounterwiseForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroFramework.Controls.MetroButton btnGenerate;
        private Microsoft.Reporting.WinForms.ReportViewer ViewReportViewer;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroDateTime FromDateMetroDateTime;
        private MetroFramework.Controls.MetroComboBox comCounter;
        private MetroFramework.Controls.MetroLabel metroLabel13;
    }
}
