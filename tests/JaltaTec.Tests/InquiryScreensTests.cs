/*
 * Drives each inquiry form end to end against the database. Rows are inserted through Entity
 * Framework with names and codes suffixed by a per-instance tick tag, the form is opened through
 * Ui, its Show button is clicked, and the grid and total label are read back by control name.
 * Because the database may hold other rows, most checks filter the grid down to the rows carrying
 * this tag. The constructor signs in as admin before any form opens; Dispose releases the context
 * and calls Ui.CloseAll.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MetroFramework.Controls;
using Xunit;

namespace JaltaTec.Tests
{
    /// <summary>The inquiry screens, each over receipts and sales entered here, and once with an input it rejects or that matches nothing.</summary>
    public class InquiryScreensTests : IDisposable
    {
        /// <summary>
        /// This is the tick count at construction. xUnit builds a new instance for every test, so
        /// each test gets its own suffix for the codes and names it inserts.
        /// </summary>
        readonly string tag = DateTime.Now.Ticks.ToString();
        /// <summary>
        /// One context is shared by all the insert helpers within a test and is released in
        /// Dispose.
        /// </summary>
        readonly DataBaseEntities db = new DataBaseEntities();

        public InquiryScreensTests()
        {
            Ui.SignedInAsAdmin();
        }

        public void Dispose()
        {
            db.Dispose();
            Ui.CloseAll();
        }

        // --- rows entered with EF ---

        Product NewProduct(string name, decimal stock, decimal? level = null, decimal cost = 0, decimal selling = 0)
        {
            // The id is drawn from the ProductId sequence with NEXT VALUE FOR before the insert.
            // ProductTypeId is the id of the type named Each, or null when no such type exists,
            // because FirstOrDefault over an int? projection gives null on no match.
            var p = new Product
            {
                ProductId = HelperDBAccess.GetDBValueINT64("Select NEXT VALUE FOR ProductId"), Code = "P" + tag + name, Name = name + tag,
                CurrentStock = stock, ReOrderQuantity = level, CostPrice = cost, SellingPrice = selling, StoreId = 1, StatusId = 1,
                ProductTypeId = db.ProductTypes.Where(t => t.Name == "Each").Select(t => (int?)t.ProductTypeId).FirstOrDefault()
            };
            db.Products.Add(p);
            db.SaveChanges();
            return p;
        }

        Supplier NewSupplier(string name)
        {
            // The mobile number is 98450 followed by the name's length. The supplier made with LS
            // therefore gets 984502, which the low stock test expects in its contacts column.
            var s = new Supplier { Name = name + tag, ContactPerson = "Ravi", MobileNo = "98450" + name.Length, StoreId = 1, StatusId = 1 };
            db.Suppliers.Add(s);
            db.SaveChanges();
            return s;
        }

        void Receipt(Supplier s, Product p, decimal quantity, decimal rate)
        {
            // Both the header id and the line id come from their sequences before SaveChanges, so
            // the line can point at the header without a save in between. The net amount is
            // quantity times rate; for example, 3 × 11 = 33.
            var m = new GoodsReceiptMain
            {
                GoodsReceiptMainId = HelperDBAccess.GetDBValueINT64("Select NEXT VALUE FOR GoodsReceiptMainId"), SuplierId = s.SuplierId, SuplierName = s.Name,
                SupplierBillNumber = "B" + tag, StoreId = 1, StatusId = 1, CreatedBy = "admin", CreatedDate = DateTime.Now
            };
            db.GoodsReceiptMains.Add(m);
            db.GoodsReceiptTransactions.Add(new GoodsReceiptTransaction
            {
                GoodsReceiptTransactionId = HelperDBAccess.GetDBValueINT64("Select NEXT VALUE FOR GoodsReceiptTransactionId"), GoodsReceiptMainId = m.GoodsReceiptMainId,
                ProductId = p.ProductId, Code = p.Code, Name = p.Name, Quantity = quantity, NetRate = rate, NetAmount = quantity * rate, StatusId = 1, CreatedDate = DateTime.Now
            });
            // One save writes the header and its single line together.
            db.SaveChanges();
        }

        SalesCounter NewCounter(string name, decimal openingBalance)
        {
            var c = new SalesCounter { Name = name + tag, OpeningBalance = openingBalance, StoreId = 1, StatusId = 1 };
            db.SalesCounters.Add(c);
            db.SaveChanges();
            return c;
        }

        /// <summary>A bill of one product line, paid in the given modes.</summary>
        void Sale(int counterId, string user, DateTime date, Product p, decimal quantity, params (string mode, decimal amount)[] payments)
        {
            // The header is saved on its own first, because the line and the payment rows below
            // take m.SalesMainId, which this code never sets itself.
            var m = new SalesMain { CounterId = counterId, StoreId = 1, StatusId = 1, CreatedBy = user, CreatedDate = date };
            db.SalesMains.Add(m);
            db.SaveChanges();
            // The bill amount is the sum of the payments, and the unit price is that amount over
            // the quantity. Payments of 100 and 50 on quantity 1 give amount 150 at 150 each;
            // quantity 2 paid 30 gives 15 each. A zero quantity would throw DivideByZeroException.
            decimal amount = payments.Sum(t => t.amount);
            db.SalesTransactions.Add(new SalesTransaction
            {
                SalesMainId = m.SalesMainId, ProductId = p.ProductId, Code = p.Code, Name = p.Name, Quantity = quantity,
                SellingPrice = amount / quantity, Amount = amount, StatusId = 1, StoreId = 1, CreatedBy = user, CreatedDate = date
            });
            // Each payment becomes its own row under the bill. All rows use PaymentModeId 1, so
            // only Name tells the modes apart.
            foreach (var pay in payments)
                db.SalesPaymentModes.Add(new SalesPaymentMode { SalesMainId = m.SalesMainId, PaymentModeId = 1, Name = pay.mode, Amount = pay.amount, StoreId = 1, StatusId = 1, CreatedDate = date });
            db.SaveChanges();
        }

        // --- the screen ---

        static List<string> Show(Form form)
        {
            // Clicks the form's btnShow and returns the messages Ui.Messages reports for that
            // click. An empty list means Show produced no message.
            return Ui.Messages(Ui.Field<MetroButton>(form, "btnShow").PerformClick);
        }

        /// <summary>The grid's rows as column name -> shown value.</summary>
        static List<Dictionary<string, object>> Rows(Form form)
        {
            // Keys are the columns' Name values, not their header texts, and the values are the
            // raw cell values, so amounts compare as decimals.
            return Ui.Field<MetroGrid>(form, "ListMetroGrid").Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells.Cast<DataGridViewCell>().ToDictionary(c => c.OwningColumn.Name, c => c.Value)).ToList();
        }

        static string Total(Form form)
        {
            // The total label is compared as one whole formatted string.
            return Ui.Field<MetroLabel>(form, "TotalMetroLabel").Text;
        }

        static void Dates(Form form, DateTime from, DateTime to)
        {
            // The pickers are set directly; any check of the two dates happens only when Show is
            // clicked.
            Ui.Field<MetroDateTime>(form, "FromDateMetroDateTime").Value = from;
            Ui.Field<MetroDateTime>(form, "ToDateMetroDateTime").Value = to;
        }

        [Fact]
        public void DayClosingGivesEachCounterItsSalesPerPaymentModeAndOpeningCash()
        {
            // The counter opens with a balance of 500. Today's two bills pay CASH 100 + 25 = 125
            // and CARD 50; the third bill is dated yesterday and must not count.
            var counter = NewCounter("DC", 500);
            var p = NewProduct("DC", 10);
            Sale(counter.CounterId, "admin", DateTime.Now, p, 1, ("CASH", 100), ("CARD", 50));
            Sale(counter.CounterId, "admin", DateTime.Now, p, 1, ("CASH", 25));
            Sale(counter.CounterId, "admin", DateTime.Today.AddDays(-1), p, 1, ("CASH", 1000));

            var form = Ui.Show<DayClosingReportForm>();
            Assert.Empty(Show(form));
            // Rows of other counters are dropped. The expected order is CARD then CASH, one row
            // per payment mode.
            var rows = Rows(form).Where(r => (string)r["CounterName"] == counter.Name).ToList();
            Assert.Equal(new[] { "CARD", "CASH" }, rows.Select(r => (string)r["PaymentMode"]));
            Assert.Equal(new[] { 50m, 125m }, rows.Select(r => (decimal)r["SalesAmount"]));
            // The counter's opening balance is repeated on each of its payment-mode rows.
            Assert.All(rows, r => Assert.Equal(500m, (decimal)r["OpeningCash"]));

            // Moving only the From picker back to 1990 is expected to give no message, an empty
            // grid and zero in both totals of the label.
            Ui.Field<MetroDateTime>(form, "FromDateMetroDateTime").Value = new DateTime(1990, 1, 1);
            Assert.Empty(Show(form));
            Assert.Empty(Rows(form));
            Assert.Equal("Sales : 0.00    Opening Cash : 0.00", Total(form));
        }

        [Fact]
        public void LowStockListsProductsAtOrBelowTheirLevelWithTheLastSupplier()
        {
            // All three products have level 5. Stock 2 is below it, 5 equals it and 10 is above
            // it, so the first two must be listed and the third must not. Only the low product has
            // a receipt, of 12 at rate 3.
            var s = NewSupplier("LS");
            var low = NewProduct("LOW", 2, 5);
            var atLevel = NewProduct("AT", 5, 5);
            var enough = NewProduct("OK", 10, 5);
            Receipt(s, low, 12, 3);

            var form = Ui.Show<LowStockReportForm>();
            Assert.Empty(Show(form));
            var rows = Rows(form);
            // These column names are lower case as the grid names them. The previous order
            // quantity is the 12 from the receipt, and the contacts are the contact person and the
            // mobile number joined by a comma and a space.
            var row = rows.Single(r => (string)r["code"] == low.Code);
            Assert.Equal(2m, row["currentstock"]);
            Assert.Equal(5m, row["ReOrderQuantity"]);
            Assert.Equal(12m, row["PreviousOrderQuantity"]);
            Assert.Equal(s.Name, row["Supplier"]);
            Assert.Equal("Ravi, 984502", row["SupplierContacts"]);
            Assert.Contains(rows, r => (string)r["code"] == atLevel.Code);
            Assert.DoesNotContain(rows, r => (string)r["code"] == enough.Code);
        }

        [Fact]
        public void SupplierProductsSumsWhatTheChosenSupplierDelivered()
        {
            // The chosen supplier delivered product 1 twice, 3 + 4 = 7, and product 2 once. The
            // product received from the other supplier must not appear.
            var s = NewSupplier("SP");
            var other = NewSupplier("SPO");
            var p1 = NewProduct("SP1", 7);
            var p2 = NewProduct("SP2", 1);
            Receipt(s, p1, 3, 10);
            Receipt(s, p1, 4, 10);
            Receipt(s, p2, 1, 10);
            Receipt(other, NewProduct("SP3", 1), 9, 10);

            var form = Ui.Show<SupplierProductsForm>();
            // Show with no supplier chosen is expected to give exactly this one message and to
            // leave the grid empty.
            Assert.Equal(new[] { "Please select the supplier." }, Show(form));
            Assert.Empty(Rows(form));

            // The combo is matched by SuplierId.
            Ui.Field<MetroComboBox>(form, "comSupplier").SelectedValue = s.SuplierId;
            Assert.Empty(Show(form));
            var rows = Rows(form);
            // One row per product, product 1 before product 2, each carrying the summed received
            // quantity.
            Assert.Equal(new[] { p1.Code, p2.Code }, rows.Select(r => (string)r["Code"]));
            Assert.Equal(new[] { 7m, 1m }, rows.Select(r => (decimal)r["ReceivedQuantity"]));
        }

        [Fact]
        public void ProductSuppliersListsTheSuppliersAProductCameFrom()
        {
            // Supplier A delivered 2; supplier B delivered 3 and then 1. The screen is expected to
            // sum B's receipts to 4 on one row, giving two suppliers in the total.
            var s1 = NewSupplier("PSA");
            var s2 = NewSupplier("PSB");
            var p = NewProduct("PS", 5);
            Receipt(s1, p, 2, 10);
            Receipt(s2, p, 3, 11);
            Receipt(s2, p, 1, 11);

            var form = Ui.Show<ProductSuppliersForm>();
            // The tag-based code matches no product, which leads to the not-found message.
            Ui.Field<MetroTextBox>(form, "ProductCodeMetroTextBox").Text = "NO" + tag;
            Assert.Equal(new[] { "Product does not exists." }, Show(form));

            Ui.Field<MetroTextBox>(form, "ProductCodeMetroTextBox").Text = p.Code;
            Assert.Empty(Show(form));
            var rows = Rows(form);
            Assert.Equal(new[] { s1.Name, s2.Name }, rows.Select(r => (string)r["Supplier"]));
            Assert.Equal(new[] { 2m, 4m }, rows.Select(r => (decimal)r["ReceivedQuantity"]));
            Assert.Equal("Suppliers : 2", Total(form));
        }

        [Fact]
        public void ProductReceiptsOpensFromTheProductScreenForItsProduct()
        {
            var s = NewSupplier("PR");
            var p = NewProduct("PR", 5);
            Receipt(s, p, 2, 10);
            Receipt(s, p, 3, 12);

            // The product screen is searched by code first, and DoEvents lets pending window
            // messages run before the Receipts button is used.
            var product = Ui.Show<ProductForm>();
            Ui.Field<MetroTextBox>(product, "txtSearch").Text = p.Code;
            Ui.Field<MetroButton>(product, "btnSearch").PerformClick();
            Application.DoEvents();

            // The Receipts button opens the screen as a dialog; read it, then close it.
            FormWindowState state = FormWindowState.Maximized;
            List<Dictionary<string, object>> rows = null;
            string total = null;
            // PerformClick on the Receipts button does not return while the dialog is modal. A
            // timer started beforehand therefore ticks on the same UI thread inside the dialog's
            // message loop. Each 100 ms tick looks for a visible ProductReceiptssForm, and closing
            // it is what lets PerformClick return.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                // The timer is stopped before reading, so no further tick reads or closes the
                // dialog a second time.
                var dialog = Application.OpenForms.OfType<ProductReceiptssForm>().FirstOrDefault(f => f.Visible);
                if (dialog == null)
                    return;
                timer.Stop();
                state = dialog.WindowState;
                rows = Rows(dialog);
                total = Total(dialog);
                dialog.Close();
            };
            timer.Start();
            Ui.Field<MetroButton>(product, "ReceiptsMetroButton").PerformClick();
            timer.Dispose();

            // Opened as a dialog, the screen is in Normal state. Quantities come with the later
            // receipt first, 3 then 2, and the amount is 2 × 10 + 3 × 12 = 56.
            Assert.Equal(FormWindowState.Normal, state);
            Assert.Equal(new[] { 3m, 2m }, rows.Select(r => (decimal)r["Quantity"]));
            Assert.All(rows, r => Assert.Equal(s.Name, r["Supplier"]));
            Assert.Equal("Quantity : 5.00    Amount : 56.00", total);

            // As the MDI opens it from its panel: maximized, a code to type.
            var mdi = Ui.Show<JaltaTecMDI>();
            // The panel is found by its text across all ribbon tabs, and Single fails if none or
            // several panels have that text. DoEvents lets the child form open before it is looked
            // up among the MDI children.
            Ui.Field<Ribbon>(mdi, "mainMenuRibbon").Tabs.SelectMany(t => t.Panels).Single(t => t.Text == "PRODUCT RECEIPTS").PerformClick();
            Application.DoEvents();
            var form = mdi.MdiChildren.OfType<ProductReceiptssForm>().Single();
            Assert.Equal(FormWindowState.Maximized, form.WindowState);
            Ui.Field<MetroTextBox>(form, "ProductCodeMetroTextBox").Text = "NO" + tag;
            // Opened this way the screen holds no product, so a code that matches nothing gives
            // the not-found message and an empty grid.
            Assert.Equal(new[] { "Product does not exists." }, Show(form));
            Assert.Empty(Rows(form));
        }

        [Fact]
        public void ProductSalesShowsTheProductsSalesBetweenTwoDates()
        {
            // The sales are today (2 for 30), three days ago (1 for 15) and ten days ago (4 for
            // 60). Only the first two fall in the three-day span.
            var counter = NewCounter("PSL", 0);
            var p = NewProduct("PSL", 5);
            Sale(counter.CounterId, "admin", DateTime.Now, p, 2, ("CASH", 30));
            Sale(counter.CounterId, "admin", DateTime.Today.AddDays(-3), p, 1, ("CASH", 15));
            Sale(counter.CounterId, "admin", DateTime.Today.AddDays(-10), p, 4, ("CASH", 60));

            var form = Ui.Show<ProductSalesForm>();
            Ui.Field<MetroTextBox>(form, "ProductCodeMetroTextBox").Text = p.Code;
            // A From date after the To date is refused with this one message, and the grid stays
            // empty.
            Dates(form, DateTime.Today, DateTime.Today.AddDays(-3));
            Assert.Equal(new[] { "From date should not be after To date." }, Show(form));
            Assert.Empty(Rows(form));

            Dates(form, DateTime.Today.AddDays(-3), DateTime.Today);
            Assert.Empty(Show(form));
            // Rows come oldest first, 1 then 2. The totals are 1 + 2 = 3 and 15 + 30 = 45.
            Assert.Equal(new[] { 1m, 2m }, Rows(form).Select(r => (decimal)r["Quantity"]));
            Assert.Equal("Quantity : 3.00    Amount : 45.00", Total(form));
        }

        [Fact]
        public void SupplierStockValuesTheStockOfTheSuppliersProducts()
        {
            var s = NewSupplier("SS");
            // Product 1 has stock 4, cost 10 and selling price 15; product 2 has stock 2, cost 5
            // and selling price 8. Values are stock × price: 4 × 10 = 40 and 4 × 15 = 60 with
            // profit 20; 2 × 5 = 10 and 2 × 8 = 16 with profit 6. The totals are stock 6, cost 50
            // and selling 76, so the received quantity of 5 for product 1 does not enter them.
            var p1 = NewProduct("SS1", 4, null, 10, 15);
            var p2 = NewProduct("SS2", 2, null, 5, 8);
            Receipt(s, p1, 4, 10);
            Receipt(s, p1, 1, 10);
            Receipt(s, p2, 2, 5);
            // This supplier has no receipts, and choosing it is expected to give no message and an
            // empty grid.
            var idle = NewSupplier("SSN");

            var form = Ui.Show<SupplierStockForm>();
            var supplier = Ui.Field<MetroComboBox>(form, "comSupplier");
            supplier.SelectedValue = s.SuplierId;
            Assert.Empty(Show(form));
            var rows = Rows(form);
            Assert.Equal(new[] { p1.Name, p2.Name }, rows.Select(r => (string)r["Name"]));
            Assert.Equal(new[] { 40m, 10m }, rows.Select(r => (decimal)r["CostValue"]));
            Assert.Equal(new[] { 60m, 16m }, rows.Select(r => (decimal)r["SellingValue"]));
            Assert.Equal(new[] { 20m, 6m }, rows.Select(r => (decimal)r["Profit"]));
            Assert.Equal("Stock : 6.00    Cost Value : 50.00    Selling Value : 76.00", Total(form));

            supplier.SelectedValue = idle.SuplierId;
            Assert.Empty(Show(form));
            Assert.Empty(Rows(form));
        }

        [Fact]
        public void EmployeeSalesSumsEachEmployeesSalesBetweenTwoDates()
        {
            // The sales are recorded under the employee's UserName, while the grid row is found by
            // the employee's Name. The report is therefore expected to link the two.
            var employee = new Employee { Name = "E" + tag, UserName = "e" + tag, Password = "x", StoreId = 1, StatusId = 1 };
            db.Employees.Add(employee);
            db.SaveChanges();
            var counter = NewCounter("ES", 0);
            var p = NewProduct("ES", 5);
            // Today's 2 for 40 and yesterday's 3 for 60 fall in the span, summing to quantity 5
            // and amount 100. The sale five days back, 9 for 900, is outside it.
            Sale(counter.CounterId, employee.UserName, DateTime.Now, p, 2, ("CASH", 40));
            Sale(counter.CounterId, employee.UserName, DateTime.Today.AddDays(-1), p, 3, ("CARD", 60));
            Sale(counter.CounterId, employee.UserName, DateTime.Today.AddDays(-5), p, 9, ("CASH", 900));

            var form = Ui.Show<EmployeeSalesForm>();
            Dates(form, DateTime.Today.AddDays(-1), DateTime.Today);
            Assert.Empty(Show(form));
            var row = Rows(form).Single(r => (string)r["Name"] == employee.Name);
            Assert.Equal(5m, row["Quantity"]);
            Assert.Equal(100m, row["SalesAmount"]);

            // A month with no sales gives no message and no rows.
            Dates(form, new DateTime(1990, 1, 1), new DateTime(1990, 1, 31));
            Assert.Empty(Show(form));
            Assert.Empty(Rows(form));
        }

        [Fact]
        public void CashierSalesSumsWhatEachCashierTookAtEachCounter()
        {
            // Today the cashier took 10 + 5 + 20 = 35 at the first counter and 7 at the second.
            // The 100 from two days ago is outside today's span. No Employee row is inserted for
            // this user name.
            var c1 = NewCounter("CS1", 0);
            var c2 = NewCounter("CS2", 0);
            var p = NewProduct("CS", 5);
            string cashier = "c" + tag;
            Sale(c1.CounterId, cashier, DateTime.Now, p, 1, ("CASH", 10), ("CARD", 5));
            Sale(c1.CounterId, cashier, DateTime.Now, p, 1, ("CASH", 20));
            Sale(c2.CounterId, cashier, DateTime.Now, p, 1, ("CASH", 7));
            Sale(c2.CounterId, cashier, DateTime.Today.AddDays(-2), p, 1, ("CASH", 100));

            var form = Ui.Show<CashierSalesForm>();
            Dates(form, DateTime.Today, DateTime.Today);
            Assert.Empty(Show(form));
            // Only the visible columns are taken, in display order, and compared by header text.
            // The rows are then matched on the column named Name, which holds the user name the
            // sales were made under.
            var columns = Ui.Field<MetroGrid>(form, "ListMetroGrid").Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex);
            Assert.Equal(new[] { "Cashier", "SalesCounterName", "SalesAmount" }, columns.Select(c => c.HeaderText));
            var rows = Rows(form).Where(r => (string)r["Name"] == cashier).ToList();
            // Payments on one bill, and bills at the same counter, add up into one row per
            // counter.
            Assert.Equal(new[] { 35m, 7m }, rows.Select(r => (decimal)r["SalesAmount"]));

            Dates(form, new DateTime(1990, 1, 1), new DateTime(1990, 1, 31));
            Assert.Empty(Show(form));
            Assert.Empty(Rows(form));
        }
    }
}
