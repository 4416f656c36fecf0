using System;
using System.Linq;
using System.Windows.Forms;
using MetroFramework.Forms;

namespace JaltaTec
{
    /// <summary>
    /// Lists the saved discounts and offers (active and deactivated); the chosen one's id is handed
    /// back in DiscountMainIdSelected (0 when the dialog is closed without a choice).
    /// </summary>
    public partial class DiscountSearchForm : MetroForm
    {
        public long DiscountMainIdSelected;

        public DiscountSearchForm()
        {
            InitializeComponent();
        }

        private void DiscountSearchForm_Load(object sender, EventArgs e)
        {
            LoadEntityList();
        }

        private void LoadEntityList()
        {
            try
            {
                string searchtext = txtSearch.Text.Trim();

                using (DataBaseEntities dbEFDataBase = new DataBaseEntities())
                {
                    SearchMetroGrid.DataSource = (from a in dbEFDataBase.DiscountMains
                                                  join s in dbEFDataBase.Status on a.StatusId equals s.StatusId
                                                  where searchtext == string.Empty || a.Name.Contains(searchtext)
                                                      || a.Description.Contains(searchtext)
                                                  orderby a.DiscountMainId descending
                                                  select new
                                                  {
                                                      a.Name,
                                                      a.Description,
                                                      a.FromDate,
                                                      a.ToDate,
                                                      Status = s.Name,
                                                      a.DiscountMainId
                                                  }).Take(100).ToList();
                }

                SearchMetroGrid.Columns["DiscountMainId"].Visible = false;
                SearchMetroGrid.Columns["Name"].Width = 250;
                HelperUIFunctions.SetGridStyle(SearchMetroGrid);
            }
            catch (Exception e2)
            {
                var methodName = "DiscountSearchForm LoadEntityList";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} " + "Error : {1} " + "Inner exception : {2} " + "StackTrace : {3} " + "Source : {4}"
                    , methodName, e2.Message, e2.InnerException, e2.StackTrace, e2.Source));
            }
        }

        private void SelectEntity()
        {
            if (SearchMetroGrid.CurrentRow == null)
                return;

            DiscountMainIdSelected = Convert.ToInt64(SearchMetroGrid.CurrentRow.Cells["DiscountMainId"].Value);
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
