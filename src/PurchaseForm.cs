/*
 * Windows form for entering new purchase orders and viewing saved ones. It shows three things: a
 * list of the newest 100 orders, a header bound through dataMainBindingSource, and a grid of lines
 * bound through dataTransactionBindingSource. New binds a fresh order with no lines and switches
 * to create mode; Open loads a saved order with its Active lines in view mode. Changing a line's
 * code, quantity or rate recomputes that line's amount and the footer total. Save validates the
 * order, inserts the header so that its generated key exists, stamps that key on every line,
 * inserts the lines and refreshes the list.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using MetroFramework.Forms;

namespace JaltaTec
{
    public partial class PurchaseForm : MetroForm
    {
        public PurchaseForm()
        {
            InitializeComponent();
        }

        #region Data
        private void formLoadSettings()
        {
            try
            {
                // With auto-generation off, the grid shows only its designer columns rather than
                // one column per PurchaseTransaction property.
                EditmetroGrid.AutoGenerateColumns = false;
                EditmetroGrid.DataSource = dataTransactionBindingSource;
                HelperUIFunctions.SetGridStyleAllowEdit(EditmetroGrid);
                HelperUIFunctions.SetGridStyle(ListMetroGrid);
                LoadList();
            }
            catch (Exception err)
            {
                string functionname = $" {this.GetType().Name} formLoadSettings ";
                HelperDBAccess.WriteErrorLog($"Function : {functionname} Error : {err.Message} Inner exception : {err.InnerException} StackTrace : {err.StackTrace} Source : {err.Source}");
            }
            // This call sits outside the try, so the form ends in view mode even when setup
            // throws.
            SetButtons((int)EditModes.View);
        }

        /// <summary>
        /// Lists the latest purchase orders with their totals.
        /// </summary>
        private void LoadList()
        {
            try
            {
                using (DataBaseEntities context = new DataBaseEntities())
                {
                    // Each Total is a per-order subquery that sums every line of the order,
                    // whatever its status. An order with no lines gets a null Total. ToList runs
                    // the query before the context is disposed.
                    ListMetroGrid.DataSource = context.PurchaseMains.OrderByDescending(t => t.PurchaseMainId).Take(100).Select(c => new
                    {
                        c.PurchaseMainId,
                        c.SuplierName,
                        c.Description,
                        Total = context.PurchaseTransactions.Where(t => t.PurchaseMainId == c.PurchaseMainId).Sum(t => t.Amount),
                        c.CreatedDate
                    }).ToList();
                }
            }
            catch (Exception err)
            {
                string functionname = $" {this.GetType().Name} LoadList ";
                HelperDBAccess.WriteErrorLog($"Function : {functionname} Error : {err.Message} Inner exception : {err.InnerException} StackTrace : {err.StackTrace} Source : {err.Source}");
            }
        }

        private void viewEntity(long PurchaseMainIdSelected)
        {
            try
            {
                // Only lines with the Active status are loaded, so lines with any other status are
                // hidden from the grid and from the total.
                int statusid = HelperFunctions.GetStatusId("Active", "Status");
                using (DataBaseEntities context = new DataBaseEntities())
                {
                    // First throws when no order has this id. The catch only logs it, so the
                    // previous bindings stay in place.
                    dataMainBindingSource.DataSource = context.PurchaseMains.Where(t => t.PurchaseMainId == PurchaseMainIdSelected).First();
                    // Wrapping the lines in a BindingList lets the binding source add and remove
                    // rows.
                    dataTransactionBindingSource.DataSource = new BindingList<PurchaseTransaction>(context.PurchaseTransactions.Where(
                        t => t.StatusId == statusid && t.PurchaseMainId == PurchaseMainIdSelected).ToList());
                }
            }
            catch (Exception err)
            {
                string functionname = $" {this.GetType().Name} viewEntity ";
                HelperDBAccess.WriteErrorLog($"Function : {functionname} Error : {err.Message} Inner exception : {err.InnerException} StackTrace : {err.StackTrace} Source : {err.Source}");
            }
            ShowTotal();
            SetButtons((int)EditModes.View);
        }

        /// <summary>
        /// Sums the Amount of every bound line into the total box.
        /// </summary>
        private void ShowTotal()
        {
            decimal totAmt = 0;
            // OfType skips anything that is not a PurchaseTransaction, such as an empty list after
            // Cancel.
            foreach (PurchaseTransaction transaction in dataTransactionBindingSource.List.OfType<PurchaseTransaction>())
            {
                // Convert.ToDecimal turns a null Amount into 0, so lines without an amount add
                // nothing.
                totAmt = totAmt + Convert.ToDecimal(transaction.Amount);
            }
            // The format forces at least two integer digits: 5 shows as "05.00" and 1234.5 as
            // "1234.50".
            TotalMetroTextBox.Text = totAmt.ToString("##00.00");
        }

        /// <summary>
        /// The checks run in order and stop at the first failure, showing one message. A null
        /// header fails without a message.
        /// </summary>
        private bool ValidData(PurchaseMain main)
        {
            if (main == null)
            {
                return false;
            }
            if (main.SuplierId == null || main.SuplierId <= 0)
            {
                MessageBox.Show("Please select supplier.", "Message");
                return false;
            }
            if (dataTransactionBindingSource.Count == 0)
            {
                MessageBox.Show("Please enter atleast one product.", "Message");
                return false;
            }
            foreach (PurchaseTransaction transaction in dataTransactionBindingSource.List)
            {
                if (HelperFunctions.FindProduct(transaction.Code) <= 0)
                {
                    MessageBox.Show($"Product {transaction.Code} not exists.", "Message");
                    return false;
                }
                // A null Quantity compares as not greater than zero, so an empty cell is rejected
                // as well as 0 or a negative value.
                if (!(transaction.Quantity > 0))
                {
                    MessageBox.Show($"Please enter the Quantity. Product Code : {transaction.Code}", "Message");
                    return false;
                }
                if (!(transaction.Rate > 0))
                {
                    MessageBox.Show($"Please enter the Rate. Product Code : {transaction.Code}", "Message");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Saves a new order (Submitted) and its lines; the key of both comes from AUTO_INCREMENT.
        /// </summary>
        private void SaveEntity()
        {
            try
            {
                // EndEdit commits a cell still being edited into its PurchaseTransaction before
                // validation; without it, the last typed value could be missing from the check and
                // the save.
                dataTransactionBindingSource.EndEdit();
                // Current is the PurchaseMain bound by New; with none bound it is null and
                // ValidData stops the save.
                var main = (PurchaseMain)dataMainBindingSource.Current;
                if (!ValidData(main))
                {
                    return;
                }
                int statusid = HelperFunctions.GetStatusId("Active", "Status");
                using (DataBaseEntities context = new DataBaseEntities())
                {
                    main.StatusId = HelperFunctions.GetStatusId("Submitted", "Status");
                    main.StoreId = Globals.StoreId;
                    main.City = null;
                    main.City1 = null;
                    main.CreatedBy = Globals.UserName;
                    main.CreatedDate = DateTime.Now;
                    context.PurchaseMains.Add(main);
                    // This first SaveChanges gives main its PurchaseMainId, which each line needs
                    // below. The lines are saved by a second call, so if that call fails, the
                    // header stays stored without lines.
                    context.SaveChanges();

                    foreach (PurchaseTransaction transaction in dataTransactionBindingSource.List)
                    {
                        transaction.PurchaseMainId = main.PurchaseMainId;
                        // ProductId and Amount are worked out again here from Code, Quantity and
                        // Rate, not taken from what the grid holds.
                        transaction.ProductId = HelperFunctions.FindProduct(transaction.Code);
                        transaction.Amount = transaction.Quantity * transaction.Rate;
                        transaction.StatusId = statusid;
                        transaction.CreatedBy = Globals.UserName;
                        transaction.CreatedDate = DateTime.Now;
                        context.PurchaseTransactions.Add(transaction);
                    }
                    context.SaveChanges();
                }
                // Refreshes the bound header controls and shows the new order number. LoadList
                // then puts the new order at the top of the list.
                dataMainBindingSource.ResetCurrentItem();
                txtDocNumber.Text = main.PurchaseMainId.ToString();
                ShowTotal();
                SetButtons((int)EditModes.View);
                LoadList();
                MessageBox.Show("Purchase Order Saved successfully.", "Message.");
            }
            catch (Exception err)
            {
                string functionname = $" {this.GetType().Name} SaveEntity ";
                HelperDBAccess.WriteErrorLog($"Function : {functionname} Error : {err.Message} Inner exception : {err.InnerException} StackTrace : {err.StackTrace} Source : {err.Source}");
            }
        }

        /// <summary>
        /// Copies the chosen supplier's details into the current header. Nothing happens if no
        /// header is bound or the supplier is not found.
        /// </summary>
        private void DefaultValuesMainSupplier(long SupplierIdSelected)
        {
            try
            {
                var main = (PurchaseMain)dataMainBindingSource.Current;
                Supplier supplier = HelperFunctions.GetSupplierById(SupplierIdSelected);
                if (main == null || supplier == null)
                {
                    return;
                }
                main.SuplierId = supplier.SuplierId;
                main.SuplierName = supplier.Name;
                main.SuplierAddress1 = supplier.Address1;
                main.SuplierAddress2 = supplier.Address2;
                main.SuplierCityId = supplier.CityId;
                main.SuplierPinCode = supplier.Pincode;
                main.SuplierMobileNumber = supplier.MobileNo;
                main.SuplierPhoneNumber = supplier.PhoneNo;
                main.SuplierFaxNumber = supplier.FaxNo;
                main.SupplierContactPerson = supplier.ContactPerson;
                // ResetCurrentItem makes the bound controls reread the properties changed above.
                dataMainBindingSource.ResetCurrentItem();
            }
            catch (Exception err)
            {
                string functionname = $" {this.GetType().Name} DefaultValuesMainSupplier ";
                HelperDBAccess.WriteErrorLog($"Function : {functionname} Error : {err.Message} Inner exception : {err.InnerException} StackTrace : {err.StackTrace} Source : {err.Source}");
            }
        }
        #endregion

        #region ControlSettings
        /// <summary>
        /// Create and Edit both count as editing; every other mode is view. Other handlers read
        /// btnSave.Enabled as the editing flag, so they follow this method.
        /// </summary>
        private void SetButtons(int mode)
        {
            bool editing = mode == (int)EditModes.Create || mode == (int)EditModes.Edit;
            btnSave.Enabled = editing;
            btnCancel.Enabled = editing;
            btnNew.Enabled = !editing;
            NewmetroButton.Enabled = editing;
            EditmetroGrid.ReadOnly = !editing;
            DescriptionMetroTextBox.ReadOnly = !editing;
        }
        #endregion

        #region Events
        private void PurchaseForm_Load(object sender, EventArgs e)
        {
            formLoadSettings();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            dataMainBindingSource.DataSource = new PurchaseMain();
            // An empty BindingList lets NewmetroButton add rows. ShowTotal then shows "00.00".
            dataTransactionBindingSource.DataSource = new BindingList<PurchaseTransaction>();
            ShowTotal();
            SetButtons((int)EditModes.Create);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Binding a Type leaves each binding source with an empty list of that type, so the
            // bound controls and columns stay but show no data.
            dataMainBindingSource.DataSource = typeof(PurchaseMain);
            dataTransactionBindingSource.DataSource = typeof(PurchaseTransaction);
            ShowTotal();
            SetButtons((int)EditModes.View);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveEntity();
        }

        private void NewmetroButton_Click(object sender, EventArgs e)
        {
            // AddNew appends a blank PurchaseTransaction, which the grid shows as a new row.
            dataTransactionBindingSource.AddNew();
        }

        private void OpenMetroButton_Click(object sender, EventArgs e)
        {
            if (ListMetroGrid.CurrentRow != null)
            {
                viewEntity(Convert.ToInt64(ListMetroGrid.CurrentRow.Cells["PurchaseMainId"].Value));
            }
        }

        private void SupplierMetroTextBox_ButtonClick(object sender, EventArgs e)
        {
            // A supplier is chosen only for a new order.
            if (!btnSave.Enabled)
            {
                return;
            }
            SupplierSearchForm supplierSearchForm = new SupplierSearchForm();
            supplierSearchForm.ShowDialog();
            // A SupplierIdSelected of zero or less leaves the header unchanged.
            if (supplierSearchForm.SupplierIdSelected > 0)
            {
                DefaultValuesMainSupplier(supplierSearchForm.SupplierIdSelected);
            }
        }

        /// <summary>
        /// A product code fills the line's name and rate (the cost price); code, quantity and rate
        /// give its amount.
        /// </summary>
        private void EditmetroGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Skips the header row (index -1) and any grid row beyond the bound list, such as the
            // grid's new-row placeholder.
            if (e.RowIndex < 0 || e.RowIndex >= dataTransactionBindingSource.Count)
            {
                return;
            }
            var transaction = (PurchaseTransaction)dataTransactionBindingSource[e.RowIndex];
            // Column names are upper-cased, so the matches below do not depend on the case of
            // DataPropertyName.
            string columnname = EditmetroGrid.Columns[e.ColumnIndex].DataPropertyName.ToUpper();
            if (columnname == "CODE")
            {
                Product product = HelperFunctions.GetProduct(transaction.Code);
                // For an unknown code the line keeps its old name, rate and amount.
                if (product == null)
                {
                    MessageBox.Show("Product not found.", "Message.");
                    return;
                }
                transaction.Name = product.Name;
                transaction.Rate = product.CostPrice;
            }
            // After a code change, control falls through to here because CODE is also in this
            // list. Example: Quantity 3 and Rate 12.50 give Amount 37.50; a null Quantity or Rate
            // gives a null Amount, which ShowTotal counts as 0.
            if (columnname == "CODE" || columnname == "QUANTITY" || columnname == "RATE")
            {
                transaction.Amount = transaction.Quantity * transaction.Rate;
                // Repaints the row so the Name, Rate and Amount set in code become visible.
                EditmetroGrid.InvalidateRow(e.RowIndex);
                ShowTotal();
            }
        }

        private void EditmetroGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Removes a line only on a data row's Remove cell, and only while editing.
            if (e.RowIndex >= 0 && e.ColumnIndex == EditmetroGrid.Columns["Remove"].Index && btnSave.Enabled)
            {
                dataTransactionBindingSource.RemoveAt(e.RowIndex);
                ShowTotal();
            }
        }
        #endregion
    }
}
