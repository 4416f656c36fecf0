namespace JaltaTec
{
    partial class SupplierForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.CodeMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.Address1MetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.Address2MetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.comCity = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.PincodeMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.MobileNoMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.PhoneNoMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel9 = new MetroFramework.Controls.MetroLabel();
            this.FaxNoMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel10 = new MetroFramework.Controls.MetroLabel();
            this.ContactPersonMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel11 = new MetroFramework.Controls.MetroLabel();
            this.EmailIdMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.SuspendLayout();
            // 
            // metroLabel1
            // 
            this.metroLabel1.Text = "Code";
            // 
            // CodeMetroTextBox
            // 
            this.CodeMetroTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.CodeMetroTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dataBindingSource, "Code", true));
            this.CodeMetroTextBox.Location = new System.Drawing.Point(690, 130);
            this.CodeMetroTextBox.Name = "CodeMetroTextBox";
            this.CodeMetroTextBox.Size = new System.Drawing.Size(250, 23);
            this.CodeMetroTextBox.TabIndex = 0;
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(560, 165);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Text = "Name";
            // 
            // NameMetroTextBox
            // 
            this.NameMetroTextBox.Location = new System.Drawing.Point(690, 165);
            this.NameMetroTextBox.TabIndex = 1;
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Location = new System.Drawing.Point(560, 200);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Text = "Address 1";
            // 
            // Address1MetroTextBox
            // 
            this.Address1MetroTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dataBindingSource, "Address1", true));
            this.Address1MetroTextBox.Location = new System.Drawing.Point(690, 200);
            this.Address1MetroTextBox.Name = "Address1MetroTextBox";
            this.Address1MetroTextBox.Size = new System.Drawing.Size(250, 23);
            this.Address1MetroTextBox.TabIndex = 2;
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Location = new System.Drawing.Point(560, 235);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Text = "Address 2";
            // 
            // Address2MetroTextBox
            // 
            this.Address2MetroTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dataBindingSource, "Address2", true));
            this.Address2MetroTextBox.Location = new System.Drawing.Point(690, 235);
            this.Address2MetroTextBox.Name = "Address2MetroTextBox";
            this.Address2MetroTextBox.Size = new System.Drawing.Size(250, 23);
            this.Address2MetroTextBox.TabIndex = 3;
            // 
            // metroLabel5
            // 
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.Location = new System.Drawing.Point(560, 270);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Text = "City";
            // 
            // comCity
            // 
            this.comCity.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.dataBindingSource, "CityId", true));
            this.comCity.DisplayMember = "Name";
            this.comCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comCity.Location = new System.Drawing.Point(690, 270);
            this.comCity.Name = "comCity";
            this.comCity.Size = new System.Drawing.Size(250, 23);
            this.comCity.TabIndex = 4;
            this.comCity.UseSelectable = true;
            this.comCity.ValueMember = "CityId";
            // 
            // metroLabel6
            // 
            this.metroLabel6.AutoSize = true;
            this.metroLabel6.Location = new System.Drawing.Point(560, 305);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Text = "Pin Code";
            // 
            // PincodeMetroTextBox
            // 
            this.PincodeMetroTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dataBindingSource, "Pincode", true));
            this.PincodeMetroTextBox.Location = new System.Drawing.Point(690, 305);
            this.PincodeMetroTextBox.Name = "PincodeMetroTextBox";
            this.PincodeMetroTextBox.Size = new System.Drawing.Size(250, 23);
            this.PincodeMetroTextBox.TabIndex = 5;
            // 
            // metroLabel7
            // 
            this.metroLabel7.AutoSize = true;
            this.metroLabel7.Location = new System.Drawing.Point(560, 340);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Text = "Mobile No";
            // 
            // MobileNoMetroTextBox
            // 
            this.MobileNoMetroTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dataBindingSource, "MobileNo", true));
            this.MobileNoMetroTextBox.Location = new System.Drawing.Point(690, 340);
            this.MobileNoMetroTextBox.Name = "MobileNoMetroTextBox";
            this.MobileNoMetroTextBox.Size = new System.Drawing.Size(250, 23);
            this.MobileNoMetroTextBox.TabIndex = 6;
            // 
            // metroLabel8
            // 
            this.metroLabel8.AutoSize = true;
            this.metroLabel8.Location = new System.Drawing.Point(560, 375);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Text = "Phone No";
            // 
            // PhoneNoMetroTextBox
            // 
            this.PhoneNoMetroTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dataBindingSource, "PhoneNo", true));
            this.PhoneNoMetroTextBox.Location = new System.Drawing.Point(690, 375);
            this.PhoneNoMetroTextBox.Name = "PhoneNoMetroTextBox";
            this.PhoneNoMetroTextBox.Size = new System.Drawing.Size(250, 23);
            this.PhoneNoMetroTextBox.TabIndex = 7;
            // 
            // metroLabel9
            // 
            this.metroLabel9.AutoSize = true;
            this.metroLabel9.Location = new System.Drawing.Point(560, 410);
            this.metroLabel9.Name = "metroLabel9";
            this.metroLabel9.Text = "Fax No";
            // 
            // FaxNoMetroTextBox
            // 
            this.FaxNoMetroTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dataBindingSource, "FaxNo", true));
            this.FaxNoMetroTextBox.Location = new System.Drawing.Point(690, 410);
            this.FaxNoMetroTextBox.Name = "FaxNoMetroTextBox";
            this.FaxNoMetroTextBox.Size = new System.Drawing.Size(250, 23);
            this.FaxNoMetroTextBox.TabIndex = 8;
            // 
            // metroLabel10
            // 
            this.metroLabel10.AutoSize = true;
            this.metroLabel10.Location = new System.Drawing.Point(560, 445);
            this.metroLabel10.Name = "metroLabel10";
            this.metroLabel10.Text = "Contact Person";
            // 
            // ContactPersonMetroTextBox
            // 
            this.ContactPersonMetroTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dataBindingSource, "ContactPerson", true));
            this.ContactPersonMetroTextBox.Location = new System.Drawing.Point(690, 445);
            this.ContactPersonMetroTextBox.Name = "ContactPersonMetroTextBox";
            this.ContactPersonMetroTextBox.Size = new System.Drawing.Size(250, 23);
            this.ContactPersonMetroTextBox.TabIndex = 9;
            // 
            // metroLabel11
            // 
            this.metroLabel11.AutoSize = true;
            this.metroLabel11.Location = new System.Drawing.Point(560, 480);
            this.metroLabel11.Name = "metroLabel11";
            this.metroLabel11.Text = "Email Id";
            // 
            // EmailIdMetroTextBox
            // 
            this.EmailIdMetroTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dataBindingSource, "EmailId", true));
            this.EmailIdMetroTextBox.Location = new System.Drawing.Point(690, 480);
            this.EmailIdMetroTextBox.Name = "EmailIdMetroTextBox";
            this.EmailIdMetroTextBox.Size = new System.Drawing.Size(250, 23);
            this.EmailIdMetroTextBox.TabIndex = 10;
            // 
            // DeActivateMetroCheckBox
            // 
            this.DeActivateMetroCheckBox.Location = new System.Drawing.Point(690, 515);
            this.DeActivateMetroCheckBox.TabIndex = 11;
            // 
            // SupplierForm
            // 
            this.ClientSize = new System.Drawing.Size(980, 575);
            this.Controls.Add(this.CodeMetroTextBox);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.metroLabel3);
            this.Controls.Add(this.Address1MetroTextBox);
            this.Controls.Add(this.metroLabel4);
            this.Controls.Add(this.Address2MetroTextBox);
            this.Controls.Add(this.metroLabel5);
            this.Controls.Add(this.comCity);
            this.Controls.Add(this.metroLabel6);
            this.Controls.Add(this.PincodeMetroTextBox);
            this.Controls.Add(this.metroLabel7);
            this.Controls.Add(this.MobileNoMetroTextBox);
            this.Controls.Add(this.metroLabel8);
            this.Controls.Add(this.PhoneNoMetroTextBox);
            this.Controls.Add(this.metroLabel9);
            this.Controls.Add(this.FaxNoMetroTextBox);
            this.Controls.Add(this.metroLabel10);
            this.Controls.Add(this.ContactPersonMetroTextBox);
            this.Controls.Add(this.metroLabel11);
            this.Controls.Add(this.EmailIdMetroTextBox);
            this.Name = "SupplierForm";
            this.Text = "Supplier";
            this.Load += new System.EventHandler(this.SupplierForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroFramework.Controls.MetroTextBox CodeMetroTextBox;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroTextBox Address1MetroTextBox;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroTextBox Address2MetroTextBox;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroComboBox comCity;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private MetroFramework.Controls.MetroTextBox PincodeMetroTextBox;
        private MetroFramework.Controls.MetroLabel metroLabel7;
        private MetroFramework.Controls.MetroTextBox MobileNoMetroTextBox;
        private MetroFramework.Controls.MetroLabel metroLabel8;
        private MetroFramework.Controls.MetroTextBox PhoneNoMetroTextBox;
        private MetroFramework.Controls.MetroLabel metroLabel9;
        private MetroFramework.Controls.MetroTextBox FaxNoMetroTextBox;
        private MetroFramework.Controls.MetroLabel metroLabel10;
        private MetroFramework.Controls.MetroTextBox ContactPersonMetroTextBox;
        private MetroFramework.Controls.MetroLabel metroLabel11;
        private MetroFramework.Controls.MetroTextBox EmailIdMetroTextBox;
    }
}
