namespace JaltaTec
{
    partial class SubCategoryForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.comCategory = new MetroFramework.Controls.MetroComboBox();
            this.SuspendLayout();
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(560, 165);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Text = "Category";
            // 
            // comCategory
            // 
            this.comCategory.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.dataBindingSource, "CategoryId", true));
            this.comCategory.DisplayMember = "Name";
            this.comCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comCategory.Location = new System.Drawing.Point(690, 165);
            this.comCategory.Name = "comCategory";
            this.comCategory.Size = new System.Drawing.Size(250, 23);
            this.comCategory.TabIndex = 1;
            this.comCategory.UseSelectable = true;
            this.comCategory.ValueMember = "CategoryId";
            // 
            // DeActivateMetroCheckBox
            // 
            this.DeActivateMetroCheckBox.Location = new System.Drawing.Point(690, 200);
            this.DeActivateMetroCheckBox.TabIndex = 2;
            // 
            // SubCategoryForm
            // 
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.comCategory);
            this.Name = "SubCategoryForm";
            this.Text = "Sub Category";
            this.Load += new System.EventHandler(this.SubCategoryForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroComboBox comCategory;
    }
}
