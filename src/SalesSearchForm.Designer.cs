namespace JaltaTec
{
    public partial class SalesSearchForm : MetroFramework.Forms.MetroForm
    {
        private System.ComponentModel.IContainer components = null;

        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroTextBox txtSearch;
        private MetroFramework.Controls.MetroButton btnSearch;
        private MetroFramework.Controls.MetroGrid SalesMetroGrid;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.txtSearch = new MetroFramework.Controls.MetroTextBox();
            this.btnSearch = new MetroFramework.Controls.MetroButton();
            this.SalesMetroGrid = new MetroFramework.Controls.MetroGrid();
            ((System.ComponentModel.ISupportInitialize)(this.SalesMetroGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(23, 72);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(48, 19);
            this.metroLabel1.Text = "Search";
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(90, 70);
            this.txtSearch.MaxLength = 255;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.PromptText = "Bill no, product, customer or sales person";
            this.txtSearch.Size = new System.Drawing.Size(300, 23);
            this.txtSearch.TabIndex = 0;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(406, 70);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseSelectable = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // SalesMetroGrid
            // 
            this.SalesMetroGrid.AllowUserToAddRows = false;
            this.SalesMetroGrid.AllowUserToDeleteRows = false;
            this.SalesMetroGrid.BackgroundColor = System.Drawing.Color.White;
            this.SalesMetroGrid.Location = new System.Drawing.Point(23, 108);
            this.SalesMetroGrid.Name = "SalesMetroGrid";
            this.SalesMetroGrid.ReadOnly = true;
            this.SalesMetroGrid.RowHeadersVisible = false;
            this.SalesMetroGrid.Size = new System.Drawing.Size(850, 400);
            this.SalesMetroGrid.TabIndex = 2;
            // 
            // SalesSearchForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = MetroFramework.Forms.MetroFormBorderStyle.FixedSingle;
            this.ClientSize = new System.Drawing.Size(900, 530);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.SalesMetroGrid);
            this.Name = "SalesSearchForm";
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Text = "Sales Search";
            this.Load += new System.EventHandler(this.SalesSearchForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.SalesMetroGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
