namespace JaltaTec
{
    partial class PurchaseTaxReportForm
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
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.ToDateMetroDateTime = new MetroFramework.Controls.MetroDateTime();
            this.FromDateMetroDateTime = new MetroFramework.Controls.MetroDateTime();
            this.SuspendLayout();
            // 
            // btnGenerate
            // 
            this.btnGenerate.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.btnGenerate.Location = new System.Drawing.Point(656, 26);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(102, 33);
            this.btnGenerate.TabIndex = 12;
            this.btnGenerate.Text = "&Generate";
            this.btnGenerate.UseSelectable = true;
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // ViewReportViewer
            // 
            this.ViewReportViewer.Location = new System.Drawing.Point(34, 125);
            this.ViewReportViewer.Name = "ViewReportViewer";
            this.ViewReportViewer.Size = new System.Drawing.Size(1278, 461);
            this.ViewReportViewer.TabIndex = 0;
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(405, 35);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(24, 19);
            this.metroLabel2.TabIndex = 84;
            this.metroLabel2.Text = "To";
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(187, 30);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(41, 19);
            this.metroLabel1.TabIndex = 83;
            this.metroLabel1.Text = "From";
            // 
            // ToDateMetroDateTime
            // 
            this.ToDateMetroDateTime.CustomFormat = "";
            this.ToDateMetroDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ToDateMetroDateTime.Location = new System.Drawing.Point(435, 30);
            this.ToDateMetroDateTime.MinimumSize = new System.Drawing.Size(0, 29);
            this.ToDateMetroDateTime.Name = "ToDateMetroDateTime";
            this.ToDateMetroDateTime.Size = new System.Drawing.Size(113, 29);
            this.ToDateMetroDateTime.TabIndex = 82;
            this.ToDateMetroDateTime.Value = new System.DateTime(2017, 4, 23, 18, 56, 49, 0);
            // 
            // FromDateMetroDateTime
            // 
            this.FromDateMetroDateTime.CustomFormat = "";
            this.FromDateMetroDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.FromDateMetroDateTime.Location = new System.Drawing.Point(286, 30);
            this.FromDateMetroDateTime.MinimumSize = new System.Drawing.Size(0, 29);
            this.FromDateMetroDateTime.Name = "FromDateMetroDateTime";
            this.FromDateMetroDateTime.Size = new System.Drawing.Size(113, 29);
            this.FromDateMetroDateTime.TabIndex = 81;
            this.FromDateMetroDateTime.Value = new System.DateTime(2017, 4, 23, 18, 56, 49, 0);
            // 
            // PurchaseTaxReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = MetroFramework.Forms.MetroFormBorderStyle.FixedSingle;
            this.ClientSize = new System.Drawing.Size(1386, 757);
            this.Controls.Add(this.ViewReportViewer);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.ToDateMetroDateTime);
            this.Controls.Add(this.FromDateMetroDateTime);
            this.Controls.Add(this.btnGenerate);
            this.Name = "PurchaseTaxReportForm";
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Purchase Tax";
            this.Load += new System.EventHandler(this.PurchaseTaxReportForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroFramework.Controls.MetroButton btnGenerate;
        private Microsoft.Reporting.WinForms.ReportViewer ViewReportViewer;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroDateTime ToDateMetroDateTime;
        private MetroFramework.Controls.MetroDateTime FromDateMetroDateTime;
    }
}
