using System;
using System.Collections;
using System.Windows.Forms;
using MetroFramework.Forms;

namespace JaltaTec
{
    /// <summary>
    /// The one pattern of the search dialogs: a search box, a grid of the first 100 rows the screen's
    /// query finds for it, and Select (or a double click) to hand the chosen row's key back. Each
    /// dialog gives its query in FindRows, its key column and where the key goes in KeySelected.
    /// </summary>
    public partial class SearchForm : MetroForm
    {
        #region Variables
        // The column holding a row's key, whether it shows, and the column made wide.
        protected string KeyColumn, WideColumn;
        protected bool HideKey;
        #endregion
        #region Methods
        /// <summary>
        /// The screen's own query: the rows that match the search text.
        /// </summary>
        protected virtual IList FindRows(DataBaseEntities db, string searchtext)
        {
            return null;
        }

        /// <summary>
        /// Hands the chosen row's key to the screen's own field.
        /// </summary>
        protected virtual void KeySelected(long id)
        {
        }

        private void LoadEntityList()
        {
            try
            {
                string searchtext = txtSearch.Text.Trim();

                using (DataBaseEntities dbEFDataBase = new DataBaseEntities())
                {
                    SearchMetroGrid.DataSource = FindRows(dbEFDataBase, searchtext);
                }

                SearchMetroGrid.Columns[KeyColumn].Visible = !HideKey;
                SearchMetroGrid.Columns[WideColumn].Width = 250;
                HelperUIFunctions.SetGridStyle(SearchMetroGrid);
            }
            catch (Exception e2)
            {
                var methodName = Name + " LoadEntityList";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} " + "Error : {1} " + "Inner exception : {2} " + "StackTrace : {3} " + "Source : {4}"
                    , methodName, e2.Message, e2.InnerException, e2.StackTrace, e2.Source));
            }
        }

        private void SelectEntity()
        {
            if (SearchMetroGrid.CurrentRow == null)
                return;

            KeySelected(Convert.ToInt64(SearchMetroGrid.CurrentRow.Cells[KeyColumn].Value));
            this.Close();
        }
        #endregion
        #region Events
        public SearchForm()
        {
            InitializeComponent();
        }

        private void SearchForm_Load(object sender, EventArgs e)
        {
            LoadEntityList();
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
        #endregion
    }
}
