using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JaltaTec
{
	partial class PaymentReceiptReportForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private MetroFramework.Controls.MetroButton btnGenerate;
		private Microsoft.Reporting.WinForms.ReportViewer ViewReportViewer;
		private MetroFramework.Controls.MetroLabel metroLabel2;
		private MetroFramework.Controls.MetroLabel metroLabel1;
		private MetroFramework.Controls.MetroDateTime ToDateMetroDateTime;
		private MetroFramework.Controls.MetroDateTime FromDateMetroDateTime;
		private MetroFramework.Controls.MetroCheckBox DetailedMetroCheckBox;
		private MetroFramework.Controls.MetroComboBox comAccount;
		private GroupBox FromAccountGroupBox;
		private MetroFramework.Controls.MetroLabel metroLabel9;
		private MetroFramework.Controls.MetroPanel metroPanel1;
		private MetroFramework.Controls.MetroRadioButton EmployeeMetroRadioButton;
		private MetroFramework.Controls.MetroRadioButton SupplierMetroRadioButton;
		private MetroFramework.Controls.MetroRadioButton GeneralMetroRadioButton;
		private MetroFramework.Controls.MetroLabel metroLabel7;
		private MetroFramework.Controls.MetroLabel metroLabel6;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.btnGenerate = new MetroFramework.Controls.MetroButton();
            this.ViewReportViewer = new Microsoft.Reporting.WinForms.ReportViewer();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.ToDateMetroDateTime = new MetroFramework.Controls.MetroDateTime();
            this.FromDateMetroDateTime = new MetroFramework.Controls.MetroDateTime();
            this.DetailedMetroCheckBox = new MetroFramework.Controls.MetroCheckBox();
            this.comAccount = new MetroFramework.Controls.MetroComboBox();
            this.FromAccountGroupBox = new System.Windows.Forms.GroupBox();
            this.metroLabel9 = new MetroFramework.Controls.MetroLabel();
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
            this.EmployeeMetroRadioButton = new MetroFramework.Controls.MetroRadioButton();
            this.SupplierMetroRadioButton = new MetroFramework.Controls.MetroRadioButton();
            this.GeneralMetroRadioButton = new MetroFramework.Controls.MetroRadioButton();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.FromAccountGroupBox.SuspendLayout();
            this.metroPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnGenerate
            // 
            this.btnGenerate.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.btnGenerate.Location = new System.Drawing.Point(761, 103);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(91, 33);
            this.btnGenerate.TabIndex = 12;
            this.btnGenerate.Text = "&Generate";
            this.btnGenerate.UseSelectable = true;
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // ViewReportViewer
            // 
            this.ViewReportViewer.Location = new System.Drawing.Point(23, 185);
            this.ViewReportViewer.Name = "ViewReportViewer";
            this.ViewReportViewer.Size = new System.Drawing.Size(978, 392);
            this.ViewReportViewer.TabIndex = 0;
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(454, 52);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(24, 19);
            this.metroLabel2.TabIndex = 84;
            this.metroLabel2.Text = "To";
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(234, 52);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(41, 19);
            this.metroLabel1.TabIndex = 83;
            this.metroLabel1.Text = "From";
            // 
            // ToDateMetroDateTime
            // 
            this.ToDateMetroDateTime.CustomFormat = "";
            this.ToDateMetroDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ToDateMetroDateTime.Location = new System.Drawing.Point(482, 52);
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
            this.FromDateMetroDateTime.Location = new System.Drawing.Point(333, 52);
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
            this.DetailedMetroCheckBox.Location = new System.Drawing.Point(656, 108);
            this.DetailedMetroCheckBox.Name = "DetailedMetroCheckBox";
            this.DetailedMetroCheckBox.Size = new System.Drawing.Size(66, 15);
            this.DetailedMetroCheckBox.TabIndex = 86;
            this.DetailedMetroCheckBox.Text = "Detailed";
            this.DetailedMetroCheckBox.UseMnemonic = false;
            this.DetailedMetroCheckBox.UseSelectable = true;
            this.DetailedMetroCheckBox.CheckedChanged += new System.EventHandler(this.DetailedMetroCheckBox_CheckedChanged);
            // 
            // comAccount
            // 
            this.comAccount.CausesValidation = false;
            this.comAccount.FormattingEnabled = true;
            this.comAccount.ItemHeight = 23;
            this.comAccount.Location = new System.Drawing.Point(76, 54);
            this.comAccount.MaxDropDownItems = 50;
            this.comAccount.Name = "comAccount";
            this.comAccount.Size = new System.Drawing.Size(262, 29);
            this.comAccount.TabIndex = 85;
            this.comAccount.UseSelectable = true;
            // 
            // FromAccountGroupBox
            // 
            this.FromAccountGroupBox.Controls.Add(this.metroLabel9);
            this.FromAccountGroupBox.Controls.Add(this.metroPanel1);
            this.FromAccountGroupBox.Controls.Add(this.metroLabel7);
            this.FromAccountGroupBox.Controls.Add(this.comAccount);
            this.FromAccountGroupBox.Controls.Add(this.metroLabel6);
            this.FromAccountGroupBox.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FromAccountGroupBox.Location = new System.Drawing.Point(234, 87);
            this.FromAccountGroupBox.Name = "FromAccountGroupBox";
            this.FromAccountGroupBox.Size = new System.Drawing.Size(361, 93);
            this.FromAccountGroupBox.TabIndex = 185;
            this.FromAccountGroupBox.TabStop = false;
            this.FromAccountGroupBox.Text = "Account";
            // 
            // metroLabel9
            // 
            this.metroLabel9.AutoSize = true;
            this.metroLabel9.Location = new System.Drawing.Point(14, 17);
            this.metroLabel9.Name = "metroLabel9";
            this.metroLabel9.Size = new System.Drawing.Size(37, 19);
            this.metroLabel9.TabIndex = 0;
            this.metroLabel9.Text = "Type";
            // 
            // metroPanel1
            // 
            this.metroPanel1.Controls.Add(this.EmployeeMetroRadioButton);
            this.metroPanel1.Controls.Add(this.SupplierMetroRadioButton);
            this.metroPanel1.Controls.Add(this.GeneralMetroRadioButton);
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 10;
            this.metroPanel1.Location = new System.Drawing.Point(76, 16);
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Size = new System.Drawing.Size(268, 32);
            this.metroPanel1.TabIndex = 183;
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 10;
            // 
            // EmployeeMetroRadioButton
            // 
            this.EmployeeMetroRadioButton.AutoSize = true;
            this.EmployeeMetroRadioButton.CausesValidation = false;
            this.EmployeeMetroRadioButton.Location = new System.Drawing.Point(160, 5);
            this.EmployeeMetroRadioButton.Name = "EmployeeMetroRadioButton";
            this.EmployeeMetroRadioButton.Size = new System.Drawing.Size(75, 15);
            this.EmployeeMetroRadioButton.TabIndex = 2;
            this.EmployeeMetroRadioButton.TabStop = true;
            this.EmployeeMetroRadioButton.Text = "Employee";
            this.EmployeeMetroRadioButton.UseSelectable = true;
            this.EmployeeMetroRadioButton.CheckedChanged += new System.EventHandler(this.EmployeeMetroRadioButton_CheckedChanged);
            // 
            // SupplierMetroRadioButton
            // 
            this.SupplierMetroRadioButton.AutoSize = true;
            this.SupplierMetroRadioButton.CausesValidation = false;
            this.SupplierMetroRadioButton.Location = new System.Drawing.Point(80, 5);
            this.SupplierMetroRadioButton.Name = "SupplierMetroRadioButton";
            this.SupplierMetroRadioButton.Size = new System.Drawing.Size(66, 15);
            this.SupplierMetroRadioButton.TabIndex = 1;
            this.SupplierMetroRadioButton.TabStop = true;
            this.SupplierMetroRadioButton.Text = "Supplier";
            this.SupplierMetroRadioButton.UseSelectable = true;
            this.SupplierMetroRadioButton.CheckedChanged += new System.EventHandler(this.SupplierMetroRadioButton_CheckedChanged);
            // 
            // GeneralMetroRadioButton
            // 
            this.GeneralMetroRadioButton.AutoSize = true;
            this.GeneralMetroRadioButton.CausesValidation = false;
            this.GeneralMetroRadioButton.Checked = true;
            this.GeneralMetroRadioButton.Location = new System.Drawing.Point(9, 5);
            this.GeneralMetroRadioButton.Name = "GeneralMetroRadioButton";
            this.GeneralMetroRadioButton.Size = new System.Drawing.Size(63, 15);
            this.GeneralMetroRadioButton.TabIndex = 0;
            this.GeneralMetroRadioButton.TabStop = true;
            this.GeneralMetroRadioButton.Text = "General";
            this.GeneralMetroRadioButton.UseSelectable = true;
            this.GeneralMetroRadioButton.CheckedChanged += new System.EventHandler(this.GeneralMetroRadioButton_CheckedChanged);
            // 
            // metroLabel7
            // 
            this.metroLabel7.AutoSize = true;
            this.metroLabel7.Location = new System.Drawing.Point(14, 54);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new System.Drawing.Size(56, 19);
            this.metroLabel7.TabIndex = 1;
            this.metroLabel7.Text = "Account";
            // 
            // metroLabel6
            // 
            this.metroLabel6.AutoSize = true;
            this.metroLabel6.Location = new System.Drawing.Point(-270, 19);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(92, 19);
            this.metroLabel6.TabIndex = 177;
            this.metroLabel6.Text = "From Account";
            // 
            // PaymentReceiptReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = MetroFramework.Forms.MetroFormBorderStyle.FixedSingle;
            this.ClientSize = new System.Drawing.Size(1317, 600);
            this.Controls.Add(this.FromAccountGroupBox);
            this.Controls.Add(this.DetailedMetroCheckBox);
            this.Controls.Add(this.ViewReportViewer);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.ToDateMetroDateTime);
            this.Controls.Add(this.FromDateMetroDateTime);
            this.Controls.Add(this.btnGenerate);
            this.Name = "PaymentReceiptReportForm";
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Payments and Receipts Report";
            this.Load += new System.EventHandler(this.SalesReportForm_Load);
            this.FromAccountGroupBox.ResumeLayout(false);
            this.FromAccountGroupBox.PerformLayout();
            this.metroPanel1.ResumeLayout(false);
            this.metroPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
	}
}
