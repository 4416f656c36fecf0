/*
 * Lets a user pick a date, load one row per sales payment mode for that day into a grid, enter the
 * amount verified in the bank for each row, and save all rows with one chosen collection status.
 * The Get button calls SetGridCollection, which counts the DayCollection rows already stored for
 * the date: with none it builds fresh rows from sales and cash-counter payment totals, otherwise
 * it loads the stored rows and sets the status radio buttons from them. Editing the deposited
 * amount recomputes that row's deviation from its net amount. Save runs ValidData, which ties a
 * selected bank account to the Bank Verified status, then writes each row through SaveCollection,
 * which also updates the ledger.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.Entity;
using MetroFramework.Forms;

namespace JaltaTec
{
    public partial class VerifyDayCollectionForm : MetroForm
    {
        /// <summary>
        /// Date read from the picker by each load. ValidData and SaveMetroButton_Click stamp it on
        /// every row, so rows saved after a Get carry the date of that Get even if the picker has
        /// been changed since.
        /// </summary>
        private DateTime collectiondate;
        /// <summary>
        /// KeyPress filter for numeric grid cells: only control keys and digits pass, plus one
        /// decimal separator. When the sender is not a grid text editing control, '.' and ',' fall
        /// through to the digit check and are rejected.
        /// </summary>
        void CheckNumericKey(object sender, KeyPressEventArgs e)
        {
            System.Windows.Forms.DataGridViewTextBoxEditingControl s = (sender as DataGridViewTextBoxEditingControl);
            if (s != null)
            {
                if (e.KeyChar == '.' || e.KeyChar == ',')
                {
                    // Either '.' or ',' is replaced by the first character of the current
                    // culture's decimal separator; e.g. with a ',' culture, typing '.' after "12"
                    // gives "12,", and a second separator is swallowed because the text already
                    // contains one.
                    e.KeyChar = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator[0];
                    e.Handled = s.Text.Contains(e.KeyChar);
                    return;
                }
            }
            e.Handled = !(Char.IsControl(e.KeyChar) || Char.IsDigit(e.KeyChar));
        }
        /// <summary>
        /// The form opens maximized; VerifyDayCollectionForm_FormClosing sets it back to Normal.
        /// </summary>
        void formLoadSettings()
        {
            this.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Loads the rows for the picked date, then shows the group box and sets up each column by
        /// its bound property name. Any exception is logged and shown, and the group box stays
        /// hidden as btnGet_Click left it.
        /// </summary>
        void SetGridCollection()
        {
            try
            {
               
                HelperUIFunctions.SetEditGridStyleBIG(this.EditMetrogrid);
                string sqlstatement = string.Empty;
                this.collectiondate = CollectionDateMetroDateTime.Value;

                // Day, month and year of CollectionDate are compared separately, so a stored row
                // matches whatever time of day it carries.
                sqlstatement = string.Format("Select Count(*) As DayDataCount from DayCollection a ");
                sqlstatement = string.Format(" {0} Where Day(a.CollectionDate) = {1} ", sqlstatement, this.collectiondate.Day.ToString());
                sqlstatement = string.Format(" {0} AND Month(a.CollectionDate)= {1}  AND Year(a.CollectionDate)= {2} ", sqlstatement, this.collectiondate.Month.ToString(), this.collectiondate.Year.ToString());
                int RecordsAvailable= (int)HelperDBAccess.GetDBValueINT16(sqlstatement);

                //if collection data is not available
                if (Convert.ToInt16(RecordsAvailable) <= 0)
                {
                    // LoadDayCollectionFresh returns 1 when no payment mode had sales above zero;
                    // the method then stops before the column setup and leaves the group box
                    // hidden.
                    var noSales = LoadDayCollectionFresh();
                    if (Convert.ToInt16(noSales) == 1) //no sales
                    {
                        MessageBox.Show("Sales data not found.", "Message");
                        this.CollectionGroupBox.Visible = false;
                        return;
                    }
                   
                }
                else
                    LoadDayCollectionSaved();


                this.CollectionGroupBox.Visible = true;
                // Columns are matched by DataPropertyName, not by column name; a column with no
                // case here keeps the settings from the designer, which hides Account, Status and
                // Store.
                foreach (DataGridViewColumn column in EditMetrogrid.Columns)
                {
                    switch (column.DataPropertyName)
                    {
                        case "DayCollectionId":
                            column.Visible = false;
                            break;
                        case "CollectionDate":
                            column.Visible = false;
                            break;
                        case "PaymentModeId":
                            column.Visible = false;
                            break;

                        case "StatusId":
                            column.Visible = false;
                            break;
                        case "StoreId":
                            column.Visible = false;
                            break;
                        case "CreatedBy":
                            column.Visible = false;
                            break;
                        case "CreatedDate":
                            column.Visible = false;
                            break;
                        case "ModifiedBy":
                            column.Visible = false;
                            break;
                        case "ModifiedDate":
                            column.Visible = false;
                            break;
                        case "Name":
                            column.Visible = true;
                            column.ReadOnly = true;
                            break;
                        case "Note":
                            column.Visible = true;
                            column.Width = 300;
                            break;

                        case "SalesAmount":
                            column.Visible = true;
                            column.ReadOnly = true;
                            column.HeaderText = "Sales";
                            column.DefaultCellStyle.Format = "#,##,##0.00";
                            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            break;

                        case "ExpenseAmount":
                            column.Visible = true;
                            column.ReadOnly = true;
                            column.HeaderText = "Expense";
                            column.DefaultCellStyle.Format = "#,##,##0.00";
                            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            break;

                        case "NetAmount":
                            column.Visible = true;
                            column.ReadOnly = true;
                            column.HeaderText = "NetAmount";
                            column.DefaultCellStyle.Format = "#,##,##0.00";
                            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            break;

                        // DepositedAmount is the only amount column left editable; its edits get
                        // the numeric key filter and trigger the deviation update in
                        // EditMetrogrid_CellEndEdit.
                        case "DepositedAmount":
                            string sDepostiedAmount = string.Empty;
                            column.Visible = true;
                            column.HeaderText = "VerifiedInBank";
                            column.DefaultCellStyle.Format = "#,##,##0.00";
                            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            break;

                        // Read-only because its value is only written by
                        // EditMetrogrid_CellEndEdit.
                        case "Deviation":
                            column.ReadOnly = true;
                            column.Visible = true;
                            column.HeaderText = "Deviation";
                            column.DefaultCellStyle.Format = "#,##,##0.00";
                            column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            break;
                        // The account list is queried again on every Get and holds only accounts
                        // whose account type is named BANK; ValueMember maps the choice to
                        // DayCollection.AccountId, which ValidData checks against the status.
                        case "AccountId":
                            column.Visible = true;
                            column.Width = 130;
                            DataGridViewComboBoxColumn cmbAccounts = (DataGridViewComboBoxColumn)column;
                            DataTable dtAccounts = HelperDBAccess.GetDataTableForDropDown("select a.AccountId,a.Name from account a inner join accounttype b on a.accounttypeid=b.accounttypeid and b.name='BANK'", "Account");
                            cmbAccounts.DataSource = dtAccounts;
                            cmbAccounts.DisplayMember = "Name";
                            cmbAccounts.ValueMember = "AccountId";
                            dtAccounts = null;
                            break;
                        case "DayCollectionStatusId":
                            column.Visible = false;
                            break;
                    }

                }
            }
            catch (Exception ex)
            {
                string ss = "VerifyDayCollectionForm SetGridCollection";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}", ss, ex.Message, ex.InnerException, ex.StackTrace, ex.Source));
                MessageBox.Show(ex.Message, "Message");
            }

        }

        /// <summary>
        /// Builds unsaved rows for a day with no stored collection. For each payment mode flagged
        /// Sales it sums the positive SalesPaymentMode amounts created on the picked date; for the
        /// mode named CASH (any case) it also computes an expense, and NetAmount is Sales minus
        /// Expense. Returns 0 once any row is added, else 1. Exceptions are logged and rethrown to
        /// SetGridCollection, which shows them.
        /// </summary>
        int LoadDayCollectionFresh()
        {
            int noSales = 1;
            try
            {
                string sqlstatement = string.Empty;
                this.collectiondate = CollectionDateMetroDateTime.Value;


                using (DataBaseEntities db = new DataBaseEntities())
                {
                    var paymentModes = (from t in db.PaymentModes where t.Sales == true select t).ToList();
                    decimal Sales = 0;
                    decimal Expense = 0;
                    decimal NetAmount = 0;
                    foreach (var paymentMode in paymentModes)
                    {
                        // The sales query is rebuilt for each mode because the mode filter is
                        // appended to it further down.
                        sqlstatement = string.Format("Select Sum(a.Amount) As SalesAmount from SalesPaymentMode a Where a.amount is not null and a.amount > 0 ");

                        sqlstatement = string.Format(" {0} AND Day(a.CreatedDate) = {1} ", sqlstatement, this.collectiondate.Day.ToString());
                        sqlstatement = string.Format(" {0} AND Month(a.CreatedDate)= {1}  AND Year(a.CreatedDate)= {2}", sqlstatement, this.collectiondate.Month.ToString(), this.collectiondate.Year.ToString());
                        DayCollection dayCollection = new DayCollection();
                        Sales = 0;
                         
                        dayCollection.PaymentModeId = paymentMode.PaymentModeId;
                        dayCollection.Name = paymentMode.Name;
                        sqlstatement = string.Format(" {0} AND a.PaymentModeId = {1} ", sqlstatement, paymentMode.PaymentModeId.ToString());
                        Sales= (decimal)HelperDBAccess.GetDBValueDecimal(sqlstatement);

                        //=====  Expense
                        string sqlExpense = string.Empty;
                        Expense = 0;
                        NetAmount = 0;
                        if (paymentMode.Name.ToUpper() == "CASH")
                        {

                            // Each Payment row on the day that touches an active sales counter
                            // counts as 'P' (added) when it comes from a counter and as 'R'
                            // (subtracted) otherwise. Example: 800 paid out of a counter and 200
                            // received into one gives Expense 600; with cash sales 5000, NetAmount
                            // is 4400.
                            sqlExpense = string.Format("Select Sum(Iif(PaymentOrReceipt='P',amount,-amount)) As ExpenseAmount From (");
                            sqlExpense = string.Format(" {0} Select a.amount,CASE WHEN EXISTS (Select a.Name From SalesCounter SC inner join Status ST on SC.StatusId=ST.StatusId Where ST.Name='Active' and SC.Name = a.FromAccountName) THEN 'P' ELSE 'R' END AS PaymentOrReceipt from Payment a ", sqlExpense);
                            // The picker date is formatted as yyyy-MM-dd and given a start-of-day
                            // and an end-of-day time so that the range spans the whole day.
                            sqlExpense = string.Format(" {0} Where a.CreatedDate between '{1} 00:00:00.000' AND '{2} 23:59:59.997' ", sqlExpense, CollectionDateMetroDateTime.Value.ToString("yyyy-MM-dd"), CollectionDateMetroDateTime.Value.ToString("yyyy-MM-dd"));
                            sqlExpense = string.Format(" {0} and (a.FromAccountName in (Select a.Name From SalesCounter a inner join Status b on a.StatusId=b.StatusId Where b.Name='Active') OR a.ToAccountName in (Select a.Name From SalesCounter a inner join Status b on a.StatusId=b.StatusId Where b.Name='Active'))", sqlExpense);
                            sqlExpense = string.Format(" {0}) As Expense", sqlExpense);

                                Expense = (decimal)HelperDBAccess.GetDBValueDecimal(sqlExpense);
                            

                        }

                        //======= end of  Expense
                        NetAmount = Sales - Expense;
                        // A mode with no positive sales gets no row. The new rows keep a
                        // DayCollectionId of zero, so SaveCollection inserts them rather than
                        // updating.
                        if (Sales > 0)
                        {
                            dayCollection.SalesAmount = Sales;
                            dayCollection.ExpenseAmount = Expense;
                            dayCollection.NetAmount = NetAmount;
                            dataMainBindingSource.Add(dayCollection);

                            // Refreshes the bound grid's display of the current item after the
                            // add.
                            dataMainBindingSource.ResetCurrentItem();
                            noSales = 0;
                        }

                    }
                }

            }
            catch (Exception ex)
            {
                string ss = "VerifyDayCollectionForm SetGridCollection";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}", ss, ex.Message, ex.InnerException, ex.StackTrace, ex.Source));
                throw;
            }
            return noSales;
        }
        
        /// <summary>
        /// Loads every stored DayCollection whose date parts match the picked date into the binding
        /// source; SaveCollection later attaches these entities to a new context. The status of the
        /// last row read sets the radio buttons. Exceptions are only logged, and SetGridCollection
        /// still shows the group box afterwards.
        /// </summary>
        void LoadDayCollectionSaved()
        {
            try
            {

                string sqlstatement = string.Empty;
                int iDayCollectionStatusId = 0;
                this.collectiondate = CollectionDateMetroDateTime.Value;
                using (DataBaseEntities db = new DataBaseEntities())
                {

                    var dates = from t in db.DayCollections where (t.CollectionDate.Value.Day == this.collectiondate.Day && t.CollectionDate.Value.Month == this.collectiondate.Month && t.CollectionDate.Value.Year == this.collectiondate.Year) select t;
                    foreach (DayCollection dayCollection in dates)
                    {
                        // Overwritten on each row, so only the last row's status id is left after
                        // the loop.
                        iDayCollectionStatusId = Convert.ToInt16(dayCollection.DayCollectionStatusId);
                        string Test = HelperFunctions.GetCollectionStatusName(Convert.ToInt16(dayCollection.DayCollectionStatusId));
                        dataMainBindingSource.Add(dayCollection);
                        dataMainBindingSource.ResetCurrentItem();

                    }
                }
                string sStatus = HelperFunctions.GetCollectionStatusName(iDayCollectionStatusId);
                // Status names are compared in upper case; when the name matches none of the
                // three, the radio buttons stay as they were.
                if (sStatus.ToUpper() == "COUNTER VERIFIED")
                {
                    this.CounterVerifiedMetroRadioButton.Checked = true;
                }
                // A Bank Verified day is locked: Save is hidden, the grid is read-only and no
                // status can be picked. btnGet_Click lifts the lock before the next load.
                if (sStatus.ToUpper() == "BANK VERIFIED")
                {
                    this.BankVerifiedMetroRadioButton.Checked = true;
                    this.SaveMetroButton.Visible = false;
                    this.EditMetrogrid.ReadOnly = true;
                    this.CounterVerifiedMetroRadioButton.Enabled = false;
                    this.BankVerifiedMetroRadioButton.Enabled = false;
                    this.PendingMetroRadioButton.Enabled = false;

                }

                if (sStatus.ToUpper() == "PENDING")
                {
                    this.PendingMetroRadioButton.Checked = true;
                }

            }
            catch (Exception ex)
            {
                string ss = "VerifyDayCollectionForm LoadDayCollectionSaved";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}", ss, ex.Message, ex.InnerException, ex.StackTrace, ex.Source));

            }



        }

        /// <summary>
        /// Takes the status from the radio buttons and checks each row in turn, stopping at the
        /// first failing row with a message. A row with an account (AccountId above zero) needs
        /// Bank Verified; under Bank Verified every row needs an account, and a null AccountId
        /// counts as zero. Example: status Pending and a row with AccountId 7 fails the first
        /// check.
        /// </summary>
        bool ValidData()
        {
            bool ValidData = true;
            String CollectionStatus = string.Empty;
            if (this.CounterVerifiedMetroRadioButton.Checked) CollectionStatus = "COUNTER VERIFIED";
            //bank verified
            if (this.BankVerifiedMetroRadioButton.Checked) CollectionStatus = "BANK VERIFIED";
            if (this.PendingMetroRadioButton.Checked) CollectionStatus = "PENDING";
            foreach (var row in dataMainBindingSource.List)
            {
                DayCollection dayCollection = (DayCollection)row;
                
                // Each row also gets the date of the last Get stamped on it while it is checked.
                dayCollection.CollectionDate = this.collectiondate;
                string sval = HelperFunctions.GetCollectionStatusName(Convert.ToInt16(dayCollection.DayCollectionStatusId));
                if (CollectionStatus != "BANK VERIFIED" && dayCollection.AccountId > 0)
                {
                    MessageBox.Show("Status should be Bank Verified when the account is selected.");
                    ValidData = false;
                    dayCollection = null;
                    return ValidData;
                }
                if (CollectionStatus == "BANK VERIFIED" && dayCollection.AccountId.GetValueOrDefault() <= 0)
                {
                    MessageBox.Show("Please select the account , as the status is Bank verified.");
                    ValidData = false;
                    dayCollection = null;
                    return ValidData;
                }
                // Nothing is saved here: SaveMetroButton_Click saves the rows, with the chosen
                // status, only once every row has passed both checks.
                dayCollection = null;
                
            }
            return ValidData;
        }
        /// <summary>
        /// Writes one row in its own context and returns false only on an exception, after logging
        /// it and showing a message. Rows with SalesAmount of zero or less are skipped and still
        /// count as success. An AccountId or DayCollectionStatusId of -1 is stored as null.
        /// </summary>
        private bool SaveCollection(DayCollection objmain)
        {
            try
            {
                Int64 id = 0;

                if (objmain.SalesAmount > 0)
                {
                    using (DataBaseEntities db = new DataBaseEntities())
                    {

                        if (objmain == null) return true;
                        objmain.StatusId = HelperFunctions.GetStatusId("Active", "Status");
                        objmain.StoreId = Globals.StoreId;

                        //no account selected
                        objmain.AccountId = (objmain.AccountId == -1) ? (long?)null : objmain.AccountId;
                        objmain.DayCollectionStatusId = (objmain.DayCollectionStatusId == -1) ? (int?)null : objmain.DayCollectionStatusId;

                        // A row with an id is attached and marked Modified, so every column is
                        // written; a row without one gets a new key and is inserted.
                        if (objmain.DayCollectionId > 0)
                        {
                            objmain.ModifiedBy = Globals.UserName;
                            objmain.ModifiedDate = DateTime.Now;

                            db.DayCollections.Attach(objmain);
                            db.Entry(objmain).State = EntityState.Modified;

                        }
                        else
                        {
                            // The key comes from the DayCollectionId sequence before the insert,
                            // so it is known for the ledger update after SaveChanges.
                            id = HelperDBAccess.GetDBValueINT64("Select NEXT VALUE FOR DayCollectionId");

                            objmain.DayCollectionId = id;
                            objmain.CreatedBy = Globals.UserName;
                            objmain.CreatedDate = DateTime.Now;



                            db.DayCollections.Add(objmain);
                        }


                        db.SaveChanges();
                        db.Entry(objmain).GetDatabaseValues();
                        id = objmain.DayCollectionId;
                        //Update Account
                        if (id > 0)
                        {
                            // The ledger is updated for the saved row under the "DAY COLLECTION"
                            // type once the row itself is committed.
                            db.UpdateLedger("DAY COLLECTION", id);
                        
                        }

                        objmain = null;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                string ss = "VerifyDayCollectionForm SaveCollection";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}", ss, ex.Message, ex.InnerException, ex.StackTrace, ex.Source));
                MessageBox.Show(string.Format("Day collection not saved. {0}", ex.Message), "Message");
                return false;
            }

        }
        public VerifyDayCollectionForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The picker starts at today, and the grid stays hidden until Get is pressed.
        /// </summary>
        private void VerifyDayCollectionForm_Load(object sender, EventArgs e)
        {
            formLoadSettings();
            CollectionDateMetroDateTime.Value = DateTime.Today;
        }

        private void VerifyDayCollectionForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.WindowState = FormWindowState.Normal;
        }

        /// <summary>
        /// The editing control can be reused from cell to cell, so the numeric filter is removed
        /// first and added back only for columns bound to AMOUNT or DEPOSITEDAMOUNT; otherwise it
        /// would stay on text cells such as Note.
        /// </summary>
        private void EditMetogrid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.KeyPress -= new KeyPressEventHandler(CheckNumericKey);
            if (EditMetrogrid.Columns[EditMetrogrid.CurrentCell.ColumnIndex].DataPropertyName.ToUpper().Equals("AMOUNT")) //change column name
            {
                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(CheckNumericKey);
                }

            }
            if (EditMetrogrid.Columns[EditMetrogrid.CurrentCell.ColumnIndex].DataPropertyName.ToUpper().Equals("DEPOSITEDAMOUNT")) //change column name
            {
                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(CheckNumericKey);
                }

            }
        }

        /// <summary>
        /// Hides the grid and reloads the rows for the date now in the picker.
        /// </summary>
        private void btnGet_Click(object sender, EventArgs e)
        {
            this.CollectionGroupBox.Visible = false;
            // A Bank Verified day loaded before made the screen read-only; each Get starts editable
            // again, and LoadDayCollectionSaved makes it read-only for a Bank Verified day.
            this.SaveMetroButton.Visible = true;
            this.EditMetrogrid.ReadOnly = false;
            this.CounterVerifiedMetroRadioButton.Enabled = true;
            this.BankVerifiedMetroRadioButton.Enabled = true;
            this.PendingMetroRadioButton.Enabled = true;
            EditMetrogrid.Rows.Clear();
            SetGridCollection();
        }

        /// <summary>
        /// Validates first, then stamps the date and the chosen status id on every row and saves
        /// the rows one by one. The first failed save stops the loop without the success message,
        /// and rows saved before it stay saved because each save commits on its own.
        /// </summary>
        private void SaveMetroButton_Click(object sender, EventArgs e)
        {
            //Valid Data
            if (!ValidData()) return;
         
            
            
            string sCollectionStatus = string.Empty;
            if (this.CounterVerifiedMetroRadioButton.Checked) sCollectionStatus = "COUNTER VERIFIED";
            //bank verified
            if (this.BankVerifiedMetroRadioButton.Checked) sCollectionStatus = "BANK VERIFIED";
            if (this.PendingMetroRadioButton.Checked) sCollectionStatus = "PENDING";
            int CollectionStatusId = HelperFunctions.GetCollectionStatusId(sCollectionStatus);
            foreach (var row in dataMainBindingSource.List)
            {
                DayCollection dayCollection= (DayCollection)row;

                dayCollection.CollectionDate = this.collectiondate;
                dayCollection.DayCollectionStatusId = CollectionStatusId;
              
                if (!SaveCollection(dayCollection)) return;
                dayCollection = null;
               
            }

            MessageBox.Show("Day collection Saved successfully.", "Message.");
        }

        /// <summary>
        /// After an edit in the deposited column, EndEdit pushes the cell value into the entity,
        /// then Deviation = DepositedAmount - NetAmount is written to the row's DEVIATION cell.
        /// Example: net 4400 and deposited 4350 give -50. When NetAmount is zero or less, the
        /// deviation is not changed.
        /// </summary>
        private void EditMetrogrid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            

            if (EditMetrogrid.Columns[e.ColumnIndex].DataPropertyName.ToUpper().Equals("DEPOSITEDAMOUNT")) //change column name
            {
                decimal iVAlue = 0;
                decimal AmountVerified = 0;
                decimal Deviation = 0;

                dataMainBindingSource.EndEdit();
                DayCollection dayCollection = (DayCollection)dataMainBindingSource.Current;

                iVAlue = Convert.ToDecimal(dayCollection.NetAmount);
                AmountVerified = Convert.ToDecimal(dayCollection.DepositedAmount);
                if (iVAlue > 0)
                {
                    Deviation = (AmountVerified - iVAlue);
                    HelperUIFunctions.SetValueGridView(EditMetrogrid.Rows[e.RowIndex], "DEVIATION", Deviation.ToString());

                }
            }
        }

     
    }
}
