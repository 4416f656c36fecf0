namespace JaltaTec
{
    partial class PurchaseForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource dataMainBindingSource;
        private System.Windows.Forms.BindingSource dataTransactionBindingSource;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtDocNumber;
        private MetroFramework.Controls.MetroButton btnSave;
        private MetroFramework.Controls.MetroButton btnNew;
        private MetroFramework.Controls.MetroButton btnCancel;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox SupplierMetroTextBox;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroTextBox DescriptionMetroTextBox;
        private MetroFramework.Controls.MetroGrid EditmetroGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn codeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantityDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn amountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewButtonColumn Remove;
        private MetroFramework.Controls.MetroButton NewmetroButton;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroTextBox TotalMetroTextBox;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroGrid ListMetroGrid;
        private MetroFramework.Controls.MetroButton OpenMetroButton;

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
            this.dataMainBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataTransactionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.txtDocNumber = new System.Windows.Forms.TextBox();
            this.btnSave = new MetroFramework.Controls.MetroButton();
            this.btnNew = new MetroFramework.Controls.MetroButton();
            this.btnCancel = new MetroFramework.Controls.MetroButton();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.SupplierMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.DescriptionMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.EditmetroGrid = new MetroFramework.Controls.MetroGrid();
            this.codeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantityDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remove = new System.Windows.Forms.DataGridViewButtonColumn();
            this.NewmetroButton = new MetroFramework.Controls.MetroButton();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.TotalMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.ListMetroGrid = new MetroFramework.Controls.MetroGrid();
            this.OpenMetroButton = new MetroFramework.Controls.MetroButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataMainBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTransactionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditmetroGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListMetroGrid)).BeginInit();
            this.SuspendLayout();
            // dataMainBindingSource
            this.dataMainBindingSource.DataSource = typeof(JaltaTec.PurchaseMain);
            // dataTransactionBindingSource
            this.dataTransactionBindingSource.DataSource = typeof(JaltaTec.PurchaseTransaction);
            // label1
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.Green;
            this.label1.Location = new System.Drawing.Point(23, 70);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 23);
            this.label1.Text = "Order No";
            // txtDocNumber
            this.txtDocNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dataMainBindingSource, "PurchaseMainId", true));
            this.txtDocNumber.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.txtDocNumber.Location = new System.Drawing.Point(130, 70);
            this.txtDocNumber.Name = "txtDocNumber";
            this.txtDocNumber.ReadOnly = true;
            this.txtDocNumber.Size = new System.Drawing.Size(122, 23);
            this.txtDocNumber.TabStop = false;
            // btnSave
            this.btnSave.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.btnSave.Location = new System.Drawing.Point(300, 62);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 40);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "Su&bmit";
            this.btnSave.UseSelectable = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // btnNew
            this.btnNew.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.btnNew.Location = new System.Drawing.Point(381, 62);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(80, 40);
            this.btnNew.TabIndex = 11;
            this.btnNew.Text = "&New";
            this.btnNew.UseSelectable = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // btnCancel
            this.btnCancel.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.btnCancel.Location = new System.Drawing.Point(462, 62);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(106, 40);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "&Cancel New";
            this.btnCancel.UseSelectable = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // metroLabel1
            this.metroLabel1.Location = new System.Drawing.Point(23, 115);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(100, 23);
            this.metroLabel1.Text = "Supplier";
            // SupplierMetroTextBox
            this.SupplierMetroTextBox.CustomButton.Location = new System.Drawing.Point(238, 1);
            this.SupplierMetroTextBox.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.SupplierMetroTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dataMainBindingSource, "SuplierName", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.SupplierMetroTextBox.Location = new System.Drawing.Point(130, 115);
            this.SupplierMetroTextBox.Name = "SupplierMetroTextBox";
            this.SupplierMetroTextBox.PromptText = "Supplier Name";
            this.SupplierMetroTextBox.ReadOnly = true;
            this.SupplierMetroTextBox.ShowButton = true;
            this.SupplierMetroTextBox.Size = new System.Drawing.Size(260, 23);
            this.SupplierMetroTextBox.TabIndex = 0;
            this.SupplierMetroTextBox.UseSelectable = true;
            this.SupplierMetroTextBox.ButtonClick += new MetroFramework.Controls.MetroTextBox.ButClick(this.SupplierMetroTextBox_ButtonClick);
            // metroLabel2
            this.metroLabel2.Location = new System.Drawing.Point(23, 150);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(100, 23);
            this.metroLabel2.Text = "Description";
            // DescriptionMetroTextBox
            this.DescriptionMetroTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dataMainBindingSource, "Description", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.DescriptionMetroTextBox.Location = new System.Drawing.Point(130, 150);
            this.DescriptionMetroTextBox.MaxLength = 1000;
            this.DescriptionMetroTextBox.Name = "DescriptionMetroTextBox";
            this.DescriptionMetroTextBox.PromptText = "Description";
            this.DescriptionMetroTextBox.Size = new System.Drawing.Size(438, 23);
            this.DescriptionMetroTextBox.TabIndex = 1;
            this.DescriptionMetroTextBox.UseSelectable = true;
            // EditmetroGrid
            this.EditmetroGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codeDataGridViewTextBoxColumn,
            this.nameDataGridViewTextBoxColumn,
            this.quantityDataGridViewTextBoxColumn,
            this.rateDataGridViewTextBoxColumn,
            this.amountDataGridViewTextBoxColumn,
            this.Remove});
            this.EditmetroGrid.Location = new System.Drawing.Point(23, 190);
            this.EditmetroGrid.Name = "EditmetroGrid";
            this.EditmetroGrid.Size = new System.Drawing.Size(640, 250);
            this.EditmetroGrid.TabIndex = 2;
            this.EditmetroGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.EditmetroGrid_CellClick);
            this.EditmetroGrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.EditmetroGrid_CellValueChanged);
            // codeDataGridViewTextBoxColumn
            this.codeDataGridViewTextBoxColumn.DataPropertyName = "Code";
            this.codeDataGridViewTextBoxColumn.HeaderText = "Code";
            this.codeDataGridViewTextBoxColumn.Name = "Code";
            // nameDataGridViewTextBoxColumn
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.HeaderText = "Name";
            this.nameDataGridViewTextBoxColumn.Name = "Name";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            this.nameDataGridViewTextBoxColumn.Width = 150;
            // quantityDataGridViewTextBoxColumn
            this.quantityDataGridViewTextBoxColumn.DataPropertyName = "Quantity";
            this.quantityDataGridViewTextBoxColumn.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.quantityDataGridViewTextBoxColumn.HeaderText = "Quantity";
            this.quantityDataGridViewTextBoxColumn.Name = "Quantity";
            // rateDataGridViewTextBoxColumn
            this.rateDataGridViewTextBoxColumn.DataPropertyName = "Rate";
            this.rateDataGridViewTextBoxColumn.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.rateDataGridViewTextBoxColumn.HeaderText = "Rate";
            this.rateDataGridViewTextBoxColumn.Name = "Rate";
            // amountDataGridViewTextBoxColumn
            this.amountDataGridViewTextBoxColumn.DataPropertyName = "Amount";
            this.amountDataGridViewTextBoxColumn.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.amountDataGridViewTextBoxColumn.HeaderText = "Amount";
            this.amountDataGridViewTextBoxColumn.Name = "Amount";
            this.amountDataGridViewTextBoxColumn.ReadOnly = true;
            // Remove
            this.Remove.HeaderText = "Remove";
            this.Remove.Name = "Remove";
            this.Remove.Text = "Remove";
            this.Remove.UseColumnTextForButtonValue = true;
            this.Remove.Width = 60;
            // NewmetroButton
            this.NewmetroButton.Location = new System.Drawing.Point(23, 450);
            this.NewmetroButton.Name = "NewmetroButton";
            this.NewmetroButton.Size = new System.Drawing.Size(100, 30);
            this.NewmetroButton.TabIndex = 3;
            this.NewmetroButton.Text = "A&dd";
            this.NewmetroButton.UseSelectable = true;
            this.NewmetroButton.Click += new System.EventHandler(this.NewmetroButton_Click);
            // metroLabel3
            this.metroLabel3.Location = new System.Drawing.Point(440, 450);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(60, 23);
            this.metroLabel3.Text = "Total";
            // TotalMetroTextBox
            this.TotalMetroTextBox.Location = new System.Drawing.Point(500, 450);
            this.TotalMetroTextBox.Name = "TotalMetroTextBox";
            this.TotalMetroTextBox.ReadOnly = true;
            this.TotalMetroTextBox.Size = new System.Drawing.Size(120, 23);
            this.TotalMetroTextBox.TabStop = false;
            this.TotalMetroTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TotalMetroTextBox.UseSelectable = true;
            // metroLabel4
            this.metroLabel4.Location = new System.Drawing.Point(690, 70);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(150, 23);
            this.metroLabel4.Text = "Purchase Orders";
            // ListMetroGrid
            this.ListMetroGrid.Location = new System.Drawing.Point(690, 100);
            this.ListMetroGrid.Name = "ListMetroGrid";
            this.ListMetroGrid.Size = new System.Drawing.Size(500, 340);
            this.ListMetroGrid.TabIndex = 4;
            // OpenMetroButton
            this.OpenMetroButton.Location = new System.Drawing.Point(690, 450);
            this.OpenMetroButton.Name = "OpenMetroButton";
            this.OpenMetroButton.Size = new System.Drawing.Size(100, 30);
            this.OpenMetroButton.TabIndex = 5;
            this.OpenMetroButton.Text = "&Open";
            this.OpenMetroButton.UseSelectable = true;
            this.OpenMetroButton.Click += new System.EventHandler(this.OpenMetroButton_Click);
            // PurchaseForm
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = MetroFramework.Forms.MetroFormBorderStyle.FixedSingle;
            this.ClientSize = new System.Drawing.Size(1210, 500);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtDocNumber);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.SupplierMetroTextBox);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.DescriptionMetroTextBox);
            this.Controls.Add(this.EditmetroGrid);
            this.Controls.Add(this.NewmetroButton);
            this.Controls.Add(this.metroLabel3);
            this.Controls.Add(this.TotalMetroTextBox);
            this.Controls.Add(this.metroLabel4);
            this.Controls.Add(this.ListMetroGrid);
            this.Controls.Add(this.OpenMetroButton);
            this.Name = "PurchaseForm";
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Purchase Order";
            this.Load += new System.EventHandler(this.PurchaseForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataMainBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTransactionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditmetroGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListMetroGrid)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
