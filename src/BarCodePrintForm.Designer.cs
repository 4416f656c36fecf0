namespace JaltaTec
{
    partial class BarCodePrintForm
    {
        private System.ComponentModel.IContainer components = null;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox CodeMetroTextBox;
        private MetroFramework.Controls.MetroLabel ProductMetroLabel;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroDateTime PackedDateMetroDateTime;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroDateTime ExpiryDateMetroDateTime;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroTextBox CopiesMetroTextBox;
        private MetroFramework.Controls.MetroButton btnPrint;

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
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.PackedDateMetroDateTime = new MetroFramework.Controls.MetroDateTime();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.ExpiryDateMetroDateTime = new MetroFramework.Controls.MetroDateTime();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.CopiesMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.btnPrint = new MetroFramework.Controls.MetroButton();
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
            // metroLabel2
            this.metroLabel2.Location = new System.Drawing.Point(23, 115);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(100, 23);
            this.metroLabel2.Text = "Packed Date";
            // PackedDateMetroDateTime
            this.PackedDateMetroDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.PackedDateMetroDateTime.Location = new System.Drawing.Point(130, 115);
            this.PackedDateMetroDateTime.Name = "PackedDateMetroDateTime";
            this.PackedDateMetroDateTime.Size = new System.Drawing.Size(200, 29);
            this.PackedDateMetroDateTime.TabIndex = 1;
            // metroLabel3
            this.metroLabel3.Location = new System.Drawing.Point(23, 155);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(100, 23);
            this.metroLabel3.Text = "Expiry Date";
            // ExpiryDateMetroDateTime
            this.ExpiryDateMetroDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ExpiryDateMetroDateTime.Location = new System.Drawing.Point(130, 155);
            this.ExpiryDateMetroDateTime.Name = "ExpiryDateMetroDateTime";
            this.ExpiryDateMetroDateTime.Size = new System.Drawing.Size(200, 29);
            this.ExpiryDateMetroDateTime.TabIndex = 2;
            // metroLabel4
            this.metroLabel4.Location = new System.Drawing.Point(23, 195);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(100, 23);
            this.metroLabel4.Text = "Copies";
            // CopiesMetroTextBox
            this.CopiesMetroTextBox.Location = new System.Drawing.Point(130, 195);
            this.CopiesMetroTextBox.Name = "CopiesMetroTextBox";
            this.CopiesMetroTextBox.PromptText = "Copies";
            this.CopiesMetroTextBox.Size = new System.Drawing.Size(100, 23);
            this.CopiesMetroTextBox.TabIndex = 3;
            this.CopiesMetroTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.CopiesMetroTextBox.UseSelectable = true;
            this.CopiesMetroTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CopiesMetroTextBox_KeyPress);
            // btnPrint
            this.btnPrint.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.btnPrint.Location = new System.Drawing.Point(130, 235);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(100, 40);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "&Print";
            this.btnPrint.UseSelectable = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // BarCodePrintForm
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = MetroFramework.Forms.MetroFormBorderStyle.FixedSingle;
            this.ClientSize = new System.Drawing.Size(740, 300);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.CodeMetroTextBox);
            this.Controls.Add(this.ProductMetroLabel);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.PackedDateMetroDateTime);
            this.Controls.Add(this.metroLabel3);
            this.Controls.Add(this.ExpiryDateMetroDateTime);
            this.Controls.Add(this.metroLabel4);
            this.Controls.Add(this.CopiesMetroTextBox);
            this.Controls.Add(this.btnPrint);
            this.Name = "BarCodePrintForm";
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Barcode Print";
            this.Load += new System.EventHandler(this.BarCodePrintForm_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
