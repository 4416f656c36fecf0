/*
 * Runs a goods-return entry screen. One header object, bound through dataMainBindingSource, feeds
 * the supplier, reason and note fields; the detail rows, bound through
 * dataTransactionBindingSource, feed EditmetroGrid. Rows come from a product picker panel, from a
 * blank row, or from typing a code, and CellEndEdit keeps Name, Rate, Amount and the total in
 * step. Submit checks every code with ValidData and then calls SaveEntity. SaveEntity stores the
 * header first, then each row through SaveTransaction in its own context, and only then calls the
 * stock update. SetButtons and SetViewModeReadOnly switch the screen between its viewing and
 * editing modes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using MetroFramework.Controls;
using MetroFramework.Forms;

namespace JaltaTec
{
    public partial class GoodsReturnForm : MetroForm
    {
        public GoodsReturnForm()
        {
            InitializeComponent();
        }

        #region Methods

        /// <summary>
        /// Sets the Amount cell in grid
        /// </summary>
        /// <param name="row">Grid row</param>
        /// <param name="amt">Amount</param>
        private void SetAmountGridView(DataGridViewRow row, double amt)
        {
            // Finds the cell by its column's upper-cased DataPropertyName, so column order and
            // column Name do not matter. If no column is bound to Amount, nothing is written. The
            // double is stored as text from ToString in the current culture.
            foreach (DataGridViewCell cell in row.Cells)
            {
                string columnname = cell.OwningColumn.DataPropertyName.ToUpper();
                if (columnname == "AMOUNT")
                {
                    cell.Value = amt.ToString();
                }
            }
        }

        /// <summary>
        /// Sets the Name cell in grid
        /// </summary>
        /// <param name="row">Grid row</param>
        /// <param name="prodname">Product name</param>
        private void SetNameGridView(DataGridViewRow row, String prodname)
        {
            // Same lookup as SetAmountGridView, but for the column bound to Name. The product name
            // is written as given.
            foreach (DataGridViewCell cell in row.Cells)
            {
                string columnname = cell.OwningColumn.DataPropertyName.ToUpper();
                if (columnname == "NAME")
                {
                    cell.Value = prodname;
                }
            }
        }

        /// <summary>
        /// Sets the Rate cell in grid
        /// </summary>
        /// <param name="row">Grid row</param>
        /// <param name="rate">Rate</param>
        private void SetRateGridView(DataGridViewRow row, double rate)
        {
            // Same lookup for the column bound to Rate. The value is written as a
            // culture-formatted string.
            foreach (DataGridViewCell cell in row.Cells)
            {
                string columnname = cell.OwningColumn.DataPropertyName.ToUpper();
                if (columnname == "RATE")
                {
                    cell.Value = rate.ToString();
                }
            }
        }

        /// <summary>
        /// Get the Code cell in grid
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        private string GetCodeGridView(DataGridViewRow row)
        {
            // Returns an empty string when no column is bound to Code or when the cell holds null.
            // If more than one column matched, the last one would win.
            string Code = string.Empty;
            foreach (DataGridViewCell cell in row.Cells)
            {
                string columnname = cell.OwningColumn.DataPropertyName.ToUpper();
                if (columnname == "CODE")
                {
                    Code = cell.Value == null ? string.Empty : cell.Value.ToString();
                }
            }
            return Code;
        }

        #endregion

        #region Data
        /// <summary>
        /// Form load Settings
        /// </summary>
        private void formLoadSettings()
        {
            // Runs on load and again after Cancel. It maximizes the window, refreshes both binding
            // sources, reloads the two combo lists, and puts the controls back into the starting
            // mode.
            this.WindowState = FormWindowState.Maximized;
            try
            {
                //Form binding Source
                dataMainBindingSource.ResetBindings(true);
                dataTransactionBindingSource.ResetBindings(true);

                //Grid Bindings Source
                dataTransactionBindingSource.ResetBindings(true);
                // Points the grid at the same binding source the designer already assigned, so the
                // detail rows shown are always those in dataTransactionBindingSource.List.
                EditmetroGrid.DataSource = dataTransactionBindingSource;

                //DataBaseEntities context
                using (var context = new DataBaseEntities())
                {
                    //City Combo box Load
                    comSupplierCity.DataSource = context.Cities.ToList();
                    // Both lists are materialized with ToList inside the using block, so the
                    // combos keep their items after the context is disposed. ValueMember must be
                    // the key that the SelectedValue bindings (SuplierCityId, ReturnReasonId)
                    // hold.
                    comSupplierCity.DisplayMember = "Name";
                    comSupplierCity.ValueMember = "CityId";

                    //Reason Combo box Load
                    comReasonMetroComboBox.DataSource = context.ListItems.ToList();
                    comReasonMetroComboBox.DisplayMember = "Name";
                    comReasonMetroComboBox.ValueMember = "ListItemId";

                }
            }
            catch (Exception err)
            {

                // A failure while loading lists is only logged. The button, grid and read-only
                // setup below still run, so the form opens with empty combos rather than failing.
                string functionname = $" {this.GetType().Name} formLoadSettings ";
                HelperDBAccess.WriteErrorLog($"Function : {functionname} Error : {err.Message} Inner exception : {err.InnerException} StackTrace : {err.StackTrace} Source : {err.Source}");
            }

            // Passes the raw number 3, not an EditModes member, so the branch chosen in SetButtons
            // depends on how that enum is numbered. SetViewModeReadOnly(true) runs right after, so
            // the text boxes end read-only either way.
            SetButtons(3);
            SetGrid();
            SetViewModeReadOnly(true);
        }

        /// <summary>
        /// Set Look of the grid
        /// </summary>
        private void SetGrid()
        {
            // Restyles the grid and decides which bound columns show, by DataPropertyName. Key,
            // audit, batch and related-object columns are hidden, the three numeric columns are
            // right-aligned, and Code and Name fall to default and keep their designer settings.
            try
            {

                EditmetroGrid.CellBorderStyle = DataGridViewCellBorderStyle.Single;
                EditmetroGrid.GridColor = Color.WhiteSmoke;

                // With no automatic new row, detail rows only appear through the Add button, the
                // product picker, or AddNew in btnNew_Click.
                EditmetroGrid.AllowUserToAddRows = false;

                //Column visible set to false
                foreach (DataGridViewColumn c in EditmetroGrid.Columns)
                {
                    switch (c.DataPropertyName)
                    {
                        case "GoodsReturnTransactionId":
                            c.Visible = false;
                            break;
                        case "GoodsReturnMainId":
                            c.Visible = false;
                            break;
                        case "ProductId":
                            c.Visible = false;
                            break;
                        case "StatusId":
                            c.Visible = false;
                            break;
                        case "ExpiryDate":
                            c.Visible = false;
                            break;
                        case "BatchNo":
                            c.Visible = false;
                            break;
                        case "CreatedBy":
                            c.Visible = false;
                            break;
                        case "CreatedDate":
                            c.Visible = false;
                            break;
                        case "ModifiedBy":
                            c.Visible = false;
                            break;
                        case "ModifiedDate":
                            c.Visible = false;
                            break;
                        case "Status":
                            c.Visible = false;
                            break;
                        case "Product":
                            c.Visible = false;
                            break;
                        case "Quantity":
                            c.Visible = true;
                            c.DefaultCellStyle.Alignment =
                                DataGridViewContentAlignment.MiddleRight;
                            break;
                        case "Rate":
                            c.Visible = true;
                            c.DefaultCellStyle.Alignment =
                                DataGridViewContentAlignment.MiddleRight;
                            break;
                        case "Amount":
                            c.Visible = true;
                            c.DefaultCellStyle.Alignment =
                                DataGridViewContentAlignment.MiddleRight;
                            // Amount is locked because the value is computed, never typed:
                            // CellEndEdit fills it as Quantity × Rate through SetAmountGridView.
                            c.ReadOnly = true;
                            break;

                        default:
                            break;
                    }
                }
            }
            catch (Exception err)
            {

                string functionname = $" {this.GetType().Name} SetGrid ";
                HelperDBAccess.WriteErrorLog($"Function : {functionname} Error : {err.Message} Inner exception : {err.InnerException} StackTrace : {err.StackTrace} Source : {err.Source}");
            }

        }

        /// <summary>
        /// Load value from database based on primary key
        /// </summary>
        /// <param name="GoodsReturnMainIdSelected">Primary key</param>
        private void viewEntity(long GoodsReturnMainIdSelected)
        {
            // Loads a stored return for viewing. The header comes from
            // HelperFunctions.GetGoodsReturnMain, and the detail rows are limited to that header
            // and to the status id looked up as Active. Any error is logged and leaves whatever
            // was bound before the failing step.
            try
            {

                //Constant value to avoid multiple db calls
                int statusid = HelperFunctions.GetStatusId("Active", "Status");

                var result = HelperFunctions.GetGoodsReturnMain(GoodsReturnMainIdSelected);

                dataMainBindingSource.DataSource = result;

                using (DataBaseEntities context = new DataBaseEntities())
                {
                    // The rows are cleared first, so a return with no active rows shows an empty
                    // grid instead of the previous return's rows.
                    dataTransactionBindingSource.DataSource = null;

                    // The query is deferred. Any and ToList each query the database, and both run
                    // before the context is disposed.
                    var result1 = context.GoodsReturnTransactions.Where(
                        t => t.StatusId == statusid &&
                        t.GoodsReturnMainId == GoodsReturnMainIdSelected
                        );

                    if (result1.Any())
                    {
                        dataTransactionBindingSource.DataSource = result1.ToList();
                    }
                }
            }
            catch (Exception err)
            {
                string functionname = $" {this.GetType().Name} viewEntity ";
                HelperDBAccess.WriteErrorLog($"Function : {functionname} Error : {err.Message} Inner exception : {err.InnerException} StackTrace : {err.StackTrace} Source : {err.Source}");
            }

        }

        /// <summary>
        /// Save entity to database
        /// </summary>
        /// <returns>True when the return was saved and stock updated</returns>
        private bool SaveEntity()
        {
            try
            {

                // Declining the confirmation returns false before anything is written, so
                // btnSave_Click leaves the form in its editing mode.
                if (!HelperUIFunctions.ShowDialog("The stock will be updated. Do you want to continue? "))
                {
                    return false;
                }

                long GoodsReturnMainId = 0;

                using (DataBaseEntities context = new DataBaseEntities())
                {
                    // The header saved is the binding source's Current item: the object AddNew
                    // created, or the one viewEntity loaded. With nothing current, the save stops
                    // and returns false.
                    var main = (GoodsReturnMain)dataMainBindingSource.Current;
                    if (main == null)
                    {
                        return false;
                    }

                    // Status and return status are looked up by name on every save. The store
                    // comes from the global settings, not from any field on the form.
                    main.StatusId = HelperFunctions.GetStatusId("Submitted", "Status");
                    main.ReturnStatusId = HelperFunctions.GetStatusId("Goods Returned", "Goods Return");
                    main.StoreId = Globals.StoreId;
                    // The City and ListItem objects put there by the combos' SelectedItem bindings
                    // are cleared, so Add or Attach handles the header alone. The key properties
                    // SuplierCityId and ReturnReasonId are not touched here.
                    main.City = null;
                    main.ListItem = null;
                    // A header whose GoodsReturnMainId is stored, such as one saved before a
                    // detail row failed, is updated in place. Any other header, including one
                    // whose insert failed, takes the insert path and gets a new key from the
                    // sequence.
                    if (main.GoodsReturnMainId > 0 && context.GoodsReturnMains.Any(t => t.GoodsReturnMainId == main.GoodsReturnMainId))
                    {
                        context.GoodsReturnMains.Attach(main);
                        main.ModifiedBy = Globals.UserName;
                        main.ModifiedDate = DateTime.Now;
                        context.Entry(main).State = System.Data.Entity.EntityState.Modified;

                        // Stored rows removed from the grid are deleted with the header, so they are
                        // no longer part of the return or its stock update.
                        List<long> keptIds = dataTransactionBindingSource.List.Cast<GoodsReturnTransaction>().Select(t => t.GoodsReturnTransactionId).ToList();
                        // keptIds is built from the rows the grid still holds. A stored row
                        // removed with the Remove button is missing from it, so its database row
                        // is deleted in the same SaveChanges as the header update.
                        context.GoodsReturnTransactions.RemoveRange(context.GoodsReturnTransactions.Where(t => t.GoodsReturnMainId == main.GoodsReturnMainId && !keptIds.Contains(t.GoodsReturnTransactionId)));
                    }
                    else
                    {
                        // New header keys come from the database sequence before insert, so the
                        // key is known before SaveChanges and can be copied onto every detail row.
                        long mainid = HelperDBAccess.GetDBValueINT64("Select NEXT VALUE FOR GoodsReturnMainId");
                        main.GoodsReturnMainId = mainid;
                        main.CreatedBy = Globals.UserName;
                        main.CreatedDate = DateTime.Now;
                        context.GoodsReturnMains.Add(main);
                    }

                    context.SaveChanges();
                    context.Entry(main).GetDatabaseValues();
                    // The key read here is the one set before SaveChanges: the existing key on the
                    // update path, or the sequence value on the insert path.
                    GoodsReturnMainId = main.GoodsReturnMainId;
                }

                // Detail rows and stock are only touched once the header has a key above zero. If
                // the header save throws, the catch below logs and shows the error and no
                // transaction or stock change is written.
                if (GoodsReturnMainId > 0)
                {
                    // The bound number box shows the stored header's key before the detail rows
                    // are saved, so a save that fails on a row keeps that key for the next one.
                    txtDocNumber.Text = GoodsReturnMainId.ToString().Trim();

                    //Save each detail transaction
                    foreach (object item in dataTransactionBindingSource.List)
                    {
                        GoodsReturnTransaction objTransaction = (GoodsReturnTransaction)item;
                        objTransaction.GoodsReturnMainId = GoodsReturnMainId;
                        // Rows are saved one at a time, each in its own context. If one throws,
                        // the rows already saved stay written, the loop stops, and UpdateStock
                        // below is not reached.
                        SaveTransaction(objTransaction);
                        objTransaction = null;
                    }

                    // Called once, after every detail row has been handled, with the return's
                    // header key and the text "GOODS RETURN".
                    HelperDBAccess.UpdateStock("GOODS RETURN", GoodsReturnMainId);

                    // This message is shown whenever the header got a key, even when some detail
                    // rows were skipped. A detail row whose save threw ends in the catch below.
                    MessageBox.Show("Goods Return Saved successfully. Stock Updated.", "Message.");
                }

            }
            catch (Exception err)
            {
                string functionname = $" {this.GetType().Name} SaveEntity ";
                HelperDBAccess.WriteErrorLog($"Function : {functionname} Error : {err.Message} Inner exception : {err.InnerException} StackTrace : {err.StackTrace} Source : {err.Source}");
                MessageBox.Show(string.Format("Goods Return not saved. {0}", err.Message), "Message");
                return false;
            }
            // Reached when the user confirmed, a header was current, and nothing threw.
            // btnSave_Click treats true as the signal to switch to view mode.
            return true;
        }

        /// <summary>
        /// Show Total amount
        /// </summary>
        private void ShowTotal()
        {
            // Recomputes the total from the bound row objects, not from the grid cells. Any error
            // is logged and leaves the box showing its previous text.
            decimal totAmt = 0;
            try
            {

                foreach (GoodsReturnTransaction transaction in dataTransactionBindingSource.List)
                {
                    // A null Amount adds 0 through Convert.ToDecimal. Summing in decimal keeps
                    // cent values exact when many rows are added.
                    totAmt = totAmt + Convert.ToDecimal(transaction.Amount);
                }

                // The format gives at least two integer digits and exactly two decimals. For
                // example, 5.5 shows as 05.50, 1234.567 shows as 1234.57, and an empty list shows
                // 00.00.
                TotalMetroTextBox.Text = totAmt.ToString("##00.00");

            }
            catch (Exception err)
            {
                string functionname = $" {this.GetType().Name} ShowTotal ";
                HelperDBAccess.WriteErrorLog($"Function : {functionname} Error : {err.Message} Inner exception : {err.InnerException} StackTrace : {err.StackTrace} Source : {err.Source}");
            }

        }


        /// <summary>
        /// Save Detailed transaction
        /// </summary>
        /// <param name="objTransaction"> objTransaction detailed Entity</param>
        private void SaveTransaction(GoodsReturnTransaction objTransaction)
        {
            // Writes one detail row with a fresh context. The caller must already have set
            // GoodsReturnMainId to the saved header's key.
            try
            {

                using (DataBaseEntities context = new DataBaseEntities())
                {
                    if (objTransaction == null)
                    {
                        return;
                    }

                    // StatusId is set to the literal 1, not looked up by name like the header's
                    // status. viewEntity later shows only rows whose StatusId equals the looked-up
                    // Active id.
                    objTransaction.StatusId = 1;

                    //update new product id
                    objTransaction.ProductId = HelperFunctions.FindProduct(objTransaction.Code);
                    // ProductId is always replaced by the lookup on Code. A negative result makes
                    // this row return without saving and without any message. ValidData has
                    // already refused codes whose lookup gives zero or less.
                    if (objTransaction.ProductId < 0)
                    {
                        objTransaction = null;
                        return;
                    }

                    // A row loaded from the database keeps its key and is updated. A row added in
                    // the grid has no key above zero, so it is inserted with a new sequence key.
                    if (objTransaction.GoodsReturnTransactionId > 0 && context.GoodsReturnTransactions.Any(t => t.GoodsReturnTransactionId == objTransaction.GoodsReturnTransactionId))
                    {
                        objTransaction.ModifiedBy = Globals.UserName;
                        objTransaction.ModifiedDate = DateTime.Now;

                        context.GoodsReturnTransactions.Attach(objTransaction);
                        context.Entry(objTransaction).State = System.Data.Entity.EntityState.Modified;
                    }
                    else
                    {
                        // Detail keys come from the GoodsReturnTransactionId sequence in the same
                        // way as the header key. A stored row with a key above zero is attached and
                        // marked Modified; any other row is inserted with a new key.
                        long transactionid = HelperDBAccess.GetDBValueINT64("Select NEXT VALUE FOR GoodsReturnTransactionId");
                        objTransaction.GoodsReturnTransactionId = transactionid;
                        objTransaction.CreatedBy = Globals.UserName;
                        objTransaction.CreatedDate = DateTime.Now;
                        context.GoodsReturnTransactions.Add(objTransaction);
                    }

                    context.SaveChanges();
                    objTransaction = null;
                }
            }
            catch (Exception err)
            {
                string functionname = $" {this.GetType().Name} SaveTransaction ";
                HelperDBAccess.WriteErrorLog($"Function : {functionname} Error : {err.Message} Inner exception : {err.InnerException} StackTrace : {err.StackTrace} Source : {err.Source}");
                // The error is logged here and rethrown, so SaveEntity's catch shows the message
                // and stops saving the remaining rows.
                throw;
            }
        }

        /// <summary>
        /// Get Default values from DB and bind
        /// </summary>
        /// <param name="SupplierIdSelected"></param>
        private void DefaultValuesMainSupplier(long SupplierIdSelected)
        {
            // Copies the chosen supplier's details into the current header, so the supplier fields
            // bound to it show the values stored on the return itself. There must be a current
            // header, or nothing happens.
            try
            {

                var main = (GoodsReturnMain)dataMainBindingSource.Current;
                if (main == null)
                {
                    return;
                }
                int SupplierActiveStatusid = HelperFunctions.GetStatusId("Active", "Status");

                //DataBaseEntities context
                using (DataBaseEntities context = new DataBaseEntities())
                {
                    // First throws when no active supplier has that id. The catch logs it before
                    // any header field is changed, so the header keeps its earlier supplier
                    // values.
                    var result = context.Suppliers.Where(
                        t => t.StatusId == SupplierActiveStatusid &&
                        t.SuplierId == SupplierIdSelected
                    ).Select(c => new
                    {
                        c.SuplierId,
                        c.Name,
                        c.Address1,
                        c.Address2,
                        c.CityId,
                        c.City,
                        c.Pincode,
                        c.MobileNo,
                        c.PhoneNo,
                        c.FaxNo,
                        c.ContactPerson
                    }).First();

                    main.SuplierId = result.SuplierId;
                    main.SuplierName = result.Name;
                    main.SuplierAddress1 = result.Address1;
                    main.SuplierAddress2 = result.Address2;
                    main.SuplierCityId = result.CityId;
                    main.SuplierPinCode = result.Pincode;
                    main.SuplierMobileNumber = result.MobileNo;
                    main.SuplierPhoneNumber = result.PhoneNo;
                    main.SuplierFaxNumber = result.FaxNo;
                    main.SupplierContactPerson = result.ContactPerson;
                }

                // Rebinding the same object and calling ResetCurrentItem makes the bound text
                // boxes and the city combo re-read the new values.
                dataMainBindingSource.DataSource = main;
                dataMainBindingSource.ResetCurrentItem();

            }
            catch (Exception err)
            {
                string functionname = $" {this.GetType().Name} DefaultValuesMainSupplier ";
                HelperDBAccess.WriteErrorLog($"Function : {functionname} Error : {err.Message} Inner exception : {err.InnerException} StackTrace : {err.StackTrace} Source : {err.Source}");
            }
        }

        /// <summary>
        /// When come from Product search Default add one row with Product values
        /// </summary>
        private void DefaultValuesMainProduct()
        {
            try
            {
                // Builds a detail row from the picker grid's current row. The cell names Code,
                // Name and CostPrice are the property names of the anonymous type bound in
                // LoadProductList. Quantity and Amount are left at their defaults until edited.
                var transaction = new GoodsReturnTransaction();

                transaction.Code = ListProductMetroGrid.CurrentRow.Cells["Code"].Value.ToString();
                transaction.Name = ListProductMetroGrid.CurrentRow.Cells["Name"].Value.ToString();
                transaction.Rate = Convert.ToDecimal(ListProductMetroGrid.CurrentRow.Cells["CostPrice"].Value);


                dataTransactionBindingSource.Add(transaction);
                dataTransactionBindingSource.ResetCurrentItem();

            }
            catch (Exception err)
            {
                string functionname = $" {this.GetType().Name} DefaultValuesMainProduct ";
                HelperDBAccess.WriteErrorLog($"Function : {functionname} Error : {err.Message} Inner exception : {err.InnerException} StackTrace : {err.StackTrace} Source : {err.Source}");
            }
        }

        /// <summary>
        /// Fills the product picker with up to 100 active products ordered by name. With a search
        /// text, it keeps only products whose Name or Code contains it, for example "bolt" matches
        /// both "Hex Bolt" and code "BOLT-10".
        /// </summary>
        private void LoadProductList()
        {
            try
            {
                //Constant value to avoid multiple db calls
                int statusid = HelperFunctions.GetStatusId("Active", "Status");

                //DataBaseEntities context
                using (DataBaseEntities context = new DataBaseEntities())
                {
                    //Find records
                    if (txtSearch.Text.Trim() == string.Empty)
                    {
                        var result2 = context.Products.Where(
                            t => t.StatusId == statusid
                            ).Select(c => new
                            {
                                c.Code,
                                c.Name,
                                c.CostPrice,
                                c.CurrentStock
                            }).OrderBy(c => c.Name).Take(100);

                        //Binding
                        ListProductMetroGrid.DataSource = result2.ToList();
                    }
                    else
                    {
                        var result1 = context.Products.Where(
                            t => (t.StatusId == statusid) &&
                            (t.Name.Contains(txtSearch.Text.Trim()) ||
                                 t.Code.Contains(txtSearch.Text.Trim())
                            )
                        ).Select(c => new
                        {
                            c.Code,
                            c.Name,
                            c.CostPrice,
                            c.CurrentStock
                        }).OrderBy(c => c.Name).Take(100);

                        //Binding
                        ListProductMetroGrid.DataSource = result1.ToList();
                    }
                }

                //Set format
                ListProductMetroGrid.Columns[1].Width = 100;
                // The designer's Add button column stays at index 0. The generated columns follow
                // it in the anonymous type's order: Code at 1, Name at 2, CostPrice at 3,
                // CurrentStock at 4.
                ListProductMetroGrid.Columns[2].Width = 250;
                ListProductMetroGrid.Columns[3].Width = 100;
                ListProductMetroGrid.Columns[4].Width = 100;

                ListProductMetroGrid.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                ListProductMetroGrid.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                HelperUIFunctions.SetGridStyle(ListProductMetroGrid);

            }
            catch (Exception err)
            {

                string functionname = $" {this.GetType().Name} LoadProductList ";
                HelperDBAccess.WriteErrorLog($"Function : {functionname} Error : {err.Message} Inner exception : {err.InnerException} StackTrace : {err.StackTrace} Source : {err.Source}");
            }
        }

        #endregion

        #region ControlSettings
        /// <summary>
        /// Set Buttons availability according to mode
        /// </summary>
        /// <param name="mode"></param>
        private void SetButtons(int mode)
        {
            // Three separate checks, so a mode matching none of them changes no button. Create and
            // Edit set the same state: saving and cancelling are enabled, New is disabled, and the
            // fields are editable.
            if (mode == (int)EditModes.Create)
            {
                btnSave.Enabled = true;
                btnNew.Enabled = false;
                btnCancel.Enabled = true;
                SetViewModeReadOnly(false);
            }
            if (mode == (int)EditModes.Edit)
            {
                btnSave.Enabled = true;
                btnNew.Enabled = false;
                btnCancel.Enabled = true;
                SetViewModeReadOnly(false);
            }
            if (mode == (int)EditModes.View)
            {
                btnSave.Enabled = false;
                btnNew.Enabled = true;
                btnCancel.Enabled = false;
                SetViewModeReadOnly(true);
            }
        }

        /// <summary>
        /// Set View Mode
        /// </summary>
        /// <param name="value"></param>
        private void SetViewModeReadOnly(bool value)
        {
            //Form
            SetReadOnly(this, value);
            // Both calls are needed because SetReadOnly looks only at the form's direct children,
            // and the supplier fields sit inside SupplierGroupBox. Combo boxes and the grid are
            // not changed by either call.
            SetReadOnlyGroupBox(SupplierGroupBox, value);
        }

        private void SetReadOnly(MetroForm formncontrol, bool value)
        {
            //Form Control
            foreach (Control cont in formncontrol.Controls)
            {
                if (cont is TextBox)
                {
                    ((TextBox)cont).ReadOnly = value;
                }
                if (cont is MetroTextBox)
                {
                    ((MetroTextBox)cont).ReadOnly = value;
                }
            }
            // The total box is a direct child MetroTextBox that the loop above would unlock, so it
            // is locked again after every call. This keeps it display-only in all modes.
            TotalMetroTextBox.ReadOnly = true;

        }

        /// <summary>
        /// Looks only one level deep, at the group box's direct children, with the same TextBox and
        /// MetroTextBox checks as SetReadOnly.
        /// </summary>
        private void SetReadOnlyGroupBox(GroupBox groupbox, bool value)
        {
            //Form Control
            foreach (Control cont in groupbox.Controls)
            {
                if (cont is TextBox)
                {
                    ((TextBox)cont).ReadOnly = value;
                }
                if (cont is MetroTextBox)
                {
                    ((MetroTextBox)cont).ReadOnly = value;
                }
            }
        }

        #endregion

        #region Events

        private void CheckNumericKey(object sender, KeyPressEventArgs e)
        {
            var textBox = sender as DataGridViewTextBoxEditingControl;  //'Convert the sender to a text box for simplicity


            if (textBox != null)  //'If there's a valid text box continue...
            {
                // For example, in a culture whose separator is a comma, typing "12.5" enters
                // "12,5", and a second "." or "," in the same cell is rejected.
                if (e.KeyChar == '.' || e.KeyChar == ',')  //'Convert both a comma and a full stop to the local separator (may need extending with more cultures)
                {
                    e.KeyChar = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator[0];    //'Convert "," or "." to proper local decimal separator

                    //'Reject input of more than one (local) decimal separator
                    e.Handled = textBox.Text.Contains(e.KeyChar);
                    return;
                }
            }

            //'Reject any other invalid key pressed (accept control characters like BackSpace and Ctrl+C)
            e.Handled = !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar);
        }

        /// <summary>
        /// Validate Product
        /// </summary>
        /// <returns></returns>
        bool ValidData()
        {
            // Returns true for an empty row list. At the first code whose product lookup gives
            // zero or less, it shows that code, stops checking and returns false.
            bool result = true;
            foreach (GoodsReturnTransaction transaction in dataTransactionBindingSource.List)
            {
                if (HelperFunctions.FindProduct(transaction.Code) <= 0)
                {
                    result = false;
                    MessageBox.Show($"Product {transaction.Code} not exists.", "Message");
                    break;
                }
            }
            return result;
        }

        private void GoodsReturnForm_Load(object sender, EventArgs e)
        {
            formLoadSettings();
        }

        private void GoodsReturnForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Puts the window back to Normal before it closes, undoing the Maximized state set in
            // formLoadSettings.
            this.WindowState = FormWindowState.Normal;

        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            
            // Saving only starts when every row's code resolves to a product. The form switches to
            // view mode only when SaveEntity reports success, so after a failed or declined save
            // the user can retry from the same data.
            if (ValidData())
            {
                
                if (SaveEntity())
                {
                    SetButtons((int)EditModes.View);
                }
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // AddNew creates a blank header and makes it Current, which is the object SaveEntity
            // will store.
            dataMainBindingSource.AddNew();
            EditmetroGrid.Rows.Clear();
            // Starts the new return with one blank detail row, where the user can type a code.
            dataTransactionBindingSource.AddNew();
            SetButtons((int)EditModes.Create);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            SetButtons((int)EditModes.Edit);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {

            // Adds a fresh blank header and then reruns the load-time setup, which reloads the
            // combo lists and resets the buttons and read-only state.
            dataMainBindingSource.AddNew();
            EditmetroGrid.Rows.Clear();
            formLoadSettings();
        }

        private void NewmetroButton_Click(object sender, EventArgs e)
        {
            // Adds a blank row whose Code, Quantity and Rate are typed in the grid. CellEndEdit
            // then fills the rest.
            dataTransactionBindingSource.AddNew();
        }

        private void AddProductsMetroButton_Click(object sender, EventArgs e)
        {
            // Shows the picker panel over the form. The list is reloaded only when the search box
            // is empty, so a filtered list from a previous search stays until Search is pressed.
            AddProductsGroupBox.Visible = true;
            if (txtSearch.Text.Trim() == string.Empty)
            {
                LoadProductList();
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            LoadProductList();
        }

        private void SearchMetroButton_Click(object sender, EventArgs e)
        {
            GoodsReturnSearchForm goodsReturnSearchForm = new GoodsReturnSearchForm();
            goodsReturnSearchForm.ShowDialog();
            // The id is read after the modal dialog closes and before Dispose. A value of zero or
            // less means nothing was chosen.
            long GoodsReturnMainIdSelected = goodsReturnSearchForm.GoodsReturnMainIdSelected;
            goodsReturnSearchForm.Dispose();

            if (GoodsReturnMainIdSelected > 0)
            {
                viewEntity(GoodsReturnMainIdSelected);
                SetButtons((int)EditModes.View);
            }
            // Runs whether or not a return was loaded, so the total box always matches the rows
            // currently bound.
            ShowTotal();

        }

        private void EditmetroGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the Remove button column deletes that row. The header row, index -1, is
            // ignored. The removed row also drops out of the binding source's list, so SaveEntity
            // deletes its stored copy when the return is saved again.
            if (e.ColumnIndex == EditmetroGrid.Columns["Remove"].Index && e.RowIndex >= 0)
            {

                try
                {

                    //Grid Row delete
                    EditmetroGrid.Rows.RemoveAt(e.RowIndex);
                }
                catch (Exception) { }
            }
        }

        private void SupplierMetroTextBox_ButtonClick(object sender, EventArgs e)
        {
            SupplierSearchForm supplierSearchForm = new SupplierSearchForm();
            supplierSearchForm.ShowDialog();
            long SupplierIdSelected = supplierSearchForm.SupplierIdSelected;
            supplierSearchForm.Dispose();

            // Only a positive id fills the supplier fields. Closing the dialog without a choice
            // leaves them as they were.
            if (SupplierIdSelected > 0)
            {
                DefaultValuesMainSupplier(SupplierIdSelected);
            }
        }

        private void EditmetroGrid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Finishing an edit in the Code cell looks the product up and fills Name and Rate, and
            // the Amount from the row's Quantity at that rate.
            if (EditmetroGrid.Columns[e.ColumnIndex].DataPropertyName.ToUpper().Equals("CODE"))
            {
                DataGridViewRow row = EditmetroGrid.Rows[e.RowIndex];
                var result = HelperFunctions.GetProduct(GetCodeGridView(row));
                if (result != null)
                {
                    SetNameGridView(row, result.Name);
                    SetRateGridView(row, Convert.ToDouble(result.CostPrice));
                    GoodsReturnTransaction transaction = (GoodsReturnTransaction)dataTransactionBindingSource.Current;
                    // Quantity is read from the binding source's Current row object, the row being
                    // edited. For example, Quantity 3 and a cost price of 12.5 give an Amount of
                    // 37.5. A null Quantity counts as 0.
                    SetAmountGridView(row, Convert.ToDouble(transaction.Quantity) * Convert.ToDouble(result.CostPrice));
                    ShowTotal();
                }
                else
                {
                    // The row keeps the typed code with its old Name, Rate and Amount. ValidData
                    // will stop Submit while the code does not resolve to a product.
                    MessageBox.Show("Product not found. Please use product search to find the products.", "Message.");
                }
            }

            if (EditmetroGrid.Columns[e.ColumnIndex].DataPropertyName.ToUpper().Equals("RATE"))
            {
                double amt;
                GoodsReturnTransaction transaction = (GoodsReturnTransaction)dataTransactionBindingSource.Current;
                // Amount is recomputed from the row object's Quantity and Rate. For example, 4 ×
                // 2.5 gives 10, and a null value counts as 0.
                amt = Convert.ToDouble(transaction.Quantity) * Convert.ToDouble(transaction.Rate);
                DataGridViewRow row = EditmetroGrid.Rows[e.RowIndex];
                SetAmountGridView(row, amt);
                ShowTotal();
            }

            if (EditmetroGrid.Columns[e.ColumnIndex].DataPropertyName.ToUpper().Equals("QUANTITY"))
            {
                double amt;
                GoodsReturnTransaction transaction = (GoodsReturnTransaction)dataTransactionBindingSource.Current;
                // Same calculation as the Rate branch above, run after the Quantity cell is
                // edited, and the total is refreshed after it.
                amt = Convert.ToDouble(transaction.Quantity) * Convert.ToDouble(transaction.Rate);
                DataGridViewRow row = EditmetroGrid.Rows[e.RowIndex];
                SetAmountGridView(row, amt);
                ShowTotal();
            }
        }

        private void CloseMetroButton_Click(object sender, EventArgs e)
        {
            AddProductsGroupBox.Visible = false;
            // Clearing the text makes the next Add Products click reload the full list of active
            // products.
            txtSearch.Text = string.Empty;

        }

        private void ListProductMetroGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Each click on Add appends a new row, even for a code already in the grid. The row
            // takes the cost price as its Rate and has no Quantity until it is edited.
            if (e.ColumnIndex == ListProductMetroGrid.Columns["Add"].Index && e.RowIndex >= 0)
            {
                GoodsReturnTransaction transaction = new GoodsReturnTransaction();
                transaction.Code = ListProductMetroGrid.CurrentRow.Cells["Code"].Value.ToString();
                transaction.Name = ListProductMetroGrid.CurrentRow.Cells["Name"].Value.ToString();
                transaction.Rate = Convert.ToDecimal(ListProductMetroGrid.CurrentRow.Cells["CostPrice"].Value);


                dataTransactionBindingSource.Add(transaction);
                dataTransactionBindingSource.ResetCurrentItem();
            }
        }

        #endregion
    }
}
