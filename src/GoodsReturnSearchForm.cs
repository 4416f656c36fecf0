using System;
using System.Linq;
using System.Windows.Forms;
using MetroFramework.Forms;

namespace JaltaTec
{
    /// <summary>
    /// Lists the saved goods returns; the chosen one's id is handed back in GoodsReturnMainIdSelected
    /// (0 when the dialog is closed without a choice).
    /// </summary>
    public partial class GoodsReturnSearchForm : MetroForm
    {
        public long GoodsReturnMainIdSelected;

        public GoodsReturnSearchForm()
        {
            InitializeComponent();
        }

        private void GoodsReturnSearchForm_Load(object sender, EventArgs e)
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
                    SearchMetroGrid.DataSource = dbEFDataBase.GoodsReturnMains
                        .Where(a => searchtext == string.Empty || a.SuplierName.Contains(searchtext)
                            || a.Description.Contains(searchtext))
                        .OrderByDescending(a => a.GoodsReturnMainId)
                        .Select(a => new { a.GoodsReturnMainId, a.SuplierName, a.Description, a.CreatedBy, a.CreatedDate })
                        .Take(100).ToList();
                }

                SearchMetroGrid.Columns["SuplierName"].Width = 250;
                HelperUIFunctions.SetGridStyle(SearchMetroGrid);
            }
            catch (Exception e2)
            {
                var methodName = "GoodsReturnSearchForm LoadEntityList";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} " + "Error : {1} " + "Inner exception : {2} " + "StackTrace : {3} " + "Source : {4}"
                    , methodName, e2.Message, e2.InnerException, e2.StackTrace, e2.Source));
            }
        }

        private void SelectEntity()
        {
            if (SearchMetroGrid.CurrentRow == null)
                return;

            GoodsReturnMainIdSelected = Convert.ToInt64(SearchMetroGrid.CurrentRow.Cells["GoodsReturnMainId"].Value);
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
