using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MetroFramework.Forms;

namespace JaltaTec
{
    /// <summary>
    /// The bill at the counter: products by code, each line's discount from the active offers, an optional
    /// customer by mobile number and the payment split over the sales payment modes. The static members
    /// price and save a bill for Sales Return and Goods Exchange too.
    /// </summary>
    public partial class SalesForm : MetroForm
    {
        /// <summary>
        /// The trial version saves no more bills than this (the sign-in screen's "Limited to 100 Bills").
        /// </summary>
        public const int TrialBillLimit = 100;

        /// <summary>
        /// The product type whose products this counter sells; empty sells every product.
        /// </summary>
        protected string productTypeName = string.Empty;

        private List<SalesTransaction> lines = new List<SalesTransaction>();
        private List<SalesPaymentMode> payments = new List<SalesPaymentMode>();
        private bool settingCash;

        public SalesForm()
        {
            InitializeComponent();
        }

        #region Bill

        /// <summary>
        /// Adds the quantity of the product with this code to the lines, onto its line when it is on the bill
        /// already. Gives the message to show when the code is not a product sold here, otherwise null.
        /// </summary>
        internal static string AddLine(List<SalesTransaction> lines, string code, decimal quantity, string producttypename)
        {
            Product product = HelperFunctions.GetProduct(code);
            if (product == null || product.ProductId == 0)
            {
                return string.Format("Product {0} not found.", code.Trim());
            }
            if (producttypename != string.Empty)
            {
                using (DataBaseEntities context = new DataBaseEntities())
                {
                    if (!context.ProductTypes.Any(t => t.ProductTypeId == product.ProductTypeId && t.Name == producttypename))
                    {
                        return string.Format("Product {0} is not sold here ({1} only).", code.Trim(), producttypename);
                    }
                }
            }

            SalesTransaction line = lines.FirstOrDefault(t => t.ProductId == product.ProductId && t.Quantity > 0);
            if (line == null)
            {
                line = new SalesTransaction();
                line.ProductId = product.ProductId;
                line.Code = product.Code;
                line.Name = product.Name;
                line.CostPrice = product.CostPrice;
                line.SellingPrice = product.SellingPrice ?? 0;
                line.MRP = product.MRP;
                line.Quantity = 0;
                lines.Add(line);
            }
            line.Quantity += quantity;
            return null;
        }

        /// <summary>
        /// Prices the sold lines (quantity above zero): the discount GetDiscountDetails gives for the line's
        /// quantity and the amount of the sold lines together, turned into a percent off the price (or free
        /// quantity), and the line amount by CalculateSellingAmount.
        /// </summary>
        internal static void PriceLines(List<SalesTransaction> lines)
        {
            List<SalesTransaction> sold = lines.Where(t => t.Quantity > 0).ToList();
            decimal billamount = sold.Sum(t => t.Quantity.Value * t.SellingPrice.Value);

            foreach (SalesTransaction line in sold)
            {
                decimal quantity = line.Quantity.Value;
                decimal price = line.SellingPrice.Value;
                Discount discount = HelperDBAccess.GetDiscountDetails(line.ProductId, billamount, quantity);

                decimal discountpercent = 0;
                decimal freequantity = 0;
                switch (discount.DiscountType)
                {
                    case "PERCENT":
                        discountpercent = discount.DiscountPercent;
                        break;
                    case "AMOUNT":
                        discountpercent = price > 0 ? discount.DiscountAmount * 100 / price : 0;
                        break;
                    case "PRICEWHENQUANTITY":
                        discountpercent = price > 0 ? (price - discount.PriceWhenQuantity) * 100 / price : 0;
                        break;
                    case "FREE":
                        freequantity = discount.EligibleFreeQuantity;
                        break;
                }

                decimal discountamount;
                line.Amount = Math.Round(HelperFunctions.CalculateSellingAmount(quantity, price, discountpercent, out discountamount), 2);
                line.DiscountPercent = Math.Round(discountpercent, 2);
                line.DiscountAmount = Math.Round(discountamount * quantity, 2);
                line.FreeQuantity = freequantity;
                line.DiscountDetails = discount.DiscountType == "NONE" ? null : discount.DiscountType;
            }
        }

        /// <summary>
        /// The bill total rounded to whole money (a refund, below zero, the same way).
        /// </summary>
        internal static decimal BillTotal(List<SalesTransaction> lines)
        {
            decimal total = lines.Sum(t => t.Amount ?? 0);
            return total < 0 ? -HelperFunctions.RoundMoney(-total) : HelperFunctions.RoundMoney(total);
        }

        /// <summary>
        /// Saves the lines as a bill of the signed-in employee (CreatedBy, as the reports join it) at this counter, with its payments, then moves
        /// the stock and the customer's points. While the version is not licensed no more than TrialBillLimit
        /// bills are saved. Gives the bill number, or 0 when nothing was saved.
        /// </summary>
        internal static long SaveBill(List<SalesTransaction> lines, List<SalesPaymentMode> payments, Customer customer)
        {
            long salesmainid = 0;

            using (DataBaseEntities context = new DataBaseEntities())
            {
                if (!Globals.LicensedVersion && context.SalesMains.Count() >= TrialBillLimit)
                {
                    MessageBox.Show(string.Format("Trial Version (Limited to {0} Bills): {0} bills are saved already. Please activate the licence to save more bills.", TrialBillLimit), "Message");
                    return 0;
                }

                int statusid = HelperFunctions.GetStatusId("Active", "Status");
                DateTime now = DateTime.Now;

                SalesMain main = new SalesMain();
                main.CounterId = Globals.CounterId;
                main.CustomerId = customer == null ? (long?)null : customer.CustomerId;
                main.PaymentModeId = payments.OrderByDescending(t => Math.Abs(t.Amount ?? 0)).Select(t => (int?)t.PaymentModeId).FirstOrDefault();
                main.StoreId = Globals.StoreId;
                main.StatusId = statusid;
                main.CreatedBy = Globals.UserName;
                main.CreatedDate = now;

                foreach (SalesTransaction line in lines)
                {
                    line.StatusId = statusid;
                    line.StoreId = Globals.StoreId;
                    line.CreatedBy = Globals.UserName;
                    line.CreatedDate = now;
                    main.SalesTransactions.Add(line);
                }
                context.SalesMains.Add(main);
                context.SaveChanges();
                salesmainid = main.SalesMainId;

                foreach (SalesPaymentMode payment in payments.Where(t => (t.Amount ?? 0) != 0))
                {
                    payment.SalesMainId = salesmainid;
                    payment.StoreId = Globals.StoreId;
                    payment.StatusId = statusid;
                    payment.CreatedBy = Globals.UserName;
                    payment.CreatedDate = now;
                    context.SalesPaymentModes.Add(payment);
                }
                context.SaveChanges();
            }

            HelperDBAccess.UpdateStock("SALES", salesmainid);
            if (customer != null)
            {
                HelperDBAccess.UpdatePoints(salesmainid, customer.MobileNo);
            }
            return salesmainid;
        }

        /// <summary>
        /// The payment modes marked for sales, CASH first, each with no amount.
        /// </summary>
        internal static List<SalesPaymentMode> NewPayments()
        {
            int statusid = HelperFunctions.GetStatusId("Active", "Status");
            using (DataBaseEntities context = new DataBaseEntities())
            {
                return context.PaymentModes.Where(t => t.Sales == true && t.StatusId == statusid).ToList()
                    .OrderBy(t => t.Name.ToUpper() == "CASH" ? 0 : 1).ThenBy(t => t.PaymentModeId)
                    .Select(t => new SalesPaymentMode { PaymentModeId = t.PaymentModeId, Name = t.Name, Amount = 0 }).ToList();
            }
        }

        #endregion

        #region Data

        private void formLoadSettings()
        {
            try
            {
                HelperUIFunctions.SetSalesEditGridStyle(BillMetroGrid);
                HelperUIFunctions.SetGridStylePaymentMode(PaymentMetroGrid);
                NewBill();
                BillNoMetroTextBox.Text = string.Empty;
            }
            catch (Exception ex)
            {
                string function = " SalesForm formLoadSettings ";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}", function
                                   , ex.Message, ex.InnerException, ex.StackTrace, ex.Source));
            }
        }

        private void NewBill()
        {
            lines = new List<SalesTransaction>();
            payments = NewPayments();
            dataTransactionBindingSource.DataSource = lines;
            paymentBindingSource.DataSource = payments;
            MobileNoMetroTextBox.Text = string.Empty;
            CustomerMetroLabel.Text = string.Empty;
            CodeMetroTextBox.Text = string.Empty;
            QuantityMetroTextBox.Text = "1";
            ShowTotal();
        }

        /// <summary>
        /// Reprices the lines, shows them and the total, and puts what the other modes do not pay on the first
        /// (CASH).
        /// </summary>
        private void ShowTotal()
        {
            PriceLines(lines);
            dataTransactionBindingSource.ResetBindings(false);
            TotalMetroTextBox.Text = BillTotal(lines).ToString("0.00");
            SetCash();
        }

        private void SetCash()
        {
            if (payments.Count == 0)
            {
                return;
            }
            settingCash = true;
            payments[0].Amount = BillTotal(lines) - payments.Skip(1).Sum(t => t.Amount ?? 0);
            paymentBindingSource.ResetBindings(false);
            settingCash = false;
        }

        private void SaveEntity()
        {
            try
            {
                if (lines.Count == 0)
                {
                    MessageBox.Show("Add the products of the bill.", "Message");
                    return;
                }

                decimal total = BillTotal(lines);
                if (payments.Any(t => (t.Amount ?? 0) < 0) || payments.Sum(t => t.Amount ?? 0) != total)
                {
                    MessageBox.Show(string.Format("The payments must add up to the bill total {0:0.00}.", total), "Message");
                    return;
                }

                Customer customer = null;
                if (MobileNoMetroTextBox.Text.Trim() != string.Empty)
                {
                    customer = HelperFunctions.GetCustomer(MobileNoMetroTextBox.Text);
                    if (customer == null)
                    {
                        MessageBox.Show(string.Format("No customer has the mobile number {0}.", MobileNoMetroTextBox.Text.Trim()), "Message");
                        return;
                    }
                }

                long salesmainid = SaveBill(lines, payments, customer);
                if (salesmainid > 0)
                {
                    NewBill();
                    BillNoMetroTextBox.Text = salesmainid.ToString();
                    MessageBox.Show(string.Format("Bill {0} saved. Stock Updated.", salesmainid), "Message");
                }
            }
            catch (Exception ex)
            {
                string function = " SalesForm SaveEntity ";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}", function
                                   , ex.Message, ex.InnerException, ex.StackTrace, ex.Source));
            }
        }

        #endregion

        #region Events

        private void SalesForm_Load(object sender, EventArgs e)
        {
            formLoadSettings();
        }

        private void SalesForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Opened by the sign-in screen for a sales person, with no MDI, this is the main window: closing it
            // ends the program (the sign-in screen is only hidden).
            if (MdiParent == null && e.CloseReason == CloseReason.UserClosing)
            {
                Application.Exit();
            }
        }

        private void AddMetroButton_Click(object sender, EventArgs e)
        {
            try
            {
                decimal quantity;
                if (!decimal.TryParse(QuantityMetroTextBox.Text.Trim(), out quantity) || quantity <= 0)
                {
                    MessageBox.Show("Enter a quantity.", "Message");
                    return;
                }
                string message = AddLine(lines, CodeMetroTextBox.Text, quantity, productTypeName);
                if (message != null)
                {
                    MessageBox.Show(message, "Message");
                    return;
                }
                CodeMetroTextBox.Text = string.Empty;
                QuantityMetroTextBox.Text = "1";
                ShowTotal();
                CodeMetroTextBox.Focus();
            }
            catch (Exception ex)
            {
                string function = " SalesForm AddMetroButton_Click ";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} Error : {1} Inner exception : {2} StackTrace : {3} Source : {4}", function
                                   , ex.Message, ex.InnerException, ex.StackTrace, ex.Source));
            }
        }

        private void CodeMetroTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // A scanner ends the code with Enter.
            if (e.KeyCode == Keys.Enter)
            {
                AddMetroButton.PerformClick();
            }
        }

        private void BillMetroGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == BillMetroGrid.Columns["Remove"].Index && e.RowIndex >= 0)
            {
                lines.RemoveAt(e.RowIndex);
                ShowTotal();
            }
        }

        private void PaymentMetroGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // An amount paid another way comes off the cash.
            if (!settingCash && e.RowIndex > 0)
            {
                SetCash();
            }
        }

        private void CustomerMetroButton_Click(object sender, EventArgs e)
        {
            Customer customer = HelperFunctions.GetCustomer(MobileNoMetroTextBox.Text);
            CustomerMetroLabel.Text = customer == null ? "Customer not found."
                : string.Format("{0}  Points : {1}", customer.Name, customer.Points ?? 0);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveEntity();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            NewBill();
            BillNoMetroTextBox.Text = string.Empty;
        }

        #endregion
    }
}
