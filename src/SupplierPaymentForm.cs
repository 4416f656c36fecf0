/*
 * Runs the supplier payment screen. A supplier picked through the search dialog loads its payables
 * into an editable grid and its goods returned into a read-only grid, with totals for both. Ticks
 * in the grid's Pay column are committed as soon as they change, and each one updates the amount
 * box. Save checks the input, then writes a payment row, a paid status and a balanced ledger pair
 * for each ticked receipt, and reloads the supplier. Every failure is written to the error log,
 * not shown to the user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MetroFramework.Forms;

namespace JaltaTec
{
    public partial class SupplierPaymentForm : MetroForm
    {
        /// <summary>
        /// Holds 0 until the search dialog returns a supplier. ValidData refuses any value of 0 or
        /// below, and SaveEntity credits this id in the ledger.
        /// </summary>
        private long SupplierIdSelected;

        public SupplierPaymentForm()
        {
            InitializeComponent();
        }

        private void formLoadSettings()
        {
            try
            {
                int statusid = HelperFunctions.GetStatusId("Active", "Status");
                using (DataBaseEntities context = new DataBaseEntities())
                {
                    // Only payment modes that are Active and flagged GRPayment are offered, sorted
                    // by name.
                    comPaymentModeMetroComboBox.DataSource = context.PaymentModes.Where(t => t.StatusId == statusid && t.GRPayment == true).OrderBy(t => t.Name).ToList();
                    comPaymentModeMetroComboBox.DisplayMember = "Name";
                    comPaymentModeMetroComboBox.ValueMember = "PaymentModeId";
                    // Starts with no mode chosen, so SelectedItem is null and ValidData makes the
                    // user pick one.
                    comPaymentModeMetroComboBox.SelectedIndex = -1;
                }
                HelperUIFunctions.SetAccountList(comAccountMetroComboBox);
                // Only the designer's columns are shown, including the Pay check box column that
                // SelectedPayables reads by name.
                PayablesMetroGrid.AutoGenerateColumns = false;
                HelperUIFunctions.SetGridStyleAllowEdit(PayablesMetroGrid);
                HelperUIFunctions.SetGridStyle(GoodsReturnedMetroGrid);
            }
            catch (Exception err)
            {
                // The exception is logged and swallowed, so the form stays open with whatever was
                // set before the failure.
                string functionname = $" {this.GetType().Name} formLoadSettings ";
                HelperDBAccess.WriteErrorLog($"Function : {functionname} Error : {err.Message} Inner exception : {err.InnerException} StackTrace : {err.StackTrace} Source : {err.Source}");
            }
        }

        /// <summary>
        /// Shows the supplier's unpaid goods receipts and its goods returned, with their totals.
        /// </summary>
        private void LoadSupplier()
        {
            try
            {
                Supplier supplier = HelperFunctions.GetSupplierById(SupplierIdSelected);
                // If no supplier is found for the id, the name box is blanked, but the payables
                // and returns for that id are still loaded.
                SupplierMetroTextBox.Text = supplier == null ? string.Empty : supplier.Name;

                IList<GetPayables_Result> payables = HelperDBAccess.GetPayables(SupplierIdSelected);
                IList<GetGoodsReturned_Result> returned = HelperDBAccess.GetGoodsReturned(SupplierIdSelected);
                PayablesMetroGrid.DataSource = payables;
                GoodsReturnedMetroGrid.DataSource = returned;
                // Convert.ToDecimal turns a null amount into 0. For example, net amounts 100.5 and
                // 49.5 with no returns give "Payable : 150.00    Goods Returned : 0.00". Empty
                // lists show 0.00 for both.
                TotalMetroLabel.Text = string.Format("Payable : {0:0.00}    Goods Returned : {1:0.00}",
                    payables.Sum(t => Convert.ToDecimal(t.NetAmount)), returned.Sum(t => Convert.ToDecimal(t.Amount)));
                // Recomputes the amount from the ticks on the rows that were just bound.
                ShowAmount();
            }
            catch (Exception err)
            {
                string functionname = $" {this.GetType().Name} LoadSupplier ";
                HelperDBAccess.WriteErrorLog($"Function : {functionname} Error : {err.Message} Inner exception : {err.InnerException} StackTrace : {err.StackTrace} Source : {err.Source}");
            }
        }

        /// <summary>
        /// The receipts ticked in the Pay column.
        /// </summary>
        private List<GetPayables_Result> SelectedPayables()
        {
            // Convert.ToBoolean gives false for a null cell, so a row never ticked is not
            // selected. Each selected row is cast back to the GetPayables_Result it is bound to.
            return PayablesMetroGrid.Rows.Cast<DataGridViewRow>()
                .Where(r => Convert.ToBoolean(r.Cells["Pay"].Value))
                .Select(r => (GetPayables_Result)r.DataBoundItem).ToList();
        }

        private void ShowAmount()
        {
            // Shows the sum of the ticked rows' net amounts, or 0.00 when none are ticked.
            // SaveEntity does not read this box.
            AmountMetroTextBox.Text = SelectedPayables().Sum(t => Convert.ToDecimal(t.NetAmount)).ToString("0.00");
        }

        /// <summary>
        /// The checks run in this order, and only the first one that fails shows its message.
        /// </summary>
        private bool ValidData(List<GetPayables_Result> selected)
        {
            if (SupplierIdSelected <= 0)
            {
                MessageBox.Show("Please select supplier.", "Message");
                return false;
            }
            if (selected.Count == 0)
            {
                MessageBox.Show("Please select the goods receipts to pay.", "Message");
                return false;
            }
            if (comPaymentModeMetroComboBox.SelectedItem == null)
            {
                MessageBox.Show("Please select the payment mode.", "Message");
                return false;
            }
            if (comAccountMetroComboBox.SelectedItem == null)
            {
                MessageBox.Show("Please select the account.", "Message");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Pays each ticked receipt: a SupplierPaymentMode row for its amount, its payment status set
        /// to Paid, and two ledger entries (DocType SUPPLIER PAYMENT, DocId the SupplierPaymentModeId):
        /// a Debit on the account paid from and a Credit on the supplier.
        /// </summary>
        private void SaveEntity()
        {
            try
            {
                // Commits a tick that is still being edited, so the selection read next includes
                // it.
                PayablesMetroGrid.EndEdit();
                var selected = SelectedPayables();
                if (!ValidData(selected))
                {
                    return;
                }
                var mode = (PaymentMode)comPaymentModeMetroComboBox.SelectedItem;
                var account = (Account)comAccountMetroComboBox.SelectedItem;
                int statusid = HelperFunctions.GetStatusId("Active", "Status");
                int paidstatusid = HelperFunctions.GetStatusId("Paid", "Status");

                // One context serves the whole loop, but each receipt is saved on its own. If a
                // later receipt fails, the earlier ones stay saved and paid, and the catch below
                // skips the reload and the message.
                using (DataBaseEntities context = new DataBaseEntities())
                {
                    foreach (GetPayables_Result payable in selected)
                    {
                        SupplierPaymentMode paymentmode = new SupplierPaymentMode();
                        paymentmode.PaymentModeId = mode.PaymentModeId;
                        paymentmode.Name = mode.Name;
                        // Each receipt is paid at its full NetAmount. There is one payment row per
                        // receipt, not one row for the total.
                        paymentmode.Amount = payable.NetAmount;
                        paymentmode.Description = NoteMetroTextBox.Text;
                        paymentmode.ChequeNo = ChequeNoMetroTextBox.Text;
                        paymentmode.AccountId = account.AccountId;
                        paymentmode.GoodsReceiptMainId = payable.GoodsReceiptMainId;
                        paymentmode.StatusId = statusid;
                        paymentmode.StoreId = Globals.StoreId;
                        paymentmode.CreatedBy = Globals.UserName;
                        paymentmode.CreatedDate = DateTime.Now;
                        context.SupplierPaymentModes.Add(paymentmode);

                        // First() throws if the receipt no longer exists. The exception is caught
                        // and logged below.
                        GoodsReceiptMain receipt = context.GoodsReceiptMains.Where(t => t.GoodsReceiptMainId == payable.GoodsReceiptMainId).First();
                        receipt.PaymentStatusId = paidstatusid;
                        receipt.ModifiedBy = Globals.UserName;
                        receipt.ModifiedDate = DateTime.Now;
                        // This save lets the new SupplierPaymentModeId be filled in before the
                        // ledger entries use it as their DocId.
                        context.SaveChanges();

                        // For receipt 12 with bill B7 and an empty note, the text "GRN 12 Bill B7
                        // " is trimmed to "GRN 12 Bill B7".
                        string note = $"GRN {payable.GoodsReceiptMainId} Bill {payable.SupplierBillNumber} {NoteMetroTextBox.Text}".Trim();
                        // The debit goes to the account and the credit to the supplier. Both carry
                        // the same amount, so the pair balances.
                        context.Ledgers.Add(HelperFunctions.NewLedger("SUPPLIER PAYMENT", paymentmode.SupplierPaymentModeId, "SUPPLIER PAYMENT", paymentmode.Amount, "Debit", account.AccountId, null, note));
                        context.Ledgers.Add(HelperFunctions.NewLedger("SUPPLIER PAYMENT", paymentmode.SupplierPaymentModeId, "SUPPLIER PAYMENT", paymentmode.Amount, "Credit", null, SupplierIdSelected, note));
                        context.SaveChanges();
                    }
                }
                // Reloads the grids, totals and amount from the database after the save. The
                // cheque number and note are cleared only on success.
                LoadSupplier();
                ChequeNoMetroTextBox.Text = string.Empty;
                NoteMetroTextBox.Text = string.Empty;
                MessageBox.Show("Supplier Payment Saved successfully.", "Message.");
            }
            catch (Exception err)
            {
                string functionname = $" {this.GetType().Name} SaveEntity ";
                HelperDBAccess.WriteErrorLog($"Function : {functionname} Error : {err.Message} Inner exception : {err.InnerException} StackTrace : {err.StackTrace} Source : {err.Source}");
            }
        }

        private void SupplierPaymentForm_Load(object sender, EventArgs e)
        {
            formLoadSettings();
        }

        private void SupplierMetroTextBox_ButtonClick(object sender, EventArgs e)
        {
            SupplierSearchForm supplierSearchForm = new SupplierSearchForm();
            supplierSearchForm.ShowDialog();
            // Closing the dialog without a choice leaves the current supplier and grids as they
            // are.
            if (supplierSearchForm.SupplierIdSelected > 0)
            {
                SupplierIdSelected = supplierSearchForm.SupplierIdSelected;
                LoadSupplier();
            }
        }

        private void PayablesMetroGrid_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // A tick is committed at once, so the amount follows it.
            if (PayablesMetroGrid.IsCurrentCellDirty)
            {
                // Committing here makes CellValueChanged fire at once, instead of when the user
                // leaves the cell.
                PayablesMetroGrid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void PayablesMetroGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A row index below 0 is the header row, and changes to any column other than Pay
            // leave the amount alone.
            if (e.RowIndex >= 0 && PayablesMetroGrid.Columns[e.ColumnIndex].Name == "Pay")
            {
                ShowAmount();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveEntity();
        }
    }
}
