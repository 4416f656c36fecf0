namespace JaltaTec
{
    partial class SalesCounterForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.OpeningBalanceMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.SuspendLayout();
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(560, 165);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Text = "Opening Balance";
            // 
            // OpeningBalanceMetroTextBox
            // 
            this.OpeningBalanceMetroTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dataBindingSource, "OpeningBalance", true));
            this.OpeningBalanceMetroTextBox.Location = new System.Drawing.Point(690, 165);
            this.OpeningBalanceMetroTextBox.Name = "OpeningBalanceMetroTextBox";
            this.OpeningBalanceMetroTextBox.Size = new System.Drawing.Size(250, 23);
            this.OpeningBalanceMetroTextBox.TabIndex = 1;
            // 
            // DeActivateMetroCheckBox
            // 
            this.DeActivateMetroCheckBox.Location = new System.Drawing.Point(690, 200);
            this.DeActivateMetroCheckBox.TabIndex = 2;
            // 
            // SalesCounterForm
            // 
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.OpeningBalanceMetroTextBox);
            this.Name = "SalesCounterForm";
            this.Text = "Sales Counter";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroTextBox OpeningBalanceMetroTextBox;
    }
}
