using System;
using System.Windows.Forms;
using MetroFramework.Forms;

namespace JaltaTec
{
    /// <summary>
    /// Lists the bills (sales, returns and exchanges) that GetSalesData finds for a keyword: a bill number, or
    /// part of a product's code or name, a customer's name or mobile number, or the sales person.
    /// </summary>
    public partial class SalesSearchForm : MetroForm
    {
        public SalesSearchForm()
        {
            InitializeComponent();
        }

        private void LoadSalesList()
        {
            try
            {
                SalesMetroGrid.DataSource = HelperDBAccess.GetSalesData(txtSearch.Text.Trim()).Tables[0];
                SalesMetroGrid.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                SalesMetroGrid.Columns["BillDate"].DefaultCellStyle.Format = "dd-MM-yyyy HH:mm";
                SalesMetroGrid.Columns["BillDate"].Width = 120;
                HelperUIFunctions.SetGridStyleEnquiryScreens(SalesMetroGrid);
            }
            catch (Exception ex)
            {
                string function = " SalesSearchForm LoadSalesList ";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}", function
                                   , ex.Message, ex.InnerException, ex.StackTrace, ex.Source));
            }
        }

        private void SalesSearchForm_Load(object sender, EventArgs e)
        {
            LoadSalesList();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            LoadSalesList();
        }
    }
}
