namespace JaltaTec
{
    partial class PaymentForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtDocNumber;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroComboBox comFromAccountMetroComboBox;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroComboBox comToAccountMetroComboBox;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroComboBox comPaymentModeMetroComboBox;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroComboBox comReasonMetroComboBox;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroTextBox AmountMetroTextBox;
        private MetroFramework.Controls.MetroLabel metroLabel6;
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtDocNumber = new System.Windows.Forms.TextBox();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.comFromAccountMetroComboBox = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.comToAccountMetroComboBox = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.comPaymentModeMetroComboBox = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.comReasonMetroComboBox = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.AmountMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.NoteMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.btnSave = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            // label1
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.Green;
            this.label1.Location = new System.Drawing.Point(23, 70);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 23);
            this.label1.Text = "Payment No";
            // txtDocNumber
            this.txtDocNumber.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.txtDocNumber.Location = new System.Drawing.Point(160, 70);
            this.txtDocNumber.Name = "txtDocNumber";
            this.txtDocNumber.ReadOnly = true;
            this.txtDocNumber.Size = new System.Drawing.Size(122, 23);
            this.txtDocNumber.TabStop = false;
            // metroLabel1
            this.metroLabel1.Location = new System.Drawing.Point(23, 110);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(130, 23);
            this.metroLabel1.Text = "From Account";
            // comFromAccountMetroComboBox
            this.comFromAccountMetroComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comFromAccountMetroComboBox.Location = new System.Drawing.Point(160, 110);
            this.comFromAccountMetroComboBox.Name = "comFromAccountMetroComboBox";
            this.comFromAccountMetroComboBox.Size = new System.Drawing.Size(260, 29);
            this.comFromAccountMetroComboBox.TabIndex = 0;
            this.comFromAccountMetroComboBox.UseSelectable = true;
            // metroLabel2
            this.metroLabel2.Location = new System.Drawing.Point(23, 150);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(130, 23);
            this.metroLabel2.Text = "To Account";
            // comToAccountMetroComboBox
            this.comToAccountMetroComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comToAccountMetroComboBox.Location = new System.Drawing.Point(160, 150);
            this.comToAccountMetroComboBox.Name = "comToAccountMetroComboBox";
            this.comToAccountMetroComboBox.Size = new System.Drawing.Size(260, 29);
            this.comToAccountMetroComboBox.TabIndex = 1;
            this.comToAccountMetroComboBox.UseSelectable = true;
            // metroLabel3
            this.metroLabel3.Location = new System.Drawing.Point(23, 190);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(130, 23);
            this.metroLabel3.Text = "Payment Mode";
            // comPaymentModeMetroComboBox
            this.comPaymentModeMetroComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comPaymentModeMetroComboBox.Location = new System.Drawing.Point(160, 190);
            this.comPaymentModeMetroComboBox.Name = "comPaymentModeMetroComboBox";
            this.comPaymentModeMetroComboBox.Size = new System.Drawing.Size(260, 29);
            this.comPaymentModeMetroComboBox.TabIndex = 2;
            this.comPaymentModeMetroComboBox.UseSelectable = true;
            // metroLabel4
            this.metroLabel4.Location = new System.Drawing.Point(23, 230);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(130, 23);
            this.metroLabel4.Text = "Reason";
            // comReasonMetroComboBox
            this.comReasonMetroComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comReasonMetroComboBox.Location = new System.Drawing.Point(160, 230);
            this.comReasonMetroComboBox.Name = "comReasonMetroComboBox";
            this.comReasonMetroComboBox.Size = new System.Drawing.Size(260, 29);
            this.comReasonMetroComboBox.TabIndex = 3;
            this.comReasonMetroComboBox.UseSelectable = true;
            // metroLabel5
            this.metroLabel5.Location = new System.Drawing.Point(23, 270);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(130, 23);
            this.metroLabel5.Text = "Amount";
            // AmountMetroTextBox
            this.AmountMetroTextBox.Location = new System.Drawing.Point(160, 270);
            this.AmountMetroTextBox.Name = "AmountMetroTextBox";
            this.AmountMetroTextBox.PromptText = "Amount";
            this.AmountMetroTextBox.Size = new System.Drawing.Size(120, 23);
            this.AmountMetroTextBox.TabIndex = 4;
            this.AmountMetroTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.AmountMetroTextBox.UseSelectable = true;
            this.AmountMetroTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AmountMetroTextBox_KeyPress);
            // metroLabel6
            this.metroLabel6.Location = new System.Drawing.Point(23, 305);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(130, 23);
            this.metroLabel6.Text = "Note";
            // NoteMetroTextBox
            this.NoteMetroTextBox.Location = new System.Drawing.Point(160, 305);
            this.NoteMetroTextBox.MaxLength = 1000;
            this.NoteMetroTextBox.Name = "NoteMetroTextBox";
            this.NoteMetroTextBox.PromptText = "Note";
            this.NoteMetroTextBox.Size = new System.Drawing.Size(400, 23);
            this.NoteMetroTextBox.TabIndex = 5;
            this.NoteMetroTextBox.UseSelectable = true;
            // btnSave
            this.btnSave.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.btnSave.Location = new System.Drawing.Point(160, 345);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 40);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "&Save";
            this.btnSave.UseSelectable = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // PaymentForm
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = MetroFramework.Forms.MetroFormBorderStyle.FixedSingle;
            this.ClientSize = new System.Drawing.Size(600, 410);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtDocNumber);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.comFromAccountMetroComboBox);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.comToAccountMetroComboBox);
            this.Controls.Add(this.metroLabel3);
            this.Controls.Add(this.comPaymentModeMetroComboBox);
            this.Controls.Add(this.metroLabel4);
            this.Controls.Add(this.comReasonMetroComboBox);
            this.Controls.Add(this.metroLabel5);
            this.Controls.Add(this.AmountMetroTextBox);
            this.Controls.Add(this.metroLabel6);
            this.Controls.Add(this.NoteMetroTextBox);
            this.Controls.Add(this.btnSave);
            this.Name = "PaymentForm";
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Payment and Receipt";
            this.Load += new System.EventHandler(this.PaymentForm_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
