/*
 * Maintains one discount record and its product lines on a single form, with view, new and edit
 * modes chosen by SetButtons. A discount header is bound through dataMainBindingSource and its
 * lines through dataTransactionBindingSource, which also feeds EditmetroGrid. Loading goes through
 * the search dialog and viewEntity; lines are added from the product picker, by typing a code into
 * a blank row, and removed with the grid's X column. Saving runs ValidData, then SaveEntity writes
 * the header, deactivates lines no longer in the list, and writes each remaining line through
 * SaveTransaction, each step in its own database context.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MetroFramework.Controls;
using System.Data.Entity;
using MetroFramework.Forms;

namespace JaltaTec
{
    public partial class DiscountAndOffersForm : MetroForm
    {
        /// <summary>
        /// Prepares the form for view mode on load and after a cancel. Errors in the binding and
        /// date steps are only logged, so the mode, grid and read-only steps that follow still run.
        /// </summary>
        private void formLoadSettings()
        {
            try
            {
                this.WindowState = FormWindowState.Maximized;

                // Passing true tells the binding sources that the shape of their data may have
                // changed, so bound controls rebuild their bindings.
                dataMainBindingSource.ResetBindings(true);
                dataTransactionBindingSource.ResetBindings(true);
                dataTransactionBindingSource.ResetBindings(true);
                // Rebinding here makes the grid follow the transaction source again after
                // viewEntity or a cancel has replaced that source's data.
                EditmetroGrid.DataSource = dataTransactionBindingSource;

                // Both pickers start at the current date and time; the designer values are
                // replaced here before the user sees them.
                FromDateMetroDateTime.Value = DateTime.Now;
                ToDateMetroDateTime.Value = DateTime.Now;

            }
            catch (Exception ex)
            {
                string function = " DiscountAndOffersForm formLoadSettings";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}", function
                                   , ex.Message, ex.InnerException, ex.StackTrace, ex.Source));
            }
            SetButtons(3);
            SetGrid();
            SetViewModeReadOnly(true);
        }

        /// <summary>
        /// Applies the runtime look of the line grid and picks visible columns by bound property
        /// name. A column whose DataPropertyName matches no case keeps its designer setting; the
        /// Remove button column has no property name, so it stays visible.
        /// </summary>
        private void SetGrid()
        {
            try
            {
                EditmetroGrid.CellBorderStyle = DataGridViewCellBorderStyle.Single;
                EditmetroGrid.GridColor = Color.WhiteSmoke;
                EditmetroGrid.AllowUserToAddRows = false;
                EditmetroGrid.AlternatingRowsDefaultCellStyle.BackColor = Color.SeaShell;

                // Matching on DataPropertyName rather than column name keeps this working if the
                // designer renames the column objects.
                foreach (DataGridViewColumn dc in EditmetroGrid.Columns)
                {
                    switch (dc.DataPropertyName)
                    {
                        case "DiscountTransactionId":
                            dc.Visible = false;
                            break;
                        case "DiscountMainId":
                            dc.Visible = false;
                            break;
                        case "ProductId":
                            dc.Visible = false;
                            break;
                        case "DiscountDetails":
                            dc.Visible = false;
                            break;
                        case "StatusId":
                            dc.Visible = false;
                            break;
                        case "CreatedBy":
                            dc.Visible = false;
                            break;
                        case "CreatedDate":
                            dc.Visible = false;
                            break;
                        case "ModifiedBy":
                            dc.Visible = false;
                            break;
                        case "ModifiedDate":
                            dc.Visible = false;
                            break;
                        case "Status":
                            dc.Visible = false;
                            break;
                        case "Product":
                            dc.Visible = false;
                            break;
                        case "Code":
                            dc.Visible = true;
                            break;
                        case "Name":
                            dc.Visible = true;
                            break;
                        case "DiscountPercent":
                            dc.HeaderText = "Disc %";
                            dc.Visible = true;
                            dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            break;
                        // Discount amount stays hidden even though the designer shows it, so this
                        // form never lets it be typed.
                        case "DiscountAmount":
                            dc.Visible = false;
                            break;
                        case "BillAmountFrom":
                            dc.HeaderText = "Bill Amt From";
                            dc.Visible = true;
                            dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            break;
                        case "BillAmountTo":
                            dc.HeaderText = "Bill Amt To";
                            dc.Visible = true;
                            dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            break;
                        case "BuyQuantity":
                            dc.HeaderText = "Buy Qty";
                            dc.Visible = true;
                            dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            break;
                        case "FreeQuantity":
                            dc.HeaderText = "Free Qty";
                            dc.Visible = true;
                            dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            break;
                        case "PriceWhenQuantity":
                            dc.HeaderText = "Price (When Buy Qty)";
                            dc.Visible = true;
                            dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                string function = " DiscountAndOffersForm SetGrid";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}", function
                                   , ex.Message, ex.InnerException, ex.StackTrace, ex.Source));
            }
        }




        /// <summary>
        /// Loads a saved discount for display. The header comes from HelperFunctions.GetDiscount,
        /// while the lines are read here and limited to those with the Active status. The
        /// transaction source is first reset to the bare type, so a discount with no active lines
        /// shows an empty grid instead of the previous discount's lines.
        /// </summary>
        private void viewEntity(long DiscountMainIdSelected)
        {

            try
            {

                Int32 statusid = HelperFunctions.GetStatusId("Active", "Status");
                using (DataBaseEntities context = new DataBaseEntities())
                {
                    DiscountMain objmain = HelperFunctions.GetDiscount(DiscountMainIdSelected);
                    dataMainBindingSource.DataSource = objmain;
                    dataTransactionBindingSource.DataSource = typeof(DiscountTransaction);

                    var query = context.DiscountTransactions.Where(t => t.StatusId == statusid && t.DiscountMainId == DiscountMainIdSelected);

                    if (query.Any())
                    {
                        // ToList runs the query while the context is still open; a deferred query
                        // would fail once the using block disposes the context.
                        dataTransactionBindingSource.DataSource = query.ToList();
                    }

                }

            }
            catch (Exception ex)
            {
                string function = " DiscountAndOffersForm viewEntity ";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}", function
                                   , ex.Message, ex.InnerException, ex.StackTrace, ex.Source));
            }

        }

        /// <summary>
        /// Returns true when the save finished, also when the header save left no id, and false
        /// when there was no current header or anything threw. The header and the deactivation of
        /// removed lines are committed before any line is written, so a line that fails to save
        /// leaves the header and the earlier lines saved while the method reports failure.
        /// </summary>
        private bool SaveEntity()
        {
            try
            {
                long DiscountMainId = 0;

                using (DataBaseEntities context = new DataBaseEntities())
                {
                    DiscountMain objmain = (DiscountMain)dataMainBindingSource.Current;
                    if (objmain == null) { return false; }

                    // The check box decides the header status on every save, so an untouched box
                    // sets the discount back to Active.
                    if (DeActivateMetroCheckBox.Checked == true)
                    {
                        objmain.StatusId = HelperFunctions.GetStatusId("DeActivated", "Status");
                    }
                    else
                    {
                        objmain.StatusId = HelperFunctions.GetStatusId("Active", "Status");
                    }

                    objmain.StoreId = Globals.StoreId;

                    // A positive id means the header came from the database and is updated in
                    // place; otherwise it is new and gets its key here before insert.
                    if (objmain.DiscountMainId > 0)
                    {
                        // Attaching then marking the entry Modified writes every mapped column, so
                        // the whole header from the bound controls overwrites the stored row.
                        context.DiscountMains.Attach(objmain);
                        objmain.ModifiedBy = Globals.UserName;
                        objmain.ModifiedDate = System.DateTime.Now;
                        context.Entry(objmain).State = EntityState.Modified;
                    }
                    else
                    {
                        // The key comes from a database sequence instead of an identity column, so
                        // it is known before SaveChanges and can be given to the lines.
                        long id = HelperDBAccess.GetDBValueINT64("Select NEXT VALUE FOR DiscountMainId");
                        objmain.DiscountMainId = id;
                        objmain.CreatedBy = Globals.UserName;
                        objmain.CreatedDate = System.DateTime.Now;
                        context.DiscountMains.Add(objmain);
                    }
                    context.SaveChanges();
                    context.Entry(objmain).GetDatabaseValues();
                    DiscountMainId = objmain.DiscountMainId;

                    // A saved line taken off the grid is deactivated, so it does not come back when the discount is
                    // opened again.
                    List<long> keptIds = dataTransactionBindingSource.List.Cast<DiscountTransaction>().Select(t => t.DiscountTransactionId).ToList();
                    // New lines still carry id 0 in keptIds; that entry matches no stored row, so
                    // only saved lines missing from the grid are touched.
                    int deactivatedId = HelperFunctions.GetStatusId("DeActivated", "Status");
                    foreach (DiscountTransaction removed in context.DiscountTransactions.Where(t => t.DiscountMainId == DiscountMainId && !keptIds.Contains(t.DiscountTransactionId)))
                    {
                        removed.StatusId = deactivatedId;
                    }
                    // This second SaveChanges commits the status changes of the removed lines in
                    // the same context as the header.
                    context.SaveChanges();
                }

                if (DiscountMainId > 0)
                {
                    // Each line gets the header key just assigned, so lines added to a new
                    // discount point at it when SaveTransaction inserts them.
                    foreach (var row in dataTransactionBindingSource.List)
                    {
                        DiscountTransaction objTransaction = (DiscountTransaction)row;

                        objTransaction.DiscountMainId = DiscountMainId;
                        SaveTransaction(objTransaction);
                        objTransaction = null;

                    }

                    // The saved header key is shown in the document number box; for a new discount
                    // this is the sequence value fetched above.
                    txtDocNumber.Text = DiscountMainId.ToString().Trim();

                    MessageBox.Show("Discount Saved successfully. Stock Updated.", "Message.");

                }
                return true;
            }
            catch (Exception ex)
            {
                string function = " DiscountAndOffersForm SaveEntity ";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}", function
                                   , ex.Message, ex.InnerException, ex.StackTrace, ex.Source));
                MessageBox.Show(string.Format("Discount not saved. {0}", ex.Message), "Message");
                return false;
            }
        }

        /// <summary>
        /// Inserts or updates one line in a fresh context. Lines whose code yields a product id
        /// below zero are skipped without a message. Errors are logged and rethrown so SaveEntity
        /// stops the save loop and reports the failure.
        /// </summary>
        private void SaveTransaction(DiscountTransaction objTransaction)
        {
            try
            {
                using (DataBaseEntities context = new DataBaseEntities())
                {
                    if (objTransaction == null)
                    {
                        return;
                    }
                    // Every written line gets status 1 regardless of its previous status.
                    objTransaction.StatusId = 1;
                    // The product id is looked up from the code on every save, so a line whose
                    // code was edited in the grid follows the new product.
                    objTransaction.ProductId = HelperFunctions.FindProduct(objTransaction.Code);
                    if (objTransaction.ProductId < 0)
                    {
                        objTransaction = null;
                        return;
                    }

                    if (objTransaction.DiscountTransactionId > 0)
                    {
                        objTransaction.ModifiedBy = Globals.UserName;
                        objTransaction.ModifiedDate = System.DateTime.Now;
                        // As with the header, attaching then marking Modified writes all columns,
                        // keeping the CreatedBy and CreatedDate that came with the loaded line.
                        context.DiscountTransactions.Attach(objTransaction);
                        context.Entry(objTransaction).State = EntityState.Modified;
                    }
                    else
                    {
                        // New lines take their key from the line sequence, one round trip per
                        // line.
                        long id = HelperDBAccess.GetDBValueINT64("Select NEXT VALUE FOR DiscountTransactionId");
                        objTransaction.DiscountTransactionId = id;
                        objTransaction.CreatedBy = Globals.UserName;
                        objTransaction.CreatedDate = System.DateTime.Now;
                        context.DiscountTransactions.Add(objTransaction);
                    }
                    context.SaveChanges();
                    objTransaction = null;
                }
            }
            catch (Exception ex)
            {
                string function = " DiscountAndOffersForm SaveTransaction";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}", function
                                   , ex.Message, ex.InnerException, ex.StackTrace, ex.Source));
                throw;
            }

        }

        /// <summary>
        /// Copies the code and name of the product row selected in the picker into the current line
        /// of the transaction list and passes that line to Add. If there is no current line or
        /// picker row, the cast or cell access throws and the error is only logged.
        /// </summary>
        private void DefaultValuesMainProduct()
        {
            try
            {
                DiscountTransaction dtl = (DiscountTransaction)dataTransactionBindingSource.Current;
                dtl.Code = ListProductMetroGrid.CurrentRow.Cells["Code"].Value.ToString();
                dtl.Name = ListProductMetroGrid.CurrentRow.Cells["Name"].Value.ToString();
                dataTransactionBindingSource.Add(dtl);
                dataTransactionBindingSource.ResetCurrentItem();

            }
            catch (Exception ex)
            {
                string function = " DiscountAndOffersForm DefaultValuesMainProduct ";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}", function
                                   , ex.Message, ex.InnerException, ex.StackTrace, ex.Source));
            }

        }

        /// <summary>
        /// Fills the product picker with active products, either all of them or those whose name or
        /// code contains the trimmed search text. Results are ordered by name and cut to the first
        /// 100, so a broad search such as "a" may not show every match.
        /// </summary>
        private void LoadProductList()
        {
            try
            {
                Int32 statusid = HelperFunctions.GetStatusId("Active", "Status");

                using (DataBaseEntities context = new DataBaseEntities())
                {
                    if (txtSearch.Text.Trim() == string.Empty)
                    {
                        // Only four fields are projected, so the picker grid gets exactly these
                        // columns after its designer Add button column.
                        var query = from t in context.Products
                                         where t.StatusId == statusid
                                         select new
                                         {
                                            t.Code,
                                            t.Name,
                                            t.CostPrice,
                                            t.CurrentStock
                                         };

                        // Ordering before Take makes the 100-row cut stable by name rather than by
                        // storage order.
                        ListProductMetroGrid.DataSource = query.OrderBy(c => c.Name).Take(100).ToList();
                    }
                    else
                    {
                        var query = from t in context.Products
                                    where t.StatusId == statusid && (t.Name.Contains(txtSearch.Text.Trim()) || t.Code.Contains(txtSearch.Text.Trim()))
                                         select new
                                         {
                                             t.Code,
                                             t.Name,
                                             t.CostPrice,
                                             t.CurrentStock
                                         };

                        ListProductMetroGrid.DataSource = query.OrderBy(c => c.Name).Take(100).ToList();
                    }

                }

                HelperUIFunctions.SetGridStyle(ListProductMetroGrid);
                // Index 0 is the designer Add column, so indexes 1 to 4 are Code, Name, CostPrice
                // and CurrentStock in projection order; changing the projection shifts these
                // widths and alignments.
                ListProductMetroGrid.Columns[1].Width = 100;
                ListProductMetroGrid.Columns[2].Width = 250;
                ListProductMetroGrid.Columns[3].Width = 100;
                ListProductMetroGrid.Columns[4].Width = 100;
                ListProductMetroGrid.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                ListProductMetroGrid.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            }
            catch (Exception ex)
            {
                string function = " DiscountAndOffersForm LoadProductList ";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}", function
                                   , ex.Message, ex.InnerException, ex.StackTrace, ex.Source));
            }
        }

        /// <summary>
        /// Mode 1 is new, 2 is edit and 3 is view; modes 1 and 2 set the controls the same way, and
        /// any other value changes nothing. Save and Cancel are offered only while editing, New and
        /// Edit only in view mode.
        /// </summary>
        private void SetButtons(int mode)
        {
            //New Edit
            if (mode == 1)
            {
                btnSave.Enabled = true;
                btnNew.Enabled = false;
                this.btnEdit.Enabled = false;
                this.btnCancel.Enabled = true;
                // Text boxes follow the mode through SetReadOnly, while the date pickers and the
                // check box are switched by their Enabled flags below because SetReadOnly does not
                // reach them.
                SetViewModeReadOnly(false);

                // The line buttons are hidden in view mode, so lines can only be added while
                // editing.
                NewmetroButton.Visible = true;
                AddProductsMetroButton.Visible = true;
                DeActivateMetroCheckBox.Enabled = true;
                FromDateMetroDateTime.Enabled = true;
                ToDateMetroDateTime.Enabled = true;

                DiscountNameMetroTextBox.Focus();

            }
            if (mode == 2)
            {
                btnSave.Enabled = true;
                btnNew.Enabled = false;
                this.btnEdit.Enabled = false;
                this.btnCancel.Enabled = true;
                SetViewModeReadOnly(false);

                NewmetroButton.Visible = true;
                AddProductsMetroButton.Visible = true;
                DeActivateMetroCheckBox.Enabled = true;
                FromDateMetroDateTime.Enabled = true;
                ToDateMetroDateTime.Enabled = true;

                DiscountNameMetroTextBox.Focus();

            }
            if (mode == 3)
            {
                btnSave.Enabled = false;
                btnNew.Enabled = true;
                this.btnEdit.Enabled = true;
                this.btnCancel.Enabled = false;
                SetViewModeReadOnly(true);

                NewmetroButton.Visible = false;
                AddProductsMetroButton.Visible = false;
                DeActivateMetroCheckBox.Enabled = false;
                FromDateMetroDateTime.Enabled = false;
                ToDateMetroDateTime.Enabled = false;

                DiscountNameMetroTextBox.Focus();

            }
        }

        /// <summary>
        /// Applies read-only state to the text boxes placed directly on the form.
        /// </summary>
        private void SetViewModeReadOnly(bool value)
        {
            SetReadOnly(this, value);
        }

        /// <summary>
        /// Walks only the direct children of the form, so text boxes inside a group box, such as
        /// the product search box, keep their state.
        /// </summary>
        private void SetReadOnly(MetroForm formncontrol, bool value)
        {
            try
            {

                foreach (Control ctrl in formncontrol.Controls)
                {
                    // Both checks run, so a control that is both kinds gets the value set twice,
                    // with the same result.
                    if (ctrl is TextBox)
                    {
                        ((TextBox)ctrl).ReadOnly = value;
                    }
                    if (ctrl is MetroTextBox)
                    {
                        ((MetroTextBox)ctrl).ReadOnly = value;
                    }
                }
            }
            catch (Exception ex)
            {
                string function = " DiscountAndOffersForm SetReadOnly";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}", function
                                   , ex.Message, ex.InnerException, ex.StackTrace, ex.Source));
            }

        }

        /// <summary>
        /// Same read-only switch as SetReadOnly, applied to the direct children of one group box.
        /// </summary>
        private void SetReadOnlyGroupBox(GroupBox groupbox, bool value)
        {
            try
            {

                foreach (Control ctrl in groupbox.Controls)
                {
                    if (ctrl is TextBox)
                    {
                        ((TextBox)ctrl).ReadOnly = value;
                    }
                    if (ctrl is MetroTextBox)
                    {
                        ((MetroTextBox)ctrl).ReadOnly = value;
                    }
                }
            }
            catch (Exception ex)
            {
                string function = " DiscountAndOffersForm SetReadOnlyGroupBox ";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}", function
                                   , ex.Message, ex.InnerException, ex.StackTrace, ex.Source));
            }

        }

        /// <summary>
        /// Key filter for numeric grid cells. Inside a grid text editor a dot or comma is turned
        /// into the current culture's decimal separator and blocked if the cell already has one;
        /// every other key is allowed only if it is a digit or a control key such as backspace. For
        /// example, with a comma-separator culture, typing "12." gives "12," and a second separator
        /// is refused.
        /// </summary>
        private void CheckNumericKey(object sender, KeyPressEventArgs e)
        {
            DataGridViewTextBoxEditingControl tb = sender as DataGridViewTextBoxEditingControl;

            try
            {
                if (tb != null)
                {
                    if ((e.KeyChar == '.') || (e.KeyChar == ','))
                    {
                        e.KeyChar = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator[0];
                        e.Handled = tb.Text.Contains(e.KeyChar);
                        return;
                    }
                }
                // Outside a grid editor a dot or comma also ends up here and is refused, since
                // neither is a digit.
                e.Handled = !(char.IsControl(e.KeyChar) | char.IsDigit(e.KeyChar));

            }
            catch (Exception ex)
            {
                string function = " DiscountAndOffersForm CheckNumericKey ";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}", function
                                   , ex.Message, ex.InnerException, ex.StackTrace, ex.Source));
            }
        }

        /// <summary>
        /// Checks that every line code resolves to a product id above zero, stopping at the first
        /// failure with a message that names the code. An empty line list passes.
        /// </summary>
        private bool ValidData()
        {
            bool ret = true;
            try
            {

                foreach (var row in dataTransactionBindingSource.List)
                {
                    DiscountTransaction objTransaction = (DiscountTransaction)row;
                    if (HelperFunctions.FindProduct(objTransaction.Code) <= 0)
                    {
                        ret = false;
                        MessageBox.Show(string.Format("Product {0} not exists.", objTransaction.Code), "Message");
                        break;
                    }

                    objTransaction = null;

                }

            }
            catch (Exception ex)
            {
                string function = " DiscountAndOffersForm ValidData ";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}", function
                                   , ex.Message, ex.InnerException, ex.StackTrace, ex.Source));
            }
            return ret;
        }

        /// <summary>
        /// Despite its name, moves focus to the Code cell of the last grid row and opens it for
        /// editing. The grid needs at least one row: with none, the index becomes -1 and the row
        /// access throws, since there is no handler here.
        /// </summary>
        private void SetGridFirstRow()
        {
            //Get last row index 
            int rowidex = EditmetroGrid.Rows.Count;
            rowidex = rowidex - 1;

            DataGridViewRow dr = EditmetroGrid.Rows[rowidex];
            int columnindex = 0;

            //find the column index for column
            columnindex = HelperUIFunctions.GetColumnIndex(dr, "CODE");

            EditmetroGrid.Focus();
            EditmetroGrid.ClearSelection();
            // Selection is cleared first so only the target cell is highlighted when it becomes
            // current.
            this.EditmetroGrid.CurrentCell = EditmetroGrid.Rows[rowidex].Cells[columnindex];
            EditmetroGrid.CurrentCell.Selected = true;

            EditmetroGrid.BeginEdit(true);
        }


        public DiscountAndOffersForm()
        {
            InitializeComponent();

        }

        private void DiscountForm_Load(object sender, EventArgs e)
        {
            formLoadSettings();
        }

        private void DiscountForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Restoring the normal window state before closing keeps the maximized state set in
            // formLoadSettings from carrying over.
            this.WindowState = FormWindowState.Normal;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The && stops SaveEntity from running when a line has an unknown code, and view mode
            // returns only after a save reports success, so a failed save keeps the form editable.
            if (ValidData() && SaveEntity())
            {
                SetButtons(3);
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // AddNew creates an empty header and makes it the current item, which SaveEntity later
            // reads as the discount to insert.
            dataMainBindingSource.AddNew();
            EditmetroGrid.Rows.Clear();
            // A first blank line is added so a code can be typed straight away.
            dataTransactionBindingSource.AddNew();
            SetButtons(1);

        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            SetButtons(2);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The edited header is left unsaved; a fresh empty header becomes current and
            // formLoadSettings puts the form back into view mode.
            dataMainBindingSource.AddNew();
            EditmetroGrid.Rows.Clear();
            formLoadSettings();
        }

        private void NewmetroButton_Click(object sender, EventArgs e)
        {
            // Adds an empty line to be filled by typing a code; EditmetroGrid_CellEndEdit then
            // fills in the name.
            dataTransactionBindingSource.AddNew();

        }

        private void AddProductsMetroButton_Click(object sender, EventArgs e)
        {
            AddProductsGroupBox.Visible = true;

            // The list is loaded only when the search box is empty; since closing the picker
            // clears the box, reopening it normally reloads the full list.
            if (txtSearch.Text.Trim() == string.Empty)
            {
                LoadProductList();
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            LoadProductList();
        }

        private void AddProductsGroupBox_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// After the Code cell is edited, looks the product up and writes its name into the same
        /// row. On a miss only a message is shown; the row keeps its old name and the code is
        /// rejected later by ValidData.
        /// </summary>
        private void EditmetroGrid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // The property name is upper-cased so the comparison holds for any casing of "Code".
            if (EditmetroGrid.Columns[e.ColumnIndex].DataPropertyName.ToUpper().Equals("CODE"))
            {
                DataGridViewRow dr = EditmetroGrid.Rows[e.RowIndex];
                Product obj = HelperFunctions.GetProduct(HelperUIFunctions.GetValueGridView(dr, "CODE"));
                if (obj != null)
                {
                    HelperUIFunctions.SetValueGridView(dr, "NAME", obj.Name);
                }
                else
                {
                    MessageBox.Show("Product not found. Please use product search to find the products.", "Message.");
                }
            }
        }

        /// <summary>
        /// Opens the discount search modally and reads its selected id after it closes. A value of
        /// zero or less leaves the form as it was; a positive id loads that discount and switches
        /// to view mode.
        /// </summary>
        private void SearchMetroButton_Click(object sender, EventArgs e)
        {
            DiscountSearchForm searchForm = new DiscountSearchForm();
            searchForm.ShowDialog();

            long DiscountMainIdSelected = searchForm.DiscountMainIdSelected;
            if (DiscountMainIdSelected > 0)
            {
                viewEntity(DiscountMainIdSelected);
                SetButtons(3);
            }

        }

        /// <summary>
        /// Adds one line per click of the Add button in the picker; clicking the same product twice
        /// adds two lines. RowIndex below zero is the header row and is ignored.
        /// </summary>
        private void ListProductMetroGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == ListProductMetroGrid.Columns["Add"].Index && e.RowIndex >= 0)
            {
                DiscountTransaction objtransaction = new DiscountTransaction();
                objtransaction.Code = ListProductMetroGrid.CurrentRow.Cells["Code"].Value.ToString();
                objtransaction.Name = ListProductMetroGrid.CurrentRow.Cells["Name"].Value.ToString();
                dataTransactionBindingSource.Add(objtransaction);
                dataTransactionBindingSource.ResetCurrentItem();
            }
        }

        private void CloseMetroButton_Click(object sender, EventArgs e)
        {
            // Clearing the search text makes the next open of the picker load the full list again.
            AddProductsGroupBox.Visible = false;
            txtSearch.Text = string.Empty;
        }

        /// <summary>
        /// Removes the clicked row through the X column. Taking a bound row off the grid removes
        /// its line from the transaction list, which is what SaveEntity compares against the stored
        /// lines. Any exception from the removal is swallowed, so a failed remove leaves the row
        /// and shows nothing.
        /// </summary>
        private void EditmetroGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == EditmetroGrid.Columns["Remove"].Index && e.RowIndex >= 0)
            {
                try
                {
                    EditmetroGrid.Rows.RemoveAt(e.RowIndex);
                }
                catch
                {

                }
            }

        }
    }
}
