/*
 * Computes goods-receipt line amounts and the receipt total, saves the header and its lines as a
 * draft, fills the header and lines from supplier and product lookups, and switches the form
 * between entry and view states. CalculateRateAndAmount sets one line's NetAmount, and ShowTotal
 * sums every line's NetAmount into the current header after the header discount. SaveEntityDraft
 * commits the header in its own context first, then passes each line to SaveTransaction, which
 * commits the line and copies its MRP to the product through SaveProductMRP. The header is
 * dataMainBindingSource.Current and the lines are dataTransactionBindingSource.List, and both are
 * shared by all these methods. The header must be saved before any line, because each line takes
 * the header's key.
 */
using System;
using System.Windows.Forms;
using MetroFramework.Forms;
using MetroFramework.Controls;
using System.Data.SqlClient;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Data.Entity;

namespace JaltaTec
{
    public partial class GoodsReceiptForm : MetroForm
    {
        #region Validations and common calulcations
        /// <summary>
        /// Sums NetAmount over every line, takes the header discount percent from the text box, and
        /// writes the percent, discount amount and discounted total to the current header and the
        /// two text boxes. Example: lines of 600 and 400 with 5 percent give 1000, a discount of 50
        /// and a total of 950. Non-numeric percent text throws at the conversion and is logged, so
        /// the header keeps its earlier values.
        /// </summary>
        private void ShowTotal()
        {
            try
            {  
                decimal decTotalNetAmount, decDiscountPercent, decDiscountAmount;                
                decTotalNetAmount = 0;
                decDiscountPercent = 0;
                decDiscountAmount = 0;

                // If there is no current header, the assignment to DiscountPercent below throws,
                // and the exception is only logged.
                GoodsReceiptMain ObjGoodsReceiptMain = (GoodsReceiptMain)dataMainBindingSource.Current;

                foreach (GoodsReceiptTransaction ObjGoodsReceiptTransaction in dataTransactionBindingSource.List)
                {
                    decTotalNetAmount = decTotalNetAmount + System.Convert.ToDecimal(ObjGoodsReceiptTransaction.NetAmount);
                }

                // An empty or whitespace-only box means a zero percent discount.
                if (DiscountPercentMetroTextBox.Text.ToString().Trim() != String.Empty)
                {
                    decDiscountPercent = System.Convert.ToDecimal(DiscountPercentMetroTextBox.Text.ToString());
                 }

                // The header discount is taken off the sum of line amounts, which already include
                // each line's own discount and taxes.
                decDiscountAmount = (decTotalNetAmount * decDiscountPercent) / 100;
                decTotalNetAmount = decTotalNetAmount - decDiscountAmount;

                ObjGoodsReceiptMain.DiscountPercent = Convert.ToDecimal(decDiscountPercent);
                ObjGoodsReceiptMain.DiscountAmont = Convert.ToDecimal(decDiscountAmount);
                ObjGoodsReceiptMain.Total = Convert.ToDecimal(decTotalNetAmount);

                // The format gives at least two integer digits and two decimals, so 5 shows as
                // 05.00 and 950 as 950.00.
                DiscountAmountMetroTextBox.Text = decDiscountAmount.ToString("##00.00");
                TotalMetroTextBox.Text = decTotalNetAmount.ToString("##00.00");

            }
            catch (Exception ex)
            {
                string functionname = " GoodsReceiptForm ShowTotal";
                HelperDBAccess.WriteErrorLog("Function : " + functionname + " Error : " + ex.Message + " Inner exception : " + ex.InnerException + " StackTrace : " + ex.StackTrace + " Source : " + ex.Source);
            }
        }
               
        /// <summary>
        /// Works out the current line's NetAmount from its rate, quantity, discount and three tax
        /// percents. It changes only the line, so ShowTotal has to run afterwards for the header
        /// total to change.
        /// </summary>
        private void CalculateRateAndAmount()
        {
            try
            {
                // EndEdit commits a pending grid edit into the current line, so the values read
                // below include what was just typed.
                dataTransactionBindingSource.EndEdit();                
                GoodsReceiptTransaction ObjGoodsReceiptTransaction = (GoodsReceiptTransaction)dataTransactionBindingSource.Current;

                decimal decRate, decDiscountPercent, decCGSTPercent, decSGSTPercent, decIGSTPercent, decQuantity;
                decimal decDiscPercentAmt, decCGSTPercentAmt, decSGSTPercentAmt, decIGSTPercentAmt, decTotalNetAmount;
             
                decTotalNetAmount = 0; decDiscPercentAmt = 0; decCGSTPercentAmt = 0; decSGSTPercentAmt = 0; decIGSTPercentAmt = 0;
                               
                decRate = System.Convert.ToDecimal(ObjGoodsReceiptTransaction.Rate);
                decQuantity = System.Convert.ToDecimal(ObjGoodsReceiptTransaction.Quantity);
                decDiscountPercent = System.Convert.ToDecimal(ObjGoodsReceiptTransaction.DiscountPercent);
                decCGSTPercent = System.Convert.ToDecimal(ObjGoodsReceiptTransaction.CGSTPercent);
                decSGSTPercent = System.Convert.ToDecimal(ObjGoodsReceiptTransaction.SGSTPercent);
                decIGSTPercent = System.Convert.ToDecimal(ObjGoodsReceiptTransaction.IGSTPercent);

                //Find discount percent value
                decDiscPercentAmt = decRate * decDiscountPercent / 100;
                // Each tax is a percent of the undiscounted rate, not of the rate after discount.
                decCGSTPercentAmt = decRate * decCGSTPercent / 100;
                decSGSTPercentAmt = decRate * decSGSTPercent / 100;
                decIGSTPercentAmt = decRate * decIGSTPercent / 100;

                // Example: a rate of 100 with 10 percent discount, CGST 9, SGST 9 and IGST 0 gives
                // 100 - 10 + 9 + 9 = 108 per unit, and a quantity of 3 makes 324.
                decTotalNetAmount = decRate - decDiscPercentAmt + decCGSTPercentAmt + decSGSTPercentAmt + decIGSTPercentAmt;

                decTotalNetAmount = decTotalNetAmount * decQuantity;
                ObjGoodsReceiptTransaction.NetAmount = decTotalNetAmount;
            }
            catch (Exception ex)
            {
                string functionname = " GoodsReceiptForm ShowTotal";
                HelperDBAccess.WriteErrorLog("Function : " + functionname + " Error : " + ex.Message + " Inner exception : " + ex.InnerException + " StackTrace : " + ex.StackTrace + " Source : " + ex.Source);
            }
        }
        #endregion

        #region Save Function 
         /// <summary>
         /// Asks for confirmation and returns if it is declined. It then saves the current header
         /// with Draft and Pending status ids and the global store id, and saves every grid line
         /// against the header's key.
         /// </summary>
         private void SaveEntityDraft()
        {
            try
            {
                if (!HelperUIFunctions.ShowDialog("Stock will not updated in Draft. Do you want to continue? "))
                {
                    return;
                }

                // Stays zero until the header has been committed, and the lines are saved only
                // when it is above zero.
                long GoodsReceiptMainId = 0;

                using (var dbcontext = new DataBaseEntities())
                {
                    GoodsReceiptMain ObjGoodsReceiptMain = (GoodsReceiptMain)dataMainBindingSource.Current;                    

                    if (ObjGoodsReceiptMain == null)
                    {
                        // This leaves the whole method, so the buttons are not reset and no
                        // message is shown.
                        return;
                    }

                    ObjGoodsReceiptMain.StatusId = HelperFunctions.GetStatusId("Draft", "Status");
                    ObjGoodsReceiptMain.PaymentStatusId = HelperFunctions.GetStatusId("Pending", "Status");

                    ObjGoodsReceiptMain.StoreId = Globals.StoreId;
                    ObjGoodsReceiptMain.City = null;
                    ObjGoodsReceiptMain.City1 = null;

                    // An id above zero whose row is stored means the header came from an earlier
                    // save. It is attached and marked Modified so the whole row is written back.
                    // Otherwise, as after a failed insert, it is inserted as a new record.
                    if (ObjGoodsReceiptMain.GoodsReceiptMainId > 0 && dbcontext.GoodsReceiptMains.Any(t => t.GoodsReceiptMainId == ObjGoodsReceiptMain.GoodsReceiptMainId))
                    {
                        dbcontext.GoodsReceiptMains.Attach(ObjGoodsReceiptMain);

                        ObjGoodsReceiptMain.ModifiedBy = Globals.UserName;
                        ObjGoodsReceiptMain.ModifiedDate = (DateTime?)System.DateTime.Now;                   

                        dbcontext.Entry(ObjGoodsReceiptMain).State = System.Data.Entity.EntityState.Modified;

                        RemoveLinesTakenOut(dbcontext, ObjGoodsReceiptMain.GoodsReceiptMainId);
                    }
                    else
                    {
                        // The new header key is drawn from the database sequence before Add, so
                        // the key is known here and the lines can use it.
                        long NextIdVal = HelperDBAccess.GetDBValueINT64("Select NEXT VALUE FOR GoodsReceiptMainId");
                        ObjGoodsReceiptMain.GoodsReceiptMainId = NextIdVal;
                        
                        ObjGoodsReceiptMain.CreatedBy = Globals.UserName;
                        ObjGoodsReceiptMain.CreatedDate = (DateTime?)System.DateTime.Now;
                       
                        dbcontext.GoodsReceiptMains.Add(ObjGoodsReceiptMain);
                    }
                    // This commits only the header and any line deletions staged by
                    // RemoveLinesTakenOut. Lines are committed later in their own contexts, so a
                    // failing line still leaves the header stored.
                    dbcontext.SaveChanges();

                    dbcontext.Entry(ObjGoodsReceiptMain).GetDatabaseValues();

                    // The key is read after the commit, and the using block disposes the header's
                    // context before the lines are saved.
                    GoodsReceiptMainId = ObjGoodsReceiptMain.GoodsReceiptMainId;
                }

                //Save Transaction
                if (GoodsReceiptMainId > 0)
                {
                    // The bound number box shows the stored header's key before the lines are
                    // saved, so a save that fails on a line keeps that key for the next one.
                    txtDocNumber.Text = GoodsReceiptMainId.ToString().Trim();

                    // SaveTransaction rethrows, so the first failing line stops this loop. The
                    // catch below then reports the failure, and neither the success message nor
                    // SetButtons runs.
                    foreach (GoodsReceiptTransaction ObjGoodsReceiptTransaction in dataTransactionBindingSource.List)
                    {
                        ObjGoodsReceiptTransaction.GoodsReceiptMainId = GoodsReceiptMainId;
                        SaveTransaction(ObjGoodsReceiptTransaction);
                    }

                    MessageBox.Show("Draft Goods Receipt Saved successfully. Stock not updated for draft copy.", "Message.");

                }

                // Mode 4 keeps both save buttons on and turns New and Cancel off, so the draft can
                // be saved again or finalized.
                SetButtons(4);

           }
            catch (Exception ex)
            {
                string functionname = " GoodsReceiptForm SaveEntityDraft";
                HelperDBAccess.WriteErrorLog("Function : " + functionname + " Error : " + ex.Message + " Inner exception : " + ex.InnerException + " StackTrace : " + ex.StackTrace + " Source : " + ex.Source);
                // The user sees the exception text after it has been logged, and the form stays in
                // its current mode.
                MessageBox.Show(string.Format("Draft Goods Receipt not saved. {0}", ex.Message), "Message");
            }

        }

         /// <summary>
         /// Deletes, with the header's save, the receipt's stored lines that were taken off the grid, so they are
         /// no longer part of the receipt or its stock update.
         /// </summary>
         private void RemoveLinesTakenOut(DataBaseEntities dbcontext, long goodsReceiptMainId)
         {
             // Keys of the lines now in the grid list. A line that has not been stored yet has no
             // matching row, so its key changes nothing.
             List<long> keptIds = dataTransactionBindingSource.List.Cast<GoodsReceiptTransaction>().Select(t => t.GoodsReceiptTransactionId).ToList();
             dbcontext.GoodsReceiptTransactions.RemoveRange(dbcontext.GoodsReceiptTransactions.Where(t => t.GoodsReceiptMainId == goodsReceiptMainId && !keptIds.Contains(t.GoodsReceiptTransactionId)));
         }

         /// <summary>
         /// Stores one line in a new context, as an update when its key is already stored and as an
         /// insert otherwise. It then copies the line's MRP onto the product. Errors are logged and
         /// rethrown so the caller's loop stops.
         /// </summary>
         private void SaveTransaction(GoodsReceiptTransaction objTransaction)
         {
             try
             {
                 using (var dbcontext = new DataBaseEntities())
                 {
                     if (objTransaction == null)
                     {
                         return;
                     }

                     objTransaction.StatusId = 1; //active
                     // The product is found from the line's code, so a line whose code matches no
                     // product is skipped below without any message.
                     objTransaction.ProductId = HelperFunctions.FindProduct(objTransaction.Code);

                     // A negative id returns before anything is written. A zero id is still saved,
                     // but SaveProductMRP skips the product update for it.
                     if (objTransaction.ProductId < 0)
                     {
                         objTransaction = null;
                         return;
                     }

                     // The existence check comes before Attach because a key above zero may never
                     // have been stored, for example after a failed insert. In that case the line
                     // gets a fresh sequence key instead.
                     if (objTransaction.GoodsReceiptTransactionId > 0 && dbcontext.GoodsReceiptTransactions.Any(t => t.GoodsReceiptTransactionId == objTransaction.GoodsReceiptTransactionId))
                     {
                         objTransaction.ModifiedBy = Globals.UserName;
                         objTransaction.ModifiedDate = (DateTime?)System.DateTime.Now;

                         dbcontext.GoodsReceiptTransactions.Attach(objTransaction);
                         // Marking the line Modified writes back every column of the line as it is
                         // held in the grid.
                         dbcontext.Entry(objTransaction).State = System.Data.Entity.EntityState.Modified;
                     }
                     else
                     {
                         // New lines take their key from the GoodsReceiptTransactionId sequence,
                         // so a stored line with an id above zero is updated on later saves instead
                         // of being inserted again.
                         long NextIdVal = HelperDBAccess.GetDBValueINT64("Select NEXT VALUE FOR GoodsReceiptTransactionId");
                         objTransaction.GoodsReceiptTransactionId = NextIdVal;                         

                         objTransaction.CreatedBy = Globals.UserName;
                         objTransaction.CreatedDate = (DateTime?)System.DateTime.Now;

                         dbcontext.GoodsReceiptTransactions.Add(objTransaction);
                     }

                     dbcontext.SaveChanges();

                     // Each saved line overwrites its product's MRP, so when two lines share a
                     // product, the later line's MRP is the one kept.
                     SaveProductMRP(objTransaction.ProductId, System.Convert.ToDecimal(objTransaction.MRP));

                     objTransaction = null;
                 }
             }
             catch (Exception ex)
             {
                 string functionname = "  GoodsReceiptForm  SaveTransaction";
                 HelperDBAccess.WriteErrorLog("Function : " + functionname + " Error : " + ex.Message + " Inner exception : " + ex.InnerException + " StackTrace : " + ex.StackTrace + " Source : " + ex.Source);
                 throw;
             }
         }

         /// <summary>
         /// Loads the product, sets its MRP, and attaches it to a new context marked Modified, so
         /// every product column is written back as it was read. Failures are logged and not
         /// rethrown, so the line that was just saved stays saved.
         /// </summary>
         private void SaveProductMRP(long productid, decimal mrp)
         {
             try
             {
                 if (productid > 0)
                 {
                     Product objProduct = HelperFunctions.GetProductById(productid);

                     objProduct.MRP = mrp;

                     using (var dbcontext = new DataBaseEntities())
                     {
                         objProduct.MRP = mrp;                       
                         objProduct.ModifiedBy = Globals.UserName;
                         objProduct.ModifiedDate = (DateTime?)System.DateTime.Now;

                         dbcontext.Products.Attach(objProduct);                         
                         dbcontext.Entry(objProduct).State = System.Data.Entity.EntityState.Modified;

                         dbcontext.SaveChanges();
                     }
                 }
             }
             catch (Exception ex)
             {
                 string functionname = " GoodsReceiptForm SaveProductMRP";
                 HelperDBAccess.WriteErrorLog("Function : " + functionname + " Error : " + ex.Message + " Inner exception : " + ex.InnerException + " StackTrace : " + ex.StackTrace + " Source : " + ex.Source);
             }
         }
        #endregion 

        #region ListEvents
        /// <summary>
        /// Copies the active supplier with the given id onto the current header, then rebinds the
        /// header so the bound supplier fields show the new values.
        /// </summary>
        private void DefaultValuesMainSupplier(long SupplierIdSelected)
        {
            try
            {
                GoodsReceiptMain ObjGoodsReceiptMain = (GoodsReceiptMain)dataMainBindingSource.Current;
             
                if (ObjGoodsReceiptMain == null)
                {
                    return;
                }

                // Only suppliers with the Active status id are matched, and First throws when none
                // is found. The exception is logged, and the header is left unchanged because it
                // throws before any copy.
                int statusid = HelperFunctions.GetStatusId("Active", "Status");

                using (var dbcontext = new DataBaseEntities())
                                   {
                                       var Suppliermain = dbcontext.Suppliers.Where(t => t.StatusId == statusid &&  t.SuplierId == SupplierIdSelected).Select(t => new { t.SuplierId, t.Name, t.Address1, t.Address2, t.CityId, t.City, t.Pincode,t.MobileNo,t.PhoneNo,t.FaxNo,t.ContactPerson }).First();

                                        ObjGoodsReceiptMain.SuplierId = Suppliermain.SuplierId;
                                        ObjGoodsReceiptMain.SuplierName = Suppliermain.Name;

                                        ObjGoodsReceiptMain.SuplierAddress1 = Suppliermain.Address1;
                                        ObjGoodsReceiptMain.SuplierAddress2 = Suppliermain.Address2;
                                        ObjGoodsReceiptMain.SuplierCityId = Suppliermain.CityId;

                                        ObjGoodsReceiptMain.SuplierPinCode = Suppliermain.Pincode;
                                        ObjGoodsReceiptMain.SuplierMobileNumber = Suppliermain.MobileNo;
                                        ObjGoodsReceiptMain.SuplierPhoneNumber = Suppliermain.PhoneNo;
                                        ObjGoodsReceiptMain.SuplierFaxNumber = Suppliermain.FaxNo;

                                        ObjGoodsReceiptMain.SupplierContactPerson = Suppliermain.ContactPerson;
                                    }
                // The binding source now holds just this header object, and ResetCurrentItem makes
                // the bound controls reread it.
                dataMainBindingSource.DataSource = ObjGoodsReceiptMain;
                dataMainBindingSource.ResetCurrentItem();                
            }
            catch (Exception ex)
            {
                string functionname = " GoodsReceiptForm DefaultValuesMainSupplier";
                HelperDBAccess.WriteErrorLog("Function : " + functionname + " Error : " + ex.Message + " Inner exception : " + ex.InnerException + " StackTrace : " + ex.StackTrace + " Source : " + ex.Source);
            }
        }

        /// <summary>
        /// Adds a new receipt line taken from the selected product row in the lookup grid.
        /// </summary>
        private void DefaultValuesMainProduct()
        {
            try
            {               
                GoodsReceiptTransaction ObjGoodsReceiptTransaction = new GoodsReceiptTransaction();

                // The code, name and cost price are copied from the selected grid row into a new
                // line. If no row is selected, the exception is logged and no line is added.
                ObjGoodsReceiptTransaction.Code = ListProductMetroGrid.CurrentRow.Cells["Code"].Value.ToString();
                ObjGoodsReceiptTransaction.Name = ListProductMetroGrid.CurrentRow.Cells["Name"].Value.ToString();
                ObjGoodsReceiptTransaction.Rate = Convert.ToDecimal(ListProductMetroGrid.CurrentRow.Cells["CostPrice"].Value);

                // The new line carries only code, name and rate. Quantity, discount, taxes and
                // NetAmount keep their defaults until they are edited and CalculateRateAndAmount
                // runs.
                dataTransactionBindingSource.Add(ObjGoodsReceiptTransaction);
                dataTransactionBindingSource.ResetCurrentItem();
            }
            catch (Exception ex)
            {
                string functionname = " GoodsReceiptForm DefaultValuesMainProduct";
                HelperDBAccess.WriteErrorLog("Function : " + functionname + " Error : " + ex.Message + " Inner exception : " + ex.InnerException + " StackTrace : " + ex.StackTrace + " Source : " + ex.Source);
            }
        }

        /// <summary>
        /// Fills the product lookup grid with up to 100 active products ordered by name, then sets
        /// column widths, right alignment and the shared grid style.
        /// </summary>
        private void LoadProductList()
        {
            try
            {
                int statusid = HelperFunctions.GetStatusId("Active", "Status");

                using (var dbcontext = new DataBaseEntities())
                {
                    // Blank search text lists the first 100 active products. Otherwise a product
                    // matches when the trimmed text appears anywhere in its name or code.
                    if (txtSearch.Text.Trim() == string.Empty)
                    {
                        var searchresult = dbcontext.Products.Where(t => t.StatusId == statusid).Select(t => new { t.Code, t.Name, t.CostPrice, t.MRP, t.CurrentStock }).OrderBy(c => c.Name).Take(100).ToList();
                        ListProductMetroGrid.DataSource = searchresult;
                    }
                    else
                    {
                        var searchresult = dbcontext.Products.Where(t => t.StatusId == statusid && (t.Name.Contains(txtSearch.Text.Trim()) || t.Code.Contains(txtSearch.Text.Trim()))).Select(t => new { t.Code, t.Name, t.CostPrice,  t.MRP, t.CurrentStock }).OrderBy(c => c.Name).Take(100).ToList();
                        ListProductMetroGrid.DataSource = searchresult;
                    }
                }

                //Set Grid Style
                ListProductMetroGrid.Columns[1].Width = 100;
                // Columns are addressed by fixed index, so these lines depend on the grid's column
                // order. An index past the last column throws and is logged after the data has
                // already been bound.
                ListProductMetroGrid.Columns[2].Width = 250;
                ListProductMetroGrid.Columns[3].Width = 100;
                ListProductMetroGrid.Columns[4].Width = 100;
                ListProductMetroGrid.Columns[5].Width = 100;

                ListProductMetroGrid.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                ListProductMetroGrid.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                ListProductMetroGrid.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                HelperUIFunctions.SetGridStyle(ListProductMetroGrid);
            }
            catch (Exception ex)
            {
                string functionname = "GoodsReceiptForm LoadProductList";
                HelperDBAccess.WriteErrorLog("Function : " + functionname + " Error : " + ex.Message + " Inner exception : " + ex.InnerException + " StackTrace : " + ex.StackTrace + " Source : " + ex.Source);
            }
        }
        #endregion

        #region Commom Functions

        /// <summary>
        /// Stores the mode in entrymode and sets buttons and read-only state for it. In mode 1
        /// everything is editable with the add buttons shown. Mode 2 sets the same buttons and
        /// fields but leaves the grid and add buttons as they are. Mode 3 is view-only with just
        /// New enabled. Mode 4 comes after a draft save. Any other value changes only entrymode.
        /// </summary>
        private void SetButtons(int mode)
        {
            entrymode = mode;

            if (mode == 1)
            {
                btnSave.Enabled = true;
                btnNew.Enabled = false;
                btnCancel.Enabled = true;
                btnSaveDRAFT.Enabled = true;

                EditmetroGrid.ReadOnly = false;

                NewmetroButton.Visible = true;
                AddProductsMetroButton.Visible = true;

                SetViewModeReadOnly(false);
            }
            // Each mode test is a separate if, so exactly one block runs for the values 1 to 4.
            if (mode == 2)
            {
                btnSave.Enabled = true;
                btnNew.Enabled = false;
                btnCancel.Enabled = true;
                btnSaveDRAFT.Enabled = true;

                SetViewModeReadOnly(false);
            }
            if (mode == 3)
            {
                btnSave.Enabled = false;
                btnNew.Enabled = true;
                btnCancel.Enabled = false;
                btnSaveDRAFT.Enabled = false;

                EditmetroGrid.ReadOnly = true;

                NewmetroButton.Visible = false;
                AddProductsMetroButton.Visible = false;

                SetViewModeReadOnly(true);
            }
            if (mode == 4)
            {
                btnSaveDRAFT.Enabled = true;
                btnSave.Enabled = true;
                btnNew.Enabled = false;
                btnCancel.Enabled = false;
                btnSaveDRAFT.Enabled = true;

                NewmetroButton.Visible = true;
                AddProductsMetroButton.Visible = true;
                SetViewModeReadOnly(false);
            }
        }

        /// <summary>
        /// SetReadOnly walks only the form's direct children, so the two group boxes are handled
        /// separately to reach the text boxes inside them.
        /// </summary>
        private void SetViewModeReadOnly(bool value)
        {
          SetReadOnly(this, value);
          SetReadOnlyGroupBox(SupplierGroupBox, value);
          SetReadOnlyGroupBox(ShipToGroupBox, value);    
        }

        /// <summary>
        /// Sets ReadOnly on plain and Metro text boxes that are direct children of the form. The
        /// two stock boxes and the total box are forced read-only whatever value is passed.
        /// </summary>
        private void SetReadOnly(MetroForm formncontrol, bool value)
        {
            try
            { 
            foreach (Control c in formncontrol.Controls)
            {
                if (c is TextBox)
                {
                    ((TextBox)c).ReadOnly = value;                 
                }

                if (c is MetroTextBox)
                {
                    ((MetroTextBox)c).ReadOnly = value;

                    // These two boxes show stock figures that are not entered here, so they stay
                    // read-only even when the form is made editable.
                    if (c.Name == "CurrentStockMetroTextBox" || c.Name == "CurrentUntitStockmetroTextBox")
                    {
                        ((MetroTextBox)c).ReadOnly = true;
                    }
                }
            }
            TotalMetroTextBox.ReadOnly = true;
            }
            catch (Exception ex)
            {
                string functionname = "GoodsReceiptForm  SetReadOnly";
                HelperDBAccess.WriteErrorLog("Function : " + functionname + " Error : " + ex.Message + " Inner exception : " + ex.InnerException + " StackTrace : " + ex.StackTrace + " Source : " + ex.Source);
            }
        }

        /// <summary>
        /// Sets ReadOnly on every plain and Metro text box directly inside the group box, with no
        /// exceptions for any box.
        /// </summary>
        private void SetReadOnlyGroupBox(GroupBox groupbox, bool value)
        {
            try
            {
                foreach (Control c in groupbox.Controls)
                {
                    if (c is TextBox)
                    {
                        ((TextBox)c).ReadOnly = value;
                    }

                    if (c is MetroTextBox)
                    {
                        ((MetroTextBox)c).ReadOnly = value;                       
                    }
                }

             }
            catch (Exception ex)
            {
                string functionname = "GoodsReceiptForm SetReadOnlyGroupBox";
                HelperDBAccess.WriteErrorLog("Function : " + functionname + " Error : " + ex.Message + " Inner exception : " + ex.InnerException + " StackTrace : " + ex.StackTrace + " Source : " + ex.Source);
            }
        }

        /// <summary>
        /// Key filter for grid cell editing. A '.' or ',' becomes the first character of the
        /// current culture's decimal separator and is rejected if the cell already contains one.
        /// Otherwise only digits and control keys such as backspace get through.
        /// </summary>
        private void CheckNumericKey(object sender, KeyPressEventArgs e)
        {
            var tb = sender as DataGridViewTextBoxEditingControl;

            if (tb != null)
            {
                var key = e.KeyChar;
                if (key == '.' || key == ',')
                {
                    e.KeyChar = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator[0];
                    e.Handled = tb.Text.Contains(e.KeyChar);
                    return;
                }
            }
            // For a sender that is not a grid editing control, separators reach this line and are
            // rejected too, so only whole numbers can be typed.
            e.Handled = !(Char.IsControl(e.KeyChar) || Char.IsDigit(e.KeyChar));
        }

        /// <summary>
        /// Applies the same filter as CheckNumericKey, with the same separator replacement and the
        /// same rule of digits and control keys only.
        /// </summary>
        private void NoInput(object sender, KeyPressEventArgs e)
        {
            var tb = sender as DataGridViewTextBoxEditingControl;

            if (tb != null)
            {
                var key = e.KeyChar;
                if (key == '.' || key == ',')
                {
                    // Example: in a culture whose decimal separator is a comma, typing '.' puts
                    // ',' into the cell instead.
                    e.KeyChar = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator[0];
                    e.Handled = tb.Text.Contains(e.KeyChar);
                    return;
                }
            }
            e.Handled = !(Char.IsControl(e.KeyChar) || Char.IsDigit(e.KeyChar));
        }
        #endregion 
    }
}
