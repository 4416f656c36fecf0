/*
 * Raises or lowers a product's stock by a typed quantity, with a chosen reason and an optional
 * note. Leaving the code box looks the product up and shows its name and current stock. Save looks
 * it up again, validates the inputs, writes a StockAdjustment row through AdjustStock and then
 * refreshes the stock shown. Errors during load or save go to the error log rather than to the
 * user.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MetroFramework.Forms;

namespace JaltaTec
{
    public partial class StockAdjustmentForm : MetroForm
    {
        public StockAdjustmentForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Records one stock adjustment of a product and moves its CurrentStock by the quantity
        /// (UpdateStock "STOCK ADJUSTMENT"): "ADD" raises it, "REDUCE" lowers it. Re Pack uses it too.
        /// </summary>
        public static long AdjustStock(Product product, decimal quantity, string adjustmenttype, int? reasonid, string note)
        {
            long stockadjustmentid = 0;
            using (DataBaseEntities context = new DataBaseEntities())
            {
                StockAdjustment adjustment = new StockAdjustment();
                adjustment.ProductId = product.ProductId;
                adjustment.Code = product.Code;
                adjustment.Name = product.Name;
                adjustment.Quantity = quantity;
                adjustment.StockAdjustmentType = adjustmenttype;
                adjustment.StockAdjustmentReasonId = reasonid;
                adjustment.Note = note;
                // The new row's status is the Id looked up for "Active".
                adjustment.StatusId = HelperFunctions.GetStatusId("Active", "Status");
                adjustment.StoreId = Globals.StoreId;
                adjustment.CreatedBy = Globals.UserName;
                adjustment.CreatedDate = DateTime.Now;
                context.StockAdjustments.Add(adjustment);
                context.SaveChanges();
                // The key is read only after SaveChanges, once the saved row has it, because
                // UpdateStock needs it.
                stockadjustmentid = adjustment.StockAdjustmentId;
            }
            // UpdateStock runs after the context is disposed, so the adjustment row is already
            // saved when the stock is moved; an exception from UpdateStock leaves that row in
            // place and reaches the caller.
            HelperDBAccess.UpdateStock("STOCK ADJUSTMENT", stockadjustmentid);
            return stockadjustmentid;
        }

        private void formLoadSettings()
        {
            try
            {
                using (DataBaseEntities context = new DataBaseEntities())
                {
                    // Only reasons that are not deleted and are flagged for "Stock Adjustment" are
                    // offered, sorted by name; ToList loads them before the context closes.
                    comReasonMetroComboBox.DataSource = context.StockAdjustmentReasons.Where(t => t.Deleted != 1 && t.ModuleFlag == "Stock Adjustment").OrderBy(t => t.Name).ToList();
                    comReasonMetroComboBox.DisplayMember = "Name";
                    comReasonMetroComboBox.ValueMember = "StockAdjustmentReasonId";
                    // No reason is preselected, so ValidData makes the user choose one.
                    comReasonMetroComboBox.SelectedIndex = -1;
                }
                // Raise is the default direction.
                AddMetroRadioButton.Checked = true;
            }
            catch (Exception err)
            {
                string functionname = $" {this.GetType().Name} formLoadSettings ";
                HelperDBAccess.WriteErrorLog($"Function : {functionname} Error : {err.Message} Inner exception : {err.InnerException} StackTrace : {err.StackTrace} Source : {err.Source}");
            }
        }

        /// <summary>
        /// Shows the name and current stock of the product whose code is entered.
        /// </summary>
        private Product ShowProduct()
        {
            Product product = HelperFunctions.GetProduct(CodeMetroTextBox.Text);
            // A product with ProductId 0 or less counts as not found, the same as null.
            product = product != null && product.ProductId > 0 ? product : null;
            ProductMetroLabel.Text = product == null ? string.Empty : $"{product.Name}   Stock : {product.CurrentStock}";
            return product;
        }

        private bool ValidData(Product product, out decimal quantity)
        {
            // An out parameter must be set on every return path, including the early failure for a
            // missing product.
            quantity = 0;
            if (product == null)
            {
                MessageBox.Show($"Product {CodeMetroTextBox.Text.Trim()} not exists.", "Message");
                return false;
            }
            // The quantity is always positive, because the radio buttons give the direction: "2.5"
            // passes, while "0", "-3" and "abc" fail.
            if (!decimal.TryParse(QuantityMetroTextBox.Text, out quantity) || quantity <= 0)
            {
                MessageBox.Show("Please enter the Quantity.", "Message");
                return false;
            }
            if (comReasonMetroComboBox.SelectedIndex < 0)
            {
                MessageBox.Show("Please select the reason.", "Message");
                return false;
            }
            return true;
        }

        private void SaveEntity()
        {
            try
            {
                // The code text is read again at save time, so the adjustment uses the product
                // that matches the box now.
                Product product = ShowProduct();
                decimal quantity;
                if (!ValidData(product, out quantity))
                {
                    return;
                }
                // The item is a StockAdjustmentReason because the list bound in formLoadSettings
                // holds those, and ValidData has already checked that one is selected.
                var reason = (StockAdjustmentReason)comReasonMetroComboBox.SelectedItem;
                AdjustStock(product, quantity, AddMetroRadioButton.Checked ? "ADD" : "REDUCE", reason.StockAdjustmentReasonId, NoteMetroTextBox.Text);
                // Reloads the product so the label shows the stock after UpdateStock.
                ShowProduct();
                // Only the quantity and note are cleared, so the same product and reason stay
                // ready for another adjustment.
                QuantityMetroTextBox.Text = string.Empty;
                NoteMetroTextBox.Text = string.Empty;
                MessageBox.Show("Stock Adjusted successfully. Stock Updated.", "Message.");
            }
            catch (Exception err)
            {
                string functionname = $" {this.GetType().Name} SaveEntity ";
                HelperDBAccess.WriteErrorLog($"Function : {functionname} Error : {err.Message} Inner exception : {err.InnerException} StackTrace : {err.StackTrace} Source : {err.Source}");
            }
        }

        private void StockAdjustmentForm_Load(object sender, EventArgs e)
        {
            formLoadSettings();
        }

        private void CodeMetroTextBox_Leave(object sender, EventArgs e)
        {
            ShowProduct();
        }

        private void QuantityMetroTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            HelperFunctions.CheckNumericKeyMetroTextBox(sender, e);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveEntity();
        }
    }
}
