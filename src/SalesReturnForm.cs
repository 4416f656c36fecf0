/*
 * Lets the user find a bill by its number, take back quantities of the products sold on it, and on
 * Goods Exchange add products given in their place, then saves everything as one new document.
 * Find loads the bill and its sold lines through viewEntity. Each take-back or sale adds to the
 * shared list that the lines grid shows, and ShowTotal recomputes the figure to refund or pay
 * after every change. SaveEntity passes that list to SalesForm.SaveBill with a single payment
 * equal to the total. NewDocument resets the bill, both lists and both bindings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MetroFramework.Forms;

namespace JaltaTec
{
    /// <summary>
    /// Takes back products of a bill. The return is saved as a bill whose lines have negative quantities
    /// (at the price and discount they were sold for, BilNumber naming the bill) and whose cash payment is the
    /// negative refund, so the stock comes back by UpdateStock('SALES') and the sales reports net it off.
    /// </summary>
    public partial class SalesReturnForm : MetroForm
    {
        /// <summary>
        /// The lines of the document being made: the products taken back (quantities below zero) and, on
        /// Goods Exchange, those given in their place.
        /// </summary>
        private List<SalesTransaction> lines = new List<SalesTransaction>();

        /// <summary>
        /// The bill found, whose products are taken back.
        /// </summary>
        private SalesMain bill;
        /// <summary>
        /// The lines of the found bill that have a quantity above zero, shown in BillMetroGrid.
        /// TakeBack finds codes here and adds up the sold quantity from them.
        /// </summary>
        private List<SalesTransaction> billLines = new List<SalesTransaction>();

        public SalesReturnForm()
        {
            InitializeComponent();
        }

        #region Data

        /// <summary>
        /// Styles both grids and starts an empty document. Any exception is only written to the
        /// error log.
        /// </summary>
        private void formLoadSettings()
        {
            try
            {
                HelperUIFunctions.SetSalesEditGridStyle(BillMetroGrid);
                HelperUIFunctions.SetSalesEditGridStyle(LinesMetroGrid);
                NewDocument();
            }
            catch (Exception ex)
            {
                string function = " SalesReturnForm formLoadSettings ";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}", function
                                   , ex.Message, ex.InnerException, ex.StackTrace, ex.Source));
            }
        }

        /// <summary>
        /// New list objects are made here, so both binding sources must be pointed at them again;
        /// otherwise the grids would keep showing the old lists. DocNoMetroTextBox is left alone so
        /// SaveEntity can show the saved number after this reset.
        /// </summary>
        private void NewDocument()
        {
            bill = null;
            billLines = new List<SalesTransaction>();
            lines = new List<SalesTransaction>();
            billBindingSource.DataSource = billLines;
            dataTransactionBindingSource.DataSource = lines;
            BillNoMetroTextBox.Text = string.Empty;
            BillMetroLabel.Text = string.Empty;
            CodeMetroTextBox.Text = string.Empty;
            QuantityMetroTextBox.Text = "1";
            ShowTotal();
        }

        /// <summary>
        /// On an unknown id, bill becomes null, billLines becomes empty and the label is cleared,
        /// so the caller checks bill to report the miss.
        /// </summary>
        private void viewEntity(long salesmainid)
        {
            try
            {
                using (DataBaseEntities context = new DataBaseEntities())
                {
                    bill = context.SalesMains.Where(t => t.SalesMainId == salesmainid).FirstOrDefault();
                    // Lines with zero or negative quantities are left out, so products already
                    // taken back on this document cannot be taken back again from it.
                    billLines = context.SalesTransactions.Where(t => t.SalesMainId == salesmainid && t.Quantity > 0).ToList();
                    Customer customer = bill == null || bill.CustomerId == null ? null
                        : context.Customers.Where(t => t.CustomerId == bill.CustomerId).FirstOrDefault();
                    BillMetroLabel.Text = bill == null ? string.Empty : string.Format("Bill date : {0:dd-MM-yyyy HH:mm}  Customer : {1}",
                        bill.CreatedDate, customer == null ? "-" : customer.Name + " " + customer.MobileNo);
                }
                // Pending lines are dropped because they carry the previous bill's number in
                // BilNumber.
                lines = new List<SalesTransaction>();
                billBindingSource.DataSource = billLines;
                dataTransactionBindingSource.DataSource = lines;
                ShowTotal();
            }
            catch (Exception ex)
            {
                string function = " SalesReturnForm viewEntity ";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}", function
                                   , ex.Message, ex.InnerException, ex.StackTrace, ex.Source));
            }
        }

        /// <summary>
        /// Adds the quantity of a product of the bill to the lines taken back, if that much of it was sold and
        /// is not returned already. Gives the message to show when not, otherwise null.
        /// </summary>
        private string TakeBack(string code, decimal quantity)
        {
            // The code is matched after trimming, and only the first matching line supplies the
            // price. The quantity check below counts every line of that product.
            SalesTransaction sold = billLines.FirstOrDefault(t => t.Code == code.Trim());
            if (sold == null)
            {
                return string.Format("Product {0} is not on bill {1}.", code.Trim(), bill.SalesMainId);
            }

            long billno = bill.SalesMainId;
            long productid = sold.ProductId;
            decimal returned;
            using (DataBaseEntities context = new DataBaseEntities())
            {
                // Adds up what earlier saved documents took back from this bill for the product;
                // those lines carry this bill's number and a negative quantity. The sign is
                // flipped so the result is positive, and ?? 0 covers the case with no such lines.
                returned = -(context.SalesTransactions.Where(t => t.BilNumber == billno && t.ProductId == productid && t.Quantity < 0)
                    .Sum(t => t.Quantity) ?? 0);
            }
            // Quantity already taken back on this unsaved document, also made positive.
            decimal taken = -lines.Where(t => t.ProductId == sold.ProductId && t.Quantity < 0).Sum(t => t.Quantity ?? 0);
            // Example: the product was sold as 3 and 2 on two lines, 1 was returned earlier and 2
            // are pending, so left is 5 - 1 - 2 = 2. A request for 3 then gets the message "Only
            // 2".
            decimal left = billLines.Where(t => t.ProductId == sold.ProductId).Sum(t => t.Quantity ?? 0) - returned - taken;
            if (quantity > left)
            {
                return string.Format("Only {0:0.##} of product {1} can be taken back.", left, code.Trim());
            }

            // Each product keeps a single negative line, so repeated take-backs add to it.
            // Exchange lines have positive quantities and are never matched here.
            SalesTransaction line = lines.FirstOrDefault(t => t.ProductId == sold.ProductId && t.Quantity < 0);
            if (line == null)
            {
                line = new SalesTransaction();
                line.BilNumber = bill.SalesMainId;
                line.ProductId = sold.ProductId;
                line.Code = sold.Code;
                line.Name = sold.Name;
                line.CostPrice = sold.CostPrice;
                line.SellingPrice = sold.SellingPrice;
                line.DiscountPercent = sold.DiscountPercent;
                line.MRP = sold.MRP;
                line.Quantity = 0;
                lines.Add(line);
            }
            // The quantity moves further below zero, for example 0, then -2, then -3 after taking
            // back 2 and then 1.
            line.Quantity -= quantity;

            decimal discountamount;
            // Recomputed from the whole negative quantity at the price and discount the product
            // was sold at, then rounded to two places.
            line.Amount = Math.Round(HelperFunctions.CalculateSellingAmount(line.Quantity.Value, sold.SellingPrice ?? 0, sold.DiscountPercent ?? 0, out discountamount), 2);
            // The out value is multiplied by the line's quantity and rounded to two places.
            line.DiscountAmount = Math.Round(discountamount * line.Quantity.Value, 2);
            return null;
        }

        /// <summary>
        /// Prices any products sold in exchange and shows the lines and what is refunded or paid.
        /// </summary>
        private void ShowTotal()
        {
            SalesForm.PriceLines(lines);
            dataTransactionBindingSource.ResetBindings(false);
            decimal total = SalesForm.BillTotal(lines);
            // A total of zero or less is labelled Refund. The box shows the absolute value: -120.5
            // displays as Refund 120.50, and 30 as To pay 30.00.
            TotalMetroLabel.Text = total <= 0 ? "Refund" : "To pay";
            TotalMetroTextBox.Text = Math.Abs(total).ToString("0.00");
        }

        private void SaveEntity()
        {
            try
            {
                // Nothing is saved without at least one line, whether taken back or sold.
                if (lines.Count == 0)
                {
                    MessageBox.Show("Find the bill and take back its products first.", "Message");
                    return;
                }

                decimal total = SalesForm.BillTotal(lines);
                // Only the first payment that SalesForm.NewPayments returns is kept, and it
                // carries the signed total, so a refund is stored as a negative amount.
                List<SalesPaymentMode> payments = SalesForm.NewPayments().Take(1).ToList();
                payments[0].Amount = total;

                Customer customer = null;
                // The new document takes the customer of the original bill, if that bill had one.
                if (bill != null && bill.CustomerId != null)
                {
                    using (DataBaseEntities context = new DataBaseEntities())
                    {
                        customer = context.Customers.Where(t => t.CustomerId == bill.CustomerId).FirstOrDefault();
                    }
                }

                long salesmainid = SalesForm.SaveBill(lines, payments, customer);
                // SaveBill's result is read as the new document's id. The form is reset and the
                // number shown only when it is above zero.
                if (salesmainid > 0)
                {
                    NewDocument();
                    DocNoMetroTextBox.Text = salesmainid.ToString();
                    // The total here was computed before the reset. A total of exactly zero reads
                    // Paid here, whereas ShowTotal labels zero as Refund.
                    MessageBox.Show(string.Format("{0} {1} saved. {2} {3:0.00}. Stock Updated.", Text, salesmainid,
                        total < 0 ? "Refund" : "Paid", Math.Abs(total)), "Message");
                }
            }
            catch (Exception ex)
            {
                string function = " SalesReturnForm SaveEntity ";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}", function
                                   , ex.Message, ex.InnerException, ex.StackTrace, ex.Source));
            }
        }

        #endregion

        #region Events

        private void SalesReturnForm_Load(object sender, EventArgs e)
        {
            formLoadSettings();
        }

        private void FindMetroButton_Click(object sender, EventArgs e)
        {
            long salesmainid;
            // If the text does not parse, salesmainid stays 0 and is looked up like any other id.
            long.TryParse(BillNoMetroTextBox.Text.Trim(), out salesmainid);
            viewEntity(salesmainid);
            // bill is also null when viewEntity hit an exception, which it has already logged.
            if (bill == null)
            {
                MessageBox.Show(string.Format("Bill {0} not found.", BillNoMetroTextBox.Text.Trim()), "Message");
            }
        }

        private void TakeBackMetroButton_Click(object sender, EventArgs e)
        {
            try
            {
                decimal quantity;
                // TakeBack reads bill.SalesMainId, so a found bill is required first.
                if (bill == null)
                {
                    MessageBox.Show("Find the bill first.", "Message");
                    return;
                }
                if (!decimal.TryParse(QuantityMetroTextBox.Text.Trim(), out quantity) || quantity <= 0)
                {
                    MessageBox.Show("Enter a quantity.", "Message");
                    return;
                }
                string message = TakeBack(CodeMetroTextBox.Text, quantity);
                if (message != null)
                {
                    MessageBox.Show(message, "Message");
                    return;
                }
                // The inputs are cleared only on success, so after a message the user can correct
                // what they typed.
                CodeMetroTextBox.Text = string.Empty;
                QuantityMetroTextBox.Text = "1";
                ShowTotal();
            }
            catch (Exception ex)
            {
                string function = " SalesReturnForm TakeBackMetroButton_Click ";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}", function
                                   , ex.Message, ex.InnerException, ex.StackTrace, ex.Source));
            }
        }

        /// <summary>
        /// Goods Exchange only (the row is hidden on Sales Return): gives a product in place of those taken back.
        /// </summary>
        private void SellMetroButton_Click(object sender, EventArgs e)
        {
            try
            {
                decimal quantity;
                if (bill == null)
                {
                    MessageBox.Show("Find the bill first.", "Message");
                    return;
                }
                if (!decimal.TryParse(SellQuantityMetroTextBox.Text.Trim(), out quantity) || quantity <= 0)
                {
                    MessageBox.Show("Enter a quantity.", "Message");
                    return;
                }
                // Sold items go into the same list as the returned ones, so BillTotal nets the
                // exchange against the refund.
                string message = SalesForm.AddLine(lines, SellCodeMetroTextBox.Text, quantity, string.Empty);
                if (message != null)
                {
                    MessageBox.Show(message, "Message");
                    return;
                }
                SellCodeMetroTextBox.Text = string.Empty;
                SellQuantityMetroTextBox.Text = "1";
                ShowTotal();
            }
            catch (Exception ex)
            {
                string function = " SalesReturnForm SellMetroButton_Click ";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}", function
                                   , ex.Message, ex.InnerException, ex.StackTrace, ex.Source));
            }
        }

        private void LinesMetroGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex >= 0 skips clicks on the header. The row index is used on lines directly
            // because the grid is bound to that list in the same order. Removing a take-back line
            // frees its quantity, since TakeBack recounts pending lines from the list.
            if (e.ColumnIndex == LinesMetroGrid.Columns["Remove"].Index && e.RowIndex >= 0)
            {
                lines.RemoveAt(e.RowIndex);
                ShowTotal();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveEntity();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // Unlike the reset after a save, New also clears the last saved document number.
            NewDocument();
            DocNoMetroTextBox.Text = string.Empty;
        }

        #endregion
    }
}
