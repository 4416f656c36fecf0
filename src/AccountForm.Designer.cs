namespace JaltaTec
{
    partial class AccountForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.comAccountType = new MetroFramework.Controls.MetroComboBox();
            this.SuspendLayout();
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(560, 165);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Text = "Account Type";
            // 
            // comAccountType
            // 
            this.comAccountType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.dataBindingSource, "AccountTypeId", true));
            this.comAccountType.DisplayMember = "Name";
            this.comAccountType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comAccountType.Location = new System.Drawing.Point(690, 165);
            this.comAccountType.Name = "comAccountType";
            this.comAccountType.Size = new System.Drawing.Size(250, 23);
            this.comAccountType.TabIndex = 1;
            this.comAccountType.UseSelectable = true;
            this.comAccountType.ValueMember = "AccountTypeId";
            // 
            // DeActivateMetroCheckBox
            // 
            this.DeActivateMetroCheckBox.Location = new System.Drawing.Point(690, 200);
            this.DeActivateMetroCheckBox.TabIndex = 2;
            // 
            // AccountForm
            // 
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.comAccountType);
            this.Name = "AccountForm";
            this.Text = "Account";
            this.Load += new System.EventHandler(this.AccountForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroComboBox comAccountType;
    }
}
