/*
 * Backs a goods receipt entry form: it checks the header and every product line before a save or
 * draft save, recalculates a line's discount, GST and net figures whenever one of its cells is
 * edited, and handles the supplier, receipt and product pickers. Line data lives in objects behind
 * dataTransactionBindingSource; grid edits are committed into those objects, and CellEndEdit
 * writes the computed values back to both the grid row and the object before ShowTotal refreshes
 * the totals. ValidData must return true before SaveEntity or SaveEntityDraft runs, and SetButtons
 * gets 1 from New, 2 from Edit and 3 after a successful save.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JaltaTec
{
    public partial class GoodsReceiptForm : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Returns true only when the header and all lines pass; each failed check shows one
        /// message, and header failures also move focus to the field that needs attention.
        /// </summary>
        private bool ValidData()
        {
            // Starts as true and is only ever set to false, so the catch block can tell whether a
            // message has already been shown.
            bool valid = true;
            try
            {
                //Validate Data
                dataMainBindingSource.EndEdit();
                GoodsReceiptMain ObjQuotationMain = (GoodsReceiptMain)dataMainBindingSource.Current;


                // The null test comes first; for a nullable id, null <= 0 is false, so the range
                // test alone would let an empty supplier through.
                if (ObjQuotationMain.SuplierId == null || ObjQuotationMain.SuplierId <= 0)
                {
                    valid = false;
                    MessageBox.Show(string.Format("Please select supplier."), "Message");
                    SupplierMetroTextBox.Focus();
                    return valid;
                }

                // A bill number made only of spaces counts as empty.
                if (ObjQuotationMain.SupplierBillNumber == null || ObjQuotationMain.SupplierBillNumber.Trim() == string.Empty)
                {
                    valid = false;
                    MessageBox.Show(string.Format("Please enter supplier bill no."), "Message");
                    SupplierBillNoMetroTextBox.Focus();
                    return valid;
                }

                // The bill date is held as text, so blank text is what marks it as missing.
                if (ObjQuotationMain.SupplierBillDate == null || ObjQuotationMain.SupplierBillDate.Trim() == string.Empty)
                {
                    valid = false;
                    MessageBox.Show(string.Format("Please enter supplier bill date."), "Message");
                    SupplierBillDatemetroDateTime.Focus();
                    return valid;
                }


                // Commits the grid's pending cell edit so the last typed value is in the list
                // before the count and the line checks.
                dataTransactionBindingSource.EndEdit();
                // A receipt with no lines is refused.
                if (dataTransactionBindingSource.List.Count <= 0)
                {
                    MessageBox.Show("Please enter atleast one product.");
                    valid = false;
                    return valid;
                }


                // Lines are checked in grid order. A failed check uses break, which ends only this
                // scan: valid stays false, and that false is what the method finally returns.
                foreach (var Item in dataTransactionBindingSource.List)
                {
                    GoodsReceiptTransaction ObjTransaction = (GoodsReceiptTransaction)Item;
                    if (ObjTransaction.Code == null)
                    {
                        valid = false;
                        MessageBox.Show("Product code cannot be  empty.", "Message");
                        break;
                    }

                    // The null case is already handled above, so this only catches an empty
                    // string. A code made of spaces passes here and is left to the product lookup.
                    if (ObjTransaction.Code != null && ObjTransaction.Code == string.Empty)
                    {
                        valid = false;
                        MessageBox.Show("Product code cannot be  empty.", "Message");
                        break;
                    }


                    // A result of zero or less from the lookup is treated as no matching product.
                    if (HelperFunctions.FindProduct(ObjTransaction.Code) <= 0)
                    {
                        valid = false;
                        MessageBox.Show(string.Format("Product {0} not exists.", ObjTransaction.Code), "Message");
                        break;
                    }


                    // MRP, Rate and Quantity must each be set and above zero.
                    if (ObjTransaction.MRP == null || ObjTransaction.MRP <= 0)
                    {
                        valid = false;
                        MessageBox.Show("Please enter the MRP.", "Message");
                        break;
                    }

                    if (ObjTransaction.Rate == null || ObjTransaction.Rate <= 0)
                    {
                        valid = false;
                        MessageBox.Show("Please enter the Rate.", "Message");
                        break;
                    }

                    if (ObjTransaction.Quantity == null || ObjTransaction.Quantity <= 0)
                    {
                        valid = false;
                        MessageBox.Show("Please enter the Quantity.", "Message");
                        break;
                    }

                    // Free quantity may be zero; only negative values are refused.
                    if (ObjTransaction.FreeQuantity < 0)
                    {
                        valid = false;
                        MessageBox.Show("Please enter the valid Free Quantity.", "Message");
                        break;
                    }

                    // NetRate and NetAmount are filled in by the recalculation in
                    // EditmetroGrid_CellEndEdit, so a line whose cells were never edited still
                    // holds no value here and is refused.
                    if (ObjTransaction.NetRate == null || ObjTransaction.NetRate <= 0)
                    {
                        valid = false;
                        MessageBox.Show(string.Format("Net Rate Should be above zero. Product Code : {0} , Product Name : {1} ", ObjTransaction.Code, ObjTransaction.Name), "Message");
                        break;
                    }

                    if (ObjTransaction.NetAmount == null || ObjTransaction.NetAmount <= 0)
                    {
                        valid = false;
                        MessageBox.Show(string.Format("Net Amount Should be above zero. Product Code : {0} , Product Name : {1} ", ObjTransaction.Code, ObjTransaction.Name), "Message");
                        break;
                    }


                   // The MRP may equal the rate but not be lower. For example, MRP 90 with rate
                   // 100 is refused, and MRP 100 with rate 100 passes. This check returns at once
                   // instead of breaking.
                   if (ObjTransaction.MRP < ObjTransaction.Rate && ObjTransaction.MRP!=null)
                    {
                        valid = false;
                        MessageBox.Show(string.Format("MRP should be less than or above the cost price. Product Code : {0} , Product Name : {1} ", ObjTransaction.Code, ObjTransaction.Name), "Message");
                        return valid;
                    }

                    ObjTransaction = null;
                }


                // Duplicate scan: each line is compared with every line, itself included, after
                // trimming both codes. A line always matches itself once, so a count of 2 means a
                // second line has the same code. For example, with codes "A1", "B2" and " A1", the
                // first line reaches count 2 at the third line and is refused. The cost grows with
                // the square of the line count.
                foreach (var Item in dataTransactionBindingSource.List)
                {
                    GoodsReceiptTransaction ObjTransaction1 = (GoodsReceiptTransaction)Item;

                    int count = 0;
                    foreach (GoodsReceiptTransaction ObjLoopTrans in dataTransactionBindingSource.List)
                    {
                        // A line with a null code throws here; the exception reaches the catch
                        // block, which turns it into a false result.
                        string Code1 = ObjTransaction1.Code.Trim();
                        string Code2 = ObjLoopTrans.Code.Trim();
                        if (Code1 == Code2)
                        {
                            count = count + 1;
                        }

                        if (count > 1)
                        {
                            valid = false;
                            MessageBox.Show(string.Format("Product entered more than onece. Product Code : {0} , Product Name : {1} ", ObjTransaction1.Code, ObjTransaction1.Name), "Message");
                            ObjTransaction1 = null;
                            return valid;
                        }
                    }
                }




            }
            catch (Exception ex)
            {
                string FunctionName = " GoodsReceiptForm ValidData";

                // Every failure is logged with the function name, message, inner exception, stack
                // trace and source before the result is decided.
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}", FunctionName, ex.Message, ex.InnerException, ex.StackTrace, ex.Source));
                // A line already refused above has had its message; any other failure is shown
                // here. Either way the data is not valid for saving.
                if (valid)
                {
                    MessageBox.Show(ex.Message, "Message");
                }
                valid = false;
            }
            //Validate Data End.
            return valid;
        }
        /// <summary>
        /// Despite its name, it moves the cursor to the CODE cell of the last grid row and opens it
        /// for typing. With no rows the index is -1, the indexer throws, and the exception is only
        /// logged.
        /// </summary>
        private void SetGridFirstRow()
        {
            try
            {
                int RowCount = EditmetroGrid.Rows.Count;
                RowCount = RowCount - 1;

                // Rows.Count - 1 is the index of the last row, which is the blank entry row when
                // the grid allows new rows.
                DataGridViewRow FirstRow = EditmetroGrid.Rows[RowCount];
                int iCol = 0;
                iCol = HelperUIFunctions.GetColumnIndex(FirstRow, "CODE");

                EditmetroGrid.Focus();
                EditmetroGrid.ClearSelection();
                // Focus and ClearSelection come before setting CurrentCell, so only the target
                // cell ends up selected when editing begins.
                EditmetroGrid.CurrentCell = EditmetroGrid.Rows[RowCount].Cells[iCol];
                EditmetroGrid.CurrentCell.Selected = true;
                EditmetroGrid.BeginEdit(true);
            }

            catch (Exception ex)
            {
                string FunctionName = " GoodsReceiptForm SetGridFirstRow";

                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}", FunctionName, ex.Message, ex.InnerException, ex.StackTrace, ex.Source));
            }
        }

        /// <summary>
        /// Nothing is saved unless ValidData passes, and the buttons switch to mode 3 only when
        /// SaveEntity reports success.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (ValidData())
            {
                bool SaveResult = SaveEntity();
                if (SaveResult)
                {
                    SetButtons(3);
                }
            }
        }


        /// <summary>
        /// Starts a new receipt: a fresh header record, an emptied grid and one blank line added
        /// through the binding source, then the company defaults, button mode 1 and today's date as
        /// the supplier bill date.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            dataMainBindingSource.AddNew();
            EditmetroGrid.Rows.Clear();
            dataTransactionBindingSource.AddNew();
            DefaultValuesMainCompany();
            SetButtons(1);
            SupplierBillDatemetroDateTime.Value = DateTime.Now;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Nothing is cleared unless the user confirms the dialog.
            if (!HelperUIFunctions.ShowDialog("Cancel will clear all data. Do you want to continue? "))
                return;
            // A new header record replaces the current one, then the grid is emptied and the
            // form's load settings run again.
            dataMainBindingSource.AddNew();
            EditmetroGrid.Rows.Clear();
            formLoadSettings();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            SetButtons(2);
        }

        /// <summary>
        /// The selected id is read after the modal dialog closes and before the dialog is disposed.
        /// An id of zero or less means nothing was picked, so the current receipt stays on screen.
        /// </summary>
        private void SearchMetroButton_Click(object sender, EventArgs e)
        {   
            GoodsReceiptSearchForm cForm = new GoodsReceiptSearchForm();
            cForm.ShowDialog();
            Int64 pgoodsReceiptMainIdSelected = cForm.GoodsReceiptMainIdSelected;
            cForm.Dispose();
            if (pgoodsReceiptMainIdSelected > 0)
            {

                viewEntity(pgoodsReceiptMainIdSelected);
            }
        }

        private void GoodsReceiptForm_Load(object sender, EventArgs e)
        {
            formLoadSettings();
        }

        private void GoodsReceiptForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The window state is returned to Normal before the form closes.
            WindowState = FormWindowState.Normal;
        }

        /// <summary>
        /// Shows the product picker panel. The list is reloaded only when the search box is empty,
        /// so results from an earlier search stay as they were.
        /// </summary>
        private void AddProductsMetroButton_Click(object sender, EventArgs e)
        {
            AddProductsGroupBox.Visible = true;
            if (txtSearch.Text.Trim() == string.Empty)
            {
                LoadProductList();
                txtSearch.Focus();
            }
        }
        private void btnSearch_Click(object sender, EventArgs e)
        {
            LoadProductList();
        }

        /// <summary>
        /// Clearing the search text here means the next Add Products click reloads the full list.
        /// </summary>
        private void CloseMetroButton_Click(object sender, EventArgs e)
        {
            AddProductsGroupBox.Visible = false;
            txtSearch.Text = string.Empty;
        }

        private void NewmetroButton_Click(object sender, EventArgs e)
        {
            dataTransactionBindingSource.AddNew();
        }

        private void EditmetroGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {


            // Only clicks in the Remove column react, and RowIndex >= 0 excludes the header row.
            // Any error during removal, such as clicking the uncommitted new row, is silently
            // ignored. Totals are refreshed only after a removal succeeds.
            if (e.ColumnIndex==EditmetroGrid.Columns["Remove"].Index && e.RowIndex>=0)
            {
                try
                {
                    EditmetroGrid.Rows.RemoveAt(e.RowIndex);
                    ShowTotal();
                }
                catch
                { }
            }

        }

        private void ListProductMetroGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            // Adds the clicked product as a new line that holds its code, its name and its cost
            // price as Rate. Quantity, MRP and GST stay unset until the user edits the line.
            if (e.ColumnIndex == ListProductMetroGrid.Columns["Add"].Index && e.RowIndex >= 0)
            {

                GoodsReceiptTransaction ObjTransaction = new GoodsReceiptTransaction();

                // CurrentRow is used rather than e.RowIndex; after a cell click it is the clicked
                // row.
                ObjTransaction.Code = ListProductMetroGrid.CurrentRow.Cells["Code"].Value.ToString();
                ObjTransaction.Name = ListProductMetroGrid.CurrentRow.Cells["Name"].Value.ToString();
                ObjTransaction.Rate = Convert.ToDecimal(ListProductMetroGrid.CurrentRow.Cells["CostPrice"].Value);
                dataTransactionBindingSource.Add(ObjTransaction);
                // Refreshes the bound display so the new line appears in the grid.
                dataTransactionBindingSource.ResetCurrentItem();
            }
        }

        /// <summary>
        /// Handles two steps in order: a code edit first fills in that product's details, then the
        /// recalculation below runs on those new values. Reversing the two would compute the line
        /// from the old rate and tax percentages.
        /// </summary>
        private void EditmetroGrid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (EditmetroGrid.Columns[e.ColumnIndex].DataPropertyName.ToUpper().Equals("CODE"))
            {
                DataGridViewRow ActiveRow = EditmetroGrid.Rows[e.RowIndex];
                // An unknown code shows a message and leaves the row as it is, but the
                // recalculation below still runs.
                Product ObjProduct = HelperFunctions.GetProduct(GetCodeGridView(ActiveRow));
                if (ObjProduct != null)
                {
                    decimal Result = 0;//0 means no data found.

                    // Pre-fills the rate with the rate from this product's most recent receipt
                    // line, which is the one with the highest transaction id. A product never
                    // received before gets 0.
                    Result = HelperDBAccess.GetDBValueDecimal(string.Format("Select Top 1 Rate from GoodsReceiptTransaction Where ProductId = {0} Order by GoodsReceiptTransactionId Desc", ObjProduct.ProductId.ToString()));


                    SetNameGridView(ActiveRow, ObjProduct.Name);
                    HelperUIFunctions.SetValueGridView(ActiveRow, "RATE", Result.ToString());
                    HelperUIFunctions.SetValueGridView(ActiveRow, "MRP", ObjProduct.MRP.ToString());

                    decimal ObjSGSTPercent = 0, ObjCGSTPercent = 0, ObjIGSTPercent = 0;
                    // The three tax percentages come from the database function GetGST, called
                    // once each for CGST, SGST and IGST with the product id.
                    ObjCGSTPercent = HelperDBAccess.GetDBValueDecimal(string.Format("Select dbo.GetGST({0},'{1}')", ObjProduct.ProductId.ToString(), "CGST"));
                    ObjSGSTPercent = HelperDBAccess.GetDBValueDecimal(string.Format("Select dbo.GetGST({0},'{1}')", ObjProduct.ProductId.ToString(), "SGST"));
                    ObjIGSTPercent = HelperDBAccess.GetDBValueDecimal(string.Format("Select dbo.GetGST({0},'{1}')", ObjProduct.ProductId.ToString(), "IGST"));


                    HelperUIFunctions.SetValueGridView(ActiveRow, "CGSTPercent", ObjCGSTPercent.ToString());
                    HelperUIFunctions.SetValueGridView(ActiveRow, "SGSTPercent", ObjSGSTPercent.ToString());
                    HelperUIFunctions.SetValueGridView(ActiveRow, "IGSTPercent", ObjIGSTPercent.ToString());
                    ShowTotal();


                }
                else
                {
                    MessageBox.Show("Product not found. Please use product search to find the products.", "Message.");
                }
            }

            // Editing the code or any quantity, rate, amount, discount or tax cell recalculates
            // the whole line.
            if (EditmetroGrid.Columns[e.ColumnIndex].DataPropertyName.ToUpper().Equals("CODE")
                || EditmetroGrid.Columns[e.ColumnIndex].DataPropertyName.ToUpper().Equals("RATE")
                || EditmetroGrid.Columns[e.ColumnIndex].DataPropertyName.ToUpper().Equals("QUANTITY")
                || EditmetroGrid.Columns[e.ColumnIndex].DataPropertyName.ToUpper().Equals("AMOUNT")
                || EditmetroGrid.Columns[e.ColumnIndex].DataPropertyName.ToUpper().Equals("DISCOUNTPERCENT")
                 || EditmetroGrid.Columns[e.ColumnIndex].DataPropertyName.ToUpper().Equals("CGSTPERCENT")
                || EditmetroGrid.Columns[e.ColumnIndex].DataPropertyName.ToUpper().Equals("SGSTPERCENT")
                || EditmetroGrid.Columns[e.ColumnIndex].DataPropertyName.ToUpper().Equals("IGSTPERCENT"))
            {
                // Commits the edit so the current item holds the typed value. The calculation
                // reads the binding source's current item and relies on it being the object behind
                // the edited row.
                dataTransactionBindingSource.EndEdit();
                GoodsReceiptTransaction ObjTransaction = (GoodsReceiptTransaction)dataTransactionBindingSource.Current;

                decimal DiscountPercent = 0, DiscountAmount = 0, cgstPercent = 0, sgstPercent = 0, igstPercent = 0, Rate = 0, Quantity = 0, Amount = 0;
                decimal cgst = 0, sgst = 0, igst = 0, NetRate = 0, NetAmount = 0;

                // Convert.ToDecimal turns a null value into 0, so empty cells count as zero.
                Rate = Convert.ToDecimal(ObjTransaction.Rate);
                Quantity = Convert.ToDecimal(ObjTransaction.Quantity);
                // Amount is the gross value before any discount: rate times quantity.
                Amount = Rate * Quantity;

                DiscountPercent = Convert.ToDecimal(ObjTransaction.DiscountPercent);
                cgstPercent = Convert.ToDecimal(ObjTransaction.CGSTPercent);
                sgstPercent = Convert.ToDecimal(ObjTransaction.SGSTPercent);
                igstPercent = Convert.ToDecimal(ObjTransaction.IGSTPercent);




                // The discount and the taxes are worked out per unit, and quantity is applied only
                // at the end. For example, rate 100, quantity 5, 10% discount, 9% CGST, 9% SGST
                // and 0% IGST give Amount 500, discount 10, 90 after discount, CGST 8.1, SGST 8.1,
                // NetRate 106.2 and NetAmount 531.
                DiscountAmount = (Rate * DiscountPercent) / 100;

                decimal AfterDiscountAmount = Rate - DiscountAmount;

                cgst = (AfterDiscountAmount * cgstPercent) / 100;
                sgst = (AfterDiscountAmount * sgstPercent) / 100;
                // IGST is added on top of CGST and SGST; nothing here makes them exclusive, so the
                // entered percentages decide the total tax.
                igst = (AfterDiscountAmount * igstPercent) / 100;

                NetRate = AfterDiscountAmount + cgst + sgst + igst;
                NetAmount = NetRate * Quantity;


                DataGridViewRow ActiveRow = EditmetroGrid.Rows[e.RowIndex];

                // The rate, amount, net rate and net amount are written to the grid cells, while
                // the discount and tax amounts are stored only on the object.
                HelperUIFunctions.SetValueGridView(ActiveRow, "rate", Rate.ToString());

                HelperUIFunctions.SetValueGridView(ActiveRow, "amount", Amount.ToString());
                HelperUIFunctions.SetValueGridView(ActiveRow, "NetRate", NetRate.ToString());
                HelperUIFunctions.SetValueGridView(ActiveRow, "NetAmount", NetAmount.ToString());

                ObjTransaction.DiscountAmount = DiscountAmount;
                ObjTransaction.CGSTAmount = cgst;
                ObjTransaction.SGSTAmount = sgst;
                ObjTransaction.IGSTAmount = igst;
                ObjTransaction.DiscountAmount = DiscountAmount;
                ObjTransaction.NetRate = NetRate;
                ObjTransaction.NetAmount = NetAmount;

                // Edits to MRP or free quantity do not reach this block, so they leave the line
                // figures and totals unchanged.
                ShowTotal();


            }
        }

        private void SaveDRAFTmetroButton_Click(object sender, EventArgs e)
        {
            // A draft is saved only after the same full validation as a normal save.
            if (ValidData())
            {
                SaveEntityDraft();
            }
        }

        private void SupplierMetroTextBox_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void SearchMetroGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void EditmetroGrid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {


            // The grid reuses one editing control across cells, so the numeric filter is detached
            // first. Without this, handlers would pile up, and a non-numeric column such as CODE
            // would keep the filter from an earlier cell.
            e.Control.KeyPress -= new KeyPressEventHandler(CheckNumericKey);
            // The numeric key filter is attached for quantity, free quantity, rate, MRP, discount
            // percent, the three GST percentages, net rate and net amount. The as-cast skips
            // editing controls that are not text boxes.
            if (EditmetroGrid.Columns[EditmetroGrid.CurrentCell.ColumnIndex].DataPropertyName.ToUpper().Equals("QUANTITY"))
            {

                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {

                    tb.KeyPress += new KeyPressEventHandler(CheckNumericKey);

                }
            }
            if (EditmetroGrid.Columns[EditmetroGrid.CurrentCell.ColumnIndex].DataPropertyName.ToUpper().Equals("FREEQUANTITY"))
            {

                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {

                    tb.KeyPress += new KeyPressEventHandler(CheckNumericKey);

                }
            }





            if (EditmetroGrid.Columns[EditmetroGrid.CurrentCell.ColumnIndex].DataPropertyName.ToUpper().Equals("RATE"))
            {

                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {

                    tb.KeyPress += new KeyPressEventHandler(CheckNumericKey);

                }
            }

            if (EditmetroGrid.Columns[EditmetroGrid.CurrentCell.ColumnIndex].DataPropertyName.ToUpper().Equals("MRP"))
            {

                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {

                    tb.KeyPress += new KeyPressEventHandler(CheckNumericKey);

                }
            }

            if (EditmetroGrid.Columns[EditmetroGrid.CurrentCell.ColumnIndex].DataPropertyName.ToUpper().Equals("DISCOUNTPERCENT"))
            {

                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {

                    tb.KeyPress += new KeyPressEventHandler(CheckNumericKey);

                }
            }
            if (EditmetroGrid.Columns[EditmetroGrid.CurrentCell.ColumnIndex].DataPropertyName.ToUpper().Equals("CGSTPERCENT"))
            {

                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {

                    tb.KeyPress += new KeyPressEventHandler(CheckNumericKey);

                }
            }
            if (EditmetroGrid.Columns[EditmetroGrid.CurrentCell.ColumnIndex].DataPropertyName.ToUpper().Equals("SGSTPERCENT"))
            {

                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {

                    tb.KeyPress += new KeyPressEventHandler(CheckNumericKey);

                }
            }
            if (EditmetroGrid.Columns[EditmetroGrid.CurrentCell.ColumnIndex].DataPropertyName.ToUpper().Equals("IGSTPERCENT"))
            {

                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {

                    tb.KeyPress += new KeyPressEventHandler(CheckNumericKey);

                }
            }

            if (EditmetroGrid.Columns[EditmetroGrid.CurrentCell.ColumnIndex].DataPropertyName.ToUpper().Equals("NETRATE"))
            {

                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {

                    tb.KeyPress += new KeyPressEventHandler(CheckNumericKey);

                }
            }

            if (EditmetroGrid.Columns[EditmetroGrid.CurrentCell.ColumnIndex].DataPropertyName.ToUpper().Equals("NETAMOUNT"))
            {

                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {

                    tb.KeyPress += new KeyPressEventHandler(CheckNumericKey);

                }
            }
        }

        private void EditmetroGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void SupplierMetroTextBox_ButtonClick(object sender, EventArgs e)
        {
            // The supplier picker opens only when entrymode is 1; otherwise the user is told to
            // start a new receipt first.
            if (entrymode == 1)
            {

                SupplierSearchForm cForm = new SupplierSearchForm();
                cForm.ShowDialog();
                Int64 pSupplierIdSelected = cForm.SupplierIdSelected;
                cForm.Dispose();
                // A selected id of zero or less means the dialog closed without a choice, so the
                // supplier stays as it was.
                if (pSupplierIdSelected > 0)
                {

                    DefaultValuesMainSupplier(pSupplierIdSelected);
                }




            }
            else
            {
                MessageBox.Show("Supplier can be selected only for new Goods Receipt By click NEW Button.", "Message");
            }
        }

        private void DiscountPercentMetroTextBox_Leave(object sender, EventArgs e)
        {
            // Leaving the discount box recalculates the totals, so the header discount takes
            // effect without editing any line.
            ShowTotal();
        }

        private void dataTransactionBindingSource_CurrentChanged(object sender, EventArgs e)
        {

        }

        private void dataMainBindingSource_CurrentChanged(object sender, EventArgs e)
        {

        }

        private void DiscountPercentMetroTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key presses in both discount boxes go through the same shared numeric check.
            HelperFunctions.CheckNumericKeyMetroTextBox(sender, e);
        }

        private void DiscountAmountMetroTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            HelperFunctions.CheckNumericKeyMetroTextBox(sender, e);
        }

        private void EditmetroGrid_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Shows 1-based line numbers in the row headers. The header value is written only when
            // it differs, so painting does not keep setting it again.
            string RowNumber = string.Format("{0}", e.RowIndex + 1);
            if (EditmetroGrid.Rows[e.RowIndex].HeaderCell.Value == null || RowNumber != EditmetroGrid.Rows[e.RowIndex].HeaderCell.Value.ToString())
            {
                EditmetroGrid.Rows[e.RowIndex].HeaderCell.Value = RowNumber;
            }
        }

        private void metroLabel1_Click(object sender, EventArgs e)
        {

        }

        private void ShipToGroupBox_Enter(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not when the form is
            // finalized; the base form then releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
