namespace JaltaTec
{
    partial class StateForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.comCountry = new MetroFramework.Controls.MetroComboBox();
            this.SuspendLayout();
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(560, 165);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Text = "Country";
            // 
            // comCountry
            // 
            this.comCountry.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.dataBindingSource, "CountryId", true));
            this.comCountry.DisplayMember = "Name";
            this.comCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comCountry.Location = new System.Drawing.Point(690, 165);
            this.comCountry.Name = "comCountry";
            this.comCountry.Size = new System.Drawing.Size(250, 23);
            this.comCountry.TabIndex = 1;
            this.comCountry.UseSelectable = true;
            this.comCountry.ValueMember = "CountryId";
            // 
            // DeActivateMetroCheckBox
            // 
            this.DeActivateMetroCheckBox.Location = new System.Drawing.Point(690, 200);
            this.DeActivateMetroCheckBox.TabIndex = 2;
            // 
            // StateForm
            // 
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.comCountry);
            this.Name = "StateForm";
            this.Text = "State";
            this.Load += new System.EventHandler(this.StateForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroComboBox comCountry;
    }
}
