namespace JaltaTec
{
    partial class MasterForm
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
            this.txtSearch = new MetroFramework.Controls.MetroTextBox();
            this.btnSearch = new MetroFramework.Controls.MetroButton();
            this.CountMetroPanel = new MetroFramework.Controls.MetroPanel();
            this.label9 = new System.Windows.Forms.Label();
            this.CountLabel = new System.Windows.Forms.Label();
            this.ListmetroGrid = new MetroFramework.Controls.MetroGrid();
            this.btnNew = new MetroFramework.Controls.MetroButton();
            this.btnEdit = new MetroFramework.Controls.MetroButton();
            this.btnSave = new MetroFramework.Controls.MetroButton();
            this.btnCancel = new MetroFramework.Controls.MetroButton();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.NameMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.DeActivateMetroCheckBox = new MetroFramework.Controls.MetroCheckBox();
            this.dataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ListmetroGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataBindingSource)).BeginInit();
            this.CountMetroPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtSearch
            // 
            this.txtSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSearch.Location = new System.Drawing.Point(20, 70);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(200, 23);
            this.txtSearch.TabIndex = 20;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(226, 70);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(90, 23);
            this.btnSearch.TabIndex = 21;
            this.btnSearch.Text = "&Search";
            this.btnSearch.UseSelectable = true;
            // 
            // CountMetroPanel
            // 
            this.CountMetroPanel.Controls.Add(this.CountLabel);
            this.CountMetroPanel.Controls.Add(this.label9);
            this.CountMetroPanel.Location = new System.Drawing.Point(299, 99);
            this.CountMetroPanel.Name = "CountMetroPanel";
            this.CountMetroPanel.Size = new System.Drawing.Size(221, 31);
            this.CountMetroPanel.TabIndex = 22;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(55, 5);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(70, 18);
            this.label9.Text = "Count :";
            // 
            // CountLabel
            // 
            this.CountLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.CountLabel.ForeColor = System.Drawing.Color.Green;
            this.CountLabel.Location = new System.Drawing.Point(131, 5);
            this.CountLabel.Name = "CountLabel";
            this.CountLabel.Size = new System.Drawing.Size(70, 18);
            this.CountLabel.Text = "0";
            // 
            // ListmetroGrid
            // 
            this.ListmetroGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.ListmetroGrid.BackgroundColor = System.Drawing.Color.White;
            this.ListmetroGrid.Location = new System.Drawing.Point(20, 130);
            this.ListmetroGrid.Name = "ListmetroGrid";
            this.ListmetroGrid.RowHeadersWidth = 60;
            this.ListmetroGrid.Size = new System.Drawing.Size(500, 380);
            this.ListmetroGrid.TabIndex = 23;
            // 
            // btnNew
            // 
            this.btnNew.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.btnNew.Location = new System.Drawing.Point(560, 60);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(80, 40);
            this.btnNew.TabIndex = 24;
            this.btnNew.Text = "&New";
            this.btnNew.UseSelectable = true;
            // 
            // btnEdit
            // 
            this.btnEdit.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.btnEdit.Location = new System.Drawing.Point(646, 60);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(80, 40);
            this.btnEdit.TabIndex = 25;
            this.btnEdit.Text = "&Edit";
            this.btnEdit.UseSelectable = true;
            // 
            // btnSave
            // 
            this.btnSave.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.btnSave.Location = new System.Drawing.Point(732, 60);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 40);
            this.btnSave.TabIndex = 26;
            this.btnSave.Text = "Sa&ve";
            this.btnSave.UseSelectable = true;
            // 
            // btnCancel
            // 
            this.btnCancel.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.btnCancel.Location = new System.Drawing.Point(818, 60);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 40);
            this.btnCancel.TabIndex = 27;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseSelectable = true;
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(560, 130);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Text = "Name";
            // 
            // NameMetroTextBox
            // 
            this.NameMetroTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.NameMetroTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dataBindingSource, "Name", true));
            this.NameMetroTextBox.Location = new System.Drawing.Point(690, 130);
            this.NameMetroTextBox.Name = "NameMetroTextBox";
            this.NameMetroTextBox.Size = new System.Drawing.Size(250, 23);
            this.NameMetroTextBox.TabIndex = 0;
            // 
            // DeActivateMetroCheckBox
            // 
            this.DeActivateMetroCheckBox.AutoSize = true;
            this.DeActivateMetroCheckBox.Location = new System.Drawing.Point(690, 165);
            this.DeActivateMetroCheckBox.Name = "DeActivateMetroCheckBox";
            this.DeActivateMetroCheckBox.TabIndex = 1;
            this.DeActivateMetroCheckBox.Text = "De Activate";
            this.DeActivateMetroCheckBox.UseSelectable = true;
            // 
            // MasterForm
            // 
            this.BorderStyle = MetroFramework.Forms.MetroFormBorderStyle.FixedSingle;
            this.ClientSize = new System.Drawing.Size(980, 530);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.CountMetroPanel);
            this.Controls.Add(this.ListmetroGrid);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.NameMetroTextBox);
            this.Controls.Add(this.DeActivateMetroCheckBox);
            this.Name = "MasterForm";
            this.CountMetroPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ListmetroGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroFramework.Controls.MetroTextBox txtSearch;
        private MetroFramework.Controls.MetroButton btnSearch;
        private MetroFramework.Controls.MetroPanel CountMetroPanel;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label CountLabel;
        private MetroFramework.Controls.MetroGrid ListmetroGrid;
        private MetroFramework.Controls.MetroButton btnNew;
        private MetroFramework.Controls.MetroButton btnEdit;
        private MetroFramework.Controls.MetroButton btnSave;
        private MetroFramework.Controls.MetroButton btnCancel;
        protected MetroFramework.Controls.MetroLabel metroLabel1;
        protected MetroFramework.Controls.MetroTextBox NameMetroTextBox;
        protected MetroFramework.Controls.MetroCheckBox DeActivateMetroCheckBox;
        protected System.Windows.Forms.BindingSource dataBindingSource;
    }
}
