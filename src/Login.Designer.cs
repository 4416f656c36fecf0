namespace JaltaTec
{
    partial class Login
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Login));
            this.LoginMetroButton = new MetroFramework.Controls.MetroButton();
            this.UserNameMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.PasswordMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.CancelMetroButton = new MetroFramework.Controls.MetroButton();
            this.LogoPictureBox = new System.Windows.Forms.PictureBox();
            this.ActivateMetroButton = new MetroFramework.Controls.MetroButton();
            this.SerialNumber1MetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.SerialNumber2MetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.SerialNumber3MetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.LicenseGroupBox = new System.Windows.Forms.GroupBox();
            this.TrialMessageMetroLabel = new MetroFramework.Controls.MetroLabel();
            this.LicenseMetroButton = new MetroFramework.Controls.MetroButton();
            this.WebSiteLinkLabel = new System.Windows.Forms.LinkLabel();
            this.SerialNumber4MetroTextBox = new MetroFramework.Controls.MetroTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.LogoPictureBox)).BeginInit();
            this.LicenseGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // LoginMetroButton
            // 
            this.LoginMetroButton.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.LoginMetroButton.Location = new System.Drawing.Point(117, 156);
            this.LoginMetroButton.Name = "LoginMetroButton";
            this.LoginMetroButton.Size = new System.Drawing.Size(123, 40);
            this.LoginMetroButton.TabIndex = 2;
            this.LoginMetroButton.Text = "Login";
            this.LoginMetroButton.UseSelectable = true;
            this.LoginMetroButton.Click += new System.EventHandler(this.LoginMetroButton_Click);
            // 
            // UserNameMetroTextBox
            // 
            this.UserNameMetroTextBox.CustomButton.Image = null;
            this.UserNameMetroTextBox.CustomButton.Location = new System.Drawing.Point(101, 1);
            this.UserNameMetroTextBox.CustomButton.Name = "";
            this.UserNameMetroTextBox.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.UserNameMetroTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.UserNameMetroTextBox.CustomButton.TabIndex = 1;
            this.UserNameMetroTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.UserNameMetroTextBox.CustomButton.UseSelectable = true;
            this.UserNameMetroTextBox.CustomButton.Visible = false;
            this.UserNameMetroTextBox.Lines = new string[0];
            this.UserNameMetroTextBox.Location = new System.Drawing.Point(236, 86);
            this.UserNameMetroTextBox.MaxLength = 60;
            this.UserNameMetroTextBox.Name = "UserNameMetroTextBox";
            this.UserNameMetroTextBox.PasswordChar = '\0';
            this.UserNameMetroTextBox.PromptText = "User Name";
            this.UserNameMetroTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.UserNameMetroTextBox.SelectedText = "";
            this.UserNameMetroTextBox.SelectionLength = 0;
            this.UserNameMetroTextBox.SelectionStart = 0;
            this.UserNameMetroTextBox.ShortcutsEnabled = true;
            this.UserNameMetroTextBox.Size = new System.Drawing.Size(123, 23);
            this.UserNameMetroTextBox.TabIndex = 0;
            this.UserNameMetroTextBox.UseSelectable = true;
            this.UserNameMetroTextBox.WaterMark = "User Name";
            this.UserNameMetroTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.UserNameMetroTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // PasswordMetroTextBox
            // 
            this.PasswordMetroTextBox.CustomButton.Image = null;
            this.PasswordMetroTextBox.CustomButton.Location = new System.Drawing.Point(101, 1);
            this.PasswordMetroTextBox.CustomButton.Name = "";
            this.PasswordMetroTextBox.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.PasswordMetroTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.PasswordMetroTextBox.CustomButton.TabIndex = 1;
            this.PasswordMetroTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.PasswordMetroTextBox.CustomButton.UseSelectable = true;
            this.PasswordMetroTextBox.CustomButton.Visible = false;
            this.PasswordMetroTextBox.Lines = new string[0];
            this.PasswordMetroTextBox.Location = new System.Drawing.Point(236, 116);
            this.PasswordMetroTextBox.MaxLength = 60;
            this.PasswordMetroTextBox.Name = "PasswordMetroTextBox";
            this.PasswordMetroTextBox.PasswordChar = '*';
            this.PasswordMetroTextBox.PromptText = "Password";
            this.PasswordMetroTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.PasswordMetroTextBox.SelectedText = "";
            this.PasswordMetroTextBox.SelectionLength = 0;
            this.PasswordMetroTextBox.SelectionStart = 0;
            this.PasswordMetroTextBox.ShortcutsEnabled = true;
            this.PasswordMetroTextBox.Size = new System.Drawing.Size(123, 23);
            this.PasswordMetroTextBox.TabIndex = 1;
            this.PasswordMetroTextBox.UseSelectable = true;
            this.PasswordMetroTextBox.WaterMark = "Password";
            this.PasswordMetroTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.PasswordMetroTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(131, 86);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(75, 19);
            this.metroLabel1.TabIndex = 5;
            this.metroLabel1.Text = "User Name";
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(131, 120);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(64, 19);
            this.metroLabel2.TabIndex = 6;
            this.metroLabel2.Text = "Password";
            // 
            // CancelMetroButton
            // 
            this.CancelMetroButton.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.CancelMetroButton.Location = new System.Drawing.Point(246, 156);
            this.CancelMetroButton.Name = "CancelMetroButton";
            this.CancelMetroButton.Size = new System.Drawing.Size(123, 40);
            this.CancelMetroButton.TabIndex = 9;
            this.CancelMetroButton.Text = "Cancel";
            this.CancelMetroButton.UseSelectable = true;
            this.CancelMetroButton.Click += new System.EventHandler(this.CancelMetroButton_Click);
            // 
            // LogoPictureBox
            // 
            this.LogoPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("LogoPictureBox.Image")));
            this.LogoPictureBox.InitialImage = null;
            this.LogoPictureBox.Location = new System.Drawing.Point(167, 6);
            this.LogoPictureBox.Name = "LogoPictureBox";
            this.LogoPictureBox.Size = new System.Drawing.Size(197, 46);
            this.LogoPictureBox.TabIndex = 207;
            this.LogoPictureBox.TabStop = false;
            this.LogoPictureBox.Click += new System.EventHandler(this.LogoPictureBox_Click);
            // 
            // ActivateMetroButton
            // 
            this.ActivateMetroButton.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.ActivateMetroButton.Location = new System.Drawing.Point(143, 47);
            this.ActivateMetroButton.Name = "ActivateMetroButton";
            this.ActivateMetroButton.Size = new System.Drawing.Size(123, 40);
            this.ActivateMetroButton.TabIndex = 208;
            this.ActivateMetroButton.Text = "Activate";
            this.ActivateMetroButton.UseSelectable = true;
            this.ActivateMetroButton.Click += new System.EventHandler(this.ActivateMetroButton_Click);
            // 
            // SerialNumber1MetroTextBox
            // 
            this.SerialNumber1MetroTextBox.CustomButton.Image = null;
            this.SerialNumber1MetroTextBox.CustomButton.Location = new System.Drawing.Point(20, 2);
            this.SerialNumber1MetroTextBox.CustomButton.Name = "";
            this.SerialNumber1MetroTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.SerialNumber1MetroTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.SerialNumber1MetroTextBox.CustomButton.TabIndex = 1;
            this.SerialNumber1MetroTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.SerialNumber1MetroTextBox.CustomButton.UseSelectable = true;
            this.SerialNumber1MetroTextBox.CustomButton.Visible = false;
            this.SerialNumber1MetroTextBox.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.SerialNumber1MetroTextBox.Lines = new string[0];
            this.SerialNumber1MetroTextBox.Location = new System.Drawing.Point(101, 11);
            this.SerialNumber1MetroTextBox.MaxLength = 4;
            this.SerialNumber1MetroTextBox.Name = "SerialNumber1MetroTextBox";
            this.SerialNumber1MetroTextBox.PasswordChar = '\0';
            this.SerialNumber1MetroTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.SerialNumber1MetroTextBox.SelectedText = "";
            this.SerialNumber1MetroTextBox.SelectionLength = 0;
            this.SerialNumber1MetroTextBox.SelectionStart = 0;
            this.SerialNumber1MetroTextBox.ShortcutsEnabled = true;
            this.SerialNumber1MetroTextBox.Size = new System.Drawing.Size(46, 28);
            this.SerialNumber1MetroTextBox.TabIndex = 210;
            this.SerialNumber1MetroTextBox.UseSelectable = true;
            this.SerialNumber1MetroTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.SerialNumber1MetroTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Location = new System.Drawing.Point(25, 16);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(70, 19);
            this.metroLabel3.TabIndex = 212;
            this.metroLabel3.Text = "Serial No :";
            // 
            // SerialNumber2MetroTextBox
            // 
            this.SerialNumber2MetroTextBox.CustomButton.Image = null;
            this.SerialNumber2MetroTextBox.CustomButton.Location = new System.Drawing.Point(21, 2);
            this.SerialNumber2MetroTextBox.CustomButton.Name = "";
            this.SerialNumber2MetroTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.SerialNumber2MetroTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.SerialNumber2MetroTextBox.CustomButton.TabIndex = 1;
            this.SerialNumber2MetroTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.SerialNumber2MetroTextBox.CustomButton.UseSelectable = true;
            this.SerialNumber2MetroTextBox.CustomButton.Visible = false;
            this.SerialNumber2MetroTextBox.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.SerialNumber2MetroTextBox.Lines = new string[0];
            this.SerialNumber2MetroTextBox.Location = new System.Drawing.Point(153, 11);
            this.SerialNumber2MetroTextBox.MaxLength = 4;
            this.SerialNumber2MetroTextBox.Name = "SerialNumber2MetroTextBox";
            this.SerialNumber2MetroTextBox.PasswordChar = '\0';
            this.SerialNumber2MetroTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.SerialNumber2MetroTextBox.SelectedText = "";
            this.SerialNumber2MetroTextBox.SelectionLength = 0;
            this.SerialNumber2MetroTextBox.SelectionStart = 0;
            this.SerialNumber2MetroTextBox.ShortcutsEnabled = true;
            this.SerialNumber2MetroTextBox.Size = new System.Drawing.Size(47, 28);
            this.SerialNumber2MetroTextBox.TabIndex = 213;
            this.SerialNumber2MetroTextBox.UseSelectable = true;
            this.SerialNumber2MetroTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.SerialNumber2MetroTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // SerialNumber3MetroTextBox
            // 
            this.SerialNumber3MetroTextBox.CustomButton.Image = null;
            this.SerialNumber3MetroTextBox.CustomButton.Location = new System.Drawing.Point(19, 2);
            this.SerialNumber3MetroTextBox.CustomButton.Name = "";
            this.SerialNumber3MetroTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.SerialNumber3MetroTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.SerialNumber3MetroTextBox.CustomButton.TabIndex = 1;
            this.SerialNumber3MetroTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.SerialNumber3MetroTextBox.CustomButton.UseSelectable = true;
            this.SerialNumber3MetroTextBox.CustomButton.Visible = false;
            this.SerialNumber3MetroTextBox.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.SerialNumber3MetroTextBox.Lines = new string[0];
            this.SerialNumber3MetroTextBox.Location = new System.Drawing.Point(206, 11);
            this.SerialNumber3MetroTextBox.MaxLength = 4;
            this.SerialNumber3MetroTextBox.Name = "SerialNumber3MetroTextBox";
            this.SerialNumber3MetroTextBox.PasswordChar = '\0';
            this.SerialNumber3MetroTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.SerialNumber3MetroTextBox.SelectedText = "";
            this.SerialNumber3MetroTextBox.SelectionLength = 0;
            this.SerialNumber3MetroTextBox.SelectionStart = 0;
            this.SerialNumber3MetroTextBox.ShortcutsEnabled = true;
            this.SerialNumber3MetroTextBox.Size = new System.Drawing.Size(45, 28);
            this.SerialNumber3MetroTextBox.TabIndex = 214;
            this.SerialNumber3MetroTextBox.UseSelectable = true;
            this.SerialNumber3MetroTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.SerialNumber3MetroTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // LicenseGroupBox
            // 
            this.LicenseGroupBox.Controls.Add(this.SerialNumber4MetroTextBox);
            this.LicenseGroupBox.Controls.Add(this.ActivateMetroButton);
            this.LicenseGroupBox.Controls.Add(this.SerialNumber3MetroTextBox);
            this.LicenseGroupBox.Controls.Add(this.SerialNumber1MetroTextBox);
            this.LicenseGroupBox.Controls.Add(this.SerialNumber2MetroTextBox);
            this.LicenseGroupBox.Controls.Add(this.metroLabel3);
            this.LicenseGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LicenseGroupBox.Location = new System.Drawing.Point(131, 204);
            this.LicenseGroupBox.Name = "LicenseGroupBox";
            this.LicenseGroupBox.Size = new System.Drawing.Size(340, 93);
            this.LicenseGroupBox.TabIndex = 215;
            this.LicenseGroupBox.TabStop = false;
            this.LicenseGroupBox.Text = "License";
            this.LicenseGroupBox.Visible = false;
            // 
            // TrialMessageMetroLabel
            // 
            this.TrialMessageMetroLabel.AutoSize = true;
            this.TrialMessageMetroLabel.FontSize = MetroFramework.MetroLabelSize.Small;
            this.TrialMessageMetroLabel.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.TrialMessageMetroLabel.Location = new System.Drawing.Point(177, 55);
            this.TrialMessageMetroLabel.Name = "TrialMessageMetroLabel";
            this.TrialMessageMetroLabel.Size = new System.Drawing.Size(182, 15);
            this.TrialMessageMetroLabel.TabIndex = 216;
            this.TrialMessageMetroLabel.Text = "Trial Version (Limited to 100 Bills)";
            this.TrialMessageMetroLabel.Click += new System.EventHandler(this.metroLabel4_Click);
            // 
            // LicenseMetroButton
            // 
            this.LicenseMetroButton.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.LicenseMetroButton.Location = new System.Drawing.Point(375, 156);
            this.LicenseMetroButton.Name = "LicenseMetroButton";
            this.LicenseMetroButton.Size = new System.Drawing.Size(96, 40);
            this.LicenseMetroButton.TabIndex = 217;
            this.LicenseMetroButton.Text = "License";
            this.LicenseMetroButton.UseSelectable = true;
            this.LicenseMetroButton.Visible = false;
            this.LicenseMetroButton.Click += new System.EventHandler(this.LicenseMetroButton_Click);
            // 
            // WebSiteLinkLabel
            // 
            this.WebSiteLinkLabel.Location = new System.Drawing.Point(418, 27);
            this.WebSiteLinkLabel.Name = "WebSiteLinkLabel";
            this.WebSiteLinkLabel.Size = new System.Drawing.Size(88, 14);
            this.WebSiteLinkLabel.TabIndex = 219;
            this.WebSiteLinkLabel.TabStop = true;
            this.WebSiteLinkLabel.Text = "calmedex.example";
            this.WebSiteLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.WebSiteLinkLabel_LinkClicked);
            // 
            // SerialNumber4MetroTextBox
            // 
            this.SerialNumber4MetroTextBox.CustomButton.Image = null;
            this.SerialNumber4MetroTextBox.CustomButton.Location = new System.Drawing.Point(19, 2);
            this.SerialNumber4MetroTextBox.CustomButton.Name = "";
            this.SerialNumber4MetroTextBox.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.SerialNumber4MetroTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.SerialNumber4MetroTextBox.CustomButton.TabIndex = 1;
            this.SerialNumber4MetroTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.SerialNumber4MetroTextBox.CustomButton.UseSelectable = true;
            this.SerialNumber4MetroTextBox.CustomButton.Visible = false;
            this.SerialNumber4MetroTextBox.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.SerialNumber4MetroTextBox.Lines = new string[0];
            this.SerialNumber4MetroTextBox.Location = new System.Drawing.Point(257, 11);
            this.SerialNumber4MetroTextBox.MaxLength = 4;
            this.SerialNumber4MetroTextBox.Name = "SerialNumber4MetroTextBox";
            this.SerialNumber4MetroTextBox.PasswordChar = '\0';
            this.SerialNumber4MetroTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.SerialNumber4MetroTextBox.SelectedText = "";
            this.SerialNumber4MetroTextBox.SelectionLength = 0;
            this.SerialNumber4MetroTextBox.SelectionStart = 0;
            this.SerialNumber4MetroTextBox.ShortcutsEnabled = true;
            this.SerialNumber4MetroTextBox.Size = new System.Drawing.Size(45, 28);
            this.SerialNumber4MetroTextBox.TabIndex = 215;
            this.SerialNumber4MetroTextBox.UseSelectable = true;
            this.SerialNumber4MetroTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.SerialNumber4MetroTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // Login
            // 
            this.AcceptButton = this.LoginMetroButton;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BorderStyle = MetroFramework.Forms.MetroFormBorderStyle.FixedSingle;
            this.ClientSize = new System.Drawing.Size(511, 320);
            this.Controls.Add(this.WebSiteLinkLabel);
            this.Controls.Add(this.LicenseMetroButton);
            this.Controls.Add(this.TrialMessageMetroLabel);
            this.Controls.Add(this.LicenseGroupBox);
            this.Controls.Add(this.LogoPictureBox);
            this.Controls.Add(this.CancelMetroButton);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.PasswordMetroTextBox);
            this.Controls.Add(this.UserNameMetroTextBox);
            this.Controls.Add(this.LoginMetroButton);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Login";
            this.ShadowType = MetroFramework.Forms.MetroFormShadowType.AeroShadow;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Login";
            this.Load += new System.EventHandler(this.Login_Load);
            ((System.ComponentModel.ISupportInitialize)(this.LogoPictureBox)).EndInit();
            this.LicenseGroupBox.ResumeLayout(false);
            this.LicenseGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private MetroFramework.Controls.MetroButton LoginMetroButton;
        private MetroFramework.Controls.MetroTextBox UserNameMetroTextBox;
        private MetroFramework.Controls.MetroTextBox PasswordMetroTextBox;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroButton CancelMetroButton;
        private System.Windows.Forms.PictureBox LogoPictureBox;
        private MetroFramework.Controls.MetroButton ActivateMetroButton;
        private MetroFramework.Controls.MetroTextBox SerialNumber1MetroTextBox;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroTextBox SerialNumber2MetroTextBox;
        private MetroFramework.Controls.MetroTextBox SerialNumber3MetroTextBox;
        private System.Windows.Forms.GroupBox LicenseGroupBox;
        private MetroFramework.Controls.MetroLabel TrialMessageMetroLabel;
        private MetroFramework.Controls.MetroButton LicenseMetroButton;
        private System.Windows.Forms.LinkLabel WebSiteLinkLabel;
        private MetroFramework.Controls.MetroTextBox SerialNumber4MetroTextBox;
    }
}
