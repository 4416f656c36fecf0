namespace JaltaTec
{
    partial class EmployeeForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.comStore = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.UserNameMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.PasswordMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.comRole = new MetroFramework.Controls.MetroComboBox();
            this.SuspendLayout();
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(560, 165);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Text = "Store";
            // 
            // comStore
            // 
            this.comStore.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.dataBindingSource, "StoreId", true));
            this.comStore.DisplayMember = "StoreName";
            this.comStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comStore.Location = new System.Drawing.Point(690, 165);
            this.comStore.Name = "comStore";
            this.comStore.Size = new System.Drawing.Size(250, 23);
            this.comStore.TabIndex = 1;
            this.comStore.UseSelectable = true;
            this.comStore.ValueMember = "StoreId";
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Location = new System.Drawing.Point(560, 200);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Text = "User Name";
            // 
            // UserNameMetroTextBox
            // 
            this.UserNameMetroTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dataBindingSource, "UserName", true));
            this.UserNameMetroTextBox.Location = new System.Drawing.Point(690, 200);
            this.UserNameMetroTextBox.Name = "UserNameMetroTextBox";
            this.UserNameMetroTextBox.Size = new System.Drawing.Size(250, 23);
            this.UserNameMetroTextBox.TabIndex = 2;
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Location = new System.Drawing.Point(560, 235);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Text = "Password";
            // 
            // PasswordMetroTextBox
            // 
            this.PasswordMetroTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dataBindingSource, "Password", true));
            this.PasswordMetroTextBox.Location = new System.Drawing.Point(690, 235);
            this.PasswordMetroTextBox.Name = "PasswordMetroTextBox";
            this.PasswordMetroTextBox.PasswordChar = '*';
            this.PasswordMetroTextBox.Size = new System.Drawing.Size(250, 23);
            this.PasswordMetroTextBox.TabIndex = 3;
            // 
            // metroLabel5
            // 
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.Location = new System.Drawing.Point(560, 270);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Text = "Role";
            // 
            // comRole
            // 
            this.comRole.DisplayMember = "Name";
            this.comRole.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comRole.Location = new System.Drawing.Point(690, 270);
            this.comRole.Name = "comRole";
            this.comRole.Size = new System.Drawing.Size(250, 23);
            this.comRole.TabIndex = 4;
            this.comRole.UseSelectable = true;
            this.comRole.ValueMember = "RoleId";
            // 
            // DeActivateMetroCheckBox
            // 
            this.DeActivateMetroCheckBox.Location = new System.Drawing.Point(690, 305);
            this.DeActivateMetroCheckBox.TabIndex = 5;
            // 
            // EmployeeForm
            // 
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.comStore);
            this.Controls.Add(this.metroLabel3);
            this.Controls.Add(this.UserNameMetroTextBox);
            this.Controls.Add(this.metroLabel4);
            this.Controls.Add(this.PasswordMetroTextBox);
            this.Controls.Add(this.metroLabel5);
            this.Controls.Add(this.comRole);
            this.Name = "EmployeeForm";
            this.Text = "Employee";
            this.Load += new System.EventHandler(this.EmployeeForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroComboBox comStore;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroTextBox UserNameMetroTextBox;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroTextBox PasswordMetroTextBox;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroComboBox comRole;
    }
}
