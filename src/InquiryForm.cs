using MetroFramework.Forms;
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace JaltaTec
{
    /// <summary>
    /// The one pattern of the inquiry screens: a selection (supplier, product code, a day or a date
    /// range), a Show button, a grid filled from the screen's query and a line of totals. Each screen
    /// says which selection it uses and gives its query in ShowRows.
    /// </summary>
    public partial class InquiryForm : MetroForm
    {
        #region Variables
        // The product of the code entered, found when Show is clicked.
        protected long SelectedProductId;
        // The selection the screen uses (kept here: a control's Visible reads false until the form shows).
        private bool useSupplier, useProduct, useToDate;
        #endregion
        #region Methods
        /// <summary>
        /// The screen's own query: fills the grid (FillGrid) and the totals (SetTotal).
        /// </summary>
        protected virtual void ShowRows(DataBaseEntities db)
        {
        }

        protected void SetSelection(bool supplier = false, bool product = false, bool from = false, bool to = false)
        {
            useSupplier = supplier;
            useProduct = product;
            useToDate = to;
            SupplierMetroLabel.Visible = comSupplier.Visible = supplier;
            ProductMetroLabel.Visible = ProductCodeMetroTextBox.Visible = product;
            FromMetroLabel.Visible = FromDateMetroDateTime.Visible = from;
            ToMetroLabel.Visible = ToDateMetroDateTime.Visible = to;
        }

        protected long SelectedSupplierId
        {
            get { return Convert.ToInt64(comSupplier.SelectedValue); }
        }

        protected DateTime FromDate
        {
            get { return FromDateMetroDateTime.Value.Date; }
        }

        // The day after the last day asked for, so that a sale at any time of that day counts.
        protected DateTime ToDateNext
        {
            get { return (useToDate ? ToDateMetroDateTime.Value : FromDateMetroDateTime.Value).Date.AddDays(1); }
        }

        /// <summary>
        /// Shows the rows; with column names, only those columns and in that order. Amounts are
        /// right-aligned with two decimals.
        /// </summary>
        protected void FillGrid(IList rows, params string[] columns)
        {
            ListMetroGrid.Columns.Clear();
            ListMetroGrid.AutoGenerateColumns = columns.Length == 0;
            foreach (string name in columns)
                ListMetroGrid.Columns.Add(new DataGridViewTextBoxColumn { Name = name, HeaderText = name, DataPropertyName = name });
            ListMetroGrid.DataSource = rows;
            PropertyDescriptorCollection fields = ListBindingHelper.GetListItemProperties(rows);
            foreach (DataGridViewColumn column in ListMetroGrid.Columns)
            {
                Type type = fields.Find(column.DataPropertyName, false).PropertyType;
                if ((Nullable.GetUnderlyingType(type) ?? type) == typeof(decimal))
                {
                    column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    column.DefaultCellStyle.Format = "#,##,##0.00";
                }
            }
            HelperUIFunctions.SetGridStyleEnquiryScreens(ListMetroGrid);
            ListMetroGrid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        protected void SetTotal(string text)
        {
            TotalMetroLabel.Text = text;
        }

        private bool ValidData()
        {
            if (useSupplier && comSupplier.SelectedValue == null)
            {
                MessageBox.Show("Please select the supplier.", "Message");
                return false;
            }
            if (useProduct)
            {
                SelectedProductId = HelperFunctions.FindProduct(ProductCodeMetroTextBox.Text.Trim());
                if (SelectedProductId <= 0)
                {
                    MessageBox.Show("Product does not exists.", "Message");
                    return false;
                }
            }
            if (useToDate && FromDateMetroDateTime.Value.Date > ToDateMetroDateTime.Value.Date)
            {
                MessageBox.Show("From date should not be after To date.", "Message");
                return false;
            }
            return true;
        }

        protected virtual void formLoadSettings()
        {
            try
            {
                this.WindowState = FormWindowState.Maximized;
                FromDateMetroDateTime.Value = DateTime.Today;
                ToDateMetroDateTime.Value = DateTime.Today;
                if (useSupplier)
                {
                    using (DataBaseEntities db = new DataBaseEntities())
                    {
                        comSupplier.DisplayMember = "Name";
                        comSupplier.ValueMember = "SuplierId";
                        comSupplier.DataSource = db.Suppliers.OrderBy(t => t.Name).Select(t => new { t.SuplierId, t.Name }).ToList();
                        comSupplier.SelectedIndex = -1;
                    }
                }
            }
            catch (Exception ex)
            {
                string str = Name + " formLoadSettings";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}", new object[] { str, ex.Message, ex.InnerException, ex.StackTrace, ex.Source }));
            }
        }
        #endregion
        #region Events
        public InquiryForm()
        {
            InitializeComponent();
        }

        private void InquiryForm_Load(object sender, EventArgs e)
        {
            formLoadSettings();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ValidData())
                    return;
                using (DataBaseEntities db = new DataBaseEntities())
                {
                    ShowRows(db);
                }
            }
            catch (Exception ex)
            {
                string str = Name + " btnShow_Click";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}", new object[] { str, ex.Message, ex.InnerException, ex.StackTrace, ex.Source }));
            }
        }

        private void ListMetroGrid_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            HelperUIFunctions.SetRowNumbers(ListMetroGrid, e);
        }
        #endregion
    }
}
