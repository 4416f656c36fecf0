/*
 * Records a transfer of an amount from one account to another and posts it to the ledger. On load,
 * four drop-downs are filled: both account lists, the active payment modes and the payment
 * reasons, each left with nothing selected. Save runs ValidData and then SaveEntity, which writes
 * a Payment row followed by its two Ledger rows and shows the new number. Errors in loading or
 * saving are written to the error log only; the user sees no message from the catch blocks.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MetroFramework.Forms;

namespace JaltaTec
{
    public partial class PaymentForm : MetroForm
    {
        public PaymentForm()
        {
            InitializeComponent();
        }

        private void formLoadSettings()
        {
            try
            {
                // The status id is fetched before the query so the Where compares against a plain
                // value rather than a method call.
                int statusid = HelperFunctions.GetStatusId("Active", "Status");
                using (DataBaseEntities context = new DataBaseEntities())
                {
                    // Each combo gets its own list, or the two would share one current item.
                    HelperUIFunctions.SetAccountList(comFromAccountMetroComboBox);
                    HelperUIFunctions.SetAccountList(comToAccountMetroComboBox);

                    // ToList runs the query while the context is still open; a deferred query
                    // bound to the combo would run after the using block has disposed it.
                    comPaymentModeMetroComboBox.DataSource = context.PaymentModes.Where(t => t.StatusId == statusid).OrderBy(t => t.Name).ToList();
                    comPaymentModeMetroComboBox.DisplayMember = "Name";
                    comPaymentModeMetroComboBox.ValueMember = "PaymentModeId";
                    // Clearing the selection after binding means nothing is preselected, so
                    // ValidData forces an explicit choice.
                    comPaymentModeMetroComboBox.SelectedIndex = -1;

                    // Deleted != 1 keeps every row whose Deleted holds any other value; ModuleFlag
                    // restricts the list to reasons meant for payments.
                    comReasonMetroComboBox.DataSource = context.PaymentReasons.Where(t => t.Deleted != 1 && t.ModuleFlag == "Payment").OrderBy(t => t.Name).ToList();
                    comReasonMetroComboBox.DisplayMember = "Name";
                    comReasonMetroComboBox.ValueMember = "PaymentReasonId";
                    comReasonMetroComboBox.SelectedIndex = -1;
                }
            }
            catch (Exception err)
            {
                string functionname = $" {this.GetType().Name} formLoadSettings ";
                // Message, inner exception, stack trace and source go into one log line, so a
                // failed load leaves the combos partly filled with no notice on screen.
                HelperDBAccess.WriteErrorLog($"Function : {functionname} Error : {err.Message} Inner exception : {err.InnerException} StackTrace : {err.StackTrace} Source : {err.Source}");
            }
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, showing one message. On failure
        /// amount is 0. Examples: "" and "abc" fail TryParse, "0" and "-5" parse but fail the &gt;
        /// 0 test, and "12.50" passes with amount 12.50.
        /// </summary>
        private bool ValidData(out decimal amount)
        {
            amount = 0;
            // A cast of a null SelectedItem gives null, which the next checks catch.
            var fromaccount = (Account)comFromAccountMetroComboBox.SelectedItem;
            var toaccount = (Account)comToAccountMetroComboBox.SelectedItem;
            if (fromaccount == null)
            {
                MessageBox.Show("Please select the From account.", "Message");
                return false;
            }
            if (toaccount == null)
            {
                MessageBox.Show("Please select the To account.", "Message");
                return false;
            }
            // Accounts are compared by AccountId rather than object identity, so picking the same
            // account in both lists is caught even though each list holds its own objects.
            if (fromaccount.AccountId == toaccount.AccountId)
            {
                MessageBox.Show("From and To accounts should be different.", "Message");
                return false;
            }
            if (comPaymentModeMetroComboBox.SelectedItem == null)
            {
                MessageBox.Show("Please select the payment mode.", "Message");
                return false;
            }
            if (comReasonMetroComboBox.SelectedItem == null)
            {
                MessageBox.Show("Please select the reason.", "Message");
                return false;
            }
            if (!decimal.TryParse(AmountMetroTextBox.Text, out amount) || amount <= 0)
            {
                MessageBox.Show("Please enter the Amount.", "Message");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Saves the payment and its two ledger entries: a Debit on the account the money leaves and
        /// a Credit on the account it reaches, both with DocType PAYMENT and DocId the PaymentId.
        /// </summary>
        private void SaveEntity()
        {
            try
            {
                decimal amount;
                // When validation fails nothing is written and the form keeps its inputs.
                if (!ValidData(out amount))
                {
                    return;
                }
                // The selections are read again here; ValidData has already ensured none is null.
                var fromaccount = (Account)comFromAccountMetroComboBox.SelectedItem;
                var toaccount = (Account)comToAccountMetroComboBox.SelectedItem;
                var reason = (PaymentReason)comReasonMetroComboBox.SelectedItem;
                int statusid = HelperFunctions.GetStatusId("Active", "Status");

                using (DataBaseEntities context = new DataBaseEntities())
                {
                    Payment payment = new Payment();
                    payment.Name = reason.Name;
                    payment.Note = NoteMetroTextBox.Text;
                    payment.Amount = amount;
                    payment.FromAccountId = fromaccount.AccountId;
                    payment.FromAccountName = fromaccount.Name;
                    // The account type is stored by name; FirstOrDefault leaves it null if no type
                    // row matches.
                    payment.FromAccountType = context.AccountTypes.Where(t => t.AccountTypeId == fromaccount.AccountTypeId).Select(t => t.Name).FirstOrDefault();
                    payment.ToAccountId = toaccount.AccountId;
                    payment.ToAccountName = toaccount.Name;
                    payment.ToAccountType = context.AccountTypes.Where(t => t.AccountTypeId == toaccount.AccountTypeId).Select(t => t.Name).FirstOrDefault();
                    payment.PaymentModeId = ((PaymentMode)comPaymentModeMetroComboBox.SelectedItem).PaymentModeId;
                    payment.PaymentReasonId = reason.PaymentReasonId;
                    // TransactionDate is text with a four-digit year, two-digit month and
                    // two-digit day, while CreatedDate keeps the full time.
                    payment.TransactionDate = DateTime.Now.ToString("yyyy-MM-dd");
                    payment.StoreId = Globals.StoreId;
                    payment.StatusId = statusid;
                    payment.CreatedBy = Globals.UserName;
                    payment.CreatedDate = DateTime.Now;
                    context.Payments.Add(payment);
                    // This first save makes the generated PaymentId available, which both ledger
                    // rows below use as their DocId.
                    context.SaveChanges();

                    context.Ledgers.Add(HelperFunctions.NewLedger("PAYMENT", payment.PaymentId, payment.Name, payment.Amount, "Debit", fromaccount.AccountId, null, payment.Note));
                    context.Ledgers.Add(HelperFunctions.NewLedger("PAYMENT", payment.PaymentId, payment.Name, payment.Amount, "Credit", toaccount.AccountId, null, payment.Note));
                    context.SaveChanges();
                    // The new payment id is shown in the read-only number box.
                    txtDocNumber.Text = payment.PaymentId.ToString();
                }
                // Amount and note are cleared, but the four selections stay as they were for the
                // next entry.
                AmountMetroTextBox.Text = string.Empty;
                NoteMetroTextBox.Text = string.Empty;
                MessageBox.Show("Payment Saved successfully.", "Message.");
            }
            catch (Exception err)
            {
                string functionname = $" {this.GetType().Name} SaveEntity ";
                // Any failure, including one in either SaveChanges, is only logged and the success
                // message is not shown.
                HelperDBAccess.WriteErrorLog($"Function : {functionname} Error : {err.Message} Inner exception : {err.InnerException} StackTrace : {err.StackTrace} Source : {err.Source}");
            }
        }

        private void PaymentForm_Load(object sender, EventArgs e)
        {
            formLoadSettings();
        }

        private void AmountMetroTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys are filtered by the helper; ValidData still parses the whole text before
            // saving.
            HelperFunctions.CheckNumericKeyMetroTextBox(sender, e);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Every save goes through SaveEntity, which does its own validation and error
            // handling.
            SaveEntity();
        }
    }
}
