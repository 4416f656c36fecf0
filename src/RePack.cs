/*
 * Moves stock from a bulk product into a product repacked from it. Loading the form fills the bulk
 * list with active products that allow repacking. Choosing a bulk product loads the active
 * products whose PackOfProductId points to it and shows the stock of both. Save checks the choices
 * and the quantity, converts the bulk quantity into packs by unit size, then records a REDUCE
 * adjustment on the bulk product and an ADD adjustment on the pack, with the same reason and note.
 * Errors during loading, pack listing and saving are written to the error log instead of being
 * shown.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MetroFramework.Forms;

namespace JaltaTec
{
    public partial class RePack : MetroForm
    {
        public RePack()
        {
            InitializeComponent();
        }

        private void formLoadSettings()
        {
            try
            {
                // The Active status id is looked up by name and used to filter the product query.
                int statusid = HelperFunctions.GetStatusId("Active", "Status");
                using (DataBaseEntities context = new DataBaseEntities())
                {
                    // Bulk products are the ones that allow repacking (type Each).
                    comBulkMetroComboBox.DataSource = context.Products.Where(t => t.StatusId == statusid && t.AllowRePack == true).OrderBy(t => t.Name).ToList();
                    comBulkMetroComboBox.DisplayMember = "Name";
                    comBulkMetroComboBox.ValueMember = "ProductId";
                    // Clears the selection the binding made, so no bulk product starts chosen
                    // until the user picks one.
                    comBulkMetroComboBox.SelectedIndex = -1;
                }
            }
            catch (Exception err)
            {
                string functionname = $" {this.GetType().Name} formLoadSettings ";
                HelperDBAccess.WriteErrorLog($"Function : {functionname} Error : {err.Message} Inner exception : {err.InnerException} StackTrace : {err.StackTrace} Source : {err.Source}");
            }
        }

        /// <summary>
        /// Lists the RePacked products packed from the chosen bulk product (PackOfProductId) and
        /// shows the stock of both.
        /// </summary>
        private void LoadPacks()
        {
            try
            {
                var bulk = (Product)comBulkMetroComboBox.SelectedItem;
                int statusid = HelperFunctions.GetStatusId("Active", "Status");
                using (DataBaseEntities context = new DataBaseEntities())
                {
                    // With no bulk product chosen, the pack list is emptied through a null
                    // DataSource; otherwise it holds only active products packed from that bulk
                    // product.
                    comPackMetroComboBox.DataSource = bulk == null ? null : context.Products.Where(t => t.StatusId == statusid && t.PackOfProductId == bulk.ProductId).OrderBy(t => t.Name).ToList();
                    comPackMetroComboBox.DisplayMember = "Name";
                    comPackMetroComboBox.ValueMember = "ProductId";
                }
                // Runs after the pack list is rebound, so both labels follow the new selections.
                ShowStock();
            }
            catch (Exception err)
            {
                string functionname = $" {this.GetType().Name} LoadPacks ";
                HelperDBAccess.WriteErrorLog($"Function : {functionname} Error : {err.Message} Inner exception : {err.InnerException} StackTrace : {err.StackTrace} Source : {err.Source}");
            }
        }

        private void ShowStock()
        {
            var bulk = (Product)comBulkMetroComboBox.SelectedItem;
            var pack = (Product)comPackMetroComboBox.SelectedItem;
            // Current stock is read again through GetProductById rather than from the bound item,
            // whose values date from when the list was filled.
            BulkStockMetroLabel.Text = bulk == null ? string.Empty : $"Stock : {HelperFunctions.GetProductById(bulk.ProductId).CurrentStock}";
            PackStockMetroLabel.Text = pack == null ? string.Empty : $"Stock : {HelperFunctions.GetProductById(pack.ProductId).CurrentStock}";
        }

        /// <summary>
        /// Checks run in order and only the first failure is shown; quantity stays 0 unless parsing
        /// succeeds. A quantity equal to the bulk stock passes, so with a stock of 10, 10 is
        /// accepted and 10.5 is rejected.
        /// </summary>
        private bool ValidData(Product bulk, Product pack, out decimal quantity)
        {
            quantity = 0;
            if (bulk == null)
            {
                MessageBox.Show("Please select the bulk product.", "Message");
                return false;
            }
            if (pack == null)
            {
                MessageBox.Show("Please select the repacked product.", "Message");
                return false;
            }
            if (!decimal.TryParse(QuantityMetroTextBox.Text, out quantity) || quantity <= 0)
            {
                MessageBox.Show("Please enter the Quantity.", "Message");
                return false;
            }
            if (quantity > Convert.ToDecimal(bulk.CurrentStock))
            {
                MessageBox.Show($"Quantity is more than the stock of {bulk.Name}.", "Message");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Takes the quantity off the bulk product and puts the packs it makes on the repacked
        /// product: packs = quantity x bulk unit size / pack unit size (a missing size counts as 1),
        /// e.g. 2 bags of 25 kg make 50 packs of 1 kg.
        /// </summary>
        private void SaveEntity()
        {
            try
            {
                // The bulk product is read fresh, so the stock check in ValidData and the
                // adjustment use current values, not the ones cached in the list.
                var bulk = comBulkMetroComboBox.SelectedItem == null ? null : HelperFunctions.GetProductById(((Product)comBulkMetroComboBox.SelectedItem).ProductId);
                var pack = (Product)comPackMetroComboBox.SelectedItem;
                decimal quantity;
                if (!ValidData(bulk, pack, out quantity))
                {
                    return;
                }
                // A null, zero or negative unit size counts as 1, because comparing a null
                // nullable with 0 is false. With a bulk size of 25, a pack size of 0.5 and a
                // quantity of 3, this gives 150 packs.
                decimal bulksize = bulk.UnitsPerQuantity > 0 ? bulk.UnitsPerQuantity.Value : 1;
                decimal packsize = pack.UnitsPerQuantity > 0 ? pack.UnitsPerQuantity.Value : 1;
                // Rounded to 2 places, so 1 bulk of size 10 into packs of size 3 gives 3.33.
                decimal packs = Math.Round(quantity * bulksize / packsize, 2);

                int reasonid;
                using (DataBaseEntities context = new DataBaseEntities())
                {
                    // First throws when no reason matches; this happens before any stock is
                    // changed, and the catch below logs it.
                    reasonid = context.StockAdjustmentReasons.Where(t => t.Name == "RE PACK" && t.ModuleFlag == "Re Pack").Select(t => t.StockAdjustmentReasonId).First();
                }
                string note = $"Re Pack {bulk.Code} to {pack.Code}";
                // The bulk product is reduced before the pack is added, and both adjustments share
                // one reason and note.
                StockAdjustmentForm.AdjustStock(bulk, quantity, "REDUCE", reasonid, note);
                StockAdjustmentForm.AdjustStock(pack, packs, "ADD", reasonid, note);

                // Refreshes both labels from the database and clears the quantity for the next
                // repack.
                ShowStock();
                QuantityMetroTextBox.Text = string.Empty;
                MessageBox.Show($"Re Packed successfully. {packs} {pack.Name} added to stock.", "Message.");
            }
            catch (Exception err)
            {
                // The log entry names the form type and method, and the user gets no message.
                string functionname = $" {this.GetType().Name} SaveEntity ";
                HelperDBAccess.WriteErrorLog($"Function : {functionname} Error : {err.Message} Inner exception : {err.InnerException} StackTrace : {err.StackTrace} Source : {err.Source}");
            }
        }

        private void RePack_Load(object sender, EventArgs e)
        {
            formLoadSettings();
        }

        /// <summary>
        /// Changing the bulk product reloads the pack list and both stock labels.
        /// </summary>
        private void comBulkMetroComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadPacks();
        }

        private void comPackMetroComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowStock();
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
