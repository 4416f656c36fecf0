namespace JaltaTec
{
    partial class JaltaTecMDI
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JaltaTecMDI));
            this.MainStatusStrip = new System.Windows.Forms.StatusStrip();
            this.LoggedInMessageToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.mainMenuRibbon = new System.Windows.Forms.Ribbon();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.MainStatusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainStatusStrip
            // 
            this.MainStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LoggedInMessageToolStripStatusLabel});
            this.MainStatusStrip.Location = new System.Drawing.Point(0, 690);
            this.MainStatusStrip.Name = "MainStatusStrip";
            this.MainStatusStrip.Size = new System.Drawing.Size(1055, 22);
            this.MainStatusStrip.TabIndex = 1;
            // 
            // LoggedInMessageToolStripStatusLabel
            // 
            this.LoggedInMessageToolStripStatusLabel.Name = "LoggedInMessageToolStripStatusLabel";
            this.LoggedInMessageToolStripStatusLabel.Size = new System.Drawing.Size(83, 17);
            this.LoggedInMessageToolStripStatusLabel.Text = "Logged in as : ";
            // 
            // mainMenuRibbon
            // 
            this.mainMenuRibbon.BorderMode = System.Windows.Forms.RibbonWindowMode.InsideWindow;
            this.mainMenuRibbon.CaptionBarVisible = false;
            this.mainMenuRibbon.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mainMenuRibbon.Location = new System.Drawing.Point(0, 0);
            this.mainMenuRibbon.Minimized = false;
            this.mainMenuRibbon.Name = "mainMenuRibbon";
            this.mainMenuRibbon.OrbDropDown.BorderRoundness = 8;
            this.mainMenuRibbon.OrbDropDown.Location = new System.Drawing.Point(0, 0);
            this.mainMenuRibbon.OrbDropDown.Name = "";
            this.mainMenuRibbon.OrbDropDown.Size = new System.Drawing.Size(527, 447);
            this.mainMenuRibbon.OrbDropDown.TabIndex = 0;
            this.mainMenuRibbon.OrbStyle = System.Windows.Forms.RibbonOrbStyle.Office_2010;
            this.mainMenuRibbon.OrbVisible = false;
            this.mainMenuRibbon.RibbonTabFont = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mainMenuRibbon.Size = new System.Drawing.Size(1055, 59);
            this.mainMenuRibbon.TabIndex = 3;
            this.mainMenuRibbon.TabsMargin = new System.Windows.Forms.Padding(12, 2, 20, 0);
            this.mainMenuRibbon.TabSpacing = 3;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Enabled = false;
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1055, 24);
            this.menuStrip1.TabIndex = 5;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            // 
            // JaltaTecMDI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1055, 712);
            this.Controls.Add(this.mainMenuRibbon);
            this.Controls.Add(this.MainStatusStrip);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "JaltaTecMDI";
            this.Text = "Cashier Point 1.0";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.JaltaTecMDI_FormClosing);
            this.Load += new System.EventHandler(this.JaltaTecMDI_Load);
            this.MainStatusStrip.ResumeLayout(false);
            this.MainStatusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.StatusStrip MainStatusStrip;
        private System.Windows.Forms.ToolStripStatusLabel LoggedInMessageToolStripStatusLabel;
        private System.Windows.Forms.Ribbon mainMenuRibbon;
        private System.Windows.Forms.MenuStrip menuStrip1;
    }
}
