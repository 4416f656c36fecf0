namespace JaltaTec
{
    partial class SalesReportForm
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
            this.DetailedMetroCheckBox = new MetroFramework.Controls.MetroCheckBox();
            this.comCategory = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel13 = new MetroFramework.Controls.MetroLabel();
            this.metroPanel2 = new MetroFramework.Controls.MetroPanel();
            this.VegAndFruitMetroRadioButton = new MetroFramework.Controls.MetroRadioButton();
            this.FoodAndBeveragesMetroRadioButton = new MetroFramework.Controls.MetroRadioButton();
            this.RetailProductsMetroRadioButton = new MetroFramework.Controls.MetroRadioButton();
            this.metroPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnGenerate
            // 
            this.btnGenerate.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.btnGenerate.Location = new System.Drawing.Point(579, 26);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(94, 33);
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
            // DetailedMetroCheckBox
            // 
            this.DetailedMetroCheckBox.AutoSize = true;
            this.DetailedMetroCheckBox.CausesValidation = false;
            this.DetailedMetroCheckBox.Location = new System.Drawing.Point(588, 79);
            this.DetailedMetroCheckBox.Name = "DetailedMetroCheckBox";
            this.DetailedMetroCheckBox.Size = new System.Drawing.Size(66, 15);
            this.DetailedMetroCheckBox.TabIndex = 86;
            this.DetailedMetroCheckBox.Text = "Detailed";
            this.DetailedMetroCheckBox.UseMnemonic = false;
            this.DetailedMetroCheckBox.UseSelectable = true;
            // 
            // comCategory
            // 
            this.comCategory.CausesValidation = false;
            this.comCategory.FormattingEnabled = true;
            this.comCategory.ItemHeight = 23;
            this.comCategory.Location = new System.Drawing.Point(286, 75);
            this.comCategory.MaxDropDownItems = 50;
            this.comCategory.Name = "comCategory";
            this.comCategory.Size = new System.Drawing.Size(262, 29);
            this.comCategory.TabIndex = 85;
            this.comCategory.UseSelectable = true;
            // 
            // metroLabel13
            // 
            this.metroLabel13.AutoSize = true;
            this.metroLabel13.Location = new System.Drawing.Point(187, 75);
            this.metroLabel13.Name = "metroLabel13";
            this.metroLabel13.Size = new System.Drawing.Size(63, 19);
            this.metroLabel13.TabIndex = 87;
            this.metroLabel13.Text = "Category";
            // 
            // metroPanel2
            // 
            this.metroPanel2.Controls.Add(this.VegAndFruitMetroRadioButton);
            this.metroPanel2.Controls.Add(this.FoodAndBeveragesMetroRadioButton);
            this.metroPanel2.Controls.Add(this.RetailProductsMetroRadioButton);
            this.metroPanel2.HorizontalScrollbarBarColor = true;
            this.metroPanel2.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel2.HorizontalScrollbarSize = 10;
            this.metroPanel2.Location = new System.Drawing.Point(701, 75);
            this.metroPanel2.Name = "metroPanel2";
            this.metroPanel2.Size = new System.Drawing.Size(365, 38);
            this.metroPanel2.TabIndex = 88;
            this.metroPanel2.VerticalScrollbarBarColor = true;
            this.metroPanel2.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel2.VerticalScrollbarSize = 10;
            // 
            // VegAndFruitMetroRadioButton
            // 
            this.VegAndFruitMetroRadioButton.AutoSize = true;
            this.VegAndFruitMetroRadioButton.CausesValidation = false;
            this.VegAndFruitMetroRadioButton.Location = new System.Drawing.Point(61, 12);
            this.VegAndFruitMetroRadioButton.Name = "VegAndFruitMetroRadioButton";
            this.VegAndFruitMetroRadioButton.Size = new System.Drawing.Size(135, 15);
            this.VegAndFruitMetroRadioButton.TabIndex = 8;
            this.VegAndFruitMetroRadioButton.TabStop = true;
            this.VegAndFruitMetroRadioButton.Text = "Vegetables and Fruits";
            this.VegAndFruitMetroRadioButton.UseSelectable = true;
            // 
            // FoodAndBeveragesMetroRadioButton
            // 
            this.FoodAndBeveragesMetroRadioButton.AutoSize = true;
            this.FoodAndBeveragesMetroRadioButton.CausesValidation = false;
            this.FoodAndBeveragesMetroRadioButton.Location = new System.Drawing.Point(215, 12);
            this.FoodAndBeveragesMetroRadioButton.Name = "FoodAndBeveragesMetroRadioButton";
            this.FoodAndBeveragesMetroRadioButton.Size = new System.Drawing.Size(142, 15);
            this.FoodAndBeveragesMetroRadioButton.TabIndex = 7;
            this.FoodAndBeveragesMetroRadioButton.TabStop = true;
            this.FoodAndBeveragesMetroRadioButton.UseSelectable = true;
            // 
            // RetailProductsMetroRadioButton
            // 
            this.RetailProductsMetroRadioButton.AutoSize = true;
            this.RetailProductsMetroRadioButton.CausesValidation = false;
            this.RetailProductsMetroRadioButton.Checked = true;
            this.RetailProductsMetroRadioButton.Location = new System.Drawing.Point(3, 12);
            this.RetailProductsMetroRadioButton.Name = "RetailProductsMetroRadioButton";
            this.RetailProductsMetroRadioButton.Size = new System.Drawing.Size(52, 15);
            this.RetailProductsMetroRadioButton.TabIndex = 6;
            this.RetailProductsMetroRadioButton.TabStop = true;
            this.RetailProductsMetroRadioButton.Text = "Retail";
            this.RetailProductsMetroRadioButton.UseSelectable = true;
            // 
            // SalesReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = MetroFramework.Forms.MetroFormBorderStyle.FixedSingle;
            this.ClientSize = new System.Drawing.Size(1317, 600);
            this.Controls.Add(this.metroPanel2);
            this.Controls.Add(this.DetailedMetroCheckBox);
            this.Controls.Add(this.comCategory);
            this.Controls.Add(this.metroLabel13);
            this.Controls.Add(this.ViewReportViewer);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.ToDateMetroDateTime);
            this.Controls.Add(this.FromDateMetroDateTime);
            this.Controls.Add(this.btnGenerate);
            this.Name = "SalesReportForm";
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Sales Report";
            this.Load += new System.EventHandler(this.SalesReportForm_Load);
            this.metroPanel2.ResumeLayout(false);
            this.metroPanel2.PerformLayout();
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
        private MetroFramework.Controls.MetroCheckBox DetailedMetroCheckBox;
        private MetroFramework.Controls.MetroComboBox comCategory;
        private MetroFramework.Controls.MetroLabel metroLabel13;
        private MetroFramework.Controls.MetroPanel metroPanel2;
        private MetroFramework.Controls.MetroRadioButton VegAndFruitMetroRadioButton;
        private MetroFramework.Controls.MetroRadioButton FoodAndBeveragesMetroRadioButton;
        private MetroFramework.Controls.MetroRadioButton RetailProductsMetroRadioButton;
    }
}
