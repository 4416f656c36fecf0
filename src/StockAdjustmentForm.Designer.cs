namespace JaltaTec
{
    partial class StockAdjustmentForm
    {
        private System.ComponentModel.IContainer components = null;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox CodeMetroTextBox;
        private MetroFramework.Controls.MetroLabel ProductMetroLabel;
        private MetroFramework.Controls.MetroRadioButton AddMetroRadioButton;
        private MetroFramework.Controls.MetroRadioButton ReduceMetroRadioButton;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroTextBox QuantityMetroTextBox;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroComboBox comReasonMetroComboBox;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroTextBox NoteMetroTextBox;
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
            this.CodeMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.ProductMetroLabel = new MetroFramework.Controls.MetroLabel();
            this.AddMetroRadioButton = new MetroFramework.Controls.MetroRadioButton();
            this.ReduceMetroRadioButton = new MetroFramework.Controls.MetroRadioButton();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.QuantityMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.comReasonMetroComboBox = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.NoteMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.btnSave = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            // metroLabel1
            this.metroLabel1.Location = new System.Drawing.Point(23, 80);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(100, 23);
            this.metroLabel1.Text = "Product Code";
            // CodeMetroTextBox
            this.CodeMetroTextBox.Location = new System.Drawing.Point(130, 80);
            this.CodeMetroTextBox.MaxLength = 200;
            this.CodeMetroTextBox.Name = "CodeMetroTextBox";
            this.CodeMetroTextBox.PromptText = "Product Code";
            this.CodeMetroTextBox.Size = new System.Drawing.Size(200, 23);
            this.CodeMetroTextBox.TabIndex = 0;
            this.CodeMetroTextBox.UseSelectable = true;
            this.CodeMetroTextBox.Leave += new System.EventHandler(this.CodeMetroTextBox_Leave);
            // ProductMetroLabel
            this.ProductMetroLabel.Location = new System.Drawing.Point(340, 80);
            this.ProductMetroLabel.Name = "ProductMetroLabel";
            this.ProductMetroLabel.Size = new System.Drawing.Size(360, 23);
            // AddMetroRadioButton
            this.AddMetroRadioButton.Location = new System.Drawing.Point(130, 115);
            this.AddMetroRadioButton.Name = "AddMetroRadioButton";
            this.AddMetroRadioButton.Size = new System.Drawing.Size(100, 23);
            this.AddMetroRadioButton.TabIndex = 1;
            this.AddMetroRadioButton.Text = "Raise";
            this.AddMetroRadioButton.UseSelectable = true;
            // ReduceMetroRadioButton
            this.ReduceMetroRadioButton.Location = new System.Drawing.Point(240, 115);
            this.ReduceMetroRadioButton.Name = "ReduceMetroRadioButton";
            this.ReduceMetroRadioButton.Size = new System.Drawing.Size(100, 23);
            this.ReduceMetroRadioButton.TabIndex = 2;
            this.ReduceMetroRadioButton.Text = "Lower";
            this.ReduceMetroRadioButton.UseSelectable = true;
            // metroLabel2
            this.metroLabel2.Location = new System.Drawing.Point(23, 150);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(100, 23);
            this.metroLabel2.Text = "Quantity";
            // QuantityMetroTextBox
            this.QuantityMetroTextBox.Location = new System.Drawing.Point(130, 150);
            this.QuantityMetroTextBox.Name = "QuantityMetroTextBox";
            this.QuantityMetroTextBox.PromptText = "Quantity";
            this.QuantityMetroTextBox.Size = new System.Drawing.Size(100, 23);
            this.QuantityMetroTextBox.TabIndex = 3;
            this.QuantityMetroTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.QuantityMetroTextBox.UseSelectable = true;
            this.QuantityMetroTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.QuantityMetroTextBox_KeyPress);
            // metroLabel3
            this.metroLabel3.Location = new System.Drawing.Point(23, 185);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(100, 23);
            this.metroLabel3.Text = "Reason";
            // comReasonMetroComboBox
            this.comReasonMetroComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comReasonMetroComboBox.Location = new System.Drawing.Point(130, 185);
            this.comReasonMetroComboBox.Name = "comReasonMetroComboBox";
            this.comReasonMetroComboBox.Size = new System.Drawing.Size(200, 29);
            this.comReasonMetroComboBox.TabIndex = 4;
            this.comReasonMetroComboBox.UseSelectable = true;
            // metroLabel4
            this.metroLabel4.Location = new System.Drawing.Point(23, 225);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(100, 23);
            this.metroLabel4.Text = "Note";
            // NoteMetroTextBox
            this.NoteMetroTextBox.Location = new System.Drawing.Point(130, 225);
            this.NoteMetroTextBox.MaxLength = 1000;
            this.NoteMetroTextBox.Name = "NoteMetroTextBox";
            this.NoteMetroTextBox.PromptText = "Note";
            this.NoteMetroTextBox.Size = new System.Drawing.Size(400, 23);
            this.NoteMetroTextBox.TabIndex = 5;
            this.NoteMetroTextBox.UseSelectable = true;
            // btnSave
            this.btnSave.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.btnSave.Location = new System.Drawing.Point(130, 265);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 40);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "&Save";
            this.btnSave.UseSelectable = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // StockAdjustmentForm
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = MetroFramework.Forms.MetroFormBorderStyle.FixedSingle;
            this.ClientSize = new System.Drawing.Size(740, 330);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.CodeMetroTextBox);
            this.Controls.Add(this.ProductMetroLabel);
            this.Controls.Add(this.AddMetroRadioButton);
            this.Controls.Add(this.ReduceMetroRadioButton);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.QuantityMetroTextBox);
            this.Controls.Add(this.metroLabel3);
            this.Controls.Add(this.comReasonMetroComboBox);
            this.Controls.Add(this.metroLabel4);
            this.Controls.Add(this.NoteMetroTextBox);
            this.Controls.Add(this.btnSave);
            this.Name = "StockAdjustmentForm";
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Stock Adjust";
            this.Load += new System.EventHandler(this.StockAdjustmentForm_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
