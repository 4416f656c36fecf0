namespace JaltaTec
{
    partial class RePack
    {
        private System.ComponentModel.IContainer components = null;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroComboBox comBulkMetroComboBox;
        private MetroFramework.Controls.MetroLabel BulkStockMetroLabel;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroComboBox comPackMetroComboBox;
        private MetroFramework.Controls.MetroLabel PackStockMetroLabel;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroTextBox QuantityMetroTextBox;
        private MetroFramework.Controls.MetroButton btnSave;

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
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.comBulkMetroComboBox = new MetroFramework.Controls.MetroComboBox();
            this.BulkStockMetroLabel = new MetroFramework.Controls.MetroLabel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.comPackMetroComboBox = new MetroFramework.Controls.MetroComboBox();
            this.PackStockMetroLabel = new MetroFramework.Controls.MetroLabel();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.QuantityMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.btnSave = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            // metroLabel1
            this.metroLabel1.Location = new System.Drawing.Point(23, 80);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(130, 23);
            this.metroLabel1.Text = "Bulk Product";
            // comBulkMetroComboBox
            this.comBulkMetroComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comBulkMetroComboBox.Location = new System.Drawing.Point(160, 80);
            this.comBulkMetroComboBox.Name = "comBulkMetroComboBox";
            this.comBulkMetroComboBox.Size = new System.Drawing.Size(260, 29);
            this.comBulkMetroComboBox.TabIndex = 0;
            this.comBulkMetroComboBox.UseSelectable = true;
            this.comBulkMetroComboBox.SelectedIndexChanged += new System.EventHandler(this.comBulkMetroComboBox_SelectedIndexChanged);
            // BulkStockMetroLabel
            this.BulkStockMetroLabel.Location = new System.Drawing.Point(430, 80);
            this.BulkStockMetroLabel.Name = "BulkStockMetroLabel";
            this.BulkStockMetroLabel.Size = new System.Drawing.Size(200, 23);
            // metroLabel2
            this.metroLabel2.Location = new System.Drawing.Point(23, 120);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(130, 23);
            this.metroLabel2.Text = "RePacked Product";
            // comPackMetroComboBox
            this.comPackMetroComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comPackMetroComboBox.Location = new System.Drawing.Point(160, 120);
            this.comPackMetroComboBox.Name = "comPackMetroComboBox";
            this.comPackMetroComboBox.Size = new System.Drawing.Size(260, 29);
            this.comPackMetroComboBox.TabIndex = 1;
            this.comPackMetroComboBox.UseSelectable = true;
            this.comPackMetroComboBox.SelectedIndexChanged += new System.EventHandler(this.comPackMetroComboBox_SelectedIndexChanged);
            // PackStockMetroLabel
            this.PackStockMetroLabel.Location = new System.Drawing.Point(430, 120);
            this.PackStockMetroLabel.Name = "PackStockMetroLabel";
            this.PackStockMetroLabel.Size = new System.Drawing.Size(200, 23);
            // metroLabel3
            this.metroLabel3.Location = new System.Drawing.Point(23, 160);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(130, 23);
            this.metroLabel3.Text = "Bulk Quantity";
            // QuantityMetroTextBox
            this.QuantityMetroTextBox.Location = new System.Drawing.Point(160, 160);
            this.QuantityMetroTextBox.Name = "QuantityMetroTextBox";
            this.QuantityMetroTextBox.PromptText = "Quantity";
            this.QuantityMetroTextBox.Size = new System.Drawing.Size(100, 23);
            this.QuantityMetroTextBox.TabIndex = 2;
            this.QuantityMetroTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.QuantityMetroTextBox.UseSelectable = true;
            this.QuantityMetroTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.QuantityMetroTextBox_KeyPress);
            // btnSave
            this.btnSave.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.btnSave.Location = new System.Drawing.Point(160, 200);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 40);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "&Re Pack";
            this.btnSave.UseSelectable = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // RePack
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = MetroFramework.Forms.MetroFormBorderStyle.FixedSingle;
            this.ClientSize = new System.Drawing.Size(660, 270);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.comBulkMetroComboBox);
            this.Controls.Add(this.BulkStockMetroLabel);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.comPackMetroComboBox);
            this.Controls.Add(this.PackStockMetroLabel);
            this.Controls.Add(this.metroLabel3);
            this.Controls.Add(this.QuantityMetroTextBox);
            this.Controls.Add(this.btnSave);
            this.Name = "RePack";
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Re Pack";
            this.Load += new System.EventHandler(this.RePack_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
