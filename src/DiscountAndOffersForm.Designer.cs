namespace JaltaTec
{
    partial class DiscountAndOffersForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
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
            this.btnSave = new MetroFramework.Controls.MetroButton();
            this.btnNew = new MetroFramework.Controls.MetroButton();
            this.btnEdit = new MetroFramework.Controls.MetroButton();
            this.SearchMetroButton = new MetroFramework.Controls.MetroButton();
            this.txtDocNumber = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.NewmetroButton = new MetroFramework.Controls.MetroButton();
            this.AddProductsGroupBox = new System.Windows.Forms.GroupBox();
            this.CloseMetroButton = new MetroFramework.Controls.MetroButton();
            this.btnSearch = new MetroFramework.Controls.MetroButton();
            this.txtSearch = new MetroFramework.Controls.MetroTextBox();
            this.ListProductMetroGrid = new MetroFramework.Controls.MetroGrid();
            this.Add = new System.Windows.Forms.DataGridViewButtonColumn();
            this.AddProductsMetroButton = new MetroFramework.Controls.MetroButton();
            this.EditmetroGrid = new MetroFramework.Controls.MetroGrid();
            this.Remove = new System.Windows.Forms.DataGridViewButtonColumn();
            this.codeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.discountPercentDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billAmountFromDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billAmountToDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buyQuantityDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.freeQuantityDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.discountAmountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.priceWhenQuantityDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.discountDetailsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.discountMainIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createdByDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.discountTransactionIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createdDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modifiedByDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modifiedDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.discountMainDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataTransactionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataMainBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.ToDateMetroDateTime = new MetroFramework.Controls.MetroDateTime();
            this.FromDateMetroDateTime = new MetroFramework.Controls.MetroDateTime();
            this.DiscountNameMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel10 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel19 = new MetroFramework.Controls.MetroLabel();
            this.metroTextBox17 = new MetroFramework.Controls.MetroTextBox();
            this.DeActivateMetroCheckBox = new MetroFramework.Controls.MetroCheckBox();
            this.AddProductsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListProductMetroGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditmetroGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTransactionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataMainBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.CausesValidation = false;
            this.btnCancel.Enabled = false;
            this.btnCancel.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.btnCancel.Location = new System.Drawing.Point(848, 12);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(99, 40);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "&Cancel Edit";
            this.btnCancel.UseSelectable = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Enabled = false;
            this.btnSave.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.btnSave.Location = new System.Drawing.Point(602, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 40);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "S&ave";
            this.btnSave.UseSelectable = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnNew
            // 
            this.btnNew.CausesValidation = false;
            this.btnNew.Enabled = false;
            this.btnNew.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.btnNew.Location = new System.Drawing.Point(684, 12);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(80, 40);
            this.btnNew.Style = MetroFramework.MetroColorStyle.Green;
            this.btnNew.TabIndex = 12;
            this.btnNew.Text = "&New";
            this.btnNew.UseSelectable = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Enabled = false;
            this.btnEdit.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.btnEdit.Location = new System.Drawing.Point(766, 12);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(80, 40);
            this.btnEdit.TabIndex = 13;
            this.btnEdit.Text = "&Edit";
            this.btnEdit.UseSelectable = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // SearchMetroButton
            // 
            this.SearchMetroButton.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.SearchMetroButton.Location = new System.Drawing.Point(497, 19);
            this.SearchMetroButton.Name = "SearchMetroButton";
            this.SearchMetroButton.Size = new System.Drawing.Size(72, 33);
            this.SearchMetroButton.TabIndex = 109;
            this.SearchMetroButton.Text = "&Search";
            this.SearchMetroButton.UseSelectable = true;
            this.SearchMetroButton.Click += new System.EventHandler(this.SearchMetroButton_Click);
            // 
            // txtDocNumber
            // 
            this.txtDocNumber.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.txtDocNumber.Location = new System.Drawing.Point(412, 19);
            this.txtDocNumber.Multiline = true;
            this.txtDocNumber.Name = "txtDocNumber";
            this.txtDocNumber.Size = new System.Drawing.Size(79, 33);
            this.txtDocNumber.TabIndex = 16;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Green;
            this.label1.Location = new System.Drawing.Point(273, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(134, 21);
            this.label1.TabIndex = 15;
            this.label1.Text = "Discount No";
            // 
            // NewmetroButton
            // 
            this.NewmetroButton.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.NewmetroButton.Location = new System.Drawing.Point(588, 192);
            this.NewmetroButton.Name = "NewmetroButton";
            this.NewmetroButton.Size = new System.Drawing.Size(121, 33);
            this.NewmetroButton.TabIndex = 9;
            this.NewmetroButton.Text = "A&dd";
            this.NewmetroButton.UseSelectable = true;
            this.NewmetroButton.Visible = false;
            this.NewmetroButton.Click += new System.EventHandler(this.NewmetroButton_Click);
            // 
            // AddProductsGroupBox
            // 
            this.AddProductsGroupBox.Controls.Add(this.CloseMetroButton);
            this.AddProductsGroupBox.Controls.Add(this.btnSearch);
            this.AddProductsGroupBox.Controls.Add(this.txtSearch);
            this.AddProductsGroupBox.Controls.Add(this.ListProductMetroGrid);
            this.AddProductsGroupBox.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AddProductsGroupBox.Location = new System.Drawing.Point(261, 263);
            this.AddProductsGroupBox.Name = "AddProductsGroupBox";
            this.AddProductsGroupBox.Size = new System.Drawing.Size(686, 215);
            this.AddProductsGroupBox.TabIndex = 17;
            this.AddProductsGroupBox.TabStop = false;
            this.AddProductsGroupBox.Text = "Add Products";
            this.AddProductsGroupBox.Visible = false;
            this.AddProductsGroupBox.Enter += new System.EventHandler(this.AddProductsGroupBox_Enter);
            // 
            // CloseMetroButton
            // 
            this.CloseMetroButton.CausesValidation = false;
            this.CloseMetroButton.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.CloseMetroButton.Location = new System.Drawing.Point(596, 10);
            this.CloseMetroButton.Name = "CloseMetroButton";
            this.CloseMetroButton.Size = new System.Drawing.Size(84, 32);
            this.CloseMetroButton.TabIndex = 2;
            this.CloseMetroButton.Text = "Close";
            this.CloseMetroButton.UseSelectable = true;
            this.CloseMetroButton.Click += new System.EventHandler(this.CloseMetroButton_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.CausesValidation = false;
            this.btnSearch.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.btnSearch.Location = new System.Drawing.Point(165, 19);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(109, 23);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseSelectable = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtSearch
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
            this.txtSearch.Location = new System.Drawing.Point(16, 19);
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
            this.ListProductMetroGrid.AllowUserToResizeRows = false;
            this.ListProductMetroGrid.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ListProductMetroGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ListProductMetroGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.ListProductMetroGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ListProductMetroGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.ListProductMetroGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ListProductMetroGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Add});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(136, 136, 136);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ListProductMetroGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.ListProductMetroGrid.EnableHeadersVisualStyles = false;
            this.ListProductMetroGrid.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ListProductMetroGrid.GridColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ListProductMetroGrid.Location = new System.Drawing.Point(16, 48);
            this.ListProductMetroGrid.Name = "ListProductMetroGrid";
            this.ListProductMetroGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ListProductMetroGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.ListProductMetroGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.ListProductMetroGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ListProductMetroGrid.Size = new System.Drawing.Size(664, 171);
            this.ListProductMetroGrid.TabIndex = 3;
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
            // AddProductsMetroButton
            // 
            this.AddProductsMetroButton.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.AddProductsMetroButton.Location = new System.Drawing.Point(715, 192);
            this.AddProductsMetroButton.Name = "AddProductsMetroButton";
            this.AddProductsMetroButton.Size = new System.Drawing.Size(142, 33);
            this.AddProductsMetroButton.TabIndex = 10;
            this.AddProductsMetroButton.Text = "&Add Products";
            this.AddProductsMetroButton.UseSelectable = true;
            this.AddProductsMetroButton.Visible = false;
            this.AddProductsMetroButton.Click += new System.EventHandler(this.AddProductsMetroButton_Click);
            // 
            // EditmetroGrid
            // 
            this.EditmetroGrid.AllowUserToAddRows = false;
            this.EditmetroGrid.AllowUserToResizeRows = false;
            this.EditmetroGrid.AutoGenerateColumns = false;
            this.EditmetroGrid.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.EditmetroGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.EditmetroGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.EditmetroGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.EditmetroGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.EditmetroGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.EditmetroGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Remove,
            this.codeDataGridViewTextBoxColumn,
            this.nameDataGridViewTextBoxColumn,
            this.discountPercentDataGridViewTextBoxColumn,
            this.billAmountFromDataGridViewTextBoxColumn,
            this.billAmountToDataGridViewTextBoxColumn,
            this.buyQuantityDataGridViewTextBoxColumn,
            this.freeQuantityDataGridViewTextBoxColumn,
            this.discountAmountDataGridViewTextBoxColumn,
            this.priceWhenQuantityDataGridViewTextBoxColumn,
            this.discountDetailsDataGridViewTextBoxColumn,
            this.statusIdDataGridViewTextBoxColumn,
            this.productIdDataGridViewTextBoxColumn,
            this.discountMainIdDataGridViewTextBoxColumn,
            this.createdByDataGridViewTextBoxColumn,
            this.discountTransactionIdDataGridViewTextBoxColumn,
            this.createdDateDataGridViewTextBoxColumn,
            this.modifiedByDataGridViewTextBoxColumn,
            this.modifiedDateDataGridViewTextBoxColumn,
            this.discountMainDataGridViewTextBoxColumn,
            this.productDataGridViewTextBoxColumn,
            this.statusDataGridViewTextBoxColumn});
            this.EditmetroGrid.DataSource = this.dataTransactionBindingSource;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(136, 136, 136);
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.EditmetroGrid.DefaultCellStyle = dataGridViewCellStyle5;
            this.EditmetroGrid.EnableHeadersVisualStyles = false;
            this.EditmetroGrid.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.EditmetroGrid.GridColor = System.Drawing.Color.LightGray;
            this.EditmetroGrid.Location = new System.Drawing.Point(14, 231);
            this.EditmetroGrid.Name = "EditmetroGrid";
            this.EditmetroGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.EditmetroGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.EditmetroGrid.RowHeadersVisible = false;
            this.EditmetroGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.EditmetroGrid.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.EditmetroGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.EditmetroGrid.Size = new System.Drawing.Size(1110, 247);
            this.EditmetroGrid.TabIndex = 117;
            this.EditmetroGrid.VirtualMode = true;
            this.EditmetroGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.EditmetroGrid_CellClick);
            this.EditmetroGrid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.EditmetroGrid_CellEndEdit);
            // 
            // Remove
            // 
            this.Remove.HeaderText = "";
            this.Remove.Name = "Remove";
            this.Remove.Text = "X";
            this.Remove.UseColumnTextForButtonValue = true;
            this.Remove.Width = 50;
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
            // discountPercentDataGridViewTextBoxColumn
            // 
            this.discountPercentDataGridViewTextBoxColumn.DataPropertyName = "DiscountPercent";
            this.discountPercentDataGridViewTextBoxColumn.HeaderText = "DiscountPercent";
            this.discountPercentDataGridViewTextBoxColumn.Name = "discountPercentDataGridViewTextBoxColumn";
            // 
            // billAmountFromDataGridViewTextBoxColumn
            // 
            this.billAmountFromDataGridViewTextBoxColumn.DataPropertyName = "BillAmountFrom";
            this.billAmountFromDataGridViewTextBoxColumn.HeaderText = "BillAmountFrom";
            this.billAmountFromDataGridViewTextBoxColumn.Name = "billAmountFromDataGridViewTextBoxColumn";
            // 
            // billAmountToDataGridViewTextBoxColumn
            // 
            this.billAmountToDataGridViewTextBoxColumn.DataPropertyName = "BillAmountTo";
            this.billAmountToDataGridViewTextBoxColumn.HeaderText = "BillAmountTo";
            this.billAmountToDataGridViewTextBoxColumn.Name = "billAmountToDataGridViewTextBoxColumn";
            // 
            // buyQuantityDataGridViewTextBoxColumn
            // 
            this.buyQuantityDataGridViewTextBoxColumn.DataPropertyName = "BuyQuantity";
            this.buyQuantityDataGridViewTextBoxColumn.HeaderText = "BuyQuantity";
            this.buyQuantityDataGridViewTextBoxColumn.Name = "buyQuantityDataGridViewTextBoxColumn";
            // 
            // freeQuantityDataGridViewTextBoxColumn
            // 
            this.freeQuantityDataGridViewTextBoxColumn.DataPropertyName = "FreeQuantity";
            this.freeQuantityDataGridViewTextBoxColumn.HeaderText = "FreeQuantity";
            this.freeQuantityDataGridViewTextBoxColumn.Name = "freeQuantityDataGridViewTextBoxColumn";
            // 
            // discountAmountDataGridViewTextBoxColumn
            // 
            this.discountAmountDataGridViewTextBoxColumn.DataPropertyName = "DiscountAmount";
            this.discountAmountDataGridViewTextBoxColumn.HeaderText = "DiscountAmount";
            this.discountAmountDataGridViewTextBoxColumn.Name = "discountAmountDataGridViewTextBoxColumn";
            // 
            // priceWhenQuantityDataGridViewTextBoxColumn
            // 
            this.priceWhenQuantityDataGridViewTextBoxColumn.DataPropertyName = "PriceWhenQuantity";
            this.priceWhenQuantityDataGridViewTextBoxColumn.HeaderText = "PriceWhenQuantity";
            this.priceWhenQuantityDataGridViewTextBoxColumn.Name = "priceWhenQuantityDataGridViewTextBoxColumn";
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
            this.statusIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // productIdDataGridViewTextBoxColumn
            // 
            this.productIdDataGridViewTextBoxColumn.DataPropertyName = "ProductId";
            this.productIdDataGridViewTextBoxColumn.HeaderText = "ProductId";
            this.productIdDataGridViewTextBoxColumn.Name = "productIdDataGridViewTextBoxColumn";
            this.productIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // discountMainIdDataGridViewTextBoxColumn
            // 
            this.discountMainIdDataGridViewTextBoxColumn.DataPropertyName = "DiscountMainId";
            this.discountMainIdDataGridViewTextBoxColumn.HeaderText = "DiscountMainId";
            this.discountMainIdDataGridViewTextBoxColumn.Name = "discountMainIdDataGridViewTextBoxColumn";
            this.discountMainIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // createdByDataGridViewTextBoxColumn
            // 
            this.createdByDataGridViewTextBoxColumn.DataPropertyName = "CreatedBy";
            this.createdByDataGridViewTextBoxColumn.HeaderText = "CreatedBy";
            this.createdByDataGridViewTextBoxColumn.Name = "createdByDataGridViewTextBoxColumn";
            this.createdByDataGridViewTextBoxColumn.Visible = false;
            // 
            // discountTransactionIdDataGridViewTextBoxColumn
            // 
            this.discountTransactionIdDataGridViewTextBoxColumn.DataPropertyName = "DiscountTransactionId";
            this.discountTransactionIdDataGridViewTextBoxColumn.HeaderText = "DiscountTransactionId";
            this.discountTransactionIdDataGridViewTextBoxColumn.Name = "discountTransactionIdDataGridViewTextBoxColumn";
            this.discountTransactionIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // createdDateDataGridViewTextBoxColumn
            // 
            this.createdDateDataGridViewTextBoxColumn.DataPropertyName = "CreatedDate";
            this.createdDateDataGridViewTextBoxColumn.HeaderText = "CreatedDate";
            this.createdDateDataGridViewTextBoxColumn.Name = "createdDateDataGridViewTextBoxColumn";
            this.createdDateDataGridViewTextBoxColumn.Visible = false;
            // 
            // modifiedByDataGridViewTextBoxColumn
            // 
            this.modifiedByDataGridViewTextBoxColumn.DataPropertyName = "ModifiedBy";
            this.modifiedByDataGridViewTextBoxColumn.HeaderText = "ModifiedBy";
            this.modifiedByDataGridViewTextBoxColumn.Name = "modifiedByDataGridViewTextBoxColumn";
            this.modifiedByDataGridViewTextBoxColumn.Visible = false;
            // 
            // modifiedDateDataGridViewTextBoxColumn
            // 
            this.modifiedDateDataGridViewTextBoxColumn.DataPropertyName = "ModifiedDate";
            this.modifiedDateDataGridViewTextBoxColumn.HeaderText = "ModifiedDate";
            this.modifiedDateDataGridViewTextBoxColumn.Name = "modifiedDateDataGridViewTextBoxColumn";
            this.modifiedDateDataGridViewTextBoxColumn.Visible = false;
            // 
            // discountMainDataGridViewTextBoxColumn
            // 
            this.discountMainDataGridViewTextBoxColumn.DataPropertyName = "DiscountMain";
            this.discountMainDataGridViewTextBoxColumn.HeaderText = "DiscountMain";
            this.discountMainDataGridViewTextBoxColumn.Name = "discountMainDataGridViewTextBoxColumn";
            this.discountMainDataGridViewTextBoxColumn.Visible = false;
            // 
            // productDataGridViewTextBoxColumn
            // 
            this.productDataGridViewTextBoxColumn.DataPropertyName = "Product";
            this.productDataGridViewTextBoxColumn.HeaderText = "Product";
            this.productDataGridViewTextBoxColumn.Name = "productDataGridViewTextBoxColumn";
            this.productDataGridViewTextBoxColumn.Visible = false;
            // 
            // statusDataGridViewTextBoxColumn
            // 
            this.statusDataGridViewTextBoxColumn.DataPropertyName = "Status";
            this.statusDataGridViewTextBoxColumn.HeaderText = "Status";
            this.statusDataGridViewTextBoxColumn.Name = "statusDataGridViewTextBoxColumn";
            this.statusDataGridViewTextBoxColumn.Visible = false;
            // 
            // dataTransactionBindingSource
            // 
            this.dataTransactionBindingSource.DataSource = typeof(JaltaTec.DiscountTransaction);
            // 
            // dataMainBindingSource
            // 
            this.dataMainBindingSource.DataSource = typeof(JaltaTec.DiscountMain);
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(287, 118);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(24, 19);
            this.metroLabel2.TabIndex = 4;
            this.metroLabel2.Text = "To";
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(30, 126);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(41, 19);
            this.metroLabel1.TabIndex = 2;
            this.metroLabel1.Text = "From";
            // 
            // ToDateMetroDateTime
            // 
            this.ToDateMetroDateTime.CustomFormat = "";
            this.ToDateMetroDateTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dataMainBindingSource, "ToDate", true));
            this.ToDateMetroDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ToDateMetroDateTime.Location = new System.Drawing.Point(327, 118);
            this.ToDateMetroDateTime.MinimumSize = new System.Drawing.Size(0, 29);
            this.ToDateMetroDateTime.Name = "ToDateMetroDateTime";
            this.ToDateMetroDateTime.Size = new System.Drawing.Size(113, 29);
            this.ToDateMetroDateTime.TabIndex = 5;
            this.ToDateMetroDateTime.Value = new System.DateTime(2017, 4, 23, 18, 56, 49, 0);
            // 
            // FromDateMetroDateTime
            // 
            this.FromDateMetroDateTime.CustomFormat = "";
            this.FromDateMetroDateTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.dataMainBindingSource, "FromDate", true));
            this.FromDateMetroDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.FromDateMetroDateTime.Location = new System.Drawing.Point(155, 118);
            this.FromDateMetroDateTime.MinimumSize = new System.Drawing.Size(0, 29);
            this.FromDateMetroDateTime.Name = "FromDateMetroDateTime";
            this.FromDateMetroDateTime.Size = new System.Drawing.Size(113, 29);
            this.FromDateMetroDateTime.TabIndex = 3;
            this.FromDateMetroDateTime.Value = new System.DateTime(2017, 4, 23, 18, 56, 49, 0);
            // 
            // DiscountNameMetroTextBox
            // 
            this.DiscountNameMetroTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.DiscountNameMetroTextBox.CustomButton.Image = null;
            this.DiscountNameMetroTextBox.CustomButton.Location = new System.Drawing.Point(261, 1);
            this.DiscountNameMetroTextBox.CustomButton.Name = "";
            this.DiscountNameMetroTextBox.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.DiscountNameMetroTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.DiscountNameMetroTextBox.CustomButton.TabIndex = 1;
            this.DiscountNameMetroTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.DiscountNameMetroTextBox.CustomButton.UseSelectable = true;
            this.DiscountNameMetroTextBox.CustomButton.Visible = false;
            this.DiscountNameMetroTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dataMainBindingSource, "Name", true));
            this.DiscountNameMetroTextBox.Lines = new string[0];
            this.DiscountNameMetroTextBox.Location = new System.Drawing.Point(157, 81);
            this.DiscountNameMetroTextBox.MaxLength = 200;
            this.DiscountNameMetroTextBox.Name = "DiscountNameMetroTextBox";
            this.DiscountNameMetroTextBox.PasswordChar = '\0';
            this.DiscountNameMetroTextBox.PromptText = "Discount Name";
            this.DiscountNameMetroTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.DiscountNameMetroTextBox.SelectedText = "";
            this.DiscountNameMetroTextBox.SelectionLength = 0;
            this.DiscountNameMetroTextBox.SelectionStart = 0;
            this.DiscountNameMetroTextBox.ShortcutsEnabled = false;
            this.DiscountNameMetroTextBox.Size = new System.Drawing.Size(283, 23);
            this.DiscountNameMetroTextBox.TabIndex = 1;
            this.DiscountNameMetroTextBox.UseSelectable = true;
            this.DiscountNameMetroTextBox.WaterMark = "Discount Name";
            this.DiscountNameMetroTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.DiscountNameMetroTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel10
            // 
            this.metroLabel10.AutoSize = true;
            this.metroLabel10.Location = new System.Drawing.Point(33, 81);
            this.metroLabel10.Name = "metroLabel10";
            this.metroLabel10.Size = new System.Drawing.Size(45, 19);
            this.metroLabel10.TabIndex = 0;
            this.metroLabel10.Text = "Name";
            // 
            // metroLabel19
            // 
            this.metroLabel19.AutoSize = true;
            this.metroLabel19.Location = new System.Drawing.Point(497, 81);
            this.metroLabel19.Name = "metroLabel19";
            this.metroLabel19.Size = new System.Drawing.Size(38, 19);
            this.metroLabel19.TabIndex = 6;
            this.metroLabel19.Text = "Note";
            // 
            // metroTextBox17
            // 
            this.metroTextBox17.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.metroTextBox17.CustomButton.Image = null;
            this.metroTextBox17.CustomButton.Location = new System.Drawing.Point(247, 1);
            this.metroTextBox17.CustomButton.Name = "";
            this.metroTextBox17.CustomButton.Size = new System.Drawing.Size(37, 37);
            this.metroTextBox17.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTextBox17.CustomButton.TabIndex = 1;
            this.metroTextBox17.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox17.CustomButton.UseSelectable = true;
            this.metroTextBox17.CustomButton.Visible = false;
            this.metroTextBox17.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dataMainBindingSource, "Description", true));
            this.metroTextBox17.Lines = new string[0];
            this.metroTextBox17.Location = new System.Drawing.Point(588, 81);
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
            this.metroTextBox17.Size = new System.Drawing.Size(285, 39);
            this.metroTextBox17.TabIndex = 7;
            this.metroTextBox17.UseSelectable = true;
            this.metroTextBox17.WaterMark = "Note";
            this.metroTextBox17.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroTextBox17.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // DeActivateMetroCheckBox
            // 
            this.DeActivateMetroCheckBox.AutoSize = true;
            this.DeActivateMetroCheckBox.CausesValidation = false;
            this.DeActivateMetroCheckBox.Location = new System.Drawing.Point(588, 144);
            this.DeActivateMetroCheckBox.Name = "DeActivateMetroCheckBox";
            this.DeActivateMetroCheckBox.Size = new System.Drawing.Size(83, 15);
            this.DeActivateMetroCheckBox.TabIndex = 8;
            this.DeActivateMetroCheckBox.Text = "De Activate";
            this.DeActivateMetroCheckBox.UseMnemonic = false;
            this.DeActivateMetroCheckBox.UseSelectable = true;
            // 
            // DiscountAndOffersForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = MetroFramework.Forms.MetroFormBorderStyle.FixedSingle;
            this.ClientSize = new System.Drawing.Size(1332, 678);
            this.Controls.Add(this.DeActivateMetroCheckBox);
            this.Controls.Add(this.DiscountNameMetroTextBox);
            this.Controls.Add(this.metroLabel10);
            this.Controls.Add(this.metroLabel19);
            this.Controls.Add(this.metroTextBox17);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.ToDateMetroDateTime);
            this.Controls.Add(this.FromDateMetroDateTime);
            this.Controls.Add(this.NewmetroButton);
            this.Controls.Add(this.AddProductsGroupBox);
            this.Controls.Add(this.AddProductsMetroButton);
            this.Controls.Add(this.EditmetroGrid);
            this.Controls.Add(this.SearchMetroButton);
            this.Controls.Add(this.txtDocNumber);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnEdit);
            this.Name = "DiscountAndOffersForm";
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Discount and Offers";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DiscountForm_FormClosing);
            this.Load += new System.EventHandler(this.DiscountForm_Load);
            this.AddProductsGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ListProductMetroGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditmetroGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTransactionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataMainBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroFramework.Controls.MetroButton btnCancel;
        private MetroFramework.Controls.MetroButton btnSave;
        private MetroFramework.Controls.MetroButton btnNew;
        private MetroFramework.Controls.MetroButton btnEdit;
        private MetroFramework.Controls.MetroButton SearchMetroButton;
        private System.Windows.Forms.TextBox txtDocNumber;
        private System.Windows.Forms.Label label1;
        private MetroFramework.Controls.MetroButton NewmetroButton;
        private System.Windows.Forms.GroupBox AddProductsGroupBox;
        private MetroFramework.Controls.MetroButton CloseMetroButton;
        private MetroFramework.Controls.MetroButton btnSearch;
        private MetroFramework.Controls.MetroTextBox txtSearch;
        private MetroFramework.Controls.MetroGrid ListProductMetroGrid;
        private System.Windows.Forms.DataGridViewButtonColumn Add;
        private MetroFramework.Controls.MetroButton AddProductsMetroButton;
        private MetroFramework.Controls.MetroGrid EditmetroGrid;
        private System.Windows.Forms.BindingSource dataMainBindingSource;
        private System.Windows.Forms.BindingSource dataTransactionBindingSource;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroDateTime ToDateMetroDateTime;
        private MetroFramework.Controls.MetroDateTime FromDateMetroDateTime;
        private MetroFramework.Controls.MetroTextBox DiscountNameMetroTextBox;
        private MetroFramework.Controls.MetroLabel metroLabel10;
        private MetroFramework.Controls.MetroLabel metroLabel19;
        private MetroFramework.Controls.MetroTextBox metroTextBox17;
        private MetroFramework.Controls.MetroCheckBox DeActivateMetroCheckBox;
        private System.Windows.Forms.DataGridViewButtonColumn Remove;
        private System.Windows.Forms.DataGridViewTextBoxColumn codeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn discountPercentDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn billAmountFromDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn billAmountToDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn buyQuantityDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn freeQuantityDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn discountAmountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn priceWhenQuantityDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn discountDetailsDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn productIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn discountMainIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn createdByDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn discountTransactionIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn createdDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn modifiedByDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn modifiedDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn discountMainDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn productDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusDataGridViewTextBoxColumn;
    }
}
