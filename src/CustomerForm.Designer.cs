namespace JaltaTec
{
    partial class CustomerForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.MobileNoMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.SuspendLayout();
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(560, 165);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Text = "Mobile No";
            // 
            // MobileNoMetroTextBox
            // 
            this.MobileNoMetroTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dataBindingSource, "MobileNo", true));
            this.MobileNoMetroTextBox.Location = new System.Drawing.Point(690, 165);
            this.MobileNoMetroTextBox.Name = "MobileNoMetroTextBox";
            this.MobileNoMetroTextBox.Size = new System.Drawing.Size(250, 23);
            this.MobileNoMetroTextBox.TabIndex = 1;
            // 
            // DeActivateMetroCheckBox
            // 
            this.DeActivateMetroCheckBox.Location = new System.Drawing.Point(690, 200);
            this.DeActivateMetroCheckBox.TabIndex = 2;
            // 
            // CustomerForm
            // 
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.MobileNoMetroTextBox);
            this.Name = "CustomerForm";
            this.Text = "Customer";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroTextBox MobileNoMetroTextBox;
    }
}
