namespace JaltaTec
{
    partial class InquiryForm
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
            this.SelectionPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.SupplierMetroLabel = new MetroFramework.Controls.MetroLabel();
            this.comSupplier = new MetroFramework.Controls.MetroComboBox();
            this.ProductMetroLabel = new MetroFramework.Controls.MetroLabel();
            this.ProductCodeMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.FromMetroLabel = new MetroFramework.Controls.MetroLabel();
            this.FromDateMetroDateTime = new MetroFramework.Controls.MetroDateTime();
            this.ToMetroLabel = new MetroFramework.Controls.MetroLabel();
            this.ToDateMetroDateTime = new MetroFramework.Controls.MetroDateTime();
            this.btnShow = new MetroFramework.Controls.MetroButton();
            this.ListMetroGrid = new MetroFramework.Controls.MetroGrid();
            this.TotalMetroLabel = new MetroFramework.Controls.MetroLabel();
            this.SelectionPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListMetroGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // SelectionPanel
            // 
            this.SelectionPanel.Controls.Add(this.SupplierMetroLabel);
            this.SelectionPanel.Controls.Add(this.comSupplier);
            this.SelectionPanel.Controls.Add(this.ProductMetroLabel);
            this.SelectionPanel.Controls.Add(this.ProductCodeMetroTextBox);
            this.SelectionPanel.Controls.Add(this.FromMetroLabel);
            this.SelectionPanel.Controls.Add(this.FromDateMetroDateTime);
            this.SelectionPanel.Controls.Add(this.ToMetroLabel);
            this.SelectionPanel.Controls.Add(this.ToDateMetroDateTime);
            this.SelectionPanel.Controls.Add(this.btnShow);
            this.SelectionPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.SelectionPanel.Name = "SelectionPanel";
            this.SelectionPanel.Padding = new System.Windows.Forms.Padding(10, 8, 10, 0);
            this.SelectionPanel.Size = new System.Drawing.Size(1000, 48);
            this.SelectionPanel.TabIndex = 0;
            // 
            // SupplierMetroLabel
            // 
            this.SupplierMetroLabel.AutoSize = true;
            this.SupplierMetroLabel.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.SupplierMetroLabel.Name = "SupplierMetroLabel";
            this.SupplierMetroLabel.Text = "Supplier";
            // 
            // comSupplier
            // 
            this.comSupplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comSupplier.Name = "comSupplier";
            this.comSupplier.Size = new System.Drawing.Size(250, 29);
            this.comSupplier.TabIndex = 1;
            this.comSupplier.UseSelectable = true;
            // 
            // ProductMetroLabel
            // 
            this.ProductMetroLabel.AutoSize = true;
            this.ProductMetroLabel.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.ProductMetroLabel.Name = "ProductMetroLabel";
            this.ProductMetroLabel.Text = "Product Code";
            // 
            // ProductCodeMetroTextBox
            // 
            this.ProductCodeMetroTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ProductCodeMetroTextBox.Name = "ProductCodeMetroTextBox";
            this.ProductCodeMetroTextBox.PromptText = "Product Code";
            this.ProductCodeMetroTextBox.Size = new System.Drawing.Size(150, 23);
            this.ProductCodeMetroTextBox.TabIndex = 2;
            this.ProductCodeMetroTextBox.UseSelectable = true;
            // 
            // FromMetroLabel
            // 
            this.FromMetroLabel.AutoSize = true;
            this.FromMetroLabel.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.FromMetroLabel.Name = "FromMetroLabel";
            this.FromMetroLabel.Text = "From";
            // 
            // FromDateMetroDateTime
            // 
            this.FromDateMetroDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.FromDateMetroDateTime.Name = "FromDateMetroDateTime";
            this.FromDateMetroDateTime.Size = new System.Drawing.Size(113, 29);
            this.FromDateMetroDateTime.TabIndex = 3;
            // 
            // ToMetroLabel
            // 
            this.ToMetroLabel.AutoSize = true;
            this.ToMetroLabel.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.ToMetroLabel.Name = "ToMetroLabel";
            this.ToMetroLabel.Text = "To";
            // 
            // ToDateMetroDateTime
            // 
            this.ToDateMetroDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ToDateMetroDateTime.Name = "ToDateMetroDateTime";
            this.ToDateMetroDateTime.Size = new System.Drawing.Size(113, 29);
            this.ToDateMetroDateTime.TabIndex = 4;
            // 
            // btnShow
            // 
            this.btnShow.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(102, 30);
            this.btnShow.TabIndex = 5;
            this.btnShow.Text = "&Show";
            this.btnShow.UseSelectable = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // ListMetroGrid
            // 
            this.ListMetroGrid.BackgroundColor = System.Drawing.Color.White;
            this.ListMetroGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListMetroGrid.Name = "ListMetroGrid";
            this.ListMetroGrid.TabIndex = 6;
            this.ListMetroGrid.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.ListMetroGrid_RowPostPaint);
            // 
            // TotalMetroLabel
            // 
            this.TotalMetroLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.TotalMetroLabel.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.TotalMetroLabel.Name = "TotalMetroLabel";
            this.TotalMetroLabel.Size = new System.Drawing.Size(1000, 30);
            this.TotalMetroLabel.TabIndex = 7;
            // 
            // InquiryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.ListMetroGrid);
            this.Controls.Add(this.SelectionPanel);
            this.Controls.Add(this.TotalMetroLabel);
            this.Name = "InquiryForm";
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Load += new System.EventHandler(this.InquiryForm_Load);
            this.SelectionPanel.ResumeLayout(false);
            this.SelectionPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListMetroGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.FlowLayoutPanel SelectionPanel;
        protected MetroFramework.Controls.MetroLabel SupplierMetroLabel;
        protected MetroFramework.Controls.MetroComboBox comSupplier;
        protected MetroFramework.Controls.MetroLabel ProductMetroLabel;
        protected MetroFramework.Controls.MetroTextBox ProductCodeMetroTextBox;
        protected MetroFramework.Controls.MetroLabel FromMetroLabel;
        protected MetroFramework.Controls.MetroDateTime FromDateMetroDateTime;
        protected MetroFramework.Controls.MetroLabel ToMetroLabel;
        protected MetroFramework.Controls.MetroDateTime ToDateMetroDateTime;
        protected MetroFramework.Controls.MetroButton btnShow;
        protected MetroFramework.Controls.MetroGrid ListMetroGrid;
        protected MetroFramework.Controls.MetroLabel TotalMetroLabel;
    }
}
