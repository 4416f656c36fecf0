/*
 * A maximized window searches supplier goods receipts and drills down from a receipt to its
 * product lines and then to one product's sales and purchase history. Search text from the box or
 * the Enter key goes to LoadEntityList, which fills the top grid. Changing the selection there
 * runs viewEntity, which fills the line grid and its totals. The Sales button on a line runs the
 * three product queries and then shows the overlay group box. Every query is SQL text sent to
 * HelperDBAccess.GetDataSet, and grid columns are sized by position, so each query's column order
 * must match the indexes used after it.
 */
using MetroFramework;
using MetroFramework.Forms;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace JaltaTec
{
    /// <summary>
    /// Form class holding the designer-built controls and the query and display methods that fill
    /// them.
    /// </summary>
    public class SupplierReceiptsForm : MetroForm
    {
        /// <summary>
        /// Designer container that owns the two binding sources, and Dispose releases it.
        /// </summary>
        private IContainer components;

        private GroupBox groupBox1;

        /// <summary>
        /// Top grid with one row per goods receipt found by the search, filled by LoadEntityList.
        /// </summary>
        private MetroFramework.Controls.MetroGrid ListmetroGrid;

        private MetroFramework.Controls.MetroButton btnSearch;

        private MetroFramework.Controls.MetroTextBox txtSearch;

        /// <summary>
        /// Typed to Supplier in InitializeComponent; none of the shown methods read it.
        /// </summary>
        private BindingSource dataBindingSource;

        private GroupBox ResultGroupBox;

        /// <summary>
        /// Product lines of the selected receipt, plus the appended Sales button column.
        /// </summary>
        private MetroFramework.Controls.MetroGrid ListResultMetroGrid;

        /// <summary>
        /// Typed to GoodsReceiptTransaction at design time, then given the product rows in
        /// viewEntityProduct.
        /// </summary>
        private BindingSource dataTransactionBindingSource;

        /// <summary>
        /// Overlay placed over the other panels, hidden at startup and shown only after a Sales
        /// button click.
        /// </summary>
        private GroupBox SalesAndReceiptsGroupBox;

        private MetroFramework.Controls.MetroGrid ListReceiptsMetroGrid;

        private MetroFramework.Controls.MetroGrid ListSalesMetroGrid;

        private MetroFramework.Controls.MetroButton CloseMetroButton;

        private MetroFramework.Controls.MetroGrid ListProductDetailsMetroGrid;

        private Label label3;

        private Label label2;

        private Label label1;

        private GroupBox groupBox3;

        /// <summary>
        /// Single-row totals for the selected receipt, filled by viewEntity.
        /// </summary>
        private MetroFramework.Controls.MetroGrid ListTotalMetroGrid;

        private GroupBox TotalGRNGroupBox;

        /// <summary>
        /// Single-row sales and purchase quantity totals for one product, filled by
        /// viewEntityProduct.
        /// </summary>
        private MetroFramework.Controls.MetroGrid ListTotalSalesPurchasemetroGrid;

        /// <summary>
        /// Called from the Load handler; a failure is only logged, so the form stays at its
        /// designed size.
        /// </summary>
        private void formLoadSettings()
        {
            try
            {
                // Paired with the FormClosing handler, which puts the state back to Normal.
                base.WindowState = FormWindowState.Maximized;
            }
            catch (Exception ex)
            {
                string str = "SupplierReceiptsForm formLoadSettings";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}", new object[] { str, ex.Message, ex.InnerException, ex.StackTrace, ex.Source }));
            }
        }

        private void LoadEntityList()
        {
            try
            {
                try
                {
                    string str = string.Empty;
                    // The inner query joins lines to receipts, suppliers and products, and numbers
                    // each receipt's lines with row_number. The outer query keeps only roworder 1,
                    // which gives one row per receipt. The top 100 limit applies to the joined
                    // line rows inside, before that filter.
                    str = string.Format("Select GoodsReceiptMainId, SuplierName,ContactNo,Code,LongName, SupplierBillNumber,PaymentStatus,CreatedDate,CreatedBy,ProductId from (Select top 100 a.GoodsReceiptMainId, b.SuplierName,a.Code,d.Name, d.LongName, b.SupplierBillNumber,a.CreatedDate,a.CreatedBy,a.ProductId," +
                                        "Isnull(c.MobileNo,'')+','+IsNull(c.PhoneNo,'') AS ContactNo,row_number() over(partition by a.GoodsReceiptMainId order by a.GoodsReceiptMainId desc) as roworder,(Select Name From Status Where StatusId=b.PaymentstatusId) As PaymentStatus from GoodsReceiptTransaction a inner join GoodsReceiptMain b on a.GoodsReceiptMainId=b.GoodsReceiptMainId inner join Supplier c on b.SuplierId=c.SuplierId inner join Product d on a.ProductId=d.ProductId",
                        new object[0]);
                    // Doubling single quotes keeps the text inside the SQL literal; for example
                    // O'Neil becomes O''Neil. Empty text gives '%%', which matches any non-null
                    // value.
                    string search = txtSearch.Text.Trim().Replace("'", "''");
                    // The same search text fills all four LIKE patterns, so a match on supplier
                    // name, product name, long name or code includes the receipt. The closing
                    // parenthesis here ends the inner query opened in the first fragment.
                    str = string.Format(" {0} Where  b.SuplierName like '%{1}%' OR  a.Name like '%{2}%' OR  d.LongName like '%{3}%'   " +
                           "OR a.Code like '%{4}%') As GoodsReceipts Where roworder=1  Order by GoodsReceiptMainId Desc    ", str, search, search, search, search);
                    DataSet dataSet = HelperDBAccess.GetDataSet(str, "DataSearch");
                    // Clearing first lets the grid rebuild its columns from the new table instead
                    // of keeping those from an earlier search.
                    ListmetroGrid.Columns.Clear();
                    ListmetroGrid.RowHeadersVisible = true;
                    ListmetroGrid.RowHeadersWidth = 55;
                    ListmetroGrid.DataSource = dataSet.Tables[0];
                    // Indexes follow the select list: 0 receipt id, 1 supplier, 2 contact, 3 code,
                    // 4 long name, 5 bill number, 6 payment status, 7 created date. CreatedBy and
                    // ProductId keep their default widths.
                    ListmetroGrid.Columns[0].Width = 50;
                    ListmetroGrid.Columns[1].Width = 200;
                    ListmetroGrid.Columns[2].Width = 150;
                    ListmetroGrid.Columns[3].Width = 100;
                    ListmetroGrid.Columns[4].Width = 330;
                    ListmetroGrid.Columns[5].Width = 130;
                    ListmetroGrid.Columns[6].Width = 100;
                    ListmetroGrid.Columns[7].Width = 100;
                    HelperUIFunctions.SetGridStyle(ListmetroGrid);
                }
                catch (Exception ex)
                {
                    // The inner catch logs the error and shows it to the user. The outer catch
                    // below runs only if that handling itself throws, and it only logs.
                    string str = " SupplierReceiptsForm SearchEntityList";
                    HelperDBAccess.WriteErrorLog(string.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}", new object[] { str, ex.Message, ex.InnerException, ex.StackTrace, ex.Source }));
                    MessageBox.Show(ex.Message, "Message");
                }
            }
            catch (Exception ex)
            {
                string str = "SupplierReceiptsForm LoadEntityList";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}", new object[] { str, ex.Message, ex.InnerException, ex.StackTrace, ex.Source }));
            }
        }

        /// <summary>
        /// Runs on every selection change of the top grid and reloads both the line grid and the
        /// totals grid for the current receipt.
        /// </summary>
        private void viewEntity()
        {
            try
            {
                long num = 0L;
                // With no current row the id is 0, so both queries come back empty but still carry
                // their columns. An id outside the Int32 range throws in Convert.ToInt32, and the
                // catch below logs it.
                num = ListmetroGrid.CurrentRow == null ? 0 : Convert.ToInt32(ListmetroGrid.CurrentRow.Cells["GoodsReceiptMainId"].Value);
                string str = string.Empty;
                str = string.Format("Select D.Code,d.Name,d.LongName,d.CurrentStock,a.Quantity As PurchaseQty,a.NetRate AS CostPrice,d.MRP As MRP,a.ProductId from GoodsReceiptTransaction a inner join GoodsReceiptMain b on a.GoodsReceiptMainId=b.GoodsReceiptMainId inner join Supplier c on b.SuplierId=c.SuplierId inner join Product d on a.ProductId=d.ProductId", Array.Empty<object>());
                str = string.Format(" {0} Where a.GoodsReceiptMainId={1} ", str, num.ToString());
                str = string.Format(" {0} Order by C.Name", str);
                DataSet dataSet = HelperDBAccess.GetDataSet(str, "SupplierProducts");
                ListResultMetroGrid.Columns.Clear();
                ListResultMetroGrid.RowHeadersVisible = true;
                ListResultMetroGrid.RowHeadersWidth = 55;
                ListResultMetroGrid.DataSource = dataSet.Tables[0];
                // Positions follow the select list: Code, Name, LongName, CurrentStock,
                // PurchaseQty, CostPrice, MRP, ProductId. The four numeric columns, 3 to 6, are
                // right-aligned.
                ListResultMetroGrid.Columns[0].Width = 110;
                ListResultMetroGrid.Columns[1].Width = 150;
                ListResultMetroGrid.Columns[2].Width = 300;
                ListResultMetroGrid.Columns[3].Width = 80;
                ListResultMetroGrid.Columns[4].Width = 80;
                ListResultMetroGrid.Columns[5].Width = 80;
                ListResultMetroGrid.Columns[6].Width = 80;
                ListResultMetroGrid.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                ListResultMetroGrid.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                ListResultMetroGrid.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                ListResultMetroGrid.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                HelperUIFunctions.SetGridStyle(ListResultMetroGrid);
                // Columns.Clear above has removed the button column, so it is appended after the
                // bound columns on each reload. ListResultMetroGrid_CellContentClick reacts to
                // clicks in it by its name "Sales".
                if (!ListResultMetroGrid.Columns.Contains("Sales"))
                {
                    DataGridViewButtonColumn dataGridViewButtonColumn = new DataGridViewButtonColumn();
                    dataGridViewButtonColumn.HeaderText = "Sales";
                    dataGridViewButtonColumn.Text = "Sales";
                    dataGridViewButtonColumn.Name = "Sales";
                    dataGridViewButtonColumn.Width = 40;
                    dataGridViewButtonColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dataGridViewButtonColumn.UseColumnTextForButtonValue = true;
                    ListResultMetroGrid.Columns.Add(dataGridViewButtonColumn);
                }
                string str1 = string.Empty;
                // Sums one receipt into a single row. CurrentStockValue multiplies each line's
                // product stock by that line's net rate, with null rates treated as 0. For
                // example, stock 10 at rate 5 plus stock 4 at rate 2.5 gives 60.
                str1 = string.Format("Select Sum(d.CurrentStock) As CurrentStock,Sum(a.Quantity) As PurchaseQty,Sum(IsNull(a.NetAmount,0)) As Amount,Sum(d.CurrentStock*IsNull(a.NetRate,0)) As CurrentStockValue from GoodsReceiptTransaction a inner join GoodsReceiptMain b on a.GoodsReceiptMainId=b.GoodsReceiptMainId inner join Supplier c on b.SuplierId=c.SuplierId inner join Product d on a.ProductId=d.ProductId", Array.Empty<object>());
                str1 = string.Format(" {0} Where a.GoodsReceiptMainId={1} ", str1, num.ToString());
                DataSet dataSet2 = HelperDBAccess.GetDataSet(str1, "GRNTotal");
                ListTotalMetroGrid.Columns.Clear();
                ListTotalMetroGrid.DataSource = dataSet2.Tables[0];
                // Only the first three columns get fixed widths, but all four are right-aligned
                // and use the same numeric format.
                ListTotalMetroGrid.Columns[0].Width = 100;
                ListTotalMetroGrid.Columns[1].Width = 100;
                ListTotalMetroGrid.Columns[2].Width = 100;
                ListTotalMetroGrid.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                ListTotalMetroGrid.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                ListTotalMetroGrid.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                ListTotalMetroGrid.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                ListTotalMetroGrid.Columns[0].DefaultCellStyle.Format = "#,##,##0.00";
                ListTotalMetroGrid.Columns[1].DefaultCellStyle.Format = "#,##,##0.00";
                ListTotalMetroGrid.Columns[2].DefaultCellStyle.Format = "#,##,##0.00";
                ListTotalMetroGrid.Columns[3].DefaultCellStyle.Format = "#,##,##0.00";
                HelperUIFunctions.SetGridStyle(ListTotalMetroGrid);
            }
            catch (Exception ex)
            {
                string str = "SupplierReceiptsForm viewEntity";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}", new object[] { str, ex.Message, ex.InnerException, ex.StackTrace, ex.Source }));
            }
        }

        /// <summary>
        /// Fills the product row and the sales-versus-purchase totals on the overlay for one
        /// product id taken from a line's ProductId cell.
        /// </summary>
        private void viewEntityProduct(long productid)
        {
            try
            {
                string str = string.Empty;
                // The inner join to Category returns the product only when its CategoryId has a
                // matching Category row.
                str = string.Format("Select a.Code,a.Name,a.LongName,a.CurrentStock,a.CostPrice,a.SellingPrice,a.MRP,a.CreatedDate,a.CreatedBy As CreatedBy from Product a inner join Category b on a.CategoryId = b.CategoryId ", Array.Empty<object>());
                str = string.Format(" {0} Where a.ProductId={1} ", str, productid.ToString());
                DataSet dataSet = HelperDBAccess.GetDataSet(str, "Product");
                dataTransactionBindingSource.DataSource = dataSet.Tables[0].Rows;
                ListProductDetailsMetroGrid.Columns.Clear();
                ListProductDetailsMetroGrid.DataSource = dataSet.Tables[0];
                ListProductDetailsMetroGrid.Columns[0].Width = 110;
                ListProductDetailsMetroGrid.Columns[1].Width = 150;
                ListProductDetailsMetroGrid.Columns[2].Width = 300;
                ListProductDetailsMetroGrid.Columns[3].Width = 80;
                ListProductDetailsMetroGrid.Columns[4].Width = 80;
                ListProductDetailsMetroGrid.Columns[5].Width = 80;
                ListProductDetailsMetroGrid.Columns[6].Width = 80;
                ListProductDetailsMetroGrid.Columns[7].Width = 110;
                ListProductDetailsMetroGrid.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                ListProductDetailsMetroGrid.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                ListProductDetailsMetroGrid.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                ListProductDetailsMetroGrid.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                HelperUIFunctions.SetGridStyle(ListProductDetailsMetroGrid);
                string str1 = string.Empty;
                // Each scalar subquery yields one value, so the result is a single row with
                // SalesQuantity and PurchaseQuantity. For example, two sales of 3 and 2 give 5. A
                // product with no rows in a table gets NULL for that sum.
                str1 = string.Format("Select (Select Sum(Quantity) As SalesQuantity from SalesTransaction Where ProductId={0}) AS SalesQuantity,",
                        productid.ToString());
                str1 = string.Format(" {0} (Select Sum(Quantity) As PurchaseQty from GoodsReceiptTransaction Where ProductId={1}) AS PurchaseQuantity ",
                str1, productid.ToString());
                DataSet dataSet2 = HelperDBAccess.GetDataSet(str1, "Product");
                ListTotalSalesPurchasemetroGrid.Columns.Clear();
                HelperUIFunctions.SetGridStyle(ListTotalSalesPurchasemetroGrid);
                ListTotalSalesPurchasemetroGrid.DataSource = dataSet2.Tables[0];
                ListTotalSalesPurchasemetroGrid.Columns[0].Width = 100;
                ListTotalSalesPurchasemetroGrid.Columns[1].Width = 100;
                ListTotalSalesPurchasemetroGrid.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                ListTotalSalesPurchasemetroGrid.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            catch (Exception ex)
            {
                string str = "SupplierReceiptsForm viewEntityProduct";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}", new object[] { str, ex.Message, ex.InnerException, ex.StackTrace, ex.Source }));
            }
        }

        /// <summary>
        /// Lists every sales line for the product, newest first, into the overlay's sales grid.
        /// </summary>
        private void viewEntitySales(long productid)
        {
            try
            {
                string str = string.Empty;
                str = string.Format("Select b.Code,b.Name,b.LongName,a.SellingPrice,a.Quantity,a.CreatedDate,a.CreatedBy As CreatedBy from SalesTransaction a inner join Product b on a.ProductId=b.ProductId inner join Category c on c.CategoryId = b.CategoryId ", Array.Empty<object>());
                str = string.Format(" {0} Where a.ProductId={1} ", str, productid.ToString());
                str = string.Format(" {0} Order by a.CreatedDate Desc", str);
                DataSet dataSet = HelperDBAccess.GetDataSet(str, "ProductSales");
                ListSalesMetroGrid.Columns.Clear();
                ListSalesMetroGrid.DataSource = dataSet.Tables[0];
                // Positions follow the select list: Code, Name, LongName, SellingPrice, Quantity,
                // CreatedDate, CreatedBy. Price and quantity are right-aligned.
                ListSalesMetroGrid.Columns[0].Width = 110;
                ListSalesMetroGrid.Columns[1].Width = 150;
                ListSalesMetroGrid.Columns[2].Width = 300;
                ListSalesMetroGrid.Columns[3].Width = 80;
                ListSalesMetroGrid.Columns[4].Width = 80;
                ListSalesMetroGrid.Columns[5].Width = 110;
                ListSalesMetroGrid.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                ListSalesMetroGrid.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                HelperUIFunctions.SetGridStyle(ListSalesMetroGrid);
            }
            catch (Exception ex)
            {
                string str = "SupplierReceiptsForm viewEntitySales";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}", new object[] { str, ex.Message, ex.InnerException, ex.StackTrace, ex.Source }));
            }
        }

        /// <summary>
        /// Lists every goods receipt line for the product across all suppliers, newest first, with
        /// the supplier name from the joined Supplier row.
        /// </summary>
        private void viewEntityReceipts(long productid)
        {
            try
            {
                string str = string.Empty;
                str = string.Format("Select D.Code,d.Name,d.LongName,a.Quantity As PurchaseQty,a.NetRate AS CostPrice,a.CreatedBy,a.CreatedDate,c.Name As Supplier,d.ProductId from GoodsReceiptTransaction a inner join GoodsReceiptMain b on a.GoodsReceiptMainId=b.GoodsReceiptMainId inner join Supplier c on b.SuplierId=c.SuplierId inner join Product d on a.ProductId=d.ProductId", Array.Empty<object>());
                str = string.Format(" {0} Where a.productid={1} ", str, productid.ToString());
                str = string.Format(" {0} Order by a.CreatedDate Desc", str);
                DataSet dataSet = HelperDBAccess.GetDataSet(str, "ProductReceipts");
                ListReceiptsMetroGrid.Columns.Clear();
                HelperUIFunctions.SetGridStyle(ListReceiptsMetroGrid);
                ListReceiptsMetroGrid.DataSource = dataSet.Tables[0];
                // Positions follow the select list: Code, Name, LongName, PurchaseQty, CostPrice,
                // CreatedBy, CreatedDate, Supplier, ProductId. The last column keeps its default
                // width.
                ListReceiptsMetroGrid.Columns[0].Width = 110;
                ListReceiptsMetroGrid.Columns[1].Width = 150;
                ListReceiptsMetroGrid.Columns[2].Width = 300;
                ListReceiptsMetroGrid.Columns[3].Width = 80;
                ListReceiptsMetroGrid.Columns[4].Width = 80;
                ListReceiptsMetroGrid.Columns[5].Width = 80;
                ListReceiptsMetroGrid.Columns[6].Width = 110;
                ListReceiptsMetroGrid.Columns[7].Width = 140;
                ListReceiptsMetroGrid.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                ListReceiptsMetroGrid.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            catch (Exception ex)
            {
                string str = "SupplierReceiptsForm viewEntityReceipts";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}", new object[] { str, ex.Message, ex.InnerException, ex.StackTrace, ex.Source }));
            }
        }

        public SupplierReceiptsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Resets the maximized state set in formLoadSettings when the form closes.
        /// </summary>
        private void SupplierReceiptsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            base.WindowState = FormWindowState.Normal;
        }

        private void SupplierReceiptsForm_Load(object sender, EventArgs e)
        {
            formLoadSettings();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            LoadEntityList();
        }

        /// <summary>
        /// Fires on every change of the current cell or row, including the one raised when
        /// LoadEntityList binds new data.
        /// </summary>
        private void ListmetroGrid_SelectionChanged(object sender, EventArgs e)
        {
            viewEntity();
        }

        private void ListResultMetroGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dataGridView = (DataGridView)sender;
            // The header row has index -1, so the RowIndex test skips clicks on column headers.
            if (dataGridView.Columns[e.ColumnIndex] is DataGridViewButtonColumn && e.RowIndex >= 0)
            {
                long productid = 0L;
                // The product id comes from the grid's current row and not from e.RowIndex. The
                // value goes through Convert.ToInt32 before being widened to long.
                productid = Convert.ToInt32(ListResultMetroGrid.CurrentRow.Cells["ProductId"].Value);
                if (dataGridView.Columns[e.ColumnIndex].Name.ToUpper() == "SALES")
                {
                    // All three panes are loaded before the overlay is raised, so it never shows
                    // data from an earlier product.
                    viewEntityProduct(productid);
                    viewEntitySales(productid);
                    viewEntityReceipts(productid);
                    SalesAndReceiptsGroupBox.BringToFront();
                    SalesAndReceiptsGroupBox.Visible = true;
                }
            }
        }

        private void CloseMetroButton_Click(object sender, EventArgs e)
        {
            // Only hides the overlay; its grids keep their data until the next Sales click reloads
            // them.
            SalesAndReceiptsGroupBox.Visible = false;
        }

        /// <summary>
        /// Wired to the totals grid in InitializeComponent but does nothing, so that grid shows no
        /// row numbers.
        /// </summary>
        private void ListTotalMetroGrid_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
        }
        /// <summary>
        /// Writes a 1-based row number into the header cell; row index 0 shows "1". The comparison
        /// skips the assignment when the text is already correct, so each paint does not set the
        /// same value again.
        /// </summary>
        private void ListResultMetroGrid_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            string str = string.Format("{0}", e.RowIndex + 1);
            if (ListResultMetroGrid.Rows[e.RowIndex].HeaderCell.Value == null || str != ListResultMetroGrid.Rows[e.RowIndex].HeaderCell.Value.ToString())
            {
                ListResultMetroGrid.Rows[e.RowIndex].HeaderCell.Value = str;
            }
        }

        /// <summary>
        /// Same row numbering as the product line grid, for the receipt list, whose headers are
        /// made visible 55 pixels wide in LoadEntityList.
        /// </summary>
        private void ListmetroGrid_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            string str = string.Format("{0}", e.RowIndex + 1);
            if (ListmetroGrid.Rows[e.RowIndex].HeaderCell.Value == null || str != ListmetroGrid.Rows[e.RowIndex].HeaderCell.Value.ToString())
            {
                ListmetroGrid.Rows[e.RowIndex].HeaderCell.Value = str;
            }
        }
        /// <summary>
        /// Enter in the search box runs the same search as the Search button.
        /// </summary>
        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                LoadEntityList();
            }
        }

        /// <summary>
        /// Disposes the designer container, and the binding sources with it, before the base form
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the three panels: search on top, receipt lines with totals below, and the hidden
        /// sales overlay added first so it sits above the others when shown. It gives every grid
        /// the same header and cell colours and wires the click, key, selection, paint, load and
        /// closing handlers the methods above depend on.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            groupBox1 = new GroupBox();
            SalesAndReceiptsGroupBox = new GroupBox();
            TotalGRNGroupBox = new GroupBox();
            ListTotalSalesPurchasemetroGrid = new MetroFramework.Controls.MetroGrid();
            label3 = new Label();
            label2 = new Label();
            label1 = new Label();
            ListProductDetailsMetroGrid = new MetroFramework.Controls.MetroGrid();
            CloseMetroButton = new MetroFramework.Controls.MetroButton();
            ListReceiptsMetroGrid = new MetroFramework.Controls.MetroGrid();
            ListSalesMetroGrid = new MetroFramework.Controls.MetroGrid();
            ListmetroGrid = new MetroFramework.Controls.MetroGrid();
            btnSearch = new MetroFramework.Controls.MetroButton();
            txtSearch = new MetroFramework.Controls.MetroTextBox();
            dataBindingSource = new BindingSource(components);
            ResultGroupBox = new GroupBox();
            groupBox3 = new GroupBox();
            ListTotalMetroGrid = new MetroFramework.Controls.MetroGrid();
            ListResultMetroGrid = new MetroFramework.Controls.MetroGrid();
            dataTransactionBindingSource = new BindingSource(components);
            groupBox1.SuspendLayout();
            SalesAndReceiptsGroupBox.SuspendLayout();
            TotalGRNGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ListTotalSalesPurchasemetroGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ListProductDetailsMetroGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ListReceiptsMetroGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ListSalesMetroGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ListmetroGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataBindingSource).BeginInit();
            ResultGroupBox.SuspendLayout();
            groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ListTotalMetroGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ListResultMetroGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataTransactionBindingSource).BeginInit();
            SuspendLayout();
            groupBox1.Controls.Add(ListmetroGrid);
            groupBox1.Controls.Add(btnSearch);
            groupBox1.Controls.Add(txtSearch);
            groupBox1.Font = new Font("Arial Narrow", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            groupBox1.Location = new Point(23, 63);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(1245, 242);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "Search";
            SalesAndReceiptsGroupBox.Controls.Add(TotalGRNGroupBox);
            SalesAndReceiptsGroupBox.Controls.Add(label3);
            SalesAndReceiptsGroupBox.Controls.Add(label2);
            SalesAndReceiptsGroupBox.Controls.Add(label1);
            SalesAndReceiptsGroupBox.Controls.Add(ListProductDetailsMetroGrid);
            SalesAndReceiptsGroupBox.Controls.Add(CloseMetroButton);
            SalesAndReceiptsGroupBox.Controls.Add(ListReceiptsMetroGrid);
            SalesAndReceiptsGroupBox.Controls.Add(ListSalesMetroGrid);
            SalesAndReceiptsGroupBox.FlatStyle = FlatStyle.Flat;
            SalesAndReceiptsGroupBox.Font = new Font("Arial Narrow", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            SalesAndReceiptsGroupBox.ForeColor = Color.Green;
            SalesAndReceiptsGroupBox.Location = new Point(50, 31);
            SalesAndReceiptsGroupBox.Name = "SalesAndReceiptsGroupBox";
            SalesAndReceiptsGroupBox.Size = new Size(1123, 608);
            SalesAndReceiptsGroupBox.TabIndex = 30;
            SalesAndReceiptsGroupBox.TabStop = false;
            SalesAndReceiptsGroupBox.Text = "Sales and receipts";
            SalesAndReceiptsGroupBox.Visible = false;
            TotalGRNGroupBox.Controls.Add(ListTotalSalesPurchasemetroGrid);
            TotalGRNGroupBox.Font = new Font("Arial Narrow", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            TotalGRNGroupBox.ForeColor = Color.Green;
            TotalGRNGroupBox.Location = new Point(10, 490);
            TotalGRNGroupBox.Name = "TotalGRNGroupBox";
            TotalGRNGroupBox.Size = new Size(444, 112);
            TotalGRNGroupBox.TabIndex = 90;
            TotalGRNGroupBox.TabStop = false;
            TotalGRNGroupBox.Text = "Total";
            ListTotalSalesPurchasemetroGrid.AllowUserToResizeRows = false;
            ListTotalSalesPurchasemetroGrid.BackgroundColor = Color.FromArgb(255, 255, 255);
            ListTotalSalesPurchasemetroGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            ListTotalSalesPurchasemetroGrid.CellBorderStyle = DataGridViewCellBorderStyle.None;
            ListTotalSalesPurchasemetroGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle.BackColor = Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle.Font = new Font("Segoe UI", 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            dataGridViewCellStyle.ForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle.SelectionBackColor = Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle.SelectionForeColor = Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle.WrapMode = DataGridViewTriState.True;
            ListTotalSalesPurchasemetroGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            ListTotalSalesPurchasemetroGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = Color.FromArgb(136, 136, 136);
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle2.SelectionForeColor = Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            ListTotalSalesPurchasemetroGrid.DefaultCellStyle = dataGridViewCellStyle2;
            ListTotalSalesPurchasemetroGrid.EnableHeadersVisualStyles = false;
            ListTotalSalesPurchasemetroGrid.Font = new Font("Segoe UI", 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            ListTotalSalesPurchasemetroGrid.GridColor = Color.FromArgb(255, 255, 255);
            ListTotalSalesPurchasemetroGrid.Location = new Point(17, 31);
            ListTotalSalesPurchasemetroGrid.Name = "ListTotalSalesPurchasemetroGrid";
            ListTotalSalesPurchasemetroGrid.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle3.Font = new Font("Segoe UI", 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle3.SelectionForeColor = Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            ListTotalSalesPurchasemetroGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            ListTotalSalesPurchasemetroGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            ListTotalSalesPurchasemetroGrid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            ListTotalSalesPurchasemetroGrid.Size = new Size(394, 62);
            ListTotalSalesPurchasemetroGrid.TabIndex = 87;
            ListTotalSalesPurchasemetroGrid.TabStop = false;
            label3.AutoSize = true;
            label3.ForeColor = Color.Red;
            label3.Location = new Point(1, 306);
            label3.Name = "label3";
            label3.Size = new Size(138, 25);
            label3.TabIndex = 33;
            label3.Text = "Goods Receipts";
            label2.AutoSize = true;
            label2.ForeColor = Color.Red;
            label2.Location = new Point(6, 123);
            label2.Name = "label2";
            label2.Size = new Size(56, 25);
            label2.TabIndex = 32;
            label2.Text = "Sales";
            label1.AutoSize = true;
            label1.ForeColor = Color.Red;
            label1.Location = new Point(6, 40);
            label1.Name = "label1";
            label1.Size = new Size(73, 25);
            label1.TabIndex = 31;
            label1.Text = "Product";
            ListProductDetailsMetroGrid.AllowUserToResizeRows = false;
            ListProductDetailsMetroGrid.BackgroundColor = Color.FromArgb(255, 255, 255);
            ListProductDetailsMetroGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            ListProductDetailsMetroGrid.CellBorderStyle = DataGridViewCellBorderStyle.None;
            ListProductDetailsMetroGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle4.Font = new Font("Segoe UI", 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            dataGridViewCellStyle4.ForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle4.SelectionBackColor = Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle4.SelectionForeColor = Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            ListProductDetailsMetroGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            ListProductDetailsMetroGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle5.Font = new Font("Segoe UI", 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            dataGridViewCellStyle5.ForeColor = Color.FromArgb(136, 136, 136);
            dataGridViewCellStyle5.SelectionBackColor = Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle5.SelectionForeColor = Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
            ListProductDetailsMetroGrid.DefaultCellStyle = dataGridViewCellStyle5;
            ListProductDetailsMetroGrid.EnableHeadersVisualStyles = false;
            ListProductDetailsMetroGrid.Font = new Font("Segoe UI", 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            ListProductDetailsMetroGrid.GridColor = Color.FromArgb(255, 255, 255);
            ListProductDetailsMetroGrid.Location = new Point(6, 67);
            ListProductDetailsMetroGrid.Name = "ListProductDetailsMetroGrid";
            ListProductDetailsMetroGrid.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle6.Font = new Font("Segoe UI", 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            dataGridViewCellStyle6.ForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle6.SelectionBackColor = Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle6.SelectionForeColor = Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            ListProductDetailsMetroGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            ListProductDetailsMetroGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            ListProductDetailsMetroGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            ListProductDetailsMetroGrid.Size = new Size(1115, 53);
            ListProductDetailsMetroGrid.TabIndex = 30;
            CloseMetroButton.CausesValidation = false;
            CloseMetroButton.Location = new Point(1037, 16);
            CloseMetroButton.Name = "CloseMetroButton";
            CloseMetroButton.Size = new Size(84, 32);
            CloseMetroButton.TabIndex = 29;
            CloseMetroButton.Text = "Close";
            CloseMetroButton.UseSelectable = true;
            CloseMetroButton.Click += new EventHandler(CloseMetroButton_Click);
            ListReceiptsMetroGrid.AllowUserToResizeRows = false;
            ListReceiptsMetroGrid.BackgroundColor = Color.FromArgb(255, 255, 255);
            ListReceiptsMetroGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            ListReceiptsMetroGrid.CellBorderStyle = DataGridViewCellBorderStyle.None;
            ListReceiptsMetroGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle7.Font = new Font("Segoe UI", 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            dataGridViewCellStyle7.ForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle7.SelectionBackColor = Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle7.SelectionForeColor = Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
            ListReceiptsMetroGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            ListReceiptsMetroGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle8.Font = new Font("Segoe UI", 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            dataGridViewCellStyle8.ForeColor = Color.FromArgb(136, 136, 136);
            dataGridViewCellStyle8.SelectionBackColor = Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle8.SelectionForeColor = Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.False;
            ListReceiptsMetroGrid.DefaultCellStyle = dataGridViewCellStyle8;
            ListReceiptsMetroGrid.EnableHeadersVisualStyles = false;
            ListReceiptsMetroGrid.Font = new Font("Segoe UI", 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            ListReceiptsMetroGrid.GridColor = Color.FromArgb(255, 255, 255);
            ListReceiptsMetroGrid.Location = new Point(6, 338);
            ListReceiptsMetroGrid.Name = "ListReceiptsMetroGrid";
            ListReceiptsMetroGrid.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle9.Font = new Font("Segoe UI", 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            dataGridViewCellStyle9.ForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle9.SelectionBackColor = Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle9.SelectionForeColor = Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.True;
            ListReceiptsMetroGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            ListReceiptsMetroGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            ListReceiptsMetroGrid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            ListReceiptsMetroGrid.Size = new Size(1115, 153);
            ListReceiptsMetroGrid.TabIndex = 3;
            ListReceiptsMetroGrid.TabStop = false;
            ListSalesMetroGrid.AllowUserToResizeRows = false;
            ListSalesMetroGrid.BackgroundColor = Color.FromArgb(255, 255, 255);
            ListSalesMetroGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            ListSalesMetroGrid.CellBorderStyle = DataGridViewCellBorderStyle.None;
            ListSalesMetroGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle10.Font = new Font("Segoe UI", 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            dataGridViewCellStyle10.ForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle10.SelectionBackColor = Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle10.SelectionForeColor = Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle10.WrapMode = DataGridViewTriState.True;
            ListSalesMetroGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            ListSalesMetroGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle11.Font = new Font("Segoe UI", 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            dataGridViewCellStyle11.ForeColor = Color.FromArgb(136, 136, 136);
            dataGridViewCellStyle11.SelectionBackColor = Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle11.SelectionForeColor = Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle11.WrapMode = DataGridViewTriState.False;
            ListSalesMetroGrid.DefaultCellStyle = dataGridViewCellStyle11;
            ListSalesMetroGrid.EnableHeadersVisualStyles = false;
            ListSalesMetroGrid.Font = new Font("Segoe UI", 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            ListSalesMetroGrid.GridColor = Color.FromArgb(255, 255, 255);
            ListSalesMetroGrid.Location = new Point(6, 151);
            ListSalesMetroGrid.Name = "ListSalesMetroGrid";
            ListSalesMetroGrid.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle12.Font = new Font("Segoe UI", 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            dataGridViewCellStyle12.ForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle12.SelectionBackColor = Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle12.SelectionForeColor = Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle12.WrapMode = DataGridViewTriState.True;
            ListSalesMetroGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            ListSalesMetroGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            ListSalesMetroGrid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            ListSalesMetroGrid.Size = new Size(1115, 152);
            ListSalesMetroGrid.TabIndex = 2;
            ListmetroGrid.AllowUserToAddRows = false;
            ListmetroGrid.AllowUserToDeleteRows = false;
            ListmetroGrid.AllowUserToResizeRows = false;
            ListmetroGrid.BackgroundColor = Color.FromArgb(255, 255, 255);
            ListmetroGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            ListmetroGrid.CellBorderStyle = DataGridViewCellBorderStyle.None;
            ListmetroGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle13.Font = new Font("Segoe UI", 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            dataGridViewCellStyle13.ForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle13.SelectionBackColor = Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle13.SelectionForeColor = Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle13.WrapMode = DataGridViewTriState.True;
            ListmetroGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            ListmetroGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle14.Font = new Font("Segoe UI", 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            dataGridViewCellStyle14.ForeColor = Color.FromArgb(136, 136, 136);
            dataGridViewCellStyle14.SelectionBackColor = Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle14.SelectionForeColor = Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle14.WrapMode = DataGridViewTriState.False;
            ListmetroGrid.DefaultCellStyle = dataGridViewCellStyle14;
            ListmetroGrid.EnableHeadersVisualStyles = false;
            ListmetroGrid.Font = new Font("Segoe UI", 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            ListmetroGrid.GridColor = Color.FromArgb(255, 255, 255);
            ListmetroGrid.Location = new Point(6, 58);
            ListmetroGrid.Name = "ListmetroGrid";
            ListmetroGrid.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle15.Font = new Font("Segoe UI", 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            dataGridViewCellStyle15.ForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle15.SelectionBackColor = Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle15.SelectionForeColor = Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle15.WrapMode = DataGridViewTriState.True;
            ListmetroGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
            ListmetroGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            ListmetroGrid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            ListmetroGrid.Size = new Size(1201, 177);
            ListmetroGrid.TabIndex = 2;
            ListmetroGrid.TabStop = false;
            ListmetroGrid.RowPostPaint += new DataGridViewRowPostPaintEventHandler(ListmetroGrid_RowPostPaint);
            ListmetroGrid.SelectionChanged += new EventHandler(ListmetroGrid_SelectionChanged);
            btnSearch.CausesValidation = false;
            btnSearch.FontSize = MetroButtonSize.Tall;
            btnSearch.Location = new Point(233, 25);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new Size(109, 23);
            btnSearch.TabIndex = 1;
            btnSearch.Text = "Search";
            btnSearch.UseSelectable = true;
            btnSearch.Click += new EventHandler(btnSearch_Click);
            txtSearch.CustomButton.Image = null;
            txtSearch.CustomButton.Location = new Point(199, 1);
            txtSearch.CustomButton.Name = "";
            txtSearch.CustomButton.Size = new Size(21, 21);
            txtSearch.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            txtSearch.CustomButton.TabIndex = 1;
            txtSearch.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            txtSearch.CustomButton.UseSelectable = true;
            txtSearch.CustomButton.Visible = false;
            txtSearch.Lines = new string[0];
            txtSearch.Location = new Point(17, 25);
            txtSearch.MaxLength = 32767;
            txtSearch.Name = "txtSearch";
            txtSearch.PasswordChar = '\0';
            txtSearch.ScrollBars = ScrollBars.None;
            txtSearch.SelectedText = "";
            txtSearch.SelectionLength = 0;
            txtSearch.SelectionStart = 0;
            txtSearch.ShortcutsEnabled = true;
            txtSearch.Size = new Size(221, 23);
            txtSearch.TabIndex = 0;
            txtSearch.UseSelectable = true;
            txtSearch.WaterMarkColor = Color.FromArgb(109, 109, 109);
            txtSearch.WaterMarkFont = new Font("Segoe UI", 12f, FontStyle.Italic, GraphicsUnit.Pixel);
            txtSearch.KeyDown += new KeyEventHandler(txtSearch_KeyDown);
            dataBindingSource.DataSource = typeof(Supplier);
            ResultGroupBox.Controls.Add(groupBox3);
            ResultGroupBox.Controls.Add(ListResultMetroGrid);
            ResultGroupBox.Font = new Font("Arial Narrow", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ResultGroupBox.Location = new Point(23, 332);
            ResultGroupBox.Name = "ResultGroupBox";
            ResultGroupBox.Size = new Size(1245, 437);
            ResultGroupBox.TabIndex = 1;
            ResultGroupBox.TabStop = false;
            ResultGroupBox.Text = "Goods Receipts Products";
            groupBox3.Controls.Add(ListTotalMetroGrid);
            groupBox3.Font = new Font("Arial Narrow", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            groupBox3.ForeColor = Color.Green;
            groupBox3.Location = new Point(382, 313);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(602, 112);
            groupBox3.TabIndex = 1;
            groupBox3.TabStop = false;
            groupBox3.Text = "Total";
            ListTotalMetroGrid.AllowUserToResizeRows = false;
            ListTotalMetroGrid.BackgroundColor = Color.FromArgb(255, 255, 255);
            ListTotalMetroGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            ListTotalMetroGrid.CellBorderStyle = DataGridViewCellBorderStyle.None;
            ListTotalMetroGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle16.Font = new Font("Segoe UI", 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            dataGridViewCellStyle16.ForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle16.SelectionBackColor = Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle16.SelectionForeColor = Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle16.WrapMode = DataGridViewTriState.True;
            ListTotalMetroGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            ListTotalMetroGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle17.Font = new Font("Segoe UI", 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            dataGridViewCellStyle17.ForeColor = Color.FromArgb(136, 136, 136);
            dataGridViewCellStyle17.SelectionBackColor = Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle17.SelectionForeColor = Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle17.WrapMode = DataGridViewTriState.False;
            ListTotalMetroGrid.DefaultCellStyle = dataGridViewCellStyle17;
            ListTotalMetroGrid.EnableHeadersVisualStyles = false;
            ListTotalMetroGrid.Font = new Font("Segoe UI", 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            ListTotalMetroGrid.GridColor = Color.FromArgb(255, 255, 255);
            ListTotalMetroGrid.Location = new Point(9, 31);
            ListTotalMetroGrid.Name = "ListTotalMetroGrid";
            ListTotalMetroGrid.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle18.Font = new Font("Segoe UI", 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            dataGridViewCellStyle18.ForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle18.SelectionBackColor = Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle18.SelectionForeColor = Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle18.WrapMode = DataGridViewTriState.True;
            ListTotalMetroGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle18;
            ListTotalMetroGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            ListTotalMetroGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            ListTotalMetroGrid.Size = new Size(579, 75);
            ListTotalMetroGrid.TabIndex = 0;
            ListTotalMetroGrid.RowPostPaint += new DataGridViewRowPostPaintEventHandler(ListTotalMetroGrid_RowPostPaint);
            ListResultMetroGrid.AllowUserToAddRows = false;
            ListResultMetroGrid.AllowUserToDeleteRows = false;
            ListResultMetroGrid.AllowUserToResizeRows = false;
            ListResultMetroGrid.BackgroundColor = Color.FromArgb(255, 255, 255);
            ListResultMetroGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            ListResultMetroGrid.CellBorderStyle = DataGridViewCellBorderStyle.None;
            ListResultMetroGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle19.Font = new Font("Segoe UI", 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            dataGridViewCellStyle19.ForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle19.SelectionBackColor = Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle19.SelectionForeColor = Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle19.WrapMode = DataGridViewTriState.True;
            ListResultMetroGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle19;
            ListResultMetroGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle20.Font = new Font("Segoe UI", 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            dataGridViewCellStyle20.ForeColor = Color.FromArgb(136, 136, 136);
            dataGridViewCellStyle20.SelectionBackColor = Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle20.SelectionForeColor = Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle20.WrapMode = DataGridViewTriState.False;
            ListResultMetroGrid.DefaultCellStyle = dataGridViewCellStyle20;
            ListResultMetroGrid.EnableHeadersVisualStyles = false;
            ListResultMetroGrid.Font = new Font("Segoe UI", 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            ListResultMetroGrid.GridColor = Color.LightGray;
            ListResultMetroGrid.Location = new Point(6, 31);
            ListResultMetroGrid.Name = "ListResultMetroGrid";
            ListResultMetroGrid.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle21.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = Color.FromArgb(0, 174, 219);
            dataGridViewCellStyle21.Font = new Font("Segoe UI", 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            dataGridViewCellStyle21.ForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle21.SelectionBackColor = Color.FromArgb(0, 198, 247);
            dataGridViewCellStyle21.SelectionForeColor = Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle21.WrapMode = DataGridViewTriState.True;
            ListResultMetroGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle21;
            ListResultMetroGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            ListResultMetroGrid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            ListResultMetroGrid.Size = new Size(1207, 257);
            ListResultMetroGrid.TabIndex = 0;
            ListResultMetroGrid.CellContentClick += new DataGridViewCellEventHandler(ListResultMetroGrid_CellContentClick);
            ListResultMetroGrid.RowPostPaint += new DataGridViewRowPostPaintEventHandler(ListResultMetroGrid_RowPostPaint);
            dataTransactionBindingSource.DataSource = typeof(GoodsReceiptTransaction);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            AutoScroll = true;
            BorderStyle = MetroFormBorderStyle.FixedSingle;
            ClientSize = new Size(1282, 780);
            base.Controls.Add(SalesAndReceiptsGroupBox);
            base.Controls.Add(groupBox1);
            base.Controls.Add(ResultGroupBox);
            base.Name = "SupplierReceiptsForm";
            base.Style = MetroFramework.MetroColorStyle.Green;
            Text = "Supplier Goods Receipts";
            FormClosing += new FormClosingEventHandler(SupplierReceiptsForm_FormClosing);
            Load += new EventHandler(SupplierReceiptsForm_Load);
            groupBox1.ResumeLayout(false);
            SalesAndReceiptsGroupBox.ResumeLayout(false);
            SalesAndReceiptsGroupBox.PerformLayout();
            TotalGRNGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ListTotalSalesPurchasemetroGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)ListProductDetailsMetroGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)ListReceiptsMetroGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)ListSalesMetroGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)ListmetroGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataBindingSource).EndInit();
            ResultGroupBox.ResumeLayout(false);
            groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ListTotalMetroGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)ListResultMetroGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataTransactionBindingSource).EndInit();
            ResumeLayout(false);
        }
    }
}
