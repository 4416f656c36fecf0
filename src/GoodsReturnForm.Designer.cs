namespace JaltaTec
{
    public partial class GoodsReturnForm : MetroFramework.Forms.MetroForm
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.BindingSource dataMainBindingSource;
        private System.Windows.Forms.BindingSource dataTransactionBindingSource;
        private MetroFramework.Controls.MetroButton btnCancel;
        private System.Windows.Forms.GroupBox AddProductsGroupBox;
        private MetroFramework.Controls.MetroButton CloseMetroButton;
        private MetroFramework.Controls.MetroButton btnSearch;
        private MetroFramework.Controls.MetroTextBox txtSearch;
        private MetroFramework.Controls.MetroGrid ListProductMetroGrid;
        private MetroFramework.Controls.MetroButton SearchMetroButton;
        private System.Windows.Forms.TextBox txtDocNumber;
        private System.Windows.Forms.Label label1;
        private MetroFramework.Controls.MetroButton btnSave;
        private MetroFramework.Controls.MetroButton btnNew;
        private System.Windows.Forms.GroupBox SupplierGroupBox;
        private MetroFramework.Controls.MetroLabel metroLabel17;
        private MetroFramework.Controls.MetroTextBox ContactPersonSupplierMetroTextBoxmetroTextBox;
        private MetroFramework.Controls.MetroLabel metroLabel8;
        private MetroFramework.Controls.MetroTextBox FaxNoSupplierMetroTextBox;
        private MetroFramework.Controls.MetroTextBox SupplierMetroTextBox;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroTextBox Address2SupplierMetroTextBox;
        private MetroFramework.Controls.MetroTextBox PinCodeSupplierMetroTextBox;
        private MetroFramework.Controls.MetroComboBox comSupplierCity;
        private MetroFramework.Controls.MetroTextBox PhoneNoSupplierMetroTextBox;
        private MetroFramework.Controls.MetroLabel metroLabel7;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private MetroFramework.Controls.MetroTextBox MobileNoSupplierMetroTextBoxmetroTextBox;
        private MetroFramework.Controls.MetroTextBox Address1SuppliermetroTextBox;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroButton NewmetroButton;
        private MetroFramework.Controls.MetroButton AddProductsMetroButton;
        private MetroFramework.Controls.MetroLabel metroLabel22;
        private MetroFramework.Controls.MetroTextBox TotalMetroTextBox;
        private MetroFramework.Controls.MetroComboBox comReasonMetroComboBox;
        private MetroFramework.Controls.MetroLabel metroLabel9;
        private MetroFramework.Controls.MetroLabel metroLabel19;
        private MetroFramework.Controls.MetroTextBox metroTextBox17;
        private MetroFramework.Controls.MetroGrid EditmetroGrid;
        private System.Windows.Forms.DataGridViewButtonColumn Remove;
        private System.Windows.Forms.DataGridViewButtonColumn Add;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodsReturnTransactionIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodsReturnMainIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn productIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn codeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantityDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn amountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn expiryDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn batchNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn createdByDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn createdDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn modifiedByDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn modifiedDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn productDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusDataGridViewTextBoxColumn;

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
            this.SupplierGroupBox = new System.Windows.Forms.GroupBox();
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
            this.NewmetroButton = new MetroFramework.Controls.MetroButton();
            this.AddProductsMetroButton = new MetroFramework.Controls.MetroButton();
            this.metroLabel22 = new MetroFramework.Controls.MetroLabel();
            this.TotalMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.comReasonMetroComboBox = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel9 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel19 = new MetroFramework.Controls.MetroLabel();
            this.metroTextBox17 = new MetroFramework.Controls.MetroTextBox();
            this.EditmetroGrid = new MetroFramework.Controls.MetroGrid();
            this.Remove = new System.Windows.Forms.DataGridViewButtonColumn();
            this.goodsReturnTransactionIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goodsReturnMainIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantityDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.expiryDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.batchNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createdByDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createdDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modifiedByDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modifiedDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AddProductsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListProductMetroGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataMainBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTransactionBindingSource)).BeginInit();
            this.SupplierGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EditmetroGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.CausesValidation = false;
            this.btnCancel.Enabled = false;
            this.btnCancel.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.btnCancel.Location = new System.Drawing.Point(740, 11);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(106, 40);
            this.btnCancel.TabIndex = 121;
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
            this.AddProductsGroupBox.TabIndex = 126;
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
            this.CloseMetroButton.TabIndex = 28;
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
            this.btnSearch.TabIndex = 27;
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
            this.txtSearch.TabIndex = 26;
            this.txtSearch.UseSelectable = true;
            this.txtSearch.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtSearch.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // ListProductMetroGrid
            // 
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
            this.ListProductMetroGrid.TabIndex = 25;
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
            this.SearchMetroButton.Location = new System.Drawing.Point(418, 30);
            this.SearchMetroButton.Name = "SearchMetroButton";
            this.SearchMetroButton.Size = new System.Drawing.Size(83, 33);
            this.SearchMetroButton.TabIndex = 123;
            this.SearchMetroButton.Text = "&Search";
            this.SearchMetroButton.UseSelectable = true;
            this.SearchMetroButton.Click += new System.EventHandler(this.SearchMetroButton_Click);
            // 
            // txtDocNumber
            // 
            this.txtDocNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dataMainBindingSource, "GoodsReturnMainId", true));
            this.txtDocNumber.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.txtDocNumber.Location = new System.Drawing.Point(300, 30);
            this.txtDocNumber.Multiline = true;
            this.txtDocNumber.Name = "txtDocNumber";
            this.txtDocNumber.Size = new System.Drawing.Size(122, 33);
            this.txtDocNumber.TabIndex = 122;
            // 
            // dataMainBindingSource
            // 
            this.dataMainBindingSource.DataSource = typeof(GoodsReturnMain);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Green;
            this.label1.Location = new System.Drawing.Point(186, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 23);
            this.label1.TabIndex = 125;
            this.label1.Text = "Return No";
            // 
            // dataTransactionBindingSource
            // 
            this.dataTransactionBindingSource.DataSource = typeof(GoodsReturnTransaction);
            // 
            // btnSave
            // 
            this.btnSave.Enabled = false;
            this.btnSave.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.btnSave.Location = new System.Drawing.Point(578, 11);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 40);
            this.btnSave.TabIndex = 118;
            this.btnSave.Text = "Su&bmit";
            this.btnSave.UseSelectable = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnNew
            // 
            this.btnNew.CausesValidation = false;
            this.btnNew.Enabled = false;
            this.btnNew.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.btnNew.Location = new System.Drawing.Point(659, 11);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(80, 40);
            this.btnNew.TabIndex = 119;
            this.btnNew.Text = "&New";
            this.btnNew.UseSelectable = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // SupplierGroupBox
            // 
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
            this.SupplierGroupBox.Location = new System.Drawing.Point(36, 73);
            this.SupplierGroupBox.Name = "SupplierGroupBox";
            this.SupplierGroupBox.Size = new System.Drawing.Size(691, 177);
            this.SupplierGroupBox.TabIndex = 127;
            this.SupplierGroupBox.TabStop = false;
            this.SupplierGroupBox.Text = "Supplier";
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
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(21, 16);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(57, 19);
            this.metroLabel1.TabIndex = 78;
            this.metroLabel1.Text = "Supplier";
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
            this.comSupplierCity.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.dataMainBindingSource, "City", true));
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
            // NewmetroButton
            // 
            this.NewmetroButton.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.NewmetroButton.Location = new System.Drawing.Point(556, 304);
            this.NewmetroButton.Name = "NewmetroButton";
            this.NewmetroButton.Size = new System.Drawing.Size(121, 33);
            this.NewmetroButton.TabIndex = 131;
            this.NewmetroButton.Text = "A&dd";
            this.NewmetroButton.UseSelectable = true;
            this.NewmetroButton.Click += new System.EventHandler(this.NewmetroButton_Click);
            // 
            // AddProductsMetroButton
            // 
            this.AddProductsMetroButton.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.AddProductsMetroButton.Location = new System.Drawing.Point(674, 304);
            this.AddProductsMetroButton.Name = "AddProductsMetroButton";
            this.AddProductsMetroButton.Size = new System.Drawing.Size(142, 33);
            this.AddProductsMetroButton.TabIndex = 130;
            this.AddProductsMetroButton.Text = "&Add Products";
            this.AddProductsMetroButton.UseSelectable = true;
            this.AddProductsMetroButton.Click += new System.EventHandler(this.AddProductsMetroButton_Click);
            // 
            // metroLabel22
            // 
            this.metroLabel22.AutoSize = true;
            this.metroLabel22.Location = new System.Drawing.Point(378, 314);
            this.metroLabel22.Name = "metroLabel22";
            this.metroLabel22.Size = new System.Drawing.Size(38, 19);
            this.metroLabel22.TabIndex = 129;
            this.metroLabel22.Text = "Total";
            // 
            // TotalMetroTextBox
            // 
            // 
            // 
            // 
            this.TotalMetroTextBox.CustomButton.Image = null;
            this.TotalMetroTextBox.CustomButton.Location = new System.Drawing.Point(66, 1);
            this.TotalMetroTextBox.CustomButton.Name = "";
            this.TotalMetroTextBox.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.TotalMetroTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.TotalMetroTextBox.CustomButton.TabIndex = 1;
            this.TotalMetroTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.TotalMetroTextBox.CustomButton.UseSelectable = true;
            this.TotalMetroTextBox.CustomButton.Visible = false;
            this.TotalMetroTextBox.Lines = new string[0];
            this.TotalMetroTextBox.Location = new System.Drawing.Point(454, 314);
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
            this.TotalMetroTextBox.Size = new System.Drawing.Size(88, 23);
            this.TotalMetroTextBox.TabIndex = 128;
            this.TotalMetroTextBox.TabStop = false;
            this.TotalMetroTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TotalMetroTextBox.UseSelectable = true;
            this.TotalMetroTextBox.WaterMark = "Total Amount";
            this.TotalMetroTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.TotalMetroTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // comReasonMetroComboBox
            // 
            this.comReasonMetroComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.dataMainBindingSource, "ReturnReasonId", true));
            this.comReasonMetroComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.dataMainBindingSource, "ListItem", true));
            this.comReasonMetroComboBox.FormattingEnabled = true;
            this.comReasonMetroComboBox.ItemHeight = 23;
            this.comReasonMetroComboBox.Location = new System.Drawing.Point(125, 261);
            this.comReasonMetroComboBox.Name = "comReasonMetroComboBox";
            this.comReasonMetroComboBox.Size = new System.Drawing.Size(237, 29);
            this.comReasonMetroComboBox.TabIndex = 86;
            this.comReasonMetroComboBox.UseSelectable = true;
            // 
            // metroLabel9
            // 
            this.metroLabel9.AutoSize = true;
            this.metroLabel9.Location = new System.Drawing.Point(36, 261);
            this.metroLabel9.Name = "metroLabel9";
            this.metroLabel9.Size = new System.Drawing.Size(51, 19);
            this.metroLabel9.TabIndex = 87;
            this.metroLabel9.Text = "Reason";
            // 
            // metroLabel19
            // 
            this.metroLabel19.AutoSize = true;
            this.metroLabel19.Location = new System.Drawing.Point(382, 261);
            this.metroLabel19.Name = "metroLabel19";
            this.metroLabel19.Size = new System.Drawing.Size(38, 19);
            this.metroLabel19.TabIndex = 133;
            this.metroLabel19.Text = "Note";
            // 
            // metroTextBox17
            // 
            // 
            // 
            // 
            this.metroTextBox17.CustomButton.Image = null;
            this.metroTextBox17.CustomButton.Location = new System.Drawing.Point(195, 1);
            this.metroTextBox17.CustomButton.Name = "";
            this.metroTextBox17.CustomButton.Size = new System.Drawing.Size(37, 37);
            this.metroTextBox17.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTextBox17.CustomButton.TabIndex = 1;
            this.metroTextBox17.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox17.CustomButton.UseSelectable = true;
            this.metroTextBox17.CustomButton.Visible = false;
            this.metroTextBox17.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dataMainBindingSource, "Description", true));
            this.metroTextBox17.Lines = new string[0];
            this.metroTextBox17.Location = new System.Drawing.Point(454, 256);
            this.metroTextBox17.MaxLength = 200;
            this.metroTextBox17.Multiline = true;
            this.metroTextBox17.Name = "metroTextBox17";
            this.metroTextBox17.PasswordChar = '\0';
            this.metroTextBox17.PromptText = "Note";
            this.metroTextBox17.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.metroTextBox17.SelectedText = "";
            this.metroTextBox17.SelectionLength = 0;
            this.metroTextBox17.SelectionStart = 0;
            this.metroTextBox17.ShortcutsEnabled = false;
            this.metroTextBox17.Size = new System.Drawing.Size(233, 39);
            this.metroTextBox17.TabIndex = 132;
            this.metroTextBox17.UseSelectable = true;
            this.metroTextBox17.WaterMark = "Note";
            this.metroTextBox17.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroTextBox17.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // EditmetroGrid
            // 
            this.EditmetroGrid.AllowUserToAddRows = false;
            this.EditmetroGrid.AllowUserToResizeRows = false;
            this.EditmetroGrid.AutoGenerateColumns = false;
            this.EditmetroGrid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.EditmetroGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.EditmetroGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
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
            this.Remove,
            this.goodsReturnTransactionIdDataGridViewTextBoxColumn,
            this.goodsReturnMainIdDataGridViewTextBoxColumn,
            this.productIdDataGridViewTextBoxColumn,
            this.codeDataGridViewTextBoxColumn,
            this.nameDataGridViewTextBoxColumn,
            this.quantityDataGridViewTextBoxColumn,
            this.rateDataGridViewTextBoxColumn,
            this.amountDataGridViewTextBoxColumn,
            this.expiryDateDataGridViewTextBoxColumn,
            this.batchNoDataGridViewTextBoxColumn,
            this.statusIdDataGridViewTextBoxColumn,
            this.createdByDataGridViewTextBoxColumn,
            this.createdDateDataGridViewTextBoxColumn,
            this.modifiedByDataGridViewTextBoxColumn,
            this.modifiedDateDataGridViewTextBoxColumn,
            this.productDataGridViewTextBoxColumn,
            this.statusDataGridViewTextBoxColumn});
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
            this.EditmetroGrid.GridColor = System.Drawing.Color.LightGray;
            this.EditmetroGrid.Location = new System.Drawing.Point(23, 343);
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
            this.EditmetroGrid.RowHeadersVisible = false;
            this.EditmetroGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.EditmetroGrid.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.EditmetroGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.EditmetroGrid.Size = new System.Drawing.Size(964, 247);
            this.EditmetroGrid.TabIndex = 116;
            this.EditmetroGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.EditmetroGrid_CellClick);
            this.EditmetroGrid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.EditmetroGrid_CellEndEdit);
            // 
            // Remove
            // 
            this.Remove.HeaderText = "Remove";
            this.Remove.Name = "Remove";
            this.Remove.Text = "X";
            this.Remove.UseColumnTextForButtonValue = true;
            this.Remove.Width = 50;
            // 
            // goodsReturnTransactionIdDataGridViewTextBoxColumn
            // 
            this.goodsReturnTransactionIdDataGridViewTextBoxColumn.DataPropertyName = "GoodsReturnTransactionId";
            this.goodsReturnTransactionIdDataGridViewTextBoxColumn.HeaderText = "GoodsReturnTransactionId";
            this.goodsReturnTransactionIdDataGridViewTextBoxColumn.Name = "goodsReturnTransactionIdDataGridViewTextBoxColumn";
            // 
            // goodsReturnMainIdDataGridViewTextBoxColumn
            // 
            this.goodsReturnMainIdDataGridViewTextBoxColumn.DataPropertyName = "GoodsReturnMainId";
            this.goodsReturnMainIdDataGridViewTextBoxColumn.HeaderText = "GoodsReturnMainId";
            this.goodsReturnMainIdDataGridViewTextBoxColumn.Name = "goodsReturnMainIdDataGridViewTextBoxColumn";
            // 
            // productIdDataGridViewTextBoxColumn
            // 
            this.productIdDataGridViewTextBoxColumn.DataPropertyName = "ProductId";
            this.productIdDataGridViewTextBoxColumn.HeaderText = "ProductId";
            this.productIdDataGridViewTextBoxColumn.Name = "productIdDataGridViewTextBoxColumn";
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
            // 
            // quantityDataGridViewTextBoxColumn
            // 
            this.quantityDataGridViewTextBoxColumn.DataPropertyName = "Quantity";
            this.quantityDataGridViewTextBoxColumn.HeaderText = "Quantity";
            this.quantityDataGridViewTextBoxColumn.Name = "quantityDataGridViewTextBoxColumn";
            // 
            // rateDataGridViewTextBoxColumn
            // 
            this.rateDataGridViewTextBoxColumn.DataPropertyName = "Rate";
            this.rateDataGridViewTextBoxColumn.HeaderText = "Rate";
            this.rateDataGridViewTextBoxColumn.Name = "rateDataGridViewTextBoxColumn";
            // 
            // amountDataGridViewTextBoxColumn
            // 
            this.amountDataGridViewTextBoxColumn.DataPropertyName = "Amount";
            this.amountDataGridViewTextBoxColumn.HeaderText = "Amount";
            this.amountDataGridViewTextBoxColumn.Name = "amountDataGridViewTextBoxColumn";
            // 
            // expiryDateDataGridViewTextBoxColumn
            // 
            this.expiryDateDataGridViewTextBoxColumn.DataPropertyName = "ExpiryDate";
            this.expiryDateDataGridViewTextBoxColumn.HeaderText = "ExpiryDate";
            this.expiryDateDataGridViewTextBoxColumn.Name = "expiryDateDataGridViewTextBoxColumn";
            // 
            // batchNoDataGridViewTextBoxColumn
            // 
            this.batchNoDataGridViewTextBoxColumn.DataPropertyName = "BatchNo";
            this.batchNoDataGridViewTextBoxColumn.HeaderText = "BatchNo";
            this.batchNoDataGridViewTextBoxColumn.Name = "batchNoDataGridViewTextBoxColumn";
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
            // productDataGridViewTextBoxColumn
            // 
            this.productDataGridViewTextBoxColumn.DataPropertyName = "Product";
            this.productDataGridViewTextBoxColumn.HeaderText = "Product";
            this.productDataGridViewTextBoxColumn.Name = "productDataGridViewTextBoxColumn";
            // 
            // statusDataGridViewTextBoxColumn
            // 
            this.statusDataGridViewTextBoxColumn.DataPropertyName = "Status";
            this.statusDataGridViewTextBoxColumn.HeaderText = "Status";
            this.statusDataGridViewTextBoxColumn.Name = "statusDataGridViewTextBoxColumn";
            // 
            // GoodsReturnForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = MetroFramework.Forms.MetroFormBorderStyle.FixedSingle;
            this.ClientSize = new System.Drawing.Size(1165, 575);
            this.Controls.Add(this.metroLabel19);
            this.Controls.Add(this.metroTextBox17);
            this.Controls.Add(this.comReasonMetroComboBox);
            this.Controls.Add(this.metroLabel9);
            this.Controls.Add(this.NewmetroButton);
            this.Controls.Add(this.AddProductsMetroButton);
            this.Controls.Add(this.metroLabel22);
            this.Controls.Add(this.TotalMetroTextBox);
            this.Controls.Add(this.SupplierGroupBox);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.AddProductsGroupBox);
            this.Controls.Add(this.SearchMetroButton);
            this.Controls.Add(this.txtDocNumber);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.EditmetroGrid);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnNew);
            this.Name = "GoodsReturnForm";
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Goods Return";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GoodsReturnForm_FormClosing);
            this.Load += new System.EventHandler(this.GoodsReturnForm_Load);
            this.AddProductsGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ListProductMetroGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataMainBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTransactionBindingSource)).EndInit();
            this.SupplierGroupBox.ResumeLayout(false);
            this.SupplierGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EditmetroGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
