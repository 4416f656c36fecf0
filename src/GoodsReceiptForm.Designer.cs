namespace JaltaTec
{
    public partial class GoodsReceiptForm : MetroFramework.Forms.MetroForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnCancel = new MetroFramework.Controls.MetroButton();
            this.AddProductsGroupBox = new System.Windows.Forms.GroupBox();
            this.CloseMetroButton = new MetroFramework.Controls.MetroButton();
            this.btnSearch = new MetroFramework.Controls.MetroButton();
            this.txtSearch = new MetroFramework.Controls.MetroTextBox();
            this.ListProductMetroGrid = new MetroFramework.Controls.MetroGrid();
            this.Add = new System.Windows.Forms.DataGridViewButtonColumn();
            this.SearchMetroButton = new MetroFramework.Controls.MetroButton();
            this.txtDocNumber = new System.Windows.Forms.TextBox();
            this.dataMainBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.dataTransactionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnSave = new MetroFramework.Controls.MetroButton();
            this.btnNew = new MetroFramework.Controls.MetroButton();
            this.btnSaveDRAFT = new MetroFramework.Controls.MetroButton();
            this.SupplierGroupBox = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.metroLabel17 = new MetroFramework.Controls.MetroLabel();
            this.ContactPersonSupplierMetroTextBoxmetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.FaxNoSupplierMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.SupplierMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.Address2SupplierMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.PinCodeSupplierMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.comSupplierCity = new MetroFramework.Controls.MetroComboBox();
            this.PhoneNoSupplierMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.MobileNoSupplierMetroTextBoxmetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.Address1SuppliermetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.ShipToGroupBox = new System.Windows.Forms.GroupBox();
            this.metroLabel18 = new MetroFramework.Controls.MetroLabel();
            this.ContactPersonShipTometroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel16 = new MetroFramework.Controls.MetroLabel();
            this.FaxShipToMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.CompanyMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel9 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel13 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel12 = new MetroFramework.Controls.MetroLabel();
            this.Address2ShipTometroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.PincodeShipToMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.comShipToCity = new MetroFramework.Controls.MetroComboBox();
            this.PhoneNoShipToMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel15 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel14 = new MetroFramework.Controls.MetroLabel();
            this.MobileNoShipTometroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.Address1ShipTometroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel10 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel11 = new MetroFramework.Controls.MetroLabel();
            this.NewmetroButton = new MetroFramework.Controls.MetroButton();
            this.AddProductsMetroButton = new MetroFramework.Controls.MetroButton();
            this.metroLabel20 = new MetroFramework.Controls.MetroLabel();
            this.DiscountPercentMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel21 = new MetroFramework.Controls.MetroLabel();
            this.DiscountAmountMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel22 = new MetroFramework.Controls.MetroLabel();
            this.TotalMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel23 = new MetroFramework.Controls.MetroLabel();
            this.StatusMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel24 = new MetroFramework.Controls.MetroLabel();
            this.SupplierBillNoMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.metroLabel25 = new MetroFramework.Controls.MetroLabel();
            this.SupplierBillDatemetroDateTime = new MetroFramework.Controls.MetroDateTime();
            this.label3 = new System.Windows.Forms.Label();
            this.EditmetroGrid = new MetroFramework.Controls.MetroGrid();
            this.codeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantityDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.freeQuantityDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mRPDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.discountPercentDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cGSTPercentDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sGSTPercentDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iGSTPercentDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.netRateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.netAmountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.expiryDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.batchNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remove = new System.Windows.Forms.DataGridViewButtonColumn();
            this.goodsReceiptTransactionIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodsReceiptMainIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.taxPercentDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.taxAmountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.discountAmountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cGSTAmountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sGSTAmountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iGSTAmountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.taxDetailsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.discountDetailsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createdByDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createdDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modifiedByDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modifiedDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sellingPriceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitsPerQuantityDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.discountAmontDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AddProductsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListProductMetroGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataMainBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTransactionBindingSource)).BeginInit();
            this.SupplierGroupBox.SuspendLayout();
            this.ShipToGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EditmetroGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.CausesValidation = false;
            this.btnCancel.Enabled = false;
            this.btnCancel.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.btnCancel.Location = new System.Drawing.Point(860, 11);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(106, 40);
            this.btnCancel.TabIndex = 21;
            this.btnCancel.Text = "&Cancel New";
            this.btnCancel.UseSelectable = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // AddProductsGroupBox
            // 
            this.AddProductsGroupBox.Controls.Add(this.CloseMetroButton);
            this.AddProductsGroupBox.Controls.Add(this.btnSearch);
            this.AddProductsGroupBox.Controls.Add(this.txtSearch);
            this.AddProductsGroupBox.Controls.Add(this.ListProductMetroGrid);
            this.AddProductsGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AddProductsGroupBox.Location = new System.Drawing.Point(418, 361);
            this.AddProductsGroupBox.Name = "AddProductsGroupBox";
            this.AddProductsGroupBox.Size = new System.Drawing.Size(629, 220);
            this.AddProductsGroupBox.TabIndex = 17;
            this.AddProductsGroupBox.TabStop = false;
            this.AddProductsGroupBox.Text = "Add Products";
            this.AddProductsGroupBox.Visible = false;
            // 
            // CloseMetroButton
            // 
            this.CloseMetroButton.CausesValidation = false;
            this.CloseMetroButton.Location = new System.Drawing.Point(502, 10);
            this.CloseMetroButton.Name = "CloseMetroButton";
            this.CloseMetroButton.Size = new System.Drawing.Size(84, 32);
            this.CloseMetroButton.TabIndex = 3;
            this.CloseMetroButton.Text = "Close";
            this.CloseMetroButton.UseSelectable = true;
            this.CloseMetroButton.Click += new System.EventHandler(this.CloseMetroButton_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.CausesValidation = false;
            this.btnSearch.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.btnSearch.Location = new System.Drawing.Point(160, 19);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(109, 23);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseSelectable = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtSearch
            // 
            // 
            // 
            // 
            this.txtSearch.CustomButton.Image = null;
            this.txtSearch.CustomButton.Location = new System.Drawing.Point(130, 1);
            this.txtSearch.CustomButton.Name = "";
            this.txtSearch.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtSearch.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtSearch.CustomButton.TabIndex = 1;
            this.txtSearch.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtSearch.CustomButton.UseSelectable = true;
            this.txtSearch.CustomButton.Visible = false;
            this.txtSearch.Lines = new string[0];
            this.txtSearch.Location = new System.Drawing.Point(11, 19);
            this.txtSearch.MaxLength = 32767;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.PasswordChar = '\0';
            this.txtSearch.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSearch.SelectedText = "";
            this.txtSearch.SelectionLength = 0;
            this.txtSearch.SelectionStart = 0;
            this.txtSearch.ShortcutsEnabled = true;
            this.txtSearch.Size = new System.Drawing.Size(152, 23);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.UseSelectable = true;
            this.txtSearch.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtSearch.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // ListProductMetroGrid
            // 
            this.ListProductMetroGrid.AllowUserToAddRows = false;
            this.ListProductMetroGrid.AllowUserToResizeRows = false;
            this.ListProductMetroGrid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ListProductMetroGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ListProductMetroGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.ListProductMetroGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ListProductMetroGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.ListProductMetroGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ListProductMetroGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Add});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ListProductMetroGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.ListProductMetroGrid.EnableHeadersVisualStyles = false;
            this.ListProductMetroGrid.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ListProductMetroGrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ListProductMetroGrid.Location = new System.Drawing.Point(11, 48);
            this.ListProductMetroGrid.Name = "ListProductMetroGrid";
            this.ListProductMetroGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ListProductMetroGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.ListProductMetroGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.ListProductMetroGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ListProductMetroGrid.Size = new System.Drawing.Size(603, 158);
            this.ListProductMetroGrid.TabIndex = 2;
            this.ListProductMetroGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ListProductMetroGrid_CellClick);
            // 
            // Add
            // 
            this.Add.HeaderText = "Add";
            this.Add.Name = "Add";
            this.Add.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Add.Text = "Add";
            this.Add.UseColumnTextForButtonValue = true;
            this.Add.Width = 50;
            // 
            // SearchMetroButton
            // 
            this.SearchMetroButton.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.SearchMetroButton.Location = new System.Drawing.Point(265, 20);
            this.SearchMetroButton.Name = "SearchMetroButton";
            this.SearchMetroButton.Size = new System.Drawing.Size(83, 33);
            this.SearchMetroButton.TabIndex = 1;
            this.SearchMetroButton.Text = "&Search";
            this.SearchMetroButton.UseSelectable = true;
            this.SearchMetroButton.Click += new System.EventHandler(this.SearchMetroButton_Click);
            // 
            // txtDocNumber
            // 
            this.txtDocNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dataMainBindingSource, "GoodsReceiptMainId", true));
            this.txtDocNumber.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.txtDocNumber.Location = new System.Drawing.Point(137, 20);
            this.txtDocNumber.Multiline = true;
            this.txtDocNumber.Name = "txtDocNumber";
            this.txtDocNumber.Size = new System.Drawing.Size(122, 33);
            this.txtDocNumber.TabIndex = 0;
            // 
            // dataMainBindingSource
            // 
            this.dataMainBindingSource.DataSource = typeof(JaltaTec.GoodsReceiptMain);
            this.dataMainBindingSource.CurrentChanged += new System.EventHandler(this.dataMainBindingSource_CurrentChanged);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Green;
            this.label1.Location = new System.Drawing.Point(20, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(115, 23);
            this.label1.TabIndex = 24;
            this.label1.Text = "Receipt No";
            // 
            // dataTransactionBindingSource
            // 
            this.dataTransactionBindingSource.DataSource = typeof(JaltaTec.GoodsReceiptTransaction);
            this.dataTransactionBindingSource.CurrentChanged += new System.EventHandler(this.dataTransactionBindingSource_CurrentChanged);
            // 
            // btnSave
            // 
            this.btnSave.Enabled = false;
            this.btnSave.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.btnSave.Location = new System.Drawing.Point(578, 11);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 40);
            this.btnSave.TabIndex = 18;
            this.btnSave.Text = "Su&bmit";
            this.btnSave.UseSelectable = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnNew
            // 
            this.btnNew.CausesValidation = false;
            this.btnNew.Enabled = false;
            this.btnNew.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.btnNew.Location = new System.Drawing.Point(779, 11);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(80, 40);
            this.btnNew.TabIndex = 20;
            this.btnNew.Text = "&New";
            this.btnNew.UseSelectable = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSaveDRAFT
            // 
            this.btnSaveDRAFT.Enabled = false;
            this.btnSaveDRAFT.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.btnSaveDRAFT.Location = new System.Drawing.Point(659, 11);
            this.btnSaveDRAFT.Name = "btnSaveDRAFT";
            this.btnSaveDRAFT.Size = new System.Drawing.Size(119, 40);
            this.btnSaveDRAFT.TabIndex = 19;
            this.btnSaveDRAFT.Text = "Save D&raft";
            this.btnSaveDRAFT.UseSelectable = true;
            this.btnSaveDRAFT.Click += new System.EventHandler(this.SaveDRAFTmetroButton_Click);
            // 
            // SupplierGroupBox
            // 
            this.SupplierGroupBox.Controls.Add(this.label6);
            this.SupplierGroupBox.Controls.Add(this.metroLabel17);
            this.SupplierGroupBox.Controls.Add(this.ContactPersonSupplierMetroTextBoxmetroTextBox);
            this.SupplierGroupBox.Controls.Add(this.metroLabel8);
            this.SupplierGroupBox.Controls.Add(this.FaxNoSupplierMetroTextBox);
            this.SupplierGroupBox.Controls.Add(this.SupplierMetroTextBox);
            this.SupplierGroupBox.Controls.Add(this.metroLabel1);
            this.SupplierGroupBox.Controls.Add(this.metroLabel5);
            this.SupplierGroupBox.Controls.Add(this.metroLabel4);
            this.SupplierGroupBox.Controls.Add(this.Address2SupplierMetroTextBox);
            this.SupplierGroupBox.Controls.Add(this.PinCodeSupplierMetroTextBox);
            this.SupplierGroupBox.Controls.Add(this.comSupplierCity);
            this.SupplierGroupBox.Controls.Add(this.PhoneNoSupplierMetroTextBox);
            this.SupplierGroupBox.Controls.Add(this.metroLabel7);
            this.SupplierGroupBox.Controls.Add(this.metroLabel6);
            this.SupplierGroupBox.Controls.Add(this.MobileNoSupplierMetroTextBoxmetroTextBox);
            this.SupplierGroupBox.Controls.Add(this.Address1SuppliermetroTextBox);
            this.SupplierGroupBox.Controls.Add(this.metroLabel2);
            this.SupplierGroupBox.Controls.Add(this.metroLabel3);
            this.SupplierGroupBox.Location = new System.Drawing.Point(23, 63);
            this.SupplierGroupBox.Name = "SupplierGroupBox";
            this.SupplierGroupBox.Size = new System.Drawing.Size(670, 177);
            this.SupplierGroupBox.TabIndex = 3;
            this.SupplierGroupBox.TabStop = false;
            this.SupplierGroupBox.Text = "Supplier";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(328, 18);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(14, 16);
            this.label6.TabIndex = 86;
            this.label6.Text = "*";
            // 
            // metroLabel17
            // 
            this.metroLabel17.AutoSize = true;
            this.metroLabel17.Location = new System.Drawing.Point(341, 95);
            this.metroLabel17.Name = "metroLabel17";
            this.metroLabel17.Size = new System.Drawing.Size(54, 19);
            this.metroLabel17.TabIndex = 85;
            this.metroLabel17.Text = "Contact";
            // 
            // ContactPersonSupplierMetroTextBoxmetroTextBox
            // 
            // 
            // 
            // 
            this.ContactPersonSupplierMetroTextBoxmetroTextBox.CustomButton.Image = null;
            this.ContactPersonSupplierMetroTextBoxmetroTextBox.CustomButton.Location = new System.Drawing.Point(215, 1);
            this.ContactPersonSupplierMetroTextBoxmetroTextBox.CustomButton.Name = "";
            this.ContactPersonSupplierMetroTextBoxmetroTextBox.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.ContactPersonSupplierMetroTextBoxmetroTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.ContactPersonSupplierMetroTextBoxmetroTextBox.CustomButton.TabIndex = 1;
            this.ContactPersonSupplierMetroTextBoxmetroTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.ContactPersonSupplierMetroTextBoxmetroTextBox.CustomButton.UseSelectable = true;
            this.ContactPersonSupplierMetroTextBoxmetroTextBox.CustomButton.Visible = false;
            this.ContactPersonSupplierMetroTextBoxmetroTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dataMainBindingSource, "SupplierContactPerson", true));
            this.ContactPersonSupplierMetroTextBoxmetroTextBox.Lines = new string[0];
            this.ContactPersonSupplierMetroTextBoxmetroTextBox.Location = new System.Drawing.Point(418, 95);
            this.ContactPersonSupplierMetroTextBoxmetroTextBox.MaxLength = 200;
            this.ContactPersonSupplierMetroTextBoxmetroTextBox.Name = "ContactPersonSupplierMetroTextBoxmetroTextBox";
            this.ContactPersonSupplierMetroTextBoxmetroTextBox.PasswordChar = '\0';
            this.ContactPersonSupplierMetroTextBoxmetroTextBox.PromptText = "Supplier Contact Person";
            this.ContactPersonSupplierMetroTextBoxmetroTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ContactPersonSupplierMetroTextBoxmetroTextBox.SelectedText = "";
            this.ContactPersonSupplierMetroTextBoxmetroTextBox.SelectionLength = 0;
            this.ContactPersonSupplierMetroTextBoxmetroTextBox.SelectionStart = 0;
            this.ContactPersonSupplierMetroTextBoxmetroTextBox.ShortcutsEnabled = false;
            this.ContactPersonSupplierMetroTextBoxmetroTextBox.Size = new System.Drawing.Size(237, 23);
            this.ContactPersonSupplierMetroTextBoxmetroTextBox.TabIndex = 8;
            this.ContactPersonSupplierMetroTextBoxmetroTextBox.UseSelectable = true;
            this.ContactPersonSupplierMetroTextBoxmetroTextBox.WaterMark = "Supplier Contact Person";
            this.ContactPersonSupplierMetroTextBoxmetroTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.ContactPersonSupplierMetroTextBoxmetroTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel8
            // 
            this.metroLabel8.AutoSize = true;
            this.metroLabel8.Location = new System.Drawing.Point(344, 70);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Size = new System.Drawing.Size(51, 19);
            this.metroLabel8.TabIndex = 80;
            this.metroLabel8.Text = "Fax No";
            // 
            // FaxNoSupplierMetroTextBox
            // 
            // 
            // 
            // 
            this.FaxNoSupplierMetroTextBox.CustomButton.Image = null;
            this.FaxNoSupplierMetroTextBox.CustomButton.Location = new System.Drawing.Point(215, 1);
            this.FaxNoSupplierMetroTextBox.CustomButton.Name = "";
            this.FaxNoSupplierMetroTextBox.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.FaxNoSupplierMetroTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.FaxNoSupplierMetroTextBox.CustomButton.TabIndex = 1;
            this.FaxNoSupplierMetroTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.FaxNoSupplierMetroTextBox.CustomButton.UseSelectable = true;
            this.FaxNoSupplierMetroTextBox.CustomButton.Visible = false;
            this.FaxNoSupplierMetroTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dataMainBindingSource, "SuplierFaxNumber", true));
            this.FaxNoSupplierMetroTextBox.Lines = new string[0];
            this.FaxNoSupplierMetroTextBox.Location = new System.Drawing.Point(418, 70);
            this.FaxNoSupplierMetroTextBox.MaxLength = 200;
            this.FaxNoSupplierMetroTextBox.Name = "FaxNoSupplierMetroTextBox";
            this.FaxNoSupplierMetroTextBox.PasswordChar = '\0';
            this.FaxNoSupplierMetroTextBox.PromptText = "Fax No";
            this.FaxNoSupplierMetroTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.FaxNoSupplierMetroTextBox.SelectedText = "";
            this.FaxNoSupplierMetroTextBox.SelectionLength = 0;
            this.FaxNoSupplierMetroTextBox.SelectionStart = 0;
            this.FaxNoSupplierMetroTextBox.ShortcutsEnabled = false;
            this.FaxNoSupplierMetroTextBox.Size = new System.Drawing.Size(237, 23);
            this.FaxNoSupplierMetroTextBox.TabIndex = 7;
            this.FaxNoSupplierMetroTextBox.UseSelectable = true;
            this.FaxNoSupplierMetroTextBox.WaterMark = "Fax No";
            this.FaxNoSupplierMetroTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.FaxNoSupplierMetroTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // SupplierMetroTextBox
            // 
            // 
            // 
            // 
            this.SupplierMetroTextBox.CustomButton.Image = null;
            this.SupplierMetroTextBox.CustomButton.Location = new System.Drawing.Point(215, 1);
            this.SupplierMetroTextBox.CustomButton.Name = "";
            this.SupplierMetroTextBox.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.SupplierMetroTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.SupplierMetroTextBox.CustomButton.TabIndex = 1;
            this.SupplierMetroTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.SupplierMetroTextBox.CustomButton.UseSelectable = true;
            this.SupplierMetroTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dataMainBindingSource, "SuplierName", true));
            this.SupplierMetroTextBox.DisplayIcon = true;
            this.SupplierMetroTextBox.IconRight = true;
            this.SupplierMetroTextBox.Lines = new string[0];
            this.SupplierMetroTextBox.Location = new System.Drawing.Point(89, 15);
            this.SupplierMetroTextBox.MaxLength = 200;
            this.SupplierMetroTextBox.Name = "SupplierMetroTextBox";
            this.SupplierMetroTextBox.PasswordChar = '\0';
            this.SupplierMetroTextBox.PromptText = "Supplier Name";
            this.SupplierMetroTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.SupplierMetroTextBox.SelectedText = "";
            this.SupplierMetroTextBox.SelectionLength = 0;
            this.SupplierMetroTextBox.SelectionStart = 0;
            this.SupplierMetroTextBox.ShortcutsEnabled = false;
            this.SupplierMetroTextBox.ShowButton = true;
            this.SupplierMetroTextBox.Size = new System.Drawing.Size(237, 23);
            this.SupplierMetroTextBox.TabIndex = 0;
            this.SupplierMetroTextBox.UseSelectable = true;
            this.SupplierMetroTextBox.WaterMark = "Supplier Name";
            this.SupplierMetroTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.SupplierMetroTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.SupplierMetroTextBox.ButtonClick += new MetroFramework.Controls.MetroTextBox.ButClick(this.SupplierMetroTextBox_ButtonClick);
            this.SupplierMetroTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SupplierMetroTextBox_KeyUp);
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(21, 16);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(57, 19);
            this.metroLabel1.TabIndex = 78;
            this.metroLabel1.Text = "Supplier";
            this.metroLabel1.Click += new System.EventHandler(this.metroLabel1_Click);
            // 
            // metroLabel5
            // 
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.Location = new System.Drawing.Point(344, 45);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(68, 19);
            this.metroLabel5.TabIndex = 76;
            this.metroLabel5.Text = "Phone No";
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Location = new System.Drawing.Point(344, 16);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(72, 19);
            this.metroLabel4.TabIndex = 75;
            this.metroLabel4.Text = "Mobile No";
            // 
            // Address2SupplierMetroTextBox
            // 
            // 
            // 
            // 
            this.Address2SupplierMetroTextBox.CustomButton.Image = null;
            this.Address2SupplierMetroTextBox.CustomButton.Location = new System.Drawing.Point(215, 1);
            this.Address2SupplierMetroTextBox.CustomButton.Name = "";
            this.Address2SupplierMetroTextBox.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.Address2SupplierMetroTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.Address2SupplierMetroTextBox.CustomButton.TabIndex = 1;
            this.Address2SupplierMetroTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.Address2SupplierMetroTextBox.CustomButton.UseSelectable = true;
            this.Address2SupplierMetroTextBox.CustomButton.Visible = false;
            this.Address2SupplierMetroTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dataMainBindingSource, "SuplierAddress2", true));
            this.Address2SupplierMetroTextBox.Lines = new string[0];
            this.Address2SupplierMetroTextBox.Location = new System.Drawing.Point(89, 77);
            this.Address2SupplierMetroTextBox.MaxLength = 200;
            this.Address2SupplierMetroTextBox.Name = "Address2SupplierMetroTextBox";
            this.Address2SupplierMetroTextBox.PasswordChar = '\0';
            this.Address2SupplierMetroTextBox.PromptText = "Address 2";
            this.Address2SupplierMetroTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.Address2SupplierMetroTextBox.SelectedText = "";
            this.Address2SupplierMetroTextBox.SelectionLength = 0;
            this.Address2SupplierMetroTextBox.SelectionStart = 0;
            this.Address2SupplierMetroTextBox.ShortcutsEnabled = false;
            this.Address2SupplierMetroTextBox.Size = new System.Drawing.Size(237, 23);
            this.Address2SupplierMetroTextBox.TabIndex = 2;
            this.Address2SupplierMetroTextBox.UseSelectable = true;
            this.Address2SupplierMetroTextBox.WaterMark = "Address 2";
            this.Address2SupplierMetroTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.Address2SupplierMetroTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // PinCodeSupplierMetroTextBox
            // 
            // 
            // 
            // 
            this.PinCodeSupplierMetroTextBox.CustomButton.Image = null;
            this.PinCodeSupplierMetroTextBox.CustomButton.Location = new System.Drawing.Point(215, 1);
            this.PinCodeSupplierMetroTextBox.CustomButton.Name = "";
            this.PinCodeSupplierMetroTextBox.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.PinCodeSupplierMetroTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.PinCodeSupplierMetroTextBox.CustomButton.TabIndex = 1;
            this.PinCodeSupplierMetroTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.PinCodeSupplierMetroTextBox.CustomButton.UseSelectable = true;
            this.PinCodeSupplierMetroTextBox.CustomButton.Visible = false;
            this.PinCodeSupplierMetroTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dataMainBindingSource, "SuplierPinCode", true));
            this.PinCodeSupplierMetroTextBox.Lines = new string[0];
            this.PinCodeSupplierMetroTextBox.Location = new System.Drawing.Point(89, 141);
            this.PinCodeSupplierMetroTextBox.MaxLength = 200;
            this.PinCodeSupplierMetroTextBox.Name = "PinCodeSupplierMetroTextBox";
            this.PinCodeSupplierMetroTextBox.PasswordChar = '\0';
            this.PinCodeSupplierMetroTextBox.PromptText = "Pin Code";
            this.PinCodeSupplierMetroTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.PinCodeSupplierMetroTextBox.SelectedText = "";
            this.PinCodeSupplierMetroTextBox.SelectionLength = 0;
            this.PinCodeSupplierMetroTextBox.SelectionStart = 0;
            this.PinCodeSupplierMetroTextBox.ShortcutsEnabled = false;
            this.PinCodeSupplierMetroTextBox.Size = new System.Drawing.Size(237, 23);
            this.PinCodeSupplierMetroTextBox.TabIndex = 4;
            this.PinCodeSupplierMetroTextBox.UseSelectable = true;
            this.PinCodeSupplierMetroTextBox.WaterMark = "Pin Code";
            this.PinCodeSupplierMetroTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.PinCodeSupplierMetroTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // comSupplierCity
            // 
            this.comSupplierCity.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.dataMainBindingSource, "SuplierCityId", true));
            this.comSupplierCity.FormattingEnabled = true;
            this.comSupplierCity.ItemHeight = 23;
            this.comSupplierCity.Location = new System.Drawing.Point(89, 106);
            this.comSupplierCity.Name = "comSupplierCity";
            this.comSupplierCity.Size = new System.Drawing.Size(237, 29);
            this.comSupplierCity.Sorted = true;
            this.comSupplierCity.TabIndex = 3;
            this.comSupplierCity.UseSelectable = true;
            // 
            // PhoneNoSupplierMetroTextBox
            // 
            // 
            // 
            // 
            this.PhoneNoSupplierMetroTextBox.CustomButton.Image = null;
            this.PhoneNoSupplierMetroTextBox.CustomButton.Location = new System.Drawing.Point(215, 1);
            this.PhoneNoSupplierMetroTextBox.CustomButton.Name = "";
            this.PhoneNoSupplierMetroTextBox.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.PhoneNoSupplierMetroTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.PhoneNoSupplierMetroTextBox.CustomButton.TabIndex = 1;
            this.PhoneNoSupplierMetroTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.PhoneNoSupplierMetroTextBox.CustomButton.UseSelectable = true;
            this.PhoneNoSupplierMetroTextBox.CustomButton.Visible = false;
            this.PhoneNoSupplierMetroTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dataMainBindingSource, "SuplierPhoneNumber", true));
            this.PhoneNoSupplierMetroTextBox.Lines = new string[0];
            this.PhoneNoSupplierMetroTextBox.Location = new System.Drawing.Point(418, 41);
            this.PhoneNoSupplierMetroTextBox.MaxLength = 200;
            this.PhoneNoSupplierMetroTextBox.Name = "PhoneNoSupplierMetroTextBox";
            this.PhoneNoSupplierMetroTextBox.PasswordChar = '\0';
            this.PhoneNoSupplierMetroTextBox.PromptText = "Phone No";
            this.PhoneNoSupplierMetroTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.PhoneNoSupplierMetroTextBox.SelectedText = "";
            this.PhoneNoSupplierMetroTextBox.SelectionLength = 0;
            this.PhoneNoSupplierMetroTextBox.SelectionStart = 0;
            this.PhoneNoSupplierMetroTextBox.ShortcutsEnabled = false;
            this.PhoneNoSupplierMetroTextBox.Size = new System.Drawing.Size(237, 23);
            this.PhoneNoSupplierMetroTextBox.TabIndex = 6;
            this.PhoneNoSupplierMetroTextBox.UseSelectable = true;
            this.PhoneNoSupplierMetroTextBox.WaterMark = "Phone No";
            this.PhoneNoSupplierMetroTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.PhoneNoSupplierMetroTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel7
            // 
            this.metroLabel7.AutoSize = true;
            this.metroLabel7.Location = new System.Drawing.Point(15, 141);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new System.Drawing.Size(63, 19);
            this.metroLabel7.TabIndex = 71;
            this.metroLabel7.Text = "Pin Code";
            // 
            // metroLabel6
            // 
            this.metroLabel6.AutoSize = true;
            this.metroLabel6.Location = new System.Drawing.Point(15, 106);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(31, 19);
            this.metroLabel6.TabIndex = 69;
            this.metroLabel6.Text = "City";
            // 
            // MobileNoSupplierMetroTextBoxmetroTextBox
            // 
            // 
            // 
            // 
            this.MobileNoSupplierMetroTextBoxmetroTextBox.CustomButton.Image = null;
            this.MobileNoSupplierMetroTextBoxmetroTextBox.CustomButton.Location = new System.Drawing.Point(215, 1);
            this.MobileNoSupplierMetroTextBoxmetroTextBox.CustomButton.Name = "";
            this.MobileNoSupplierMetroTextBoxmetroTextBox.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.MobileNoSupplierMetroTextBoxmetroTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.MobileNoSupplierMetroTextBoxmetroTextBox.CustomButton.TabIndex = 1;
            this.MobileNoSupplierMetroTextBoxmetroTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.MobileNoSupplierMetroTextBoxmetroTextBox.CustomButton.UseSelectable = true;
            this.MobileNoSupplierMetroTextBoxmetroTextBox.CustomButton.Visible = false;
            this.MobileNoSupplierMetroTextBoxmetroTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dataMainBindingSource, "SuplierMobileNumber", true));
            this.MobileNoSupplierMetroTextBoxmetroTextBox.Lines = new string[0];
            this.MobileNoSupplierMetroTextBoxmetroTextBox.Location = new System.Drawing.Point(418, 16);
            this.MobileNoSupplierMetroTextBoxmetroTextBox.MaxLength = 200;
            this.MobileNoSupplierMetroTextBoxmetroTextBox.Name = "MobileNoSupplierMetroTextBoxmetroTextBox";
            this.MobileNoSupplierMetroTextBoxmetroTextBox.PasswordChar = '\0';
            this.MobileNoSupplierMetroTextBoxmetroTextBox.PromptText = "Mobile No";
            this.MobileNoSupplierMetroTextBoxmetroTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.MobileNoSupplierMetroTextBoxmetroTextBox.SelectedText = "";
            this.MobileNoSupplierMetroTextBoxmetroTextBox.SelectionLength = 0;
            this.MobileNoSupplierMetroTextBoxmetroTextBox.SelectionStart = 0;
            this.MobileNoSupplierMetroTextBoxmetroTextBox.ShortcutsEnabled = false;
            this.MobileNoSupplierMetroTextBoxmetroTextBox.Size = new System.Drawing.Size(237, 23);
            this.MobileNoSupplierMetroTextBoxmetroTextBox.TabIndex = 5;
            this.MobileNoSupplierMetroTextBoxmetroTextBox.UseSelectable = true;
            this.MobileNoSupplierMetroTextBoxmetroTextBox.WaterMark = "Mobile No";
            this.MobileNoSupplierMetroTextBoxmetroTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.MobileNoSupplierMetroTextBoxmetroTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // Address1SuppliermetroTextBox
            // 
            // 
            // 
            // 
            this.Address1SuppliermetroTextBox.CustomButton.Image = null;
            this.Address1SuppliermetroTextBox.CustomButton.Location = new System.Drawing.Point(215, 1);
            this.Address1SuppliermetroTextBox.CustomButton.Name = "";
            this.Address1SuppliermetroTextBox.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.Address1SuppliermetroTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.Address1SuppliermetroTextBox.CustomButton.TabIndex = 1;
            this.Address1SuppliermetroTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.Address1SuppliermetroTextBox.CustomButton.UseSelectable = true;
            this.Address1SuppliermetroTextBox.CustomButton.Visible = false;
            this.Address1SuppliermetroTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dataMainBindingSource, "SuplierAddress1", true));
            this.Address1SuppliermetroTextBox.Lines = new string[0];
            this.Address1SuppliermetroTextBox.Location = new System.Drawing.Point(89, 44);
            this.Address1SuppliermetroTextBox.MaxLength = 200;
            this.Address1SuppliermetroTextBox.Name = "Address1SuppliermetroTextBox";
            this.Address1SuppliermetroTextBox.PasswordChar = '\0';
            this.Address1SuppliermetroTextBox.PromptText = "Address 1";
            this.Address1SuppliermetroTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.Address1SuppliermetroTextBox.SelectedText = "";
            this.Address1SuppliermetroTextBox.SelectionLength = 0;
            this.Address1SuppliermetroTextBox.SelectionStart = 0;
            this.Address1SuppliermetroTextBox.ShortcutsEnabled = false;
            this.Address1SuppliermetroTextBox.Size = new System.Drawing.Size(237, 23);
            this.Address1SuppliermetroTextBox.TabIndex = 1;
            this.Address1SuppliermetroTextBox.UseSelectable = true;
            this.Address1SuppliermetroTextBox.WaterMark = "Address 1";
            this.Address1SuppliermetroTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.Address1SuppliermetroTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(15, 44);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(67, 19);
            this.metroLabel2.TabIndex = 62;
            this.metroLabel2.Text = "Address 1";
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Location = new System.Drawing.Point(15, 77);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(67, 19);
            this.metroLabel3.TabIndex = 63;
            this.metroLabel3.Text = "Address 2";
            // 
            // ShipToGroupBox
            // 
            this.ShipToGroupBox.Controls.Add(this.metroLabel18);
            this.ShipToGroupBox.Controls.Add(this.ContactPersonShipTometroTextBox);
            this.ShipToGroupBox.Controls.Add(this.metroLabel16);
            this.ShipToGroupBox.Controls.Add(this.FaxShipToMetroTextBox);
            this.ShipToGroupBox.Controls.Add(this.CompanyMetroTextBox);
            this.ShipToGroupBox.Controls.Add(this.metroLabel9);
            this.ShipToGroupBox.Controls.Add(this.metroLabel13);
            this.ShipToGroupBox.Controls.Add(this.metroLabel12);
            this.ShipToGroupBox.Controls.Add(this.Address2ShipTometroTextBox);
            this.ShipToGroupBox.Controls.Add(this.PincodeShipToMetroTextBox);
            this.ShipToGroupBox.Controls.Add(this.comShipToCity);
            this.ShipToGroupBox.Controls.Add(this.PhoneNoShipToMetroTextBox);
            this.ShipToGroupBox.Controls.Add(this.metroLabel15);
            this.ShipToGroupBox.Controls.Add(this.metroLabel14);
            this.ShipToGroupBox.Controls.Add(this.MobileNoShipTometroTextBox);
            this.ShipToGroupBox.Controls.Add(this.Address1ShipTometroTextBox);
            this.ShipToGroupBox.Controls.Add(this.metroLabel10);
            this.ShipToGroupBox.Controls.Add(this.metroLabel11);
            this.ShipToGroupBox.Location = new System.Drawing.Point(705, 63);
            this.ShipToGroupBox.Name = "ShipToGroupBox";
            this.ShipToGroupBox.Size = new System.Drawing.Size(670, 177);
            this.ShipToGroupBox.TabIndex = 4;
            this.ShipToGroupBox.TabStop = false;
            this.ShipToGroupBox.Text = "Ship To";
            this.ShipToGroupBox.Enter += new System.EventHandler(this.ShipToGroupBox_Enter);
            // 
            // metroLabel18
            // 
            this.metroLabel18.AutoSize = true;
            this.metroLabel18.Location = new System.Drawing.Point(341, 95);
            this.metroLabel18.Name = "metroLabel18";
            this.metroLabel18.Size = new System.Drawing.Size(54, 19);
            this.metroLabel18.TabIndex = 85;
            this.metroLabel18.Text = "Contact";
            // 
            // ContactPersonShipTometroTextBox
            // 
            // 
            // 
            // 
            this.ContactPersonShipTometroTextBox.CustomButton.Image = null;
            this.ContactPersonShipTometroTextBox.CustomButton.Location = new System.Drawing.Point(215, 1);
            this.ContactPersonShipTometroTextBox.CustomButton.Name = "";
            this.ContactPersonShipTometroTextBox.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.ContactPersonShipTometroTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.ContactPersonShipTometroTextBox.CustomButton.TabIndex = 1;
            this.ContactPersonShipTometroTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.ContactPersonShipTometroTextBox.CustomButton.UseSelectable = true;
            this.ContactPersonShipTometroTextBox.CustomButton.Visible = false;
            this.ContactPersonShipTometroTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dataMainBindingSource, "ShipToContactPerson", true));
            this.ContactPersonShipTometroTextBox.Lines = new string[0];
            this.ContactPersonShipTometroTextBox.Location = new System.Drawing.Point(418, 95);
            this.ContactPersonShipTometroTextBox.MaxLength = 200;
            this.ContactPersonShipTometroTextBox.Name = "ContactPersonShipTometroTextBox";
            this.ContactPersonShipTometroTextBox.PasswordChar = '\0';
            this.ContactPersonShipTometroTextBox.PromptText = "Contact Person";
            this.ContactPersonShipTometroTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ContactPersonShipTometroTextBox.SelectedText = "";
            this.ContactPersonShipTometroTextBox.SelectionLength = 0;
            this.ContactPersonShipTometroTextBox.SelectionStart = 0;
            this.ContactPersonShipTometroTextBox.ShortcutsEnabled = false;
            this.ContactPersonShipTometroTextBox.Size = new System.Drawing.Size(237, 23);
            this.ContactPersonShipTometroTextBox.TabIndex = 8;
            this.ContactPersonShipTometroTextBox.UseSelectable = true;
            this.ContactPersonShipTometroTextBox.WaterMark = "Contact Person";
            this.ContactPersonShipTometroTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.ContactPersonShipTometroTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel16
            // 
            this.metroLabel16.AutoSize = true;
            this.metroLabel16.Location = new System.Drawing.Point(344, 70);
            this.metroLabel16.Name = "metroLabel16";
            this.metroLabel16.Size = new System.Drawing.Size(51, 19);
            this.metroLabel16.TabIndex = 80;
            this.metroLabel16.Text = "Fax No";
            // 
            // FaxShipToMetroTextBox
            // 
            // 
            // 
            // 
            this.FaxShipToMetroTextBox.CustomButton.Image = null;
            this.FaxShipToMetroTextBox.CustomButton.Location = new System.Drawing.Point(215, 1);
            this.FaxShipToMetroTextBox.CustomButton.Name = "";
            this.FaxShipToMetroTextBox.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.FaxShipToMetroTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.FaxShipToMetroTextBox.CustomButton.TabIndex = 1;
            this.FaxShipToMetroTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.FaxShipToMetroTextBox.CustomButton.UseSelectable = true;
            this.FaxShipToMetroTextBox.CustomButton.Visible = false;
            this.FaxShipToMetroTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dataMainBindingSource, "ShipToFaxNumber", true));
            this.FaxShipToMetroTextBox.Lines = new string[0];
            this.FaxShipToMetroTextBox.Location = new System.Drawing.Point(418, 70);
            this.FaxShipToMetroTextBox.MaxLength = 200;
            this.FaxShipToMetroTextBox.Name = "FaxShipToMetroTextBox";
            this.FaxShipToMetroTextBox.PasswordChar = '\0';
            this.FaxShipToMetroTextBox.PromptText = "Fax No";
            this.FaxShipToMetroTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.FaxShipToMetroTextBox.SelectedText = "";
            this.FaxShipToMetroTextBox.SelectionLength = 0;
            this.FaxShipToMetroTextBox.SelectionStart = 0;
            this.FaxShipToMetroTextBox.ShortcutsEnabled = false;
            this.FaxShipToMetroTextBox.Size = new System.Drawing.Size(237, 23);
            this.FaxShipToMetroTextBox.TabIndex = 7;
            this.FaxShipToMetroTextBox.UseSelectable = true;
            this.FaxShipToMetroTextBox.WaterMark = "Fax No";
            this.FaxShipToMetroTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.FaxShipToMetroTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // CompanyMetroTextBox
            // 
            // 
            // 
            // 
            this.CompanyMetroTextBox.CustomButton.Image = null;
            this.CompanyMetroTextBox.CustomButton.Location = new System.Drawing.Point(215, 1);
            this.CompanyMetroTextBox.CustomButton.Name = "";
            this.CompanyMetroTextBox.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.CompanyMetroTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.CompanyMetroTextBox.CustomButton.TabIndex = 1;
            this.CompanyMetroTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.CompanyMetroTextBox.CustomButton.UseSelectable = true;
            this.CompanyMetroTextBox.CustomButton.Visible = false;
            this.CompanyMetroTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dataMainBindingSource, "ShipToCompanyName", true));
            this.CompanyMetroTextBox.Lines = new string[0];
            this.CompanyMetroTextBox.Location = new System.Drawing.Point(89, 15);
            this.CompanyMetroTextBox.MaxLength = 200;
            this.CompanyMetroTextBox.Name = "CompanyMetroTextBox";
            this.CompanyMetroTextBox.PasswordChar = '\0';
            this.CompanyMetroTextBox.PromptText = "Company Name";
            this.CompanyMetroTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.CompanyMetroTextBox.SelectedText = "";
            this.CompanyMetroTextBox.SelectionLength = 0;
            this.CompanyMetroTextBox.SelectionStart = 0;
            this.CompanyMetroTextBox.ShortcutsEnabled = false;
            this.CompanyMetroTextBox.Size = new System.Drawing.Size(237, 23);
            this.CompanyMetroTextBox.TabIndex = 0;
            this.CompanyMetroTextBox.UseSelectable = true;
            this.CompanyMetroTextBox.WaterMark = "Company Name";
            this.CompanyMetroTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.CompanyMetroTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel9
            // 
            this.metroLabel9.AutoSize = true;
            this.metroLabel9.Location = new System.Drawing.Point(15, 16);
            this.metroLabel9.Name = "metroLabel9";
            this.metroLabel9.Size = new System.Drawing.Size(65, 19);
            this.metroLabel9.TabIndex = 78;
            this.metroLabel9.Text = "Company";
            // 
            // metroLabel13
            // 
            this.metroLabel13.AutoSize = true;
            this.metroLabel13.Location = new System.Drawing.Point(344, 45);
            this.metroLabel13.Name = "metroLabel13";
            this.metroLabel13.Size = new System.Drawing.Size(68, 19);
            this.metroLabel13.TabIndex = 76;
            this.metroLabel13.Text = "Phone No";
            // 
            // metroLabel12
            // 
            this.metroLabel12.AutoSize = true;
            this.metroLabel12.Location = new System.Drawing.Point(344, 16);
            this.metroLabel12.Name = "metroLabel12";
            this.metroLabel12.Size = new System.Drawing.Size(72, 19);
            this.metroLabel12.TabIndex = 75;
            this.metroLabel12.Text = "Mobile No";
            // 
            // Address2ShipTometroTextBox
            // 
            // 
            // 
            // 
            this.Address2ShipTometroTextBox.CustomButton.Image = null;
            this.Address2ShipTometroTextBox.CustomButton.Location = new System.Drawing.Point(215, 1);
            this.Address2ShipTometroTextBox.CustomButton.Name = "";
            this.Address2ShipTometroTextBox.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.Address2ShipTometroTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.Address2ShipTometroTextBox.CustomButton.TabIndex = 1;
            this.Address2ShipTometroTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.Address2ShipTometroTextBox.CustomButton.UseSelectable = true;
            this.Address2ShipTometroTextBox.CustomButton.Visible = false;
            this.Address2ShipTometroTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dataMainBindingSource, "ShipToAddress2", true));
            this.Address2ShipTometroTextBox.Lines = new string[0];
            this.Address2ShipTometroTextBox.Location = new System.Drawing.Point(89, 77);
            this.Address2ShipTometroTextBox.MaxLength = 200;
            this.Address2ShipTometroTextBox.Name = "Address2ShipTometroTextBox";
            this.Address2ShipTometroTextBox.PasswordChar = '\0';
            this.Address2ShipTometroTextBox.PromptText = "Address 2";
            this.Address2ShipTometroTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.Address2ShipTometroTextBox.SelectedText = "";
            this.Address2ShipTometroTextBox.SelectionLength = 0;
            this.Address2ShipTometroTextBox.SelectionStart = 0;
            this.Address2ShipTometroTextBox.ShortcutsEnabled = false;
            this.Address2ShipTometroTextBox.Size = new System.Drawing.Size(237, 23);
            this.Address2ShipTometroTextBox.TabIndex = 2;
            this.Address2ShipTometroTextBox.UseSelectable = true;
            this.Address2ShipTometroTextBox.WaterMark = "Address 2";
            this.Address2ShipTometroTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.Address2ShipTometroTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // PincodeShipToMetroTextBox
            // 
            // 
            // 
            // 
            this.PincodeShipToMetroTextBox.CustomButton.Image = null;
            this.PincodeShipToMetroTextBox.CustomButton.Location = new System.Drawing.Point(215, 1);
            this.PincodeShipToMetroTextBox.CustomButton.Name = "";
            this.PincodeShipToMetroTextBox.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.PincodeShipToMetroTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.PincodeShipToMetroTextBox.CustomButton.TabIndex = 1;
            this.PincodeShipToMetroTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.PincodeShipToMetroTextBox.CustomButton.UseSelectable = true;
            this.PincodeShipToMetroTextBox.CustomButton.Visible = false;
            this.PincodeShipToMetroTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dataMainBindingSource, "ShipToPinCode", true));
            this.PincodeShipToMetroTextBox.Lines = new string[0];
            this.PincodeShipToMetroTextBox.Location = new System.Drawing.Point(89, 141);
            this.PincodeShipToMetroTextBox.MaxLength = 200;
            this.PincodeShipToMetroTextBox.Name = "PincodeShipToMetroTextBox";
            this.PincodeShipToMetroTextBox.PasswordChar = '\0';
            this.PincodeShipToMetroTextBox.PromptText = "Pin Code";
            this.PincodeShipToMetroTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.PincodeShipToMetroTextBox.SelectedText = "";
            this.PincodeShipToMetroTextBox.SelectionLength = 0;
            this.PincodeShipToMetroTextBox.SelectionStart = 0;
            this.PincodeShipToMetroTextBox.ShortcutsEnabled = false;
            this.PincodeShipToMetroTextBox.Size = new System.Drawing.Size(237, 23);
            this.PincodeShipToMetroTextBox.TabIndex = 4;
            this.PincodeShipToMetroTextBox.UseSelectable = true;
            this.PincodeShipToMetroTextBox.WaterMark = "Pin Code";
            this.PincodeShipToMetroTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.PincodeShipToMetroTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // comShipToCity
            // 
            this.comShipToCity.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.dataMainBindingSource, "ShipToCityId", true));
            this.comShipToCity.FormattingEnabled = true;
            this.comShipToCity.ItemHeight = 23;
            this.comShipToCity.Location = new System.Drawing.Point(89, 106);
            this.comShipToCity.Name = "comShipToCity";
            this.comShipToCity.Size = new System.Drawing.Size(237, 29);
            this.comShipToCity.Sorted = true;
            this.comShipToCity.TabIndex = 3;
            this.comShipToCity.UseSelectable = true;
            // 
            // PhoneNoShipToMetroTextBox
            // 
            // 
            // 
            // 
            this.PhoneNoShipToMetroTextBox.CustomButton.Image = null;
            this.PhoneNoShipToMetroTextBox.CustomButton.Location = new System.Drawing.Point(215, 1);
            this.PhoneNoShipToMetroTextBox.CustomButton.Name = "";
            this.PhoneNoShipToMetroTextBox.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.PhoneNoShipToMetroTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.PhoneNoShipToMetroTextBox.CustomButton.TabIndex = 1;
            this.PhoneNoShipToMetroTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.PhoneNoShipToMetroTextBox.CustomButton.UseSelectable = true;
            this.PhoneNoShipToMetroTextBox.CustomButton.Visible = false;
            this.PhoneNoShipToMetroTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dataMainBindingSource, "ShipToPhoneNumber", true));
            this.PhoneNoShipToMetroTextBox.Lines = new string[0];
            this.PhoneNoShipToMetroTextBox.Location = new System.Drawing.Point(418, 41);
            this.PhoneNoShipToMetroTextBox.MaxLength = 200;
            this.PhoneNoShipToMetroTextBox.Name = "PhoneNoShipToMetroTextBox";
            this.PhoneNoShipToMetroTextBox.PasswordChar = '\0';
            this.PhoneNoShipToMetroTextBox.PromptText = "Phone No";
            this.PhoneNoShipToMetroTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.PhoneNoShipToMetroTextBox.SelectedText = "";
            this.PhoneNoShipToMetroTextBox.SelectionLength = 0;
            this.PhoneNoShipToMetroTextBox.SelectionStart = 0;
            this.PhoneNoShipToMetroTextBox.ShortcutsEnabled = false;
            this.PhoneNoShipToMetroTextBox.Size = new System.Drawing.Size(237, 23);
            this.PhoneNoShipToMetroTextBox.TabIndex = 6;
            this.PhoneNoShipToMetroTextBox.UseSelectable = true;
            this.PhoneNoShipToMetroTextBox.WaterMark = "Phone No";
            this.PhoneNoShipToMetroTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.PhoneNoShipToMetroTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel15
            // 
            this.metroLabel15.AutoSize = true;
            this.metroLabel15.Location = new System.Drawing.Point(15, 141);
            this.metroLabel15.Name = "metroLabel15";
            this.metroLabel15.Size = new System.Drawing.Size(63, 19);
            this.metroLabel15.TabIndex = 71;
            this.metroLabel15.Text = "Pin Code";
            // 
            // metroLabel14
            // 
            this.metroLabel14.AutoSize = true;
            this.metroLabel14.Location = new System.Drawing.Point(15, 106);
            this.metroLabel14.Name = "metroLabel14";
            this.metroLabel14.Size = new System.Drawing.Size(31, 19);
            this.metroLabel14.TabIndex = 69;
            this.metroLabel14.Text = "City";
            // 
            // MobileNoShipTometroTextBox
            // 
            // 
            // 
            // 
            this.MobileNoShipTometroTextBox.CustomButton.Image = null;
            this.MobileNoShipTometroTextBox.CustomButton.Location = new System.Drawing.Point(215, 1);
            this.MobileNoShipTometroTextBox.CustomButton.Name = "";
            this.MobileNoShipTometroTextBox.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.MobileNoShipTometroTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.MobileNoShipTometroTextBox.CustomButton.TabIndex = 1;
            this.MobileNoShipTometroTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.MobileNoShipTometroTextBox.CustomButton.UseSelectable = true;
            this.MobileNoShipTometroTextBox.CustomButton.Visible = false;
            this.MobileNoShipTometroTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dataMainBindingSource, "ShipToMobileNumber", true));
            this.MobileNoShipTometroTextBox.Lines = new string[0];
            this.MobileNoShipTometroTextBox.Location = new System.Drawing.Point(418, 16);
            this.MobileNoShipTometroTextBox.MaxLength = 200;
            this.MobileNoShipTometroTextBox.Name = "MobileNoShipTometroTextBox";
            this.MobileNoShipTometroTextBox.PasswordChar = '\0';
            this.MobileNoShipTometroTextBox.PromptText = "Mobile No";
            this.MobileNoShipTometroTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.MobileNoShipTometroTextBox.SelectedText = "";
            this.MobileNoShipTometroTextBox.SelectionLength = 0;
            this.MobileNoShipTometroTextBox.SelectionStart = 0;
            this.MobileNoShipTometroTextBox.ShortcutsEnabled = false;
            this.MobileNoShipTometroTextBox.Size = new System.Drawing.Size(237, 23);
            this.MobileNoShipTometroTextBox.TabIndex = 5;
            this.MobileNoShipTometroTextBox.UseSelectable = true;
            this.MobileNoShipTometroTextBox.WaterMark = "Mobile No";
            this.MobileNoShipTometroTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.MobileNoShipTometroTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // Address1ShipTometroTextBox
            // 
            // 
            // 
            // 
            this.Address1ShipTometroTextBox.CustomButton.Image = null;
            this.Address1ShipTometroTextBox.CustomButton.Location = new System.Drawing.Point(215, 1);
            this.Address1ShipTometroTextBox.CustomButton.Name = "";
            this.Address1ShipTometroTextBox.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.Address1ShipTometroTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.Address1ShipTometroTextBox.CustomButton.TabIndex = 1;
            this.Address1ShipTometroTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.Address1ShipTometroTextBox.CustomButton.UseSelectable = true;
            this.Address1ShipTometroTextBox.CustomButton.Visible = false;
            this.Address1ShipTometroTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dataMainBindingSource, "ShipToAddress1", true));
            this.Address1ShipTometroTextBox.Lines = new string[0];
            this.Address1ShipTometroTextBox.Location = new System.Drawing.Point(89, 44);
            this.Address1ShipTometroTextBox.MaxLength = 200;
            this.Address1ShipTometroTextBox.Name = "Address1ShipTometroTextBox";
            this.Address1ShipTometroTextBox.PasswordChar = '\0';
            this.Address1ShipTometroTextBox.PromptText = "Address 1";
            this.Address1ShipTometroTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.Address1ShipTometroTextBox.SelectedText = "";
            this.Address1ShipTometroTextBox.SelectionLength = 0;
            this.Address1ShipTometroTextBox.SelectionStart = 0;
            this.Address1ShipTometroTextBox.ShortcutsEnabled = false;
            this.Address1ShipTometroTextBox.Size = new System.Drawing.Size(237, 23);
            this.Address1ShipTometroTextBox.TabIndex = 1;
            this.Address1ShipTometroTextBox.UseSelectable = true;
            this.Address1ShipTometroTextBox.WaterMark = "Address 1";
            this.Address1ShipTometroTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.Address1ShipTometroTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel10
            // 
            this.metroLabel10.AutoSize = true;
            this.metroLabel10.Location = new System.Drawing.Point(15, 44);
            this.metroLabel10.Name = "metroLabel10";
            this.metroLabel10.Size = new System.Drawing.Size(67, 19);
            this.metroLabel10.TabIndex = 62;
            this.metroLabel10.Text = "Address 1";
            // 
            // metroLabel11
            // 
            this.metroLabel11.AutoSize = true;
            this.metroLabel11.Location = new System.Drawing.Point(15, 77);
            this.metroLabel11.Name = "metroLabel11";
            this.metroLabel11.Size = new System.Drawing.Size(67, 19);
            this.metroLabel11.TabIndex = 63;
            this.metroLabel11.Text = "Address 2";
            // 
            // NewmetroButton
            // 
            this.NewmetroButton.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.NewmetroButton.Location = new System.Drawing.Point(556, 292);
            this.NewmetroButton.Name = "NewmetroButton";
            this.NewmetroButton.Size = new System.Drawing.Size(121, 33);
            this.NewmetroButton.TabIndex = 14;
            this.NewmetroButton.Text = "A&dd";
            this.NewmetroButton.UseSelectable = true;
            this.NewmetroButton.Click += new System.EventHandler(this.NewmetroButton_Click);
            // 
            // AddProductsMetroButton
            // 
            this.AddProductsMetroButton.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.AddProductsMetroButton.Location = new System.Drawing.Point(680, 292);
            this.AddProductsMetroButton.Name = "AddProductsMetroButton";
            this.AddProductsMetroButton.Size = new System.Drawing.Size(142, 33);
            this.AddProductsMetroButton.TabIndex = 15;
            this.AddProductsMetroButton.Text = "&Add Products";
            this.AddProductsMetroButton.UseSelectable = true;
            this.AddProductsMetroButton.Click += new System.EventHandler(this.AddProductsMetroButton_Click);
            // 
            // metroLabel20
            // 
            this.metroLabel20.AutoSize = true;
            this.metroLabel20.Location = new System.Drawing.Point(23, 297);
            this.metroLabel20.Name = "metroLabel20";
            this.metroLabel20.Size = new System.Drawing.Size(47, 19);
            this.metroLabel20.TabIndex = 30;
            this.metroLabel20.Text = "Disc %";
            // 
            // DiscountPercentMetroTextBox
            // 
            // 
            // 
            // 
            this.DiscountPercentMetroTextBox.CustomButton.Image = null;
            this.DiscountPercentMetroTextBox.CustomButton.Location = new System.Drawing.Point(48, 1);
            this.DiscountPercentMetroTextBox.CustomButton.Name = "";
            this.DiscountPercentMetroTextBox.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.DiscountPercentMetroTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.DiscountPercentMetroTextBox.CustomButton.TabIndex = 1;
            this.DiscountPercentMetroTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.DiscountPercentMetroTextBox.CustomButton.UseSelectable = true;
            this.DiscountPercentMetroTextBox.CustomButton.Visible = false;
            this.DiscountPercentMetroTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dataMainBindingSource, "DiscountPercent", true));
            this.DiscountPercentMetroTextBox.Lines = new string[0];
            this.DiscountPercentMetroTextBox.Location = new System.Drawing.Point(89, 295);
            this.DiscountPercentMetroTextBox.MaxLength = 200;
            this.DiscountPercentMetroTextBox.Name = "DiscountPercentMetroTextBox";
            this.DiscountPercentMetroTextBox.PasswordChar = '\0';
            this.DiscountPercentMetroTextBox.PromptText = "Disc %";
            this.DiscountPercentMetroTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.DiscountPercentMetroTextBox.SelectedText = "";
            this.DiscountPercentMetroTextBox.SelectionLength = 0;
            this.DiscountPercentMetroTextBox.SelectionStart = 0;
            this.DiscountPercentMetroTextBox.ShortcutsEnabled = false;
            this.DiscountPercentMetroTextBox.Size = new System.Drawing.Size(70, 23);
            this.DiscountPercentMetroTextBox.TabIndex = 11;
            this.DiscountPercentMetroTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.DiscountPercentMetroTextBox.UseSelectable = true;
            this.DiscountPercentMetroTextBox.WaterMark = "Disc %";
            this.DiscountPercentMetroTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.DiscountPercentMetroTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.DiscountPercentMetroTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DiscountPercentMetroTextBox_KeyPress);
            this.DiscountPercentMetroTextBox.Leave += new System.EventHandler(this.DiscountPercentMetroTextBox_Leave);
            // 
            // metroLabel21
            // 
            this.metroLabel21.AutoSize = true;
            this.metroLabel21.Location = new System.Drawing.Point(175, 297);
            this.metroLabel21.Name = "metroLabel21";
            this.metroLabel21.Size = new System.Drawing.Size(83, 19);
            this.metroLabel21.TabIndex = 31;
            this.metroLabel21.Text = "Disc Amount";
            // 
            // DiscountAmountMetroTextBox
            // 
            // 
            // 
            // 
            this.DiscountAmountMetroTextBox.CustomButton.Image = null;
            this.DiscountAmountMetroTextBox.CustomButton.Location = new System.Drawing.Point(66, 1);
            this.DiscountAmountMetroTextBox.CustomButton.Name = "";
            this.DiscountAmountMetroTextBox.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.DiscountAmountMetroTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.DiscountAmountMetroTextBox.CustomButton.TabIndex = 1;
            this.DiscountAmountMetroTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.DiscountAmountMetroTextBox.CustomButton.UseSelectable = true;
            this.DiscountAmountMetroTextBox.CustomButton.Visible = false;
            this.DiscountAmountMetroTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dataMainBindingSource, "DiscountAmont", true));
            this.DiscountAmountMetroTextBox.Lines = new string[0];
            this.DiscountAmountMetroTextBox.Location = new System.Drawing.Point(265, 295);
            this.DiscountAmountMetroTextBox.MaxLength = 200;
            this.DiscountAmountMetroTextBox.Name = "DiscountAmountMetroTextBox";
            this.DiscountAmountMetroTextBox.PasswordChar = '\0';
            this.DiscountAmountMetroTextBox.PromptText = "Disc Amount";
            this.DiscountAmountMetroTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.DiscountAmountMetroTextBox.SelectedText = "";
            this.DiscountAmountMetroTextBox.SelectionLength = 0;
            this.DiscountAmountMetroTextBox.SelectionStart = 0;
            this.DiscountAmountMetroTextBox.ShortcutsEnabled = false;
            this.DiscountAmountMetroTextBox.Size = new System.Drawing.Size(88, 23);
            this.DiscountAmountMetroTextBox.TabIndex = 12;
            this.DiscountAmountMetroTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.DiscountAmountMetroTextBox.UseSelectable = true;
            this.DiscountAmountMetroTextBox.WaterMark = "Disc Amount";
            this.DiscountAmountMetroTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.DiscountAmountMetroTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.DiscountAmountMetroTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DiscountAmountMetroTextBox_KeyPress);
            // 
            // metroLabel22
            // 
            this.metroLabel22.AutoSize = true;
            this.metroLabel22.Location = new System.Drawing.Point(370, 297);
            this.metroLabel22.Name = "metroLabel22";
            this.metroLabel22.Size = new System.Drawing.Size(38, 19);
            this.metroLabel22.TabIndex = 32;
            this.metroLabel22.Text = "Total";
            // 
            // TotalMetroTextBox
            // 
            // 
            // 
            // 
            this.TotalMetroTextBox.CustomButton.Image = null;
            this.TotalMetroTextBox.CustomButton.Location = new System.Drawing.Point(78, 1);
            this.TotalMetroTextBox.CustomButton.Name = "";
            this.TotalMetroTextBox.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.TotalMetroTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.TotalMetroTextBox.CustomButton.TabIndex = 1;
            this.TotalMetroTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.TotalMetroTextBox.CustomButton.UseSelectable = true;
            this.TotalMetroTextBox.CustomButton.Visible = false;
            this.TotalMetroTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dataMainBindingSource, "Total", true));
            this.TotalMetroTextBox.Lines = new string[0];
            this.TotalMetroTextBox.Location = new System.Drawing.Point(415, 295);
            this.TotalMetroTextBox.MaxLength = 200;
            this.TotalMetroTextBox.Name = "TotalMetroTextBox";
            this.TotalMetroTextBox.PasswordChar = '\0';
            this.TotalMetroTextBox.PromptText = "Total Amount";
            this.TotalMetroTextBox.ReadOnly = true;
            this.TotalMetroTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.TotalMetroTextBox.SelectedText = "";
            this.TotalMetroTextBox.SelectionLength = 0;
            this.TotalMetroTextBox.SelectionStart = 0;
            this.TotalMetroTextBox.ShortcutsEnabled = false;
            this.TotalMetroTextBox.Size = new System.Drawing.Size(100, 23);
            this.TotalMetroTextBox.TabIndex = 13;
            this.TotalMetroTextBox.TabStop = false;
            this.TotalMetroTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TotalMetroTextBox.UseSelectable = true;
            this.TotalMetroTextBox.WaterMark = "Total Amount";
            this.TotalMetroTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.TotalMetroTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel23
            // 
            this.metroLabel23.AutoSize = true;
            this.metroLabel23.Location = new System.Drawing.Point(365, 27);
            this.metroLabel23.Name = "metroLabel23";
            this.metroLabel23.Size = new System.Drawing.Size(45, 19);
            this.metroLabel23.TabIndex = 25;
            this.metroLabel23.Text = "Status";
            // 
            // StatusMetroTextBox
            // 
            // 
            // 
            // 
            this.StatusMetroTextBox.CustomButton.Image = null;
            this.StatusMetroTextBox.CustomButton.Location = new System.Drawing.Point(108, 1);
            this.StatusMetroTextBox.CustomButton.Name = "";
            this.StatusMetroTextBox.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.StatusMetroTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.StatusMetroTextBox.CustomButton.TabIndex = 1;
            this.StatusMetroTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.StatusMetroTextBox.CustomButton.UseSelectable = true;
            this.StatusMetroTextBox.CustomButton.Visible = false;
            this.StatusMetroTextBox.Lines = new string[0];
            this.StatusMetroTextBox.Location = new System.Drawing.Point(415, 25);
            this.StatusMetroTextBox.MaxLength = 200;
            this.StatusMetroTextBox.Name = "StatusMetroTextBox";
            this.StatusMetroTextBox.PasswordChar = '\0';
            this.StatusMetroTextBox.PromptText = "Status";
            this.StatusMetroTextBox.ReadOnly = true;
            this.StatusMetroTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.StatusMetroTextBox.SelectedText = "";
            this.StatusMetroTextBox.SelectionLength = 0;
            this.StatusMetroTextBox.SelectionStart = 0;
            this.StatusMetroTextBox.ShortcutsEnabled = false;
            this.StatusMetroTextBox.Size = new System.Drawing.Size(130, 23);
            this.StatusMetroTextBox.TabIndex = 2;
            this.StatusMetroTextBox.TabStop = false;
            this.StatusMetroTextBox.UseSelectable = true;
            this.StatusMetroTextBox.WaterMark = "Status";
            this.StatusMetroTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.StatusMetroTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel24
            // 
            this.metroLabel24.AutoSize = true;
            this.metroLabel24.Location = new System.Drawing.Point(23, 252);
            this.metroLabel24.Name = "metroLabel24";
            this.metroLabel24.Size = new System.Drawing.Size(48, 19);
            this.metroLabel24.TabIndex = 26;
            this.metroLabel24.Text = "Bill No";
            // 
            // SupplierBillNoMetroTextBox
            // 
            // 
            // 
            // 
            this.SupplierBillNoMetroTextBox.CustomButton.Image = null;
            this.SupplierBillNoMetroTextBox.CustomButton.Location = new System.Drawing.Point(128, 1);
            this.SupplierBillNoMetroTextBox.CustomButton.Name = "";
            this.SupplierBillNoMetroTextBox.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.SupplierBillNoMetroTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.SupplierBillNoMetroTextBox.CustomButton.TabIndex = 1;
            this.SupplierBillNoMetroTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.SupplierBillNoMetroTextBox.CustomButton.UseSelectable = true;
            this.SupplierBillNoMetroTextBox.CustomButton.Visible = false;
            this.SupplierBillNoMetroTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dataMainBindingSource, "SupplierBillNumber", true));
            this.SupplierBillNoMetroTextBox.Lines = new string[0];
            this.SupplierBillNoMetroTextBox.Location = new System.Drawing.Point(89, 250);
            this.SupplierBillNoMetroTextBox.MaxLength = 50;
            this.SupplierBillNoMetroTextBox.Name = "SupplierBillNoMetroTextBox";
            this.SupplierBillNoMetroTextBox.PasswordChar = '\0';
            this.SupplierBillNoMetroTextBox.PromptText = "Supplier Bill No";
            this.SupplierBillNoMetroTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.SupplierBillNoMetroTextBox.SelectedText = "";
            this.SupplierBillNoMetroTextBox.SelectionLength = 0;
            this.SupplierBillNoMetroTextBox.SelectionStart = 0;
            this.SupplierBillNoMetroTextBox.ShortcutsEnabled = false;
            this.SupplierBillNoMetroTextBox.Size = new System.Drawing.Size(150, 23);
            this.SupplierBillNoMetroTextBox.TabIndex = 5;
            this.SupplierBillNoMetroTextBox.UseSelectable = true;
            this.SupplierBillNoMetroTextBox.WaterMark = "Supplier Bill No";
            this.SupplierBillNoMetroTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.SupplierBillNoMetroTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(241, 253);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(14, 16);
            this.label2.TabIndex = 27;
            this.label2.Text = "*";
            // 
            // metroLabel25
            // 
            this.metroLabel25.AutoSize = true;
            this.metroLabel25.Location = new System.Drawing.Point(265, 252);
            this.metroLabel25.Name = "metroLabel25";
            this.metroLabel25.Size = new System.Drawing.Size(59, 19);
            this.metroLabel25.TabIndex = 28;
            this.metroLabel25.Text = "Bill Date";
            // 
            // SupplierBillDatemetroDateTime
            // 
            this.SupplierBillDatemetroDateTime.CustomFormat = "";
            this.SupplierBillDatemetroDateTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dataMainBindingSource, "SupplierBillDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.SupplierBillDatemetroDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.SupplierBillDatemetroDateTime.Location = new System.Drawing.Point(332, 247);
            this.SupplierBillDatemetroDateTime.MinimumSize = new System.Drawing.Size(0, 29);
            this.SupplierBillDatemetroDateTime.Name = "SupplierBillDatemetroDateTime";
            this.SupplierBillDatemetroDateTime.Size = new System.Drawing.Size(113, 29);
            this.SupplierBillDatemetroDateTime.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(447, 253);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(14, 16);
            this.label3.TabIndex = 29;
            this.label3.Text = "*";
            // 
            // EditmetroGrid
            // 
            this.EditmetroGrid.AllowUserToAddRows = false;
            this.EditmetroGrid.AllowUserToResizeRows = false;
            this.EditmetroGrid.AutoGenerateColumns = false;
            this.EditmetroGrid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.EditmetroGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.EditmetroGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Single;
            this.EditmetroGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.EditmetroGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.EditmetroGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.EditmetroGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codeDataGridViewTextBoxColumn,
            this.nameDataGridViewTextBoxColumn,
            this.quantityDataGridViewTextBoxColumn,
            this.freeQuantityDataGridViewTextBoxColumn,
            this.rateDataGridViewTextBoxColumn,
            this.amountDataGridViewTextBoxColumn,
            this.mRPDataGridViewTextBoxColumn,
            this.discountPercentDataGridViewTextBoxColumn,
            this.cGSTPercentDataGridViewTextBoxColumn,
            this.sGSTPercentDataGridViewTextBoxColumn,
            this.iGSTPercentDataGridViewTextBoxColumn,
            this.netRateDataGridViewTextBoxColumn,
            this.netAmountDataGridViewTextBoxColumn,
            this.expiryDateDataGridViewTextBoxColumn,
            this.batchNoDataGridViewTextBoxColumn,
            this.Remove,
            this.goodsReceiptTransactionIdDataGridViewTextBoxColumn,
            this.goodsReceiptMainIdDataGridViewTextBoxColumn,
            this.productIdDataGridViewTextBoxColumn,
            this.taxPercentDataGridViewTextBoxColumn,
            this.taxAmountDataGridViewTextBoxColumn,
            this.discountAmountDataGridViewTextBoxColumn,
            this.cGSTAmountDataGridViewTextBoxColumn,
            this.sGSTAmountDataGridViewTextBoxColumn,
            this.iGSTAmountDataGridViewTextBoxColumn,
            this.taxDetailsDataGridViewTextBoxColumn,
            this.discountDetailsDataGridViewTextBoxColumn,
            this.statusIdDataGridViewTextBoxColumn,
            this.createdByDataGridViewTextBoxColumn,
            this.createdDateDataGridViewTextBoxColumn,
            this.modifiedByDataGridViewTextBoxColumn,
            this.modifiedDateDataGridViewTextBoxColumn,
            this.sellingPriceDataGridViewTextBoxColumn,
            this.unitsPerQuantityDataGridViewTextBoxColumn,
            this.discountAmontDataGridViewTextBoxColumn});
            this.EditmetroGrid.DataSource = this.dataTransactionBindingSource;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.EditmetroGrid.DefaultCellStyle = dataGridViewCellStyle5;
            this.EditmetroGrid.EnableHeadersVisualStyles = false;
            this.EditmetroGrid.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.EditmetroGrid.GridColor = System.Drawing.Color.WhiteSmoke;
            this.EditmetroGrid.Location = new System.Drawing.Point(23, 335);
            this.EditmetroGrid.Name = "EditmetroGrid";
            this.EditmetroGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.EditmetroGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.EditmetroGrid.RowHeadersWidth = 40;
            this.EditmetroGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.EditmetroGrid.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.EditmetroGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.EditmetroGrid.Size = new System.Drawing.Size(1000, 260);
            this.EditmetroGrid.TabIndex = 16;
            this.EditmetroGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.EditmetroGrid_CellClick);
            this.EditmetroGrid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.EditmetroGrid_CellEndEdit);
            this.EditmetroGrid.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.EditmetroGrid_EditingControlShowing);
            this.EditmetroGrid.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.EditmetroGrid_RowPostPaint);
            this.EditmetroGrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EditmetroGrid_KeyPress);
            // 
            // codeDataGridViewTextBoxColumn
            // 
            this.codeDataGridViewTextBoxColumn.DataPropertyName = "Code";
            this.codeDataGridViewTextBoxColumn.HeaderText = "Code";
            this.codeDataGridViewTextBoxColumn.Name = "codeDataGridViewTextBoxColumn";
            this.codeDataGridViewTextBoxColumn.Width = 90;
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
            this.quantityDataGridViewTextBoxColumn.HeaderText = "Quantity";
            this.quantityDataGridViewTextBoxColumn.Name = "quantityDataGridViewTextBoxColumn";
            this.quantityDataGridViewTextBoxColumn.Width = 35;
            // 
            // freeQuantityDataGridViewTextBoxColumn
            // 
            this.freeQuantityDataGridViewTextBoxColumn.DataPropertyName = "FreeQuantity";
            this.freeQuantityDataGridViewTextBoxColumn.HeaderText = "FreeQuantity";
            this.freeQuantityDataGridViewTextBoxColumn.Name = "freeQuantityDataGridViewTextBoxColumn";
            this.freeQuantityDataGridViewTextBoxColumn.Width = 35;
            // 
            // rateDataGridViewTextBoxColumn
            // 
            this.rateDataGridViewTextBoxColumn.DataPropertyName = "Rate";
            this.rateDataGridViewTextBoxColumn.HeaderText = "Rate";
            this.rateDataGridViewTextBoxColumn.Name = "rateDataGridViewTextBoxColumn";
            this.rateDataGridViewTextBoxColumn.Width = 50;
            // 
            // amountDataGridViewTextBoxColumn
            // 
            this.amountDataGridViewTextBoxColumn.DataPropertyName = "Amount";
            this.amountDataGridViewTextBoxColumn.HeaderText = "Amount";
            this.amountDataGridViewTextBoxColumn.Name = "amountDataGridViewTextBoxColumn";
            this.amountDataGridViewTextBoxColumn.Width = 50;
            // 
            // mRPDataGridViewTextBoxColumn
            // 
            this.mRPDataGridViewTextBoxColumn.DataPropertyName = "MRP";
            this.mRPDataGridViewTextBoxColumn.HeaderText = "MRP";
            this.mRPDataGridViewTextBoxColumn.Name = "mRPDataGridViewTextBoxColumn";
            this.mRPDataGridViewTextBoxColumn.Width = 50;
            // 
            // discountPercentDataGridViewTextBoxColumn
            // 
            this.discountPercentDataGridViewTextBoxColumn.DataPropertyName = "DiscountPercent";
            this.discountPercentDataGridViewTextBoxColumn.HeaderText = "DiscountPercent";
            this.discountPercentDataGridViewTextBoxColumn.Name = "discountPercentDataGridViewTextBoxColumn";
            this.discountPercentDataGridViewTextBoxColumn.Width = 40;
            // 
            // cGSTPercentDataGridViewTextBoxColumn
            // 
            this.cGSTPercentDataGridViewTextBoxColumn.DataPropertyName = "CGSTPercent";
            this.cGSTPercentDataGridViewTextBoxColumn.HeaderText = "CGSTPercent";
            this.cGSTPercentDataGridViewTextBoxColumn.Name = "cGSTPercentDataGridViewTextBoxColumn";
            this.cGSTPercentDataGridViewTextBoxColumn.Width = 40;
            // 
            // sGSTPercentDataGridViewTextBoxColumn
            // 
            this.sGSTPercentDataGridViewTextBoxColumn.DataPropertyName = "SGSTPercent";
            this.sGSTPercentDataGridViewTextBoxColumn.HeaderText = "SGSTPercent";
            this.sGSTPercentDataGridViewTextBoxColumn.Name = "sGSTPercentDataGridViewTextBoxColumn";
            this.sGSTPercentDataGridViewTextBoxColumn.Width = 40;
            // 
            // iGSTPercentDataGridViewTextBoxColumn
            // 
            this.iGSTPercentDataGridViewTextBoxColumn.DataPropertyName = "IGSTPercent";
            this.iGSTPercentDataGridViewTextBoxColumn.HeaderText = "IGSTPercent";
            this.iGSTPercentDataGridViewTextBoxColumn.Name = "iGSTPercentDataGridViewTextBoxColumn";
            this.iGSTPercentDataGridViewTextBoxColumn.Width = 40;
            // 
            // netRateDataGridViewTextBoxColumn
            // 
            this.netRateDataGridViewTextBoxColumn.DataPropertyName = "NetRate";
            this.netRateDataGridViewTextBoxColumn.HeaderText = "NetRate";
            this.netRateDataGridViewTextBoxColumn.Name = "netRateDataGridViewTextBoxColumn";
            this.netRateDataGridViewTextBoxColumn.Width = 50;
            // 
            // netAmountDataGridViewTextBoxColumn
            // 
            this.netAmountDataGridViewTextBoxColumn.DataPropertyName = "NetAmount";
            this.netAmountDataGridViewTextBoxColumn.HeaderText = "NetAmount";
            this.netAmountDataGridViewTextBoxColumn.Name = "netAmountDataGridViewTextBoxColumn";
            this.netAmountDataGridViewTextBoxColumn.Width = 80;
            // 
            // expiryDateDataGridViewTextBoxColumn
            // 
            this.expiryDateDataGridViewTextBoxColumn.DataPropertyName = "ExpiryDate";
            this.expiryDateDataGridViewTextBoxColumn.HeaderText = "ExpiryDate";
            this.expiryDateDataGridViewTextBoxColumn.Name = "expiryDateDataGridViewTextBoxColumn";
            this.expiryDateDataGridViewTextBoxColumn.Width = 70;
            // 
            // batchNoDataGridViewTextBoxColumn
            // 
            this.batchNoDataGridViewTextBoxColumn.DataPropertyName = "BatchNo";
            this.batchNoDataGridViewTextBoxColumn.HeaderText = "BatchNo";
            this.batchNoDataGridViewTextBoxColumn.Name = "batchNoDataGridViewTextBoxColumn";
            this.batchNoDataGridViewTextBoxColumn.Width = 50;
            // 
            // Remove
            // 
            this.Remove.HeaderText = "Remove";
            this.Remove.Name = "Remove";
            this.Remove.Text = "X";
            this.Remove.UseColumnTextForButtonValue = true;
            this.Remove.Width = 50;
            // 
            // goodsReceiptTransactionIdDataGridViewTextBoxColumn
            // 
            this.goodsReceiptTransactionIdDataGridViewTextBoxColumn.DataPropertyName = "GoodsReceiptTransactionId";
            this.goodsReceiptTransactionIdDataGridViewTextBoxColumn.HeaderText = "GoodsReceiptTransactionId";
            this.goodsReceiptTransactionIdDataGridViewTextBoxColumn.Name = "goodsReceiptTransactionIdDataGridViewTextBoxColumn";
            // 
            // goodsReceiptMainIdDataGridViewTextBoxColumn
            // 
            this.goodsReceiptMainIdDataGridViewTextBoxColumn.DataPropertyName = "GoodsReceiptMainId";
            this.goodsReceiptMainIdDataGridViewTextBoxColumn.HeaderText = "GoodsReceiptMainId";
            this.goodsReceiptMainIdDataGridViewTextBoxColumn.Name = "goodsReceiptMainIdDataGridViewTextBoxColumn";
            // 
            // productIdDataGridViewTextBoxColumn
            // 
            this.productIdDataGridViewTextBoxColumn.DataPropertyName = "ProductId";
            this.productIdDataGridViewTextBoxColumn.HeaderText = "ProductId";
            this.productIdDataGridViewTextBoxColumn.Name = "productIdDataGridViewTextBoxColumn";
            // 
            // taxPercentDataGridViewTextBoxColumn
            // 
            this.taxPercentDataGridViewTextBoxColumn.DataPropertyName = "TaxPercent";
            this.taxPercentDataGridViewTextBoxColumn.HeaderText = "TaxPercent";
            this.taxPercentDataGridViewTextBoxColumn.Name = "taxPercentDataGridViewTextBoxColumn";
            // 
            // taxAmountDataGridViewTextBoxColumn
            // 
            this.taxAmountDataGridViewTextBoxColumn.DataPropertyName = "TaxAmount";
            this.taxAmountDataGridViewTextBoxColumn.HeaderText = "TaxAmount";
            this.taxAmountDataGridViewTextBoxColumn.Name = "taxAmountDataGridViewTextBoxColumn";
            // 
            // discountAmountDataGridViewTextBoxColumn
            // 
            this.discountAmountDataGridViewTextBoxColumn.DataPropertyName = "DiscountAmount";
            this.discountAmountDataGridViewTextBoxColumn.HeaderText = "DiscountAmount";
            this.discountAmountDataGridViewTextBoxColumn.Name = "discountAmountDataGridViewTextBoxColumn";
            // 
            // cGSTAmountDataGridViewTextBoxColumn
            // 
            this.cGSTAmountDataGridViewTextBoxColumn.DataPropertyName = "CGSTAmount";
            this.cGSTAmountDataGridViewTextBoxColumn.HeaderText = "CGSTAmount";
            this.cGSTAmountDataGridViewTextBoxColumn.Name = "cGSTAmountDataGridViewTextBoxColumn";
            // 
            // sGSTAmountDataGridViewTextBoxColumn
            // 
            this.sGSTAmountDataGridViewTextBoxColumn.DataPropertyName = "SGSTAmount";
            this.sGSTAmountDataGridViewTextBoxColumn.HeaderText = "SGSTAmount";
            this.sGSTAmountDataGridViewTextBoxColumn.Name = "sGSTAmountDataGridViewTextBoxColumn";
            // 
            // iGSTAmountDataGridViewTextBoxColumn
            // 
            this.iGSTAmountDataGridViewTextBoxColumn.DataPropertyName = "IGSTAmount";
            this.iGSTAmountDataGridViewTextBoxColumn.HeaderText = "IGSTAmount";
            this.iGSTAmountDataGridViewTextBoxColumn.Name = "iGSTAmountDataGridViewTextBoxColumn";
            // 
            // taxDetailsDataGridViewTextBoxColumn
            // 
            this.taxDetailsDataGridViewTextBoxColumn.DataPropertyName = "TaxDetails";
            this.taxDetailsDataGridViewTextBoxColumn.HeaderText = "TaxDetails";
            this.taxDetailsDataGridViewTextBoxColumn.Name = "taxDetailsDataGridViewTextBoxColumn";
            // 
            // discountDetailsDataGridViewTextBoxColumn
            // 
            this.discountDetailsDataGridViewTextBoxColumn.DataPropertyName = "DiscountDetails";
            this.discountDetailsDataGridViewTextBoxColumn.HeaderText = "DiscountDetails";
            this.discountDetailsDataGridViewTextBoxColumn.Name = "discountDetailsDataGridViewTextBoxColumn";
            // 
            // statusIdDataGridViewTextBoxColumn
            // 
            this.statusIdDataGridViewTextBoxColumn.DataPropertyName = "StatusId";
            this.statusIdDataGridViewTextBoxColumn.HeaderText = "StatusId";
            this.statusIdDataGridViewTextBoxColumn.Name = "statusIdDataGridViewTextBoxColumn";
            // 
            // createdByDataGridViewTextBoxColumn
            // 
            this.createdByDataGridViewTextBoxColumn.DataPropertyName = "CreatedBy";
            this.createdByDataGridViewTextBoxColumn.HeaderText = "CreatedBy";
            this.createdByDataGridViewTextBoxColumn.Name = "createdByDataGridViewTextBoxColumn";
            // 
            // createdDateDataGridViewTextBoxColumn
            // 
            this.createdDateDataGridViewTextBoxColumn.DataPropertyName = "CreatedDate";
            this.createdDateDataGridViewTextBoxColumn.HeaderText = "CreatedDate";
            this.createdDateDataGridViewTextBoxColumn.Name = "createdDateDataGridViewTextBoxColumn";
            // 
            // modifiedByDataGridViewTextBoxColumn
            // 
            this.modifiedByDataGridViewTextBoxColumn.DataPropertyName = "ModifiedBy";
            this.modifiedByDataGridViewTextBoxColumn.HeaderText = "ModifiedBy";
            this.modifiedByDataGridViewTextBoxColumn.Name = "modifiedByDataGridViewTextBoxColumn";
            // 
            // modifiedDateDataGridViewTextBoxColumn
            // 
            this.modifiedDateDataGridViewTextBoxColumn.DataPropertyName = "ModifiedDate";
            this.modifiedDateDataGridViewTextBoxColumn.HeaderText = "ModifiedDate";
            this.modifiedDateDataGridViewTextBoxColumn.Name = "modifiedDateDataGridViewTextBoxColumn";
            // 
            // sellingPriceDataGridViewTextBoxColumn
            // 
            this.sellingPriceDataGridViewTextBoxColumn.DataPropertyName = "SellingPrice";
            this.sellingPriceDataGridViewTextBoxColumn.HeaderText = "SellingPrice";
            this.sellingPriceDataGridViewTextBoxColumn.Name = "sellingPriceDataGridViewTextBoxColumn";
            this.sellingPriceDataGridViewTextBoxColumn.Visible = false;
            // 
            // unitsPerQuantityDataGridViewTextBoxColumn
            // 
            this.unitsPerQuantityDataGridViewTextBoxColumn.DataPropertyName = "UnitsPerQuantity";
            this.unitsPerQuantityDataGridViewTextBoxColumn.HeaderText = "UnitsPerQuantity";
            this.unitsPerQuantityDataGridViewTextBoxColumn.Name = "unitsPerQuantityDataGridViewTextBoxColumn";
            this.unitsPerQuantityDataGridViewTextBoxColumn.Visible = false;
            // 
            // discountAmontDataGridViewTextBoxColumn
            // 
            this.discountAmontDataGridViewTextBoxColumn.DataPropertyName = "DiscountAmont";
            this.discountAmontDataGridViewTextBoxColumn.HeaderText = "DiscountAmont";
            this.discountAmontDataGridViewTextBoxColumn.Name = "discountAmontDataGridViewTextBoxColumn";
            this.discountAmontDataGridViewTextBoxColumn.Visible = false;
            // 
            // GoodsReceiptForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = MetroFramework.Forms.MetroFormBorderStyle.FixedSingle;
            this.ClientSize = new System.Drawing.Size(1400, 620);
            this.Controls.Add(this.AddProductsGroupBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.metroLabel24);
            this.Controls.Add(this.SupplierBillNoMetroTextBox);
            this.Controls.Add(this.metroLabel25);
            this.Controls.Add(this.SupplierBillDatemetroDateTime);
            this.Controls.Add(this.metroLabel23);
            this.Controls.Add(this.StatusMetroTextBox);
            this.Controls.Add(this.metroLabel20);
            this.Controls.Add(this.DiscountPercentMetroTextBox);
            this.Controls.Add(this.metroLabel21);
            this.Controls.Add(this.DiscountAmountMetroTextBox);
            this.Controls.Add(this.metroLabel22);
            this.Controls.Add(this.TotalMetroTextBox);
            this.Controls.Add(this.NewmetroButton);
            this.Controls.Add(this.AddProductsMetroButton);
            this.Controls.Add(this.ShipToGroupBox);
            this.Controls.Add(this.SupplierGroupBox);
            this.Controls.Add(this.btnSaveDRAFT);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.SearchMetroButton);
            this.Controls.Add(this.txtDocNumber);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.EditmetroGrid);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnNew);
            this.Name = "GoodsReceiptForm";
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Goods Receipt";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GoodsReceiptForm_FormClosing);
            this.Load += new System.EventHandler(this.GoodsReceiptForm_Load);
            this.AddProductsGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ListProductMetroGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataMainBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTransactionBindingSource)).EndInit();
            this.SupplierGroupBox.ResumeLayout(false);
            this.SupplierGroupBox.PerformLayout();
            this.ShipToGroupBox.ResumeLayout(false);
            this.ShipToGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EditmetroGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
