namespace JaltaTec
{
    public partial class SalesReturnForm : MetroFramework.Forms.MetroForm
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.BindingSource billBindingSource;
        private System.Windows.Forms.BindingSource dataTransactionBindingSource;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox BillNoMetroTextBox;
        private MetroFramework.Controls.MetroButton FindMetroButton;
        private MetroFramework.Controls.MetroLabel BillMetroLabel;
        private MetroFramework.Controls.MetroGrid BillMetroGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn billCodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn billNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn billQuantityDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn billFreeQuantityDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn billSellingPriceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn billDiscountPercentDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn billAmountDataGridViewTextBoxColumn;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroTextBox CodeMetroTextBox;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroTextBox QuantityMetroTextBox;
        private MetroFramework.Controls.MetroButton TakeBackMetroButton;
        protected MetroFramework.Controls.MetroLabel SellMetroLabel;
        protected MetroFramework.Controls.MetroTextBox SellCodeMetroTextBox;
        protected MetroFramework.Controls.MetroLabel SellQuantityMetroLabel;
        protected MetroFramework.Controls.MetroTextBox SellQuantityMetroTextBox;
        protected MetroFramework.Controls.MetroButton SellMetroButton;
        private MetroFramework.Controls.MetroGrid LinesMetroGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn codeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantityDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sellingPriceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn discountPercentDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn amountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewButtonColumn Remove;
        private MetroFramework.Controls.MetroLabel TotalMetroLabel;
        private MetroFramework.Controls.MetroTextBox TotalMetroTextBox;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroTextBox DocNoMetroTextBox;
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
            this.billBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataTransactionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.BillNoMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.FindMetroButton = new MetroFramework.Controls.MetroButton();
            this.BillMetroLabel = new MetroFramework.Controls.MetroLabel();
            this.BillMetroGrid = new MetroFramework.Controls.MetroGrid();
            this.billCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billQuantityDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billFreeQuantityDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billSellingPriceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billDiscountPercentDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billAmountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.CodeMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.QuantityMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.TakeBackMetroButton = new MetroFramework.Controls.MetroButton();
            this.SellMetroLabel = new MetroFramework.Controls.MetroLabel();
            this.SellCodeMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.SellQuantityMetroLabel = new MetroFramework.Controls.MetroLabel();
            this.SellQuantityMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.SellMetroButton = new MetroFramework.Controls.MetroButton();
            this.LinesMetroGrid = new MetroFramework.Controls.MetroGrid();
            this.codeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantityDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sellingPriceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.discountPercentDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remove = new System.Windows.Forms.DataGridViewButtonColumn();
            this.TotalMetroLabel = new MetroFramework.Controls.MetroLabel();
            this.TotalMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.DocNoMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.btnSave = new MetroFramework.Controls.MetroButton();
            this.btnNew = new MetroFramework.Controls.MetroButton();
            ((System.ComponentModel.ISupportInitialize)(this.billBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTransactionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BillMetroGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinesMetroGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // billBindingSource
            // 
            this.billBindingSource.DataSource = typeof(JaltaTec.SalesTransaction);
            // 
            // dataTransactionBindingSource
            // 
            this.dataTransactionBindingSource.DataSource = typeof(JaltaTec.SalesTransaction);
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(23, 72);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(50, 19);
            this.metroLabel1.Text = "Bill No";
            // 
            // BillNoMetroTextBox
            // 
            this.BillNoMetroTextBox.Location = new System.Drawing.Point(121, 70);
            this.BillNoMetroTextBox.Name = "BillNoMetroTextBox";
            this.BillNoMetroTextBox.Size = new System.Drawing.Size(120, 23);
            this.BillNoMetroTextBox.TabIndex = 0;
            this.BillNoMetroTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(HelperFunctions.CheckNumericKeyMetroTextBox);
            // 
            // FindMetroButton
            // 
            this.FindMetroButton.Location = new System.Drawing.Point(257, 70);
            this.FindMetroButton.Name = "FindMetroButton";
            this.FindMetroButton.Size = new System.Drawing.Size(75, 23);
            this.FindMetroButton.TabIndex = 1;
            this.FindMetroButton.Text = "Find";
            this.FindMetroButton.UseSelectable = true;
            this.FindMetroButton.Click += new System.EventHandler(this.FindMetroButton_Click);
            // 
            // BillMetroLabel
            // 
            this.BillMetroLabel.Location = new System.Drawing.Point(348, 72);
            this.BillMetroLabel.Name = "BillMetroLabel";
            this.BillMetroLabel.Size = new System.Drawing.Size(375, 19);
            // 
            // BillMetroGrid
            // 
            this.BillMetroGrid.AllowUserToAddRows = false;
            this.BillMetroGrid.AllowUserToDeleteRows = false;
            this.BillMetroGrid.AutoGenerateColumns = false;
            this.BillMetroGrid.BackgroundColor = System.Drawing.Color.White;
            this.BillMetroGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.billCodeDataGridViewTextBoxColumn,
            this.billNameDataGridViewTextBoxColumn,
            this.billQuantityDataGridViewTextBoxColumn,
            this.billFreeQuantityDataGridViewTextBoxColumn,
            this.billSellingPriceDataGridViewTextBoxColumn,
            this.billDiscountPercentDataGridViewTextBoxColumn,
            this.billAmountDataGridViewTextBoxColumn});
            this.BillMetroGrid.DataSource = this.billBindingSource;
            this.BillMetroGrid.Location = new System.Drawing.Point(23, 105);
            this.BillMetroGrid.Name = "BillMetroGrid";
            this.BillMetroGrid.ReadOnly = true;
            this.BillMetroGrid.RowHeadersVisible = false;
            this.BillMetroGrid.Size = new System.Drawing.Size(700, 170);
            this.BillMetroGrid.TabIndex = 2;
            // 
            // billCodeDataGridViewTextBoxColumn
            // 
            this.billCodeDataGridViewTextBoxColumn.DataPropertyName = "Code";
            this.billCodeDataGridViewTextBoxColumn.HeaderText = "Code";
            this.billCodeDataGridViewTextBoxColumn.Name = "billCodeDataGridViewTextBoxColumn";
            // 
            // billNameDataGridViewTextBoxColumn
            // 
            this.billNameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.billNameDataGridViewTextBoxColumn.HeaderText = "Name";
            this.billNameDataGridViewTextBoxColumn.Name = "billNameDataGridViewTextBoxColumn";
            this.billNameDataGridViewTextBoxColumn.Width = 200;
            // 
            // billQuantityDataGridViewTextBoxColumn
            // 
            this.billQuantityDataGridViewTextBoxColumn.DataPropertyName = "Quantity";
            this.billQuantityDataGridViewTextBoxColumn.HeaderText = "Qty";
            this.billQuantityDataGridViewTextBoxColumn.Name = "billQuantityDataGridViewTextBoxColumn";
            this.billQuantityDataGridViewTextBoxColumn.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.billQuantityDataGridViewTextBoxColumn.DefaultCellStyle.Format = "0.##";
            this.billQuantityDataGridViewTextBoxColumn.Width = 60;
            // 
            // billFreeQuantityDataGridViewTextBoxColumn
            // 
            this.billFreeQuantityDataGridViewTextBoxColumn.DataPropertyName = "FreeQuantity";
            this.billFreeQuantityDataGridViewTextBoxColumn.HeaderText = "Free";
            this.billFreeQuantityDataGridViewTextBoxColumn.Name = "billFreeQuantityDataGridViewTextBoxColumn";
            this.billFreeQuantityDataGridViewTextBoxColumn.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.billFreeQuantityDataGridViewTextBoxColumn.DefaultCellStyle.Format = "0.##";
            this.billFreeQuantityDataGridViewTextBoxColumn.Width = 50;
            // 
            // billSellingPriceDataGridViewTextBoxColumn
            // 
            this.billSellingPriceDataGridViewTextBoxColumn.DataPropertyName = "SellingPrice";
            this.billSellingPriceDataGridViewTextBoxColumn.HeaderText = "Price";
            this.billSellingPriceDataGridViewTextBoxColumn.Name = "billSellingPriceDataGridViewTextBoxColumn";
            this.billSellingPriceDataGridViewTextBoxColumn.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.billSellingPriceDataGridViewTextBoxColumn.DefaultCellStyle.Format = "0.00";
            this.billSellingPriceDataGridViewTextBoxColumn.Width = 80;
            // 
            // billDiscountPercentDataGridViewTextBoxColumn
            // 
            this.billDiscountPercentDataGridViewTextBoxColumn.DataPropertyName = "DiscountPercent";
            this.billDiscountPercentDataGridViewTextBoxColumn.HeaderText = "Disc %";
            this.billDiscountPercentDataGridViewTextBoxColumn.Name = "billDiscountPercentDataGridViewTextBoxColumn";
            this.billDiscountPercentDataGridViewTextBoxColumn.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.billDiscountPercentDataGridViewTextBoxColumn.DefaultCellStyle.Format = "0.00";
            this.billDiscountPercentDataGridViewTextBoxColumn.Width = 60;
            // 
            // billAmountDataGridViewTextBoxColumn
            // 
            this.billAmountDataGridViewTextBoxColumn.DataPropertyName = "Amount";
            this.billAmountDataGridViewTextBoxColumn.HeaderText = "Amount";
            this.billAmountDataGridViewTextBoxColumn.Name = "billAmountDataGridViewTextBoxColumn";
            this.billAmountDataGridViewTextBoxColumn.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.billAmountDataGridViewTextBoxColumn.DefaultCellStyle.Format = "0.00";
            this.billAmountDataGridViewTextBoxColumn.Width = 90;
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(23, 292);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(92, 19);
            this.metroLabel2.Text = "Product Code";
            // 
            // CodeMetroTextBox
            // 
            this.CodeMetroTextBox.Location = new System.Drawing.Point(121, 290);
            this.CodeMetroTextBox.MaxLength = 255;
            this.CodeMetroTextBox.Name = "CodeMetroTextBox";
            this.CodeMetroTextBox.Size = new System.Drawing.Size(200, 23);
            this.CodeMetroTextBox.TabIndex = 3;
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Location = new System.Drawing.Point(337, 292);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(58, 19);
            this.metroLabel3.Text = "Quantity";
            // 
            // QuantityMetroTextBox
            // 
            this.QuantityMetroTextBox.Location = new System.Drawing.Point(401, 290);
            this.QuantityMetroTextBox.Name = "QuantityMetroTextBox";
            this.QuantityMetroTextBox.Size = new System.Drawing.Size(80, 23);
            this.QuantityMetroTextBox.TabIndex = 4;
            this.QuantityMetroTextBox.Text = "1";
            this.QuantityMetroTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.QuantityMetroTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(HelperFunctions.CheckNumericQuantityKeyMetroTextBoxONLYPOSITIVE);
            // 
            // TakeBackMetroButton
            // 
            this.TakeBackMetroButton.Location = new System.Drawing.Point(497, 290);
            this.TakeBackMetroButton.Name = "TakeBackMetroButton";
            this.TakeBackMetroButton.Size = new System.Drawing.Size(90, 23);
            this.TakeBackMetroButton.TabIndex = 5;
            this.TakeBackMetroButton.Text = "Take Back";
            this.TakeBackMetroButton.UseSelectable = true;
            this.TakeBackMetroButton.Click += new System.EventHandler(this.TakeBackMetroButton_Click);
            // 
            // SellMetroLabel
            // 
            this.SellMetroLabel.AutoSize = true;
            this.SellMetroLabel.Location = new System.Drawing.Point(23, 327);
            this.SellMetroLabel.Name = "SellMetroLabel";
            this.SellMetroLabel.Size = new System.Drawing.Size(92, 19);
            this.SellMetroLabel.Text = "New Product";
            this.SellMetroLabel.Visible = false;
            // 
            // SellCodeMetroTextBox
            // 
            this.SellCodeMetroTextBox.Location = new System.Drawing.Point(121, 325);
            this.SellCodeMetroTextBox.MaxLength = 255;
            this.SellCodeMetroTextBox.Name = "SellCodeMetroTextBox";
            this.SellCodeMetroTextBox.Size = new System.Drawing.Size(200, 23);
            this.SellCodeMetroTextBox.TabIndex = 6;
            this.SellCodeMetroTextBox.Visible = false;
            // 
            // SellQuantityMetroLabel
            // 
            this.SellQuantityMetroLabel.AutoSize = true;
            this.SellQuantityMetroLabel.Location = new System.Drawing.Point(337, 327);
            this.SellQuantityMetroLabel.Name = "SellQuantityMetroLabel";
            this.SellQuantityMetroLabel.Size = new System.Drawing.Size(58, 19);
            this.SellQuantityMetroLabel.Text = "Quantity";
            this.SellQuantityMetroLabel.Visible = false;
            // 
            // SellQuantityMetroTextBox
            // 
            this.SellQuantityMetroTextBox.Location = new System.Drawing.Point(401, 325);
            this.SellQuantityMetroTextBox.Name = "SellQuantityMetroTextBox";
            this.SellQuantityMetroTextBox.Size = new System.Drawing.Size(80, 23);
            this.SellQuantityMetroTextBox.TabIndex = 7;
            this.SellQuantityMetroTextBox.Text = "1";
            this.SellQuantityMetroTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.SellQuantityMetroTextBox.Visible = false;
            this.SellQuantityMetroTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(HelperFunctions.CheckNumericQuantityKeyMetroTextBoxONLYPOSITIVE);
            // 
            // SellMetroButton
            // 
            this.SellMetroButton.Location = new System.Drawing.Point(497, 325);
            this.SellMetroButton.Name = "SellMetroButton";
            this.SellMetroButton.Size = new System.Drawing.Size(90, 23);
            this.SellMetroButton.TabIndex = 8;
            this.SellMetroButton.Text = "Give";
            this.SellMetroButton.UseSelectable = true;
            this.SellMetroButton.Visible = false;
            this.SellMetroButton.Click += new System.EventHandler(this.SellMetroButton_Click);
            // 
            // LinesMetroGrid
            // 
            this.LinesMetroGrid.AllowUserToAddRows = false;
            this.LinesMetroGrid.AllowUserToDeleteRows = false;
            this.LinesMetroGrid.AutoGenerateColumns = false;
            this.LinesMetroGrid.BackgroundColor = System.Drawing.Color.White;
            this.LinesMetroGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codeDataGridViewTextBoxColumn,
            this.nameDataGridViewTextBoxColumn,
            this.quantityDataGridViewTextBoxColumn,
            this.sellingPriceDataGridViewTextBoxColumn,
            this.discountPercentDataGridViewTextBoxColumn,
            this.amountDataGridViewTextBoxColumn,
            this.Remove});
            this.LinesMetroGrid.DataSource = this.dataTransactionBindingSource;
            this.LinesMetroGrid.Location = new System.Drawing.Point(23, 360);
            this.LinesMetroGrid.Name = "LinesMetroGrid";
            this.LinesMetroGrid.ReadOnly = true;
            this.LinesMetroGrid.RowHeadersVisible = false;
            this.LinesMetroGrid.Size = new System.Drawing.Size(700, 170);
            this.LinesMetroGrid.TabIndex = 8;
            this.LinesMetroGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.LinesMetroGrid_CellClick);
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
            // TotalMetroLabel
            // 
            this.TotalMetroLabel.Location = new System.Drawing.Point(745, 362);
            this.TotalMetroLabel.Name = "TotalMetroLabel";
            this.TotalMetroLabel.Size = new System.Drawing.Size(70, 19);
            this.TotalMetroLabel.Text = "Refund";
            // 
            // TotalMetroTextBox
            // 
            this.TotalMetroTextBox.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.TotalMetroTextBox.Location = new System.Drawing.Point(821, 358);
            this.TotalMetroTextBox.Name = "TotalMetroTextBox";
            this.TotalMetroTextBox.ReadOnly = true;
            this.TotalMetroTextBox.Size = new System.Drawing.Size(186, 30);
            this.TotalMetroTextBox.TabStop = false;
            this.TotalMetroTextBox.Text = "0.00";
            this.TotalMetroTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Location = new System.Drawing.Point(745, 402);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(55, 19);
            this.metroLabel4.Text = "Doc No";
            // 
            // DocNoMetroTextBox
            // 
            this.DocNoMetroTextBox.Location = new System.Drawing.Point(821, 400);
            this.DocNoMetroTextBox.Name = "DocNoMetroTextBox";
            this.DocNoMetroTextBox.ReadOnly = true;
            this.DocNoMetroTextBox.Size = new System.Drawing.Size(186, 23);
            this.DocNoMetroTextBox.TabStop = false;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(821, 507);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 23);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "Save";
            this.btnSave.UseSelectable = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(917, 507);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(90, 23);
            this.btnNew.TabIndex = 10;
            this.btnNew.Text = "New";
            this.btnNew.UseSelectable = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // SalesReturnForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = MetroFramework.Forms.MetroFormBorderStyle.FixedSingle;
            this.ClientSize = new System.Drawing.Size(1030, 550);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.BillNoMetroTextBox);
            this.Controls.Add(this.FindMetroButton);
            this.Controls.Add(this.BillMetroLabel);
            this.Controls.Add(this.BillMetroGrid);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.CodeMetroTextBox);
            this.Controls.Add(this.metroLabel3);
            this.Controls.Add(this.QuantityMetroTextBox);
            this.Controls.Add(this.TakeBackMetroButton);
            this.Controls.Add(this.SellMetroLabel);
            this.Controls.Add(this.SellCodeMetroTextBox);
            this.Controls.Add(this.SellQuantityMetroLabel);
            this.Controls.Add(this.SellQuantityMetroTextBox);
            this.Controls.Add(this.SellMetroButton);
            this.Controls.Add(this.LinesMetroGrid);
            this.Controls.Add(this.TotalMetroLabel);
            this.Controls.Add(this.TotalMetroTextBox);
            this.Controls.Add(this.metroLabel4);
            this.Controls.Add(this.DocNoMetroTextBox);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnNew);
            this.Name = "SalesReturnForm";
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Sales Return";
            this.Load += new System.EventHandler(this.SalesReturnForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.billBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTransactionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BillMetroGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinesMetroGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
