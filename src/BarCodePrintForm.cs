/*
 * Prints barcode labels for one product. The typed code is looked up when the box is left and
 * again on Print, and the label next to it shows the product's name and MRP. Print checks for a
 * found product, a positive copy count and an expiry date not before the packed date. It then
 * passes the code, name, MRP to two decimals, both dates as dd-MM-yyyy and the count to
 * HelperFunctions.PrintBarCode. An exception during Print goes to the error log, not to the
 * screen.
 */
using System;
using System.Windows.Forms;
using MetroFramework.Forms;

namespace JaltaTec
{
    public partial class BarCodePrintForm : MetroForm
    {
        public BarCodePrintForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the name and MRP of the product whose code is entered.
        /// </summary>
        private Product ShowProduct()
        {
            Product product = HelperFunctions.GetProduct(CodeMetroTextBox.Text);
            // A product with ProductId 0 or less counts as not found, the same as null. The label
            // is then cleared and ValidData rejects it.
            product = product != null && product.ProductId > 0 ? product : null;
            ProductMetroLabel.Text = product == null ? string.Empty : $"{product.Name}   MRP : {product.MRP}";
            return product;
        }

        /// <summary>
        /// Shows a message for the first rule that fails and returns false. copies holds whatever
        /// TryParse gave: "3" passes with 3, while "0", "-2" or empty text shows the copies
        /// message.
        /// </summary>
        private bool ValidData(Product product, out int copies)
        {
            copies = 0;
            if (product == null)
            {
                MessageBox.Show($"Product {CodeMetroTextBox.Text.Trim()} not exists.", "Message");
                return false;
            }
            if (!int.TryParse(CopiesMetroTextBox.Text, out copies) || copies <= 0)
            {
                MessageBox.Show("Please enter the number of copies.", "Message");
                return false;
            }
            // Only the date parts are compared, so equal days with different times pass.
            if (ExpiryDateMetroDateTime.Value.Date < PackedDateMetroDateTime.Value.Date)
            {
                MessageBox.Show("Expiry date should not be before the packed date.", "Message");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sends the labels to the printer of the BARCODEPRINTERNAME setting (three labels a row).
        /// </summary>
        private void PrintLabels()
        {
            try
            {
                // Looking the product up again makes Print use the text in the box now, even if
                // Leave has not fired since the text changed.
                Product product = ShowProduct();
                int copies;
                if (!ValidData(product, out copies))
                {
                    return;
                }
                // The MRP is made a decimal before formatting, so an MRP of 45.5 is sent as
                // "45.50".
                HelperFunctions.PrintBarCode(product.Code, product.Name, Convert.ToDecimal(product.MRP).ToString("0.00"),
                    PackedDateMetroDateTime.Value.ToString("dd-MM-yyyy"), ExpiryDateMetroDateTime.Value.ToString("dd-MM-yyyy"), copies);
                MessageBox.Show("Barcode sent to the printer.", "Message.");
            }
            catch (Exception err)
            {
                // The log line names this form's type and the method, then the message, inner
                // exception, stack trace and source. The user sees no error message.
                string functionname = $" {this.GetType().Name} PrintLabels ";
                HelperDBAccess.WriteErrorLog($"Function : {functionname} Error : {err.Message} Inner exception : {err.InnerException} StackTrace : {err.StackTrace} Source : {err.Source}");
            }
        }

        private void BarCodePrintForm_Load(object sender, EventArgs e)
        {
            // Both pickers start at today, which passes the expiry check until one of them is
            // changed.
            PackedDateMetroDateTime.Value = DateTime.Today;
            ExpiryDateMetroDateTime.Value = DateTime.Today;
        }

        private void CodeMetroTextBox_Leave(object sender, EventArgs e)
        {
            ShowProduct();
        }

        private void CopiesMetroTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key filtering is left to the shared helper. The text is still parsed and checked by
            // ValidData on Print.
            HelperFunctions.CheckNumericKeyMetroTextBox(sender, e);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintLabels();
        }
    }
}
