namespace JaltaTec
{
    public partial class SalesForm : MetroFramework.Forms.MetroForm
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.BindingSource dataTransactionBindingSource;
        private System.Windows.Forms.BindingSource paymentBindingSource;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox CodeMetroTextBox;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroTextBox QuantityMetroTextBox;
        private MetroFramework.Controls.MetroButton AddMetroButton;
        private MetroFramework.Controls.MetroGrid BillMetroGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn codeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantityDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn freeQuantityDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sellingPriceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn discountPercentDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn amountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewButtonColumn Remove;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroTextBox MobileNoMetroTextBox;
        private MetroFramework.Controls.MetroButton CustomerMetroButton;
        private MetroFramework.Controls.MetroLabel CustomerMetroLabel;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroTextBox TotalMetroTextBox;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroGrid PaymentMetroGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn paymentNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn paymentAmountDataGridViewTextBoxColumn;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private MetroFramework.Controls.MetroTextBox BillNoMetroTextBox;
        private MetroFramework.Controls.MetroButton btnSave;
        private MetroFramework.Controls.MetroButton btnNew;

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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataTransactionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.paymentBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.CodeMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.QuantityMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.AddMetroButton = new MetroFramework.Controls.MetroButton();
            this.BillMetroGrid = new MetroFramework.Controls.MetroGrid();
            this.codeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantityDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.freeQuantityDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sellingPriceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.discountPercentDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remove = new System.Windows.Forms.DataGridViewButtonColumn();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.MobileNoMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.CustomerMetroButton = new MetroFramework.Controls.MetroButton();
            this.CustomerMetroLabel = new MetroFramework.Controls.MetroLabel();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.TotalMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.PaymentMetroGrid = new MetroFramework.Controls.MetroGrid();
            this.paymentNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.paymentAmountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.BillNoMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.btnSave = new MetroFramework.Controls.MetroButton();
            this.btnNew = new MetroFramework.Controls.MetroButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataTransactionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paymentBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BillMetroGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentMetroGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // dataTransactionBindingSource
            // 
            this.dataTransactionBindingSource.DataSource = typeof(JaltaTec.SalesTransaction);
            // 
            // paymentBindingSource
            // 
            this.paymentBindingSource.DataSource = typeof(JaltaTec.SalesPaymentMode);
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(23, 72);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(92, 19);
            this.metroLabel1.Text = "Product Code";
            // 
            // CodeMetroTextBox
            // 
            this.CodeMetroTextBox.Location = new System.Drawing.Point(121, 70);
            this.CodeMetroTextBox.MaxLength = 255;
            this.CodeMetroTextBox.Name = "CodeMetroTextBox";
            this.CodeMetroTextBox.Size = new System.Drawing.Size(200, 23);
            this.CodeMetroTextBox.TabIndex = 0;
            this.CodeMetroTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CodeMetroTextBox_KeyDown);
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(337, 72);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(58, 19);
            this.metroLabel2.Text = "Quantity";
            // 
            // QuantityMetroTextBox
            // 
            this.QuantityMetroTextBox.Location = new System.Drawing.Point(401, 70);
            this.QuantityMetroTextBox.Name = "QuantityMetroTextBox";
            this.QuantityMetroTextBox.Size = new System.Drawing.Size(80, 23);
            this.QuantityMetroTextBox.TabIndex = 1;
            this.QuantityMetroTextBox.Text = "1";
            this.QuantityMetroTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.QuantityMetroTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(HelperFunctions.CheckNumericQuantityKeyMetroTextBoxONLYPOSITIVE);
            // 
            // AddMetroButton
            // 
            this.AddMetroButton.Location = new System.Drawing.Point(497, 70);
            this.AddMetroButton.Name = "AddMetroButton";
            this.AddMetroButton.Size = new System.Drawing.Size(75, 23);
            this.AddMetroButton.TabIndex = 2;
            this.AddMetroButton.Text = "Add";
            this.AddMetroButton.UseSelectable = true;
            this.AddMetroButton.Click += new System.EventHandler(this.AddMetroButton_Click);
            // 
            // BillMetroGrid
            // 
            this.BillMetroGrid.AllowUserToAddRows = false;
            this.BillMetroGrid.AllowUserToDeleteRows = false;
            this.BillMetroGrid.AutoGenerateColumns = false;
            this.BillMetroGrid.BackgroundColor = System.Drawing.Color.White;
            this.BillMetroGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codeDataGridViewTextBoxColumn,
            this.nameDataGridViewTextBoxColumn,
            this.quantityDataGridViewTextBoxColumn,
            this.freeQuantityDataGridViewTextBoxColumn,
            this.sellingPriceDataGridViewTextBoxColumn,
            this.discountPercentDataGridViewTextBoxColumn,
            this.amountDataGridViewTextBoxColumn,
            this.Remove});
            this.BillMetroGrid.DataSource = this.dataTransactionBindingSource;
            this.BillMetroGrid.Location = new System.Drawing.Point(23, 108);
            this.BillMetroGrid.Name = "BillMetroGrid";
            this.BillMetroGrid.ReadOnly = true;
            this.BillMetroGrid.RowHeadersVisible = false;
            this.BillMetroGrid.Size = new System.Drawing.Size(700, 400);
            this.BillMetroGrid.TabIndex = 3;
            this.BillMetroGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.BillMetroGrid_CellClick);
            // 
            // codeDataGridViewTextBoxColumn
            // 
            this.codeDataGridViewTextBoxColumn.DataPropertyName = "Code";
            this.codeDataGridViewTextBoxColumn.HeaderText = "Code";
            this.codeDataGridViewTextBoxColumn.Name = "codeDataGridViewTextBoxColumn";
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.HeaderText = "Name";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.Width = 200;
            // 
            // quantityDataGridViewTextBoxColumn
            // 
            this.quantityDataGridViewTextBoxColumn.DataPropertyName = "Quantity";
            this.quantityDataGridViewTextBoxColumn.HeaderText = "Qty";
            this.quantityDataGridViewTextBoxColumn.Name = "quantityDataGridViewTextBoxColumn";
            this.quantityDataGridViewTextBoxColumn.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.quantityDataGridViewTextBoxColumn.DefaultCellStyle.Format = "0.##";
            this.quantityDataGridViewTextBoxColumn.Width = 60;
            // 
            // freeQuantityDataGridViewTextBoxColumn
            // 
            this.freeQuantityDataGridViewTextBoxColumn.DataPropertyName = "FreeQuantity";
            this.freeQuantityDataGridViewTextBoxColumn.HeaderText = "Free";
            this.freeQuantityDataGridViewTextBoxColumn.Name = "freeQuantityDataGridViewTextBoxColumn";
            this.freeQuantityDataGridViewTextBoxColumn.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.freeQuantityDataGridViewTextBoxColumn.DefaultCellStyle.Format = "0.##";
            this.freeQuantityDataGridViewTextBoxColumn.Width = 50;
            // 
            // sellingPriceDataGridViewTextBoxColumn
            // 
            this.sellingPriceDataGridViewTextBoxColumn.DataPropertyName = "SellingPrice";
            this.sellingPriceDataGridViewTextBoxColumn.HeaderText = "Price";
            this.sellingPriceDataGridViewTextBoxColumn.Name = "sellingPriceDataGridViewTextBoxColumn";
            this.sellingPriceDataGridViewTextBoxColumn.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sellingPriceDataGridViewTextBoxColumn.DefaultCellStyle.Format = "0.00";
            this.sellingPriceDataGridViewTextBoxColumn.Width = 80;
            // 
            // discountPercentDataGridViewTextBoxColumn
            // 
            this.discountPercentDataGridViewTextBoxColumn.DataPropertyName = "DiscountPercent";
            this.discountPercentDataGridViewTextBoxColumn.HeaderText = "Disc %";
            this.discountPercentDataGridViewTextBoxColumn.Name = "discountPercentDataGridViewTextBoxColumn";
            this.discountPercentDataGridViewTextBoxColumn.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.discountPercentDataGridViewTextBoxColumn.DefaultCellStyle.Format = "0.00";
            this.discountPercentDataGridViewTextBoxColumn.Width = 60;
            // 
            // amountDataGridViewTextBoxColumn
            // 
            this.amountDataGridViewTextBoxColumn.DataPropertyName = "Amount";
            this.amountDataGridViewTextBoxColumn.HeaderText = "Amount";
            this.amountDataGridViewTextBoxColumn.Name = "amountDataGridViewTextBoxColumn";
            this.amountDataGridViewTextBoxColumn.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.amountDataGridViewTextBoxColumn.DefaultCellStyle.Format = "0.00";
            this.amountDataGridViewTextBoxColumn.Width = 90;
            // 
            // Remove
            // 
            this.Remove.HeaderText = "";
            this.Remove.Name = "Remove";
            this.Remove.Text = "Remove";
            this.Remove.UseColumnTextForButtonValue = true;
            this.Remove.Width = 60;
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Location = new System.Drawing.Point(745, 72);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(70, 19);
            this.metroLabel3.Text = "Mobile No";
            // 
            // MobileNoMetroTextBox
            // 
            this.MobileNoMetroTextBox.Location = new System.Drawing.Point(821, 70);
            this.MobileNoMetroTextBox.MaxLength = 255;
            this.MobileNoMetroTextBox.Name = "MobileNoMetroTextBox";
            this.MobileNoMetroTextBox.Size = new System.Drawing.Size(130, 23);
            this.MobileNoMetroTextBox.TabIndex = 4;
            // 
            // CustomerMetroButton
            // 
            this.CustomerMetroButton.Location = new System.Drawing.Point(957, 70);
            this.CustomerMetroButton.Name = "CustomerMetroButton";
            this.CustomerMetroButton.Size = new System.Drawing.Size(50, 23);
            this.CustomerMetroButton.TabIndex = 5;
            this.CustomerMetroButton.Text = "Find";
            this.CustomerMetroButton.UseSelectable = true;
            this.CustomerMetroButton.Click += new System.EventHandler(this.CustomerMetroButton_Click);
            // 
            // CustomerMetroLabel
            // 
            this.CustomerMetroLabel.Location = new System.Drawing.Point(745, 100);
            this.CustomerMetroLabel.Name = "CustomerMetroLabel";
            this.CustomerMetroLabel.Size = new System.Drawing.Size(262, 19);
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Location = new System.Drawing.Point(745, 140);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(44, 25);
            this.metroLabel4.Text = "Total";
            // 
            // TotalMetroTextBox
            // 
            this.TotalMetroTextBox.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.TotalMetroTextBox.Location = new System.Drawing.Point(821, 138);
            this.TotalMetroTextBox.Name = "TotalMetroTextBox";
            this.TotalMetroTextBox.ReadOnly = true;
            this.TotalMetroTextBox.Size = new System.Drawing.Size(186, 30);
            this.TotalMetroTextBox.TabStop = false;
            this.TotalMetroTextBox.Text = "0";
            this.TotalMetroTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // metroLabel5
            // 
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.Location = new System.Drawing.Point(745, 185);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(62, 19);
            this.metroLabel5.Text = "Payment";
            // 
            // PaymentMetroGrid
            // 
            this.PaymentMetroGrid.AllowUserToAddRows = false;
            this.PaymentMetroGrid.AllowUserToDeleteRows = false;
            this.PaymentMetroGrid.AutoGenerateColumns = false;
            this.PaymentMetroGrid.BackgroundColor = System.Drawing.Color.White;
            this.PaymentMetroGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.paymentNameDataGridViewTextBoxColumn,
            this.paymentAmountDataGridViewTextBoxColumn});
            this.PaymentMetroGrid.DataSource = this.paymentBindingSource;
            this.PaymentMetroGrid.Location = new System.Drawing.Point(745, 207);
            this.PaymentMetroGrid.Name = "PaymentMetroGrid";
            this.PaymentMetroGrid.RowHeadersVisible = false;
            this.PaymentMetroGrid.Size = new System.Drawing.Size(262, 120);
            this.PaymentMetroGrid.TabIndex = 6;
            this.PaymentMetroGrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.PaymentMetroGrid_CellValueChanged);
            // 
            // paymentNameDataGridViewTextBoxColumn
            // 
            this.paymentNameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.paymentNameDataGridViewTextBoxColumn.HeaderText = "Mode";
            this.paymentNameDataGridViewTextBoxColumn.Name = "paymentNameDataGridViewTextBoxColumn";
            this.paymentNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.paymentNameDataGridViewTextBoxColumn.Width = 130;
            // 
            // paymentAmountDataGridViewTextBoxColumn
            // 
            this.paymentAmountDataGridViewTextBoxColumn.DataPropertyName = "Amount";
            this.paymentAmountDataGridViewTextBoxColumn.HeaderText = "Amount";
            this.paymentAmountDataGridViewTextBoxColumn.Name = "paymentAmountDataGridViewTextBoxColumn";
            this.paymentAmountDataGridViewTextBoxColumn.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.paymentAmountDataGridViewTextBoxColumn.DefaultCellStyle.Format = "0.00";
            this.paymentAmountDataGridViewTextBoxColumn.Width = 110;
            // 
            // metroLabel6
            // 
            this.metroLabel6.AutoSize = true;
            this.metroLabel6.Location = new System.Drawing.Point(745, 345);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(50, 19);
            this.metroLabel6.Text = "Bill No";
            // 
            // BillNoMetroTextBox
            // 
            this.BillNoMetroTextBox.Location = new System.Drawing.Point(821, 343);
            this.BillNoMetroTextBox.Name = "BillNoMetroTextBox";
            this.BillNoMetroTextBox.ReadOnly = true;
            this.BillNoMetroTextBox.Size = new System.Drawing.Size(186, 23);
            this.BillNoMetroTextBox.TabStop = false;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(821, 485);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 23);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "Save";
            this.btnSave.UseSelectable = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(917, 485);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(90, 23);
            this.btnNew.TabIndex = 8;
            this.btnNew.Text = "New";
            this.btnNew.UseSelectable = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // SalesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = MetroFramework.Forms.MetroFormBorderStyle.FixedSingle;
            this.ClientSize = new System.Drawing.Size(1030, 530);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.CodeMetroTextBox);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.QuantityMetroTextBox);
            this.Controls.Add(this.AddMetroButton);
            this.Controls.Add(this.BillMetroGrid);
            this.Controls.Add(this.metroLabel3);
            this.Controls.Add(this.MobileNoMetroTextBox);
            this.Controls.Add(this.CustomerMetroButton);
            this.Controls.Add(this.CustomerMetroLabel);
            this.Controls.Add(this.metroLabel4);
            this.Controls.Add(this.TotalMetroTextBox);
            this.Controls.Add(this.metroLabel5);
            this.Controls.Add(this.PaymentMetroGrid);
            this.Controls.Add(this.metroLabel6);
            this.Controls.Add(this.BillNoMetroTextBox);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnNew);
            this.Name = "SalesForm";
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Sales";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SalesForm_FormClosing);
            this.Load += new System.EventHandler(this.SalesForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataTransactionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paymentBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BillMetroGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentMetroGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
