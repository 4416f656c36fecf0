namespace JaltaTec
{
    partial class VerifyDayCollectionForm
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
            this.dataMainBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.CollectionDateMetroDateTime = new MetroFramework.Controls.MetroDateTime();
            this.btnGet = new MetroFramework.Controls.MetroButton();
            this.CollectionGroupBox = new System.Windows.Forms.GroupBox();
            this.metroLabel25 = new MetroFramework.Controls.MetroLabel();
            this.metroPanel2 = new MetroFramework.Controls.MetroPanel();
            this.PendingMetroRadioButton = new MetroFramework.Controls.MetroRadioButton();
            this.BankVerifiedMetroRadioButton = new MetroFramework.Controls.MetroRadioButton();
            this.CounterVerifiedMetroRadioButton = new MetroFramework.Controls.MetroRadioButton();
            this.SaveMetroButton = new MetroFramework.Controls.MetroButton();
            this.EditMetrogrid = new MetroFramework.Controls.MetroGrid();
            this.dayCollectionIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.collectionDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.paymentModeIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.salesAmountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.expenseAmountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.netAmountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.depositedAmountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deviationDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.noteDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.accountIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dayCollectionStatusIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.storeIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createdByDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createdDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modifiedByDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modifiedDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.accountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dayCollectionStatuDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.storeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataMainBindingSource)).BeginInit();
            this.CollectionGroupBox.SuspendLayout();
            this.metroPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EditMetrogrid)).BeginInit();
            this.SuspendLayout();
            // 
            // dataMainBindingSource
            // 
            this.dataMainBindingSource.DataSource = typeof(JaltaTec.DayCollection);
            // 
            // CollectionDateMetroDateTime
            // 
            this.CollectionDateMetroDateTime.CustomFormat = "";
            this.CollectionDateMetroDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.CollectionDateMetroDateTime.Location = new System.Drawing.Point(308, 63);
            this.CollectionDateMetroDateTime.MinDate = new System.DateTime(2016, 1, 1, 0, 0, 0, 0);
            this.CollectionDateMetroDateTime.MinimumSize = new System.Drawing.Size(0, 29);
            this.CollectionDateMetroDateTime.Name = "CollectionDateMetroDateTime";
            this.CollectionDateMetroDateTime.Size = new System.Drawing.Size(113, 29);
            this.CollectionDateMetroDateTime.TabIndex = 12;
            this.CollectionDateMetroDateTime.Value = new System.DateTime(2016, 1, 1, 0, 0, 0, 0);
            // 
            // btnGet
            // 
            this.btnGet.Location = new System.Drawing.Point(451, 63);
            this.btnGet.Name = "btnGet";
            this.btnGet.Size = new System.Drawing.Size(71, 33);
            this.btnGet.TabIndex = 13;
            this.btnGet.Text = "&Get";
            this.btnGet.UseSelectable = true;
            this.btnGet.Click += new System.EventHandler(this.btnGet_Click);
            // 
            // CollectionGroupBox
            // 
            this.CollectionGroupBox.Controls.Add(this.metroLabel25);
            this.CollectionGroupBox.Controls.Add(this.metroPanel2);
            this.CollectionGroupBox.Controls.Add(this.SaveMetroButton);
            this.CollectionGroupBox.Controls.Add(this.EditMetrogrid);
            this.CollectionGroupBox.Font = new System.Drawing.Font("Arial Narrow", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CollectionGroupBox.Location = new System.Drawing.Point(28, 118);
            this.CollectionGroupBox.Name = "CollectionGroupBox";
            this.CollectionGroupBox.Size = new System.Drawing.Size(1173, 310);
            this.CollectionGroupBox.TabIndex = 88;
            this.CollectionGroupBox.TabStop = false;
            this.CollectionGroupBox.Text = "Collection";
            this.CollectionGroupBox.Visible = false;
            // 
            // metroLabel25
            // 
            this.metroLabel25.AutoSize = true;
            this.metroLabel25.Location = new System.Drawing.Point(340, 28);
            this.metroLabel25.Name = "metroLabel25";
            this.metroLabel25.Size = new System.Drawing.Size(43, 19);
            this.metroLabel25.TabIndex = 91;
            this.metroLabel25.Text = "Status";
            // 
            // metroPanel2
            // 
            this.metroPanel2.Controls.Add(this.PendingMetroRadioButton);
            this.metroPanel2.Controls.Add(this.BankVerifiedMetroRadioButton);
            this.metroPanel2.Controls.Add(this.CounterVerifiedMetroRadioButton);
            this.metroPanel2.HorizontalScrollbarBarColor = true;
            this.metroPanel2.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel2.HorizontalScrollbarSize = 10;
            this.metroPanel2.Location = new System.Drawing.Point(389, 18);
            this.metroPanel2.Name = "metroPanel2";
            this.metroPanel2.Size = new System.Drawing.Size(366, 38);
            this.metroPanel2.TabIndex = 90;
            this.metroPanel2.VerticalScrollbarBarColor = true;
            this.metroPanel2.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel2.VerticalScrollbarSize = 10;
            // 
            // PendingMetroRadioButton
            // 
            this.PendingMetroRadioButton.AutoSize = true;
            this.PendingMetroRadioButton.CausesValidation = false;
            this.PendingMetroRadioButton.Checked = true;
            this.PendingMetroRadioButton.Location = new System.Drawing.Point(249, 14);
            this.PendingMetroRadioButton.Name = "PendingMetroRadioButton";
            this.PendingMetroRadioButton.Size = new System.Drawing.Size(67, 15);
            this.PendingMetroRadioButton.TabIndex = 8;
            this.PendingMetroRadioButton.TabStop = true;
            this.PendingMetroRadioButton.Text = "Pending";
            this.PendingMetroRadioButton.UseSelectable = true;
            // 
            // BankVerifiedMetroRadioButton
            // 
            this.BankVerifiedMetroRadioButton.AutoSize = true;
            this.BankVerifiedMetroRadioButton.CausesValidation = false;
            this.BankVerifiedMetroRadioButton.Location = new System.Drawing.Point(124, 13);
            this.BankVerifiedMetroRadioButton.Name = "BankVerifiedMetroRadioButton";
            this.BankVerifiedMetroRadioButton.Size = new System.Drawing.Size(92, 15);
            this.BankVerifiedMetroRadioButton.TabIndex = 7;
            this.BankVerifiedMetroRadioButton.TabStop = true;
            this.BankVerifiedMetroRadioButton.Text = "Bank Verified";
            this.BankVerifiedMetroRadioButton.UseSelectable = true;
            // 
            // CounterVerifiedMetroRadioButton
            // 
            this.CounterVerifiedMetroRadioButton.AutoSize = true;
            this.CounterVerifiedMetroRadioButton.CausesValidation = false;
            this.CounterVerifiedMetroRadioButton.Location = new System.Drawing.Point(3, 12);
            this.CounterVerifiedMetroRadioButton.Name = "CounterVerifiedMetroRadioButton";
            this.CounterVerifiedMetroRadioButton.Size = new System.Drawing.Size(106, 15);
            this.CounterVerifiedMetroRadioButton.TabIndex = 6;
            this.CounterVerifiedMetroRadioButton.Text = "CounterVerified";
            this.CounterVerifiedMetroRadioButton.UseSelectable = true;
            // 
            // SaveMetroButton
            // 
            this.SaveMetroButton.Location = new System.Drawing.Point(817, 18);
            this.SaveMetroButton.Name = "SaveMetroButton";
            this.SaveMetroButton.Size = new System.Drawing.Size(71, 33);
            this.SaveMetroButton.TabIndex = 89;
            this.SaveMetroButton.Text = "&Save";
            this.SaveMetroButton.UseSelectable = true;
            this.SaveMetroButton.Click += new System.EventHandler(this.SaveMetroButton_Click);
            // 
            // EditMetrogrid
            // 
            this.EditMetrogrid.AllowUserToAddRows = false;
            this.EditMetrogrid.AllowUserToResizeRows = false;
            this.EditMetrogrid.AutoGenerateColumns = false;
            this.EditMetrogrid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.EditMetrogrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.EditMetrogrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.EditMetrogrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.EditMetrogrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.EditMetrogrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.EditMetrogrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dayCollectionIdDataGridViewTextBoxColumn,
            this.collectionDateDataGridViewTextBoxColumn,
            this.paymentModeIdDataGridViewTextBoxColumn,
            this.nameDataGridViewTextBoxColumn,
            this.salesAmountDataGridViewTextBoxColumn,
            this.expenseAmountDataGridViewTextBoxColumn,
            this.netAmountDataGridViewTextBoxColumn,
            this.depositedAmountDataGridViewTextBoxColumn,
            this.deviationDataGridViewTextBoxColumn,
            this.noteDataGridViewTextBoxColumn,
            this.accountIdDataGridViewTextBoxColumn,
            this.dayCollectionStatusIdDataGridViewTextBoxColumn,
            this.statusIdDataGridViewTextBoxColumn,
            this.storeIdDataGridViewTextBoxColumn,
            this.createdByDataGridViewTextBoxColumn,
            this.createdDateDataGridViewTextBoxColumn,
            this.modifiedByDataGridViewTextBoxColumn,
            this.modifiedDateDataGridViewTextBoxColumn,
            this.accountDataGridViewTextBoxColumn,
            this.dayCollectionStatuDataGridViewTextBoxColumn,
            this.statusDataGridViewTextBoxColumn,
            this.storeDataGridViewTextBoxColumn});
            this.EditMetrogrid.DataSource = this.dataMainBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.EditMetrogrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.EditMetrogrid.EnableHeadersVisualStyles = false;
            this.EditMetrogrid.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.EditMetrogrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.EditMetrogrid.Location = new System.Drawing.Point(6, 75);
            this.EditMetrogrid.Name = "EditMetrogrid";
            this.EditMetrogrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.EditMetrogrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.EditMetrogrid.RowHeadersVisible = false;
            this.EditMetrogrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.EditMetrogrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.EditMetrogrid.Size = new System.Drawing.Size(1161, 229);
            this.EditMetrogrid.TabIndex = 1;
            this.EditMetrogrid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.EditMetrogrid_CellEndEdit);
            this.EditMetrogrid.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.EditMetogrid_EditingControlShowing);
            // 
            // dayCollectionIdDataGridViewTextBoxColumn
            // 
            this.dayCollectionIdDataGridViewTextBoxColumn.DataPropertyName = "DayCollectionId";
            this.dayCollectionIdDataGridViewTextBoxColumn.HeaderText = "DayCollectionId";
            this.dayCollectionIdDataGridViewTextBoxColumn.Name = "dayCollectionIdDataGridViewTextBoxColumn";
            // 
            // collectionDateDataGridViewTextBoxColumn
            // 
            this.collectionDateDataGridViewTextBoxColumn.DataPropertyName = "CollectionDate";
            this.collectionDateDataGridViewTextBoxColumn.HeaderText = "CollectionDate";
            this.collectionDateDataGridViewTextBoxColumn.Name = "collectionDateDataGridViewTextBoxColumn";
            // 
            // paymentModeIdDataGridViewTextBoxColumn
            // 
            this.paymentModeIdDataGridViewTextBoxColumn.DataPropertyName = "PaymentModeId";
            this.paymentModeIdDataGridViewTextBoxColumn.HeaderText = "PaymentModeId";
            this.paymentModeIdDataGridViewTextBoxColumn.Name = "paymentModeIdDataGridViewTextBoxColumn";
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.HeaderText = "Name";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            // 
            // salesAmountDataGridViewTextBoxColumn
            // 
            this.salesAmountDataGridViewTextBoxColumn.DataPropertyName = "SalesAmount";
            this.salesAmountDataGridViewTextBoxColumn.HeaderText = "SalesAmount";
            this.salesAmountDataGridViewTextBoxColumn.Name = "salesAmountDataGridViewTextBoxColumn";
            // 
            // expenseAmountDataGridViewTextBoxColumn
            // 
            this.expenseAmountDataGridViewTextBoxColumn.DataPropertyName = "ExpenseAmount";
            this.expenseAmountDataGridViewTextBoxColumn.HeaderText = "ExpenseAmount";
            this.expenseAmountDataGridViewTextBoxColumn.Name = "expenseAmountDataGridViewTextBoxColumn";
            // 
            // netAmountDataGridViewTextBoxColumn
            // 
            this.netAmountDataGridViewTextBoxColumn.DataPropertyName = "NetAmount";
            this.netAmountDataGridViewTextBoxColumn.HeaderText = "NetAmount";
            this.netAmountDataGridViewTextBoxColumn.Name = "netAmountDataGridViewTextBoxColumn";
            // 
            // depositedAmountDataGridViewTextBoxColumn
            // 
            this.depositedAmountDataGridViewTextBoxColumn.DataPropertyName = "DepositedAmount";
            this.depositedAmountDataGridViewTextBoxColumn.HeaderText = "DepositedAmount";
            this.depositedAmountDataGridViewTextBoxColumn.Name = "depositedAmountDataGridViewTextBoxColumn";
            // 
            // deviationDataGridViewTextBoxColumn
            // 
            this.deviationDataGridViewTextBoxColumn.DataPropertyName = "Deviation";
            this.deviationDataGridViewTextBoxColumn.HeaderText = "Deviation";
            this.deviationDataGridViewTextBoxColumn.Name = "deviationDataGridViewTextBoxColumn";
            // 
            // noteDataGridViewTextBoxColumn
            // 
            this.noteDataGridViewTextBoxColumn.DataPropertyName = "Note";
            this.noteDataGridViewTextBoxColumn.HeaderText = "Note";
            this.noteDataGridViewTextBoxColumn.Name = "noteDataGridViewTextBoxColumn";
            // 
            // accountIdDataGridViewTextBoxColumn
            // 
            this.accountIdDataGridViewTextBoxColumn.DataPropertyName = "AccountId";
            this.accountIdDataGridViewTextBoxColumn.HeaderText = "AccountId";
            this.accountIdDataGridViewTextBoxColumn.Name = "accountIdDataGridViewTextBoxColumn";
            this.accountIdDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dayCollectionStatusIdDataGridViewTextBoxColumn
            // 
            this.dayCollectionStatusIdDataGridViewTextBoxColumn.DataPropertyName = "DayCollectionStatusId";
            this.dayCollectionStatusIdDataGridViewTextBoxColumn.HeaderText = "DayCollectionStatusId";
            this.dayCollectionStatusIdDataGridViewTextBoxColumn.Name = "dayCollectionStatusIdDataGridViewTextBoxColumn";
            this.dayCollectionStatusIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // statusIdDataGridViewTextBoxColumn
            // 
            this.statusIdDataGridViewTextBoxColumn.DataPropertyName = "StatusId";
            this.statusIdDataGridViewTextBoxColumn.HeaderText = "StatusId";
            this.statusIdDataGridViewTextBoxColumn.Name = "statusIdDataGridViewTextBoxColumn";
            this.statusIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // storeIdDataGridViewTextBoxColumn
            // 
            this.storeIdDataGridViewTextBoxColumn.DataPropertyName = "StoreId";
            this.storeIdDataGridViewTextBoxColumn.HeaderText = "StoreId";
            this.storeIdDataGridViewTextBoxColumn.Name = "storeIdDataGridViewTextBoxColumn";
            this.storeIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // createdByDataGridViewTextBoxColumn
            // 
            this.createdByDataGridViewTextBoxColumn.DataPropertyName = "CreatedBy";
            this.createdByDataGridViewTextBoxColumn.HeaderText = "CreatedBy";
            this.createdByDataGridViewTextBoxColumn.Name = "createdByDataGridViewTextBoxColumn";
            this.createdByDataGridViewTextBoxColumn.Visible = false;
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
            // accountDataGridViewTextBoxColumn
            // 
            this.accountDataGridViewTextBoxColumn.DataPropertyName = "Account";
            this.accountDataGridViewTextBoxColumn.HeaderText = "Account";
            this.accountDataGridViewTextBoxColumn.Name = "accountDataGridViewTextBoxColumn";
            this.accountDataGridViewTextBoxColumn.Visible = false;
            // 
            // dayCollectionStatuDataGridViewTextBoxColumn
            // 
            this.dayCollectionStatuDataGridViewTextBoxColumn.DataPropertyName = "DayCollectionStatu";
            this.dayCollectionStatuDataGridViewTextBoxColumn.HeaderText = "DayCollectionStatu";
            this.dayCollectionStatuDataGridViewTextBoxColumn.Name = "dayCollectionStatuDataGridViewTextBoxColumn";
            this.dayCollectionStatuDataGridViewTextBoxColumn.Visible = false;
            // 
            // statusDataGridViewTextBoxColumn
            // 
            this.statusDataGridViewTextBoxColumn.DataPropertyName = "Status";
            this.statusDataGridViewTextBoxColumn.HeaderText = "Status";
            this.statusDataGridViewTextBoxColumn.Name = "statusDataGridViewTextBoxColumn";
            this.statusDataGridViewTextBoxColumn.Visible = false;
            // 
            // storeDataGridViewTextBoxColumn
            // 
            this.storeDataGridViewTextBoxColumn.DataPropertyName = "Store";
            this.storeDataGridViewTextBoxColumn.HeaderText = "Store";
            this.storeDataGridViewTextBoxColumn.Name = "storeDataGridViewTextBoxColumn";
            this.storeDataGridViewTextBoxColumn.Visible = false;
            // 
            // VerifyDayCollectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = MetroFramework.Forms.MetroFormBorderStyle.FixedSingle;
            this.ClientSize = new System.Drawing.Size(1214, 659);
            this.Controls.Add(this.CollectionGroupBox);
            this.Controls.Add(this.btnGet);
            this.Controls.Add(this.CollectionDateMetroDateTime);
            this.Name = "VerifyDayCollectionForm";
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Verify Day Collection";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.VerifyDayCollectionForm_FormClosing);
            this.Load += new System.EventHandler(this.VerifyDayCollectionForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataMainBindingSource)).EndInit();
            this.CollectionGroupBox.ResumeLayout(false);
            this.CollectionGroupBox.PerformLayout();
            this.metroPanel2.ResumeLayout(false);
            this.metroPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EditMetrogrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.BindingSource dataMainBindingSource;
        private MetroFramework.Controls.MetroDateTime CollectionDateMetroDateTime;
        private MetroFramework.Controls.MetroButton btnGet;
        private System.Windows.Forms.GroupBox CollectionGroupBox;
        private MetroFramework.Controls.MetroGrid EditMetrogrid;
        private MetroFramework.Controls.MetroButton SaveMetroButton;
        private MetroFramework.Controls.MetroLabel metroLabel25;
        private MetroFramework.Controls.MetroPanel metroPanel2;
        private MetroFramework.Controls.MetroRadioButton PendingMetroRadioButton;
        private MetroFramework.Controls.MetroRadioButton BankVerifiedMetroRadioButton;
        private MetroFramework.Controls.MetroRadioButton CounterVerifiedMetroRadioButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn amountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn amountVerifiedDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dayCollectionIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn collectionDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn paymentModeIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn salesAmountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn expenseAmountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn netAmountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn depositedAmountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn deviationDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn noteDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn accountIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dayCollectionStatusIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn storeIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn createdByDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn createdDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn modifiedByDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn modifiedDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn accountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dayCollectionStatuDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn storeDataGridViewTextBoxColumn;
    }
}
