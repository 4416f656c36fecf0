namespace JaltaTec
{
    partial class RoleRightsForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnSave = new MetroFramework.Controls.MetroButton();
            this.dataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.RoleRightsTreeView = new System.Windows.Forms.TreeView();
            this.comRole = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel13 = new MetroFramework.Controls.MetroLabel();
            this.RoleGroupBox = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataBindingSource)).BeginInit();
            this.RoleGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.btnSave.Location = new System.Drawing.Point(344, 14);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 40);
            this.btnSave.TabIndex = 24;
            this.btnSave.Text = "Sa&ve";
            this.btnSave.UseSelectable = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // dataBindingSource
            // 
            this.dataBindingSource.DataSource = typeof(Supplier);
            // 
            // RoleRightsTreeView
            // 
            this.RoleRightsTreeView.CheckBoxes = true;
            this.RoleRightsTreeView.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RoleRightsTreeView.Location = new System.Drawing.Point(15, 38);
            this.RoleRightsTreeView.Name = "RoleRightsTreeView";
            this.RoleRightsTreeView.Size = new System.Drawing.Size(363, 384);
            this.RoleRightsTreeView.TabIndex = 29;
            // 
            // comRole
            // 
            this.comRole.CausesValidation = false;
            this.comRole.FormattingEnabled = true;
            this.comRole.ItemHeight = 23;
            this.comRole.Location = new System.Drawing.Point(136, 70);
            this.comRole.MaxDropDownItems = 50;
            this.comRole.Name = "comRole";
            this.comRole.Size = new System.Drawing.Size(288, 29);
            this.comRole.TabIndex = 69;
            this.comRole.UseSelectable = true;
            this.comRole.SelectedValueChanged += new System.EventHandler(this.comRole_SelectedValueChanged);
            // 
            // metroLabel13
            // 
            this.metroLabel13.AutoSize = true;
            this.metroLabel13.Location = new System.Drawing.Point(46, 70);
            this.metroLabel13.Name = "metroLabel13";
            this.metroLabel13.Size = new System.Drawing.Size(35, 19);
            this.metroLabel13.TabIndex = 70;
            this.metroLabel13.Text = "Role";
            // 
            // RoleGroupBox
            // 
            this.RoleGroupBox.Controls.Add(this.RoleRightsTreeView);
            this.RoleGroupBox.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RoleGroupBox.ForeColor = System.Drawing.Color.Green;
            this.RoleGroupBox.Location = new System.Drawing.Point(46, 115);
            this.RoleGroupBox.Name = "RoleGroupBox";
            this.RoleGroupBox.Size = new System.Drawing.Size(396, 437);
            this.RoleGroupBox.TabIndex = 147;
            this.RoleGroupBox.TabStop = false;
            this.RoleGroupBox.Text = "Role Rights";
            this.RoleGroupBox.Visible = false;
            // 
            // RoleRightsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = MetroFramework.Forms.MetroFormBorderStyle.FixedSingle;
            this.ClientSize = new System.Drawing.Size(938, 588);
            this.Controls.Add(this.RoleGroupBox);
            this.Controls.Add(this.comRole);
            this.Controls.Add(this.metroLabel13);
            this.Controls.Add(this.btnSave);
            this.Name = "RoleRightsForm";
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Role Rights";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SupplierForm_FormClosing);
            this.Load += new System.EventHandler(this.SupplierForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataBindingSource)).EndInit();
            this.RoleGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.BindingSource dataBindingSource;
        private MetroFramework.Controls.MetroButton btnSave;
        private System.Windows.Forms.TreeView RoleRightsTreeView;
        private MetroFramework.Controls.MetroComboBox comRole;
        private MetroFramework.Controls.MetroLabel metroLabel13;
        private System.Windows.Forms.GroupBox RoleGroupBox;
    }
}
