using System;
using System.Linq;
using System.Windows.Forms;
using MetroFramework.Forms;

namespace JaltaTec
{
    /// <summary>
    /// Lists the active suppliers; the chosen one's id is handed back in SupplierIdSelected (0 when
    /// the dialog is closed without a choice).
    /// </summary>
    public partial class SupplierSearchForm : MetroForm
    {
        public long SupplierIdSelected;

        public SupplierSearchForm()
        {
            InitializeComponent();
        }

        private void SupplierSearchForm_Load(object sender, EventArgs e)
        {
            LoadEntityList();
        }

        private void LoadEntityList()
        {
            try
            {
                int statusid = HelperFunctions.GetStatusId("Active", "Status");
                string searchtext = txtSearch.Text.Trim();

                using (DataBaseEntities dbEFDataBase = new DataBaseEntities())
                {
                    SearchMetroGrid.DataSource = dbEFDataBase.Suppliers
                        .Where(t => t.StatusId == statusid
                            && (searchtext == string.Empty || t.Code.Contains(searchtext) || t.Name.Contains(searchtext)
                                || t.MobileNo.Contains(searchtext)))
                        .OrderBy(t => t.Name)
                        .Select(t => new { t.Code, t.Name, t.MobileNo, t.PhoneNo, t.ContactPerson, t.SuplierId })
                        .Take(100).ToList();
                }

                SearchMetroGrid.Columns["SuplierId"].Visible = false;
                SearchMetroGrid.Columns["Name"].Width = 250;
                HelperUIFunctions.SetGridStyle(SearchMetroGrid);
            }
            catch (Exception e2)
            {
                var methodName = "SupplierSearchForm LoadEntityList";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} " + "Error : {1} " + "Inner exception : {2} " + "StackTrace : {3} " + "Source : {4}"
                    , methodName, e2.Message, e2.InnerException, e2.StackTrace, e2.Source));
            }
        }

        private void SelectEntity()
        {
            if (SearchMetroGrid.CurrentRow == null)
                return;

            SupplierIdSelected = Convert.ToInt64(SearchMetroGrid.CurrentRow.Cells["SuplierId"].Value);
            this.Close();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            LoadEntityList();
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
                LoadEntityList();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            SelectEntity();
        }

        private void SearchMetroGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                SelectEntity();
        }

        private void SearchMetroGrid_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            HelperUIFunctions.SetRowNumbers(SearchMetroGrid, e);
        }
    }
}
