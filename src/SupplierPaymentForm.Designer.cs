namespace JaltaTec
{
    partial class SupplierPaymentForm
    {
        private System.ComponentModel.IContainer components = null;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox SupplierMetroTextBox;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroGrid PayablesMetroGrid;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Pay;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodsReceiptMainIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn supplierBillNumberDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn supplierBillDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn netAmountDataGridViewTextBoxColumn;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroGrid GoodsReturnedMetroGrid;
        private MetroFramework.Controls.MetroLabel TotalMetroLabel;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroTextBox AmountMetroTextBox;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroComboBox comPaymentModeMetroComboBox;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private MetroFramework.Controls.MetroComboBox comAccountMetroComboBox;
        private MetroFramework.Controls.MetroLabel metroLabel7;
        private MetroFramework.Controls.MetroTextBox ChequeNoMetroTextBox;
        private MetroFramework.Controls.MetroLabel metroLabel8;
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
            this.SupplierMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.PayablesMetroGrid = new MetroFramework.Controls.MetroGrid();
            this.Pay = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.goodsReceiptMainIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.supplierBillNumberDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.supplierBillDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.netAmountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.GoodsReturnedMetroGrid = new MetroFramework.Controls.MetroGrid();
            this.TotalMetroLabel = new MetroFramework.Controls.MetroLabel();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.AmountMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.comPaymentModeMetroComboBox = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.comAccountMetroComboBox = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.ChequeNoMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.NoteMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.btnSave = new MetroFramework.Controls.MetroButton();
            ((System.ComponentModel.ISupportInitialize)(this.PayablesMetroGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GoodsReturnedMetroGrid)).BeginInit();
            this.SuspendLayout();
            // metroLabel1
            this.metroLabel1.Location = new System.Drawing.Point(23, 70);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(100, 23);
            this.metroLabel1.Text = "Supplier";
            // SupplierMetroTextBox
            this.SupplierMetroTextBox.CustomButton.Location = new System.Drawing.Point(238, 1);
            this.SupplierMetroTextBox.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.SupplierMetroTextBox.Location = new System.Drawing.Point(130, 70);
            this.SupplierMetroTextBox.Name = "SupplierMetroTextBox";
            this.SupplierMetroTextBox.PromptText = "Supplier Name";
            this.SupplierMetroTextBox.ReadOnly = true;
            this.SupplierMetroTextBox.ShowButton = true;
            this.SupplierMetroTextBox.Size = new System.Drawing.Size(260, 23);
            this.SupplierMetroTextBox.TabIndex = 0;
            this.SupplierMetroTextBox.UseSelectable = true;
            this.SupplierMetroTextBox.ButtonClick += new MetroFramework.Controls.MetroTextBox.ButClick(this.SupplierMetroTextBox_ButtonClick);
            // metroLabel2
            this.metroLabel2.Location = new System.Drawing.Point(23, 105);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(200, 23);
            this.metroLabel2.Text = "Goods Receipts to pay";
            // PayablesMetroGrid
            this.PayablesMetroGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Pay,
            this.goodsReceiptMainIdDataGridViewTextBoxColumn,
            this.supplierBillNumberDataGridViewTextBoxColumn,
            this.supplierBillDateDataGridViewTextBoxColumn,
            this.netAmountDataGridViewTextBoxColumn});
            this.PayablesMetroGrid.Location = new System.Drawing.Point(23, 130);
            this.PayablesMetroGrid.Name = "PayablesMetroGrid";
            this.PayablesMetroGrid.Size = new System.Drawing.Size(560, 200);
            this.PayablesMetroGrid.TabIndex = 1;
            this.PayablesMetroGrid.CurrentCellDirtyStateChanged += new System.EventHandler(this.PayablesMetroGrid_CurrentCellDirtyStateChanged);
            this.PayablesMetroGrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.PayablesMetroGrid_CellValueChanged);
            // Pay
            this.Pay.HeaderText = "Pay";
            this.Pay.Name = "Pay";
            this.Pay.Width = 50;
            // goodsReceiptMainIdDataGridViewTextBoxColumn
            this.goodsReceiptMainIdDataGridViewTextBoxColumn.DataPropertyName = "GoodsReceiptMainId";
            this.goodsReceiptMainIdDataGridViewTextBoxColumn.HeaderText = "GRN No";
            this.goodsReceiptMainIdDataGridViewTextBoxColumn.Name = "goodsReceiptMainIdDataGridViewTextBoxColumn";
            this.goodsReceiptMainIdDataGridViewTextBoxColumn.ReadOnly = true;
            // supplierBillNumberDataGridViewTextBoxColumn
            this.supplierBillNumberDataGridViewTextBoxColumn.DataPropertyName = "SupplierBillNumber";
            this.supplierBillNumberDataGridViewTextBoxColumn.HeaderText = "Bill No";
            this.supplierBillNumberDataGridViewTextBoxColumn.Name = "supplierBillNumberDataGridViewTextBoxColumn";
            this.supplierBillNumberDataGridViewTextBoxColumn.ReadOnly = true;
            // supplierBillDateDataGridViewTextBoxColumn
            this.supplierBillDateDataGridViewTextBoxColumn.DataPropertyName = "SupplierBillDate";
            this.supplierBillDateDataGridViewTextBoxColumn.HeaderText = "Bill Date";
            this.supplierBillDateDataGridViewTextBoxColumn.Name = "supplierBillDateDataGridViewTextBoxColumn";
            this.supplierBillDateDataGridViewTextBoxColumn.ReadOnly = true;
            // netAmountDataGridViewTextBoxColumn
            this.netAmountDataGridViewTextBoxColumn.DataPropertyName = "NetAmount";
            this.netAmountDataGridViewTextBoxColumn.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.netAmountDataGridViewTextBoxColumn.HeaderText = "Amount";
            this.netAmountDataGridViewTextBoxColumn.Name = "netAmountDataGridViewTextBoxColumn";
            this.netAmountDataGridViewTextBoxColumn.ReadOnly = true;
            // metroLabel3
            this.metroLabel3.Location = new System.Drawing.Point(600, 105);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(200, 23);
            this.metroLabel3.Text = "Goods Returned";
            // GoodsReturnedMetroGrid
            this.GoodsReturnedMetroGrid.Location = new System.Drawing.Point(600, 130);
            this.GoodsReturnedMetroGrid.Name = "GoodsReturnedMetroGrid";
            this.GoodsReturnedMetroGrid.Size = new System.Drawing.Size(400, 200);
            this.GoodsReturnedMetroGrid.TabIndex = 2;
            this.GoodsReturnedMetroGrid.TabStop = false;
            // TotalMetroLabel
            this.TotalMetroLabel.Location = new System.Drawing.Point(23, 340);
            this.TotalMetroLabel.Name = "TotalMetroLabel";
            this.TotalMetroLabel.Size = new System.Drawing.Size(560, 23);
            // metroLabel4
            this.metroLabel4.Location = new System.Drawing.Point(23, 375);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(100, 23);
            this.metroLabel4.Text = "Amount";
            // AmountMetroTextBox
            this.AmountMetroTextBox.Location = new System.Drawing.Point(130, 375);
            this.AmountMetroTextBox.Name = "AmountMetroTextBox";
            this.AmountMetroTextBox.ReadOnly = true;
            this.AmountMetroTextBox.Size = new System.Drawing.Size(120, 23);
            this.AmountMetroTextBox.TabStop = false;
            this.AmountMetroTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.AmountMetroTextBox.UseSelectable = true;
            // metroLabel5
            this.metroLabel5.Location = new System.Drawing.Point(23, 410);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(100, 23);
            this.metroLabel5.Text = "Payment Mode";
            // comPaymentModeMetroComboBox
            this.comPaymentModeMetroComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comPaymentModeMetroComboBox.Location = new System.Drawing.Point(130, 410);
            this.comPaymentModeMetroComboBox.Name = "comPaymentModeMetroComboBox";
            this.comPaymentModeMetroComboBox.Size = new System.Drawing.Size(260, 29);
            this.comPaymentModeMetroComboBox.TabIndex = 3;
            this.comPaymentModeMetroComboBox.UseSelectable = true;
            // metroLabel6
            this.metroLabel6.Location = new System.Drawing.Point(23, 450);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(100, 23);
            this.metroLabel6.Text = "Paid From";
            // comAccountMetroComboBox
            this.comAccountMetroComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comAccountMetroComboBox.Location = new System.Drawing.Point(130, 450);
            this.comAccountMetroComboBox.Name = "comAccountMetroComboBox";
            this.comAccountMetroComboBox.Size = new System.Drawing.Size(260, 29);
            this.comAccountMetroComboBox.TabIndex = 4;
            this.comAccountMetroComboBox.UseSelectable = true;
            // metroLabel7
            this.metroLabel7.Location = new System.Drawing.Point(23, 490);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new System.Drawing.Size(100, 23);
            this.metroLabel7.Text = "Cheque No";
            // ChequeNoMetroTextBox
            this.ChequeNoMetroTextBox.Location = new System.Drawing.Point(130, 490);
            this.ChequeNoMetroTextBox.MaxLength = 200;
            this.ChequeNoMetroTextBox.Name = "ChequeNoMetroTextBox";
            this.ChequeNoMetroTextBox.PromptText = "Cheque No";
            this.ChequeNoMetroTextBox.Size = new System.Drawing.Size(200, 23);
            this.ChequeNoMetroTextBox.TabIndex = 5;
            this.ChequeNoMetroTextBox.UseSelectable = true;
            // metroLabel8
            this.metroLabel8.Location = new System.Drawing.Point(23, 525);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Size = new System.Drawing.Size(100, 23);
            this.metroLabel8.Text = "Note";
            // NoteMetroTextBox
            this.NoteMetroTextBox.Location = new System.Drawing.Point(130, 525);
            this.NoteMetroTextBox.MaxLength = 500;
            this.NoteMetroTextBox.Name = "NoteMetroTextBox";
            this.NoteMetroTextBox.PromptText = "Note";
            this.NoteMetroTextBox.Size = new System.Drawing.Size(400, 23);
            this.NoteMetroTextBox.TabIndex = 6;
            this.NoteMetroTextBox.UseSelectable = true;
            // btnSave
            this.btnSave.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.btnSave.Location = new System.Drawing.Point(130, 565);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 40);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "&Pay";
            this.btnSave.UseSelectable = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // SupplierPaymentForm
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = MetroFramework.Forms.MetroFormBorderStyle.FixedSingle;
            this.ClientSize = new System.Drawing.Size(1030, 630);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.SupplierMetroTextBox);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.PayablesMetroGrid);
            this.Controls.Add(this.metroLabel3);
            this.Controls.Add(this.GoodsReturnedMetroGrid);
            this.Controls.Add(this.TotalMetroLabel);
            this.Controls.Add(this.metroLabel4);
            this.Controls.Add(this.AmountMetroTextBox);
            this.Controls.Add(this.metroLabel5);
            this.Controls.Add(this.comPaymentModeMetroComboBox);
            this.Controls.Add(this.metroLabel6);
            this.Controls.Add(this.comAccountMetroComboBox);
            this.Controls.Add(this.metroLabel7);
            this.Controls.Add(this.ChequeNoMetroTextBox);
            this.Controls.Add(this.metroLabel8);
            this.Controls.Add(this.NoteMetroTextBox);
            this.Controls.Add(this.btnSave);
            this.Name = "SupplierPaymentForm";
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Supplier Payment";
            this.Load += new System.EventHandler(this.SupplierPaymentForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PayablesMetroGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GoodsReturnedMetroGrid)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
