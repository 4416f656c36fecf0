namespace JaltaTec
{
    partial class CityForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.comState = new MetroFramework.Controls.MetroComboBox();
            this.SuspendLayout();
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(560, 165);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Text = "State";
            // 
            // comState
            // 
            this.comState.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.dataBindingSource, "StateId", true));
            this.comState.DisplayMember = "Name";
            this.comState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comState.Location = new System.Drawing.Point(690, 165);
            this.comState.Name = "comState";
            this.comState.Size = new System.Drawing.Size(250, 23);
            this.comState.TabIndex = 1;
            this.comState.UseSelectable = true;
            this.comState.ValueMember = "StateId";
            // 
            // DeActivateMetroCheckBox
            // 
            this.DeActivateMetroCheckBox.Location = new System.Drawing.Point(690, 200);
            this.DeActivateMetroCheckBox.TabIndex = 2;
            // 
            // CityForm
            // 
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.comState);
            this.Name = "CityForm";
            this.Text = "City";
            this.Load += new System.EventHandler(this.CityForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroComboBox comState;
    }
}
