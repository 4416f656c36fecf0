/*
 * Checks the report screens against rows written straight into the database, with each screen
 * opened from its ribbon panel in the MDI window. Every test instance gets its own tag, used in
 * names, and its own randomly drawn day. Its rows therefore stand apart from other runs, and a
 * report run for that day mostly sees only them. Builders create categories, products, bills with
 * their lines and payment modes, goods receipts, accounts, and payments with their ledger entries.
 * Each test then sets dates and choices, generates, and reads the tables handed to the report
 * viewer, or the grids and charts on the form. The figures asserted are worked out from the seeded
 * rows, often with a short sum in a comment.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using MetroFramework.Controls;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace JaltaTec.Tests
{
    /// <summary>The report screens, each opened from its MDI panel, over rows entered here on a day of their own.</summary>
    public class ReportTests : IDisposable
    {
        /// <summary>
        /// One generator is shared by every instance, so each instance draws the next value from
        /// the same sequence.
        /// </summary>
        static readonly Random random = new Random();
        /// <summary>
        /// Taken from the clock's ticks at construction and appended to names, so a test can find
        /// its own rows by name.
        /// </summary>
        readonly string tag = DateTime.Now.Ticks.ToString();
        /// <summary>
        /// A day 0 to 2999 days after a fixed start, since Next's upper bound is exclusive. All
        /// seeded rows fall on this day or next to it, and the reports are run over it.
        /// </summary>
        readonly DateTime day = new DateTime(2016, 1, 2).AddDays(random.Next(0, 3000));

        /// <summary>
        /// xUnit makes a new instance for each test, so the tag and the day differ per test, and
        /// this constructor and Dispose wrap every test.
        /// </summary>
        public ReportTests()
        {
            Ui.SignedInAsAdmin();
        }

        public void Dispose()
        {
            Ui.CloseAll();
        }

        // ---- opening a screen as the MDI does, and reading what it shows

        static T OpenFromMdi<T>(string caption) where T : Form
        {
            // A new MDI window is made on every call. A test that opens the same screen twice
            // therefore gets two windows, and the Single below still finds just one child in each.
            var mdi = new JaltaTecMDI();
            Ui.Show(mdi);
            // Searches the panels of all ribbon tabs for the first whose text equals the caption;
            // First throws if none does.
            Ui.Field<Ribbon>(mdi, "mainMenuRibbon").Tabs.SelectMany(t => t.Panels).First(p => p.Text == caption).PerformClick();
            // DoEvents lets pending window messages run, so the child form the click opens is in
            // place before it is looked up.
            Application.DoEvents();
            return mdi.MdiChildren.OfType<T>().Single();
        }

        static void SetDates(Form form, DateTime from, DateTime to)
        {
            Ui.Field<MetroDateTime>(form, "FromDateMetroDateTime").Value = from;
            Ui.Field<MetroDateTime>(form, "ToDateMetroDateTime").Value = to;
        }

        static void Generate(Form form)
        {
            // DoEvents after the click lets queued work finish before the test reads the viewer or
            // the charts.
            Ui.Field<MetroButton>(form, "btnGenerate").PerformClick();
            Application.DoEvents();
        }

        /// <summary>The rows the report viewer shows for one of the report's data sets.</summary>
        static DataTable Shown(Form form, string dataSet)
        {
            // Find with true searches every nested control for one named after the data set. Only
            // a grid among the matches is taken, and its data source is returned as a DataTable;
            // Single throws unless exactly one such grid exists.
            var viewer = Ui.Field<ReportViewer>(form, "ViewReportViewer");
            return (DataTable)viewer.Controls.Find(dataSet, true).OfType<DataGridView>().Single().DataSource;
        }

        static DataRow Row(DataTable table, string column, object value)
        {
            // Values are compared by their string forms, so a long id, a decimal or a name all
            // match the cell whatever its column type. Single throws on no match or on duplicates.
            return table.Rows.Cast<DataRow>().Single(r => Equals(r[column].ToString(), value.ToString()));
        }

        static decimal Dec(object value)
        {
            // Lets columns of any numeric type be compared with decimal literals.
            return Convert.ToDecimal(value);
        }

        static void SelectItem(ComboBox combo, Func<object, bool> match)
        {
            // FindIndex gives -1 when nothing matches, which clears the combo's selection instead
            // of throwing.
            combo.SelectedIndex = combo.Items.Cast<object>().ToList().FindIndex(i => match(i));
        }

        // ---- rows entered for the reports

        int NewCategory(string name)
        {
            // Finds or creates the category by name. Fixed names such as "HOT DRINK" are shared by
            // every run, while tagged names make a new category each time.
            using (var db = new DataBaseEntities())
            {
                var category = db.Categories.FirstOrDefault(c => c.Name == name);
                if (category == null)
                {
                    category = new Category { Name = name, StoreId = 1, StatusId = 1 };
                    db.Categories.Add(category);
                    db.SaveChanges();
                }
                return category.CategoryId;
            }
        }

        Product NewProduct(int categoryId, string name, decimal costPrice, decimal stock)
        {
            using (var db = new DataBaseEntities())
            {
                // Code is "C" plus the name and LongName is "Long " plus the name; the sales tax
                // report is expected to show the long name. MRP is twice the cost.
                var product = new Product
                {
                    ProductId = HelperDBAccess.GetDBValueINT64("Select NEXT VALUE FOR ProductId"),
                    Code = "C" + name, Name = name, LongName = "Long " + name, CategoryId = categoryId,
                    CostPrice = costPrice, CurrentStock = stock, MRP = costPrice * 2, StoreId = 1, StatusId = 1
                };
                db.Products.Add(product);
                db.SaveChanges();
                return product;
            }
        }

        /// <summary>A bill of the counter: its lines (product, quantity, selling price, discount %) and its payment modes.</summary>
        long NewSale(DateTime at, int counterId, (Product product, decimal quantity, decimal price, decimal? discount)[] lines, params (string mode, decimal amount)[] payments)
        {
            using (var db = new DataBaseEntities())
            {
                // The bill is saved first so that SalesMainId exists before its lines and payment
                // modes refer to it.
                var bill = new SalesMain { CounterId = counterId, StoreId = 1, StatusId = 1, CreatedBy = "admin", CreatedDate = at };
                db.SalesMains.Add(bill);
                db.SaveChanges();
                foreach (var line in lines)
                {
                    // The price less its discount percent, with no discount counting as 0. For
                    // example, 200 with 15 gives 200 − 200 × 15 / 100 = 170, and two units give an
                    // Amount of 340.
                    decimal rate = line.price - line.price * (line.discount ?? 0) / 100;
                    db.SalesTransactions.Add(new SalesTransaction
                    {
                        SalesMainId = bill.SalesMainId, ProductId = line.product.ProductId, Code = line.product.Code, Name = line.product.Name,
                        Quantity = line.quantity, CostPrice = line.product.CostPrice, SellingPrice = line.price, DiscountPercent = line.discount,
                        Amount = rate * line.quantity, StatusId = 1, StoreId = 1, CreatedBy = "admin", CreatedDate = at
                    });
                }
                // Payment modes do not depend on the lines. A bill with no lines and only payments
                // is allowed, and the counter and day collection tests use exactly that.
                foreach (var payment in payments)
                {
                    db.SalesPaymentModes.Add(new SalesPaymentMode
                    {
                        SalesMainId = bill.SalesMainId, PaymentModeId = PaymentModeId(payment.mode), Name = payment.mode, Amount = payment.amount,
                        StoreId = 1, StatusId = 1, CreatedBy = "admin", CreatedDate = at
                    });
                }
                db.SaveChanges();
                return bill.SalesMainId;
            }
        }

        static int PaymentModeId(string name)
        {
            using (var db = new DataBaseEntities())
            {
                // Finds the payment mode by name, or adds one marked for sales; it uses its own
                // context, separate from the bill's.
                var mode = db.PaymentModes.FirstOrDefault(m => m.Name == name);
                if (mode == null)
                {
                    mode = new PaymentMode { Name = name, Sales = true, StoreId = 1, StatusId = 1 };
                    db.PaymentModes.Add(mode);
                    db.SaveChanges();
                }
                return mode.PaymentModeId;
            }
        }

        Supplier NewSupplier()
        {
            using (var db = new DataBaseEntities())
            {
                // Every supplier of a test shares the tagged name. The mobile "98" and phone "44"
                // are later expected joined as "98,44".
                var supplier = new Supplier { Name = "SUP" + tag, MobileNo = "98", PhoneNo = "44", StoreId = 1, StatusId = 1 };
                db.Suppliers.Add(supplier);
                db.SaveChanges();
                return supplier;
            }
        }

        /// <summary>A goods receipt: its lines (product, quantity, rate, discount %, net rate).</summary>
        long NewGoodsReceipt(DateTime at, Supplier supplier, params (Product product, decimal quantity, decimal rate, decimal? discount, decimal netRate)[] lines)
        {
            using (var db = new DataBaseEntities())
            {
                // The receipt id comes from the database sequence and is set on the main row and
                // on each line; all of them are saved together at the end.
                long id = HelperDBAccess.GetDBValueINT64("Select NEXT VALUE FOR GoodsReceiptMainId");
                db.GoodsReceiptMains.Add(new GoodsReceiptMain
                {
                    GoodsReceiptMainId = id, SuplierId = supplier.SuplierId, SuplierName = supplier.Name, SupplierBillNumber = "B" + tag,
                    PaymentStatusId = HelperFunctions.GetStatusId("Pending", "Status"), StoreId = 1, StatusId = 1, CreatedBy = "admin", CreatedDate = at
                });
                foreach (var line in lines)
                {
                    // Every line carries fixed 2.5% CGST and SGST with amounts of 1. NetAmount is
                    // the net rate times the quantity, for example 91.88 × 4 = 367.52.
                    db.GoodsReceiptTransactions.Add(new GoodsReceiptTransaction
                    {
                        GoodsReceiptTransactionId = HelperDBAccess.GetDBValueINT64("Select NEXT VALUE FOR GoodsReceiptTransactionId"),
                        GoodsReceiptMainId = id, ProductId = line.product.ProductId, Code = line.product.Code, Name = line.product.Name,
                        Quantity = line.quantity, Rate = line.rate, DiscountPercent = line.discount, CGSTPercent = 2.5m, SGSTPercent = 2.5m,
                        CGSTAmount = 1, SGSTAmount = 1, NetRate = line.netRate, NetAmount = line.netRate * line.quantity,
                        StatusId = 1, CreatedBy = "admin", CreatedDate = at
                    });
                }
                db.SaveChanges();
                return id;
            }
        }

        Account NewAccount(string name, string type)
        {
            using (var db = new DataBaseEntities())
            {
                // The account type is found or created by name, but the account itself is always
                // new.
                var accountType = db.AccountTypes.FirstOrDefault(t => t.Name == type);
                if (accountType == null)
                {
                    accountType = new AccountType { Name = type, StoreId = 1, StatusId = 1 };
                    db.AccountTypes.Add(accountType);
                    db.SaveChanges();
                }
                var account = new Account { Name = name, AccountTypeId = accountType.AccountTypeId, StoreId = 1, StatusId = 1 };
                db.Accounts.Add(account);
                db.SaveChanges();
                return account;
            }
        }

        /// <summary>A payment between two parties and its two ledger entries: the payer's Debit and the payee's Credit.</summary>
        long NewPayment(DateTime at, decimal amount, string fromName, string toName, Ledger from, Ledger to)
        {
            using (var db = new DataBaseEntities())
            {
                var payment = new Payment { Name = "Payment " + tag, Amount = amount, FromAccountName = fromName, ToAccountName = toName, StoreId = 1, StatusId = 1, CreatedBy = "admin", CreatedDate = at };
                db.Payments.Add(payment);
                // The payment is saved first so that its PaymentId can be set as the DocId of its
                // ledger entries.
                db.SaveChanges();
                foreach (var entry in new[] { from, to })
                {
                    // Either ledger entry may be null and is then skipped. This allows a payment
                    // with one entry or none, as the day collection test uses.
                    if (entry == null)
                    {
                        continue;
                    }
                    entry.DocId = payment.PaymentId;
                    entry.DocType = "PAYMENT";
                    entry.Amount = amount;
                    // The comparison is by reference, so the payer's entry gets Debit and the
                    // payee's gets Credit; both carry the full amount.
                    entry.TracsactionType = entry == from ? "Debit" : "Credit";
                    entry.Name = payment.Name;
                    entry.StoreId = 1;
                    entry.StatusId = 1;
                    entry.CreatedBy = "admin";
                    entry.CreatedDate = at;
                    db.Ledgers.Add(entry);
                }
                db.SaveChanges();
                return payment.PaymentId;
            }
        }

        // ---- the reports

        [Fact]
        public void TodaySalesChartsHourlySalesTopFiveAndCategories()
        {
            // Products with an even number go to one tagged category (2, 4, 6) and those with an
            // odd number to the other (1, 3, 5).
            int even = NewCategory("EVEN" + tag), odd = NewCategory("ODD" + tag);
            for (int i = 1; i <= 6; i++)
            {
                // Products 1-3 sell at 9:15, 4-6 at 14:05; product i sells i units for 10*i.
                var product = NewProduct(i % 2 == 0 ? even : odd, "P" + tag + "-" + i, 5, 10);
                // Product i sells i units at 10 each, so its bill amounts to 10i.
                NewSale(day.AddHours(i <= 3 ? 9.25 : 14.08), 1, new[] { (product, (decimal)i, 10m, (decimal?)null) });
            }
            var form = OpenFromMdi<TodaySales>("TODAY SALES");
            SetDates(form, day, day);
            Assert.Empty(Ui.Messages(() => Generate(form)));

            var hourly = Ui.Field<Chart>(form, "HourlySalesChart");
            hourly.DataBind();
            // Hour 9 holds 10 + 20 + 30 = 60 from 1 + 2 + 3 = 6 units, and hour 14 holds 40 + 50 +
            // 60 = 150 from 15 units, 210 in all. DataBind is called first so the points reflect
            // the data bound to the chart.
            Assert.Equal(new[] { 9d, 14d }, hourly.Series["Amount"].Points.Select(p => p.XValue));
            Assert.Equal(new[] { 60d, 150d }, hourly.Series["Amount"].Points.Select(p => p.YValues[0]));
            Assert.Equal(new[] { 6d, 15d }, hourly.Series["Count"].Points.Select(p => p.YValues[0]));
            Assert.Equal("210", Ui.Field<MetroLabel>(form, "TotalHourySalesMetroLabel").Text);

            var top = Ui.Field<Chart>(form, "TopSellingByAmountChart");
            // The top five by amount run from product 6 down to product 2, at 60, 50, 40, 30 and
            // 20, which sum to 200. Product 1, at 10, is left out.
            Assert.Equal(Enumerable.Range(2, 5).Reverse().Select(i => "P" + tag + "-" + i), top.Series.Select(s => s.Name));
            Assert.Equal(new[] { 60d, 50d, 40d, 30d, 20d }, top.Series.Select(s => s.Points.Single().YValues[0]));
            Assert.Equal("200", Ui.Field<MetroLabel>(form, "TotalTopSellngMetroLabel").Text);

            var amounts = Ui.Field<Chart>(form, "CategoryAmountChart").Series;
            // The even category sells 20 + 40 + 60 = 120 from 12 units and the odd one 10 + 30 +
            // 50 = 90; 21 units are sold overall.
            Assert.Equal(120d, amounts["EVEN" + tag].Points.Single().YValues[0]);
            Assert.Equal(90d, amounts["ODD" + tag].Points.Single().YValues[0]);
            Assert.Equal("210", Ui.Field<MetroLabel>(form, "TotalSalesMetroLabel").Text);
            Assert.Equal(12d, Ui.Field<Chart>(form, "CategoryCountChart").Series["EVEN" + tag].Points.Single().YValues[0]);
            Assert.Equal("21", Ui.Field<MetroLabel>(form, "TotalCountMetroLabel").Text);

            // A day without sales is refused.
            SetDates(form, day.AddDays(-1), day.AddDays(-1));
            Assert.Equal(new[] { "Sales data not found" }, Ui.Messages(() => Generate(form)));
        }

        [Fact]
        public void SalesReportSummaryAndDetailedByCategory()
        {
            int category = NewCategory("CAT" + tag);
            var soap = NewProduct(category, "SOAP" + tag, 10, 5);
            var oil = NewProduct(category, "OIL" + tag, 20, 3);
            NewSale(day.AddHours(10), 1, new[] { (soap, 2m, 15m, (decimal?)null), (oil, 1m, 25m, (decimal?)null) });
            NewGoodsReceipt(day.AddHours(8), NewSupplier(), (soap, 10m, 10m, null, 10m));

            // Set before the screen opens; the option's caption is then checked against this
            // value.
            Globals.FOODANDBEVERAGESCategoryName = "FOOD AND BEVERAGES";
            var form = OpenFromMdi<SalesReportForm>("SALES REPORT");
            // The food and beverages option shows its caption whole: inside its panel, clear of the option before it.
            var food = Ui.Field<MetroRadioButton>(form, "FoodAndBeveragesMetroRadioButton");
            Assert.Equal("FOOD AND BEVERAGES", food.Text);
            Assert.True(food.Height > 0 && food.Left >= Ui.Field<MetroRadioButton>(form, "VegAndFruitMetroRadioButton").Right && food.Right <= food.Parent.ClientSize.Width);
            SetDates(form, day, day);
            SelectItem(Ui.Field<MetroComboBox>(form, "comCategory"), i => ((Category)i).CategoryId == category);
            Generate(form);
            // Stock 10*5 + 20*3; purchases 10*10; sales 2*15 + 25, costing 2*10 + 20.
            var summary = Shown(form, "SalesDataSet").Rows.Cast<DataRow>().Single();
            Assert.Equal("CAT" + tag, summary["Name"]);
            Assert.Equal(new[] { 8m, 110m, 100m, 55m, 15m, 40m, 37.5m },
                new[] { "Quantity", "StockValue", "PurchaseAmount", "SalesAmount", "Profit", "CostValue", "ProfitPercent" }.Select(c => Dec(summary[c])));
            Assert.Equal(day.ToShortDateString(), Shown(form, "ReportParameterDataSet").Rows[0]["ReportParameter1"]);

            Ui.Field<MetroCheckBox>(form, "DetailedMetroCheckBox").Checked = true;
            Generate(form);
            var detail = Shown(form, "SalesDetailDataSet");
            Assert.Equal(2, detail.Rows.Count);
            // Soap sells 2 × 15 = 30 at a cost of 2 × 10 = 20. That is a profit of 10, and 10 / 20
            // × 100 = 50. Its stock is 5, worth 50, and it received 10 × 10 = 100.
            var soapRow = Row(detail, "Name", "SOAP" + tag);
            Assert.Equal(new[] { 5m, 50m, 100m, 30m, 10m, 20m, 50m },
                new[] { "Quantity", "StockValue", "PurchaseAmount", "SalesAmount", "Profit", "CostValue", "ProfitPercent" }.Select(c => Dec(soapRow[c])));
            // Oil sells at 25 against a cost of 20: a profit of 5, and 5 / 20 × 100 = 25.
            Assert.Equal(25m, Dec(Row(detail, "Name", "OIL" + tag)["ProfitPercent"]));

            // A range without sales or receipts: the stock stays, the day's figures are nought.
            SetDates(form, day.AddDays(1), day.AddDays(2));
            Generate(form);
            Assert.All(Shown(form, "SalesDetailDataSet").Rows.Cast<DataRow>(), r => Assert.Equal(0m, Dec(r["SalesAmount"]) + Dec(r["PurchaseAmount"])));
        }

        [Fact]
        public void SalesReportFoodAndBeveragesListsOnlyItsCategories()
        {
            var tea = NewProduct(NewCategory("HOT DRINK"), "TEA" + tag, 4, 20);
            var toast = NewProduct(NewCategory("SANDWICH"), "TOAST" + tag, 12, 6);
            var pen = NewProduct(NewCategory("CAT" + tag), "PEN" + tag, 3, 9);
            // Toast carries a 10% discount, so it sells at 30 − 3 = 27.
            NewSale(day.AddHours(8), 1, new[] { (tea, 3m, 10m, (decimal?)null), (toast, 2m, 30m, (decimal?)10), (pen, 1m, 5m, (decimal?)null) });

            var form = OpenFromMdi<SalesReportFenvaLiaForm>("SALES REPORT - FOOD AND BEVERAGES");
            SetDates(form, day, day);
            Generate(form);
            var summary = Shown(form, "SalesDataSet");
            // The pen's category is not among those this screen lists, so it must not appear even
            // though it sold that day.
            Assert.DoesNotContain(summary.Rows.Cast<DataRow>(), r => r["Name"].ToString() == "CAT" + tag);
            // Tea: 3*10 sold at a cost of 3*4; toast: 2*27 at 2*12.
            Assert.Equal(30m, Dec(Row(summary, "Name", "HOT DRINK")["SalesAmount"]));
            Assert.Equal(18m, Dec(Row(summary, "Name", "HOT DRINK")["Profit"]));
            Assert.Equal(54m, Dec(Row(summary, "Name", "SANDWICH")["SalesAmount"]));
            Assert.Equal(24m, Dec(Row(summary, "Name", "SANDWICH")["CostValue"]));

            Ui.Field<MetroCheckBox>(form, "DetailedMetroCheckBox").Checked = true;
            Generate(form);
            var detail = Shown(form, "SalesDetailDataSet");
            Assert.DoesNotContain(detail.Rows.Cast<DataRow>(), r => r["Name"].ToString() == "PEN" + tag);
            var toastRow = Row(detail, "Name", "TOAST" + tag);
            Assert.Equal("SANDWICH", toastRow["CategoryName"]);
            // Toast's 6 units in stock at 12 are worth 72. Sales of 54 less a cost of 24 leave a
            // profit of 30, and 30 / 24 × 100 = 125.
            Assert.Equal(new[] { 6m, 72m, 54m, 30m, 24m, 125m },
                new[] { "Quantity", "StockValue", "SalesAmount", "Profit", "CostValue", "ProfitPercent" }.Select(c => Dec(toastRow[c])));
            // Tea's profit of 18 on a cost of 12 gives 150.
            Assert.Equal(150m, Dec(Row(detail, "Name", "TEA" + tag)["ProfitPercent"]));

            SetDates(form, day.AddDays(1), day.AddDays(1));
            Generate(form);
            // On the next day, tea is still listed, with no sales.
            Assert.Equal(0m, Dec(Row(Shown(form, "SalesDetailDataSet"), "Name", "TEA" + tag)["SalesAmount"]));
        }

        [Fact]
        public void SalesReportCounterwiseGivesSalesPerModeExpensesAndCash()
        {
            int counterId;
            using (var db = new DataBaseEntities())
            {
                // The counter's opening balance of 500 appears among the report's header figures.
                var counter = new SalesCounter { Name = "CTR" + tag, OpeningBalance = 500, StoreId = 1, StatusId = 1 };
                db.SalesCounters.Add(counter);
                db.SaveChanges();
                counterId = counter.CounterId;
            }
            // The till account has the counter's name and the COUNTER type; the vendor is an
            // account of a general type.
            var till = NewAccount("CTR" + tag, "COUNTER");
            var vendor = NewAccount("MILKMAN" + tag, "GENERAL");
            var none = new (Product, decimal, decimal, decimal?)[0];
            // Two bills are made on this counter and one on counter 1; a report for the chosen
            // counter leaves the latter out.
            NewSale(day.AddHours(9), counterId, none, ("CASH", 100.40m), ("CARD", 50m));
            NewSale(day.AddHours(11), counterId, none, ("CASH", 200m));
            NewSale(day.AddHours(11), 1, none, ("CASH", 999m));
            // 40 goes out of the till to the vendor, carrying a note, and 15 comes back from the
            // vendor.
            NewPayment(day.AddHours(12), 40, till.Name, vendor.Name, new Ledger { AccountId = till.AccountId, Note = "milk" }, new Ledger { AccountId = vendor.AccountId });
            NewPayment(day.AddHours(13), 15, vendor.Name, till.Name, new Ledger { AccountId = vendor.AccountId }, new Ledger { AccountId = till.AccountId });

            var form = OpenFromMdi<SalesReportCounterwiseForm>("SALES REPORT COUNTERWISE");
            Ui.Field<MetroDateTime>(form, "FromDateMetroDateTime").Value = day;
            SelectItem(Ui.Field<MetroComboBox>(form, "comCounter"), i => ((SalesCounter)i).CounterId == counterId);
            Generate(form);

            var sales = Shown(form, "ReportSalesReportCounterWiseDataSet");
            // One row per payment mode is expected, CASH and CARD.
            Assert.Equal(2, sales.Rows.Count);
            Assert.Equal(300m, Dec(Row(sales, "PaymentModeName", "CASH")["SalesAmount"]));
            Assert.Equal(50m, Dec(Row(sales, "PaymentModeName", "CARD")["SalesAmount"]));
            var expenses = Shown(form, "ReportCounterExpensesDataSet");
            // The payment of 40 is marked P and the receipt of 15 is marked R.
            var paid = Row(expenses, "PaymentOrReceipt", "P");
            Assert.Equal(40m, Dec(paid["Amount"]));
            Assert.Equal(vendor.Name, paid["FromAccountName"]);
            Assert.Equal(till.Name, paid["ToAccountName"]);
            Assert.Equal(15m, Dec(Row(expenses, "PaymentOrReceipt", "R")["Amount"]));
            // Cash 300, ledger 15 - 40, opening 500: 775 in all, 275 of it taken in the day.
            var header = Shown(form, "ReportParameterDataSet").Rows[0];
            Assert.Equal(new[] { 300m, -25m, 775m, 500m, 275m },
                new[] { "ReportParameter3", "ReportParameter4", "ReportParameter5", "ReportParameter7", "ReportParameter8" }.Select(c => Dec(header[c])));

            // No counter chosen: the report of all counters, with the cash of both (300.40 + 999).
            var again = OpenFromMdi<SalesReportCounterwiseForm>("SALES REPORT COUNTERWISE");
            Ui.Field<MetroDateTime>(again, "FromDateMetroDateTime").Value = day;
            Assert.Empty(Ui.Messages(() => Generate(again)));
            Assert.Equal(1299m, Dec(Shown(again, "ReportParameterDataSet").Rows[0]["ReportParameter3"]));
        }

        [Fact]
        public void SalesTaxListsTheTaxedLinesOfTheRange()
        {
            int category = NewCategory("CAT" + tag);
            var shirt = NewProduct(category, "SHIRT" + tag, 150, 10);
            var sock = NewProduct(category, "SOCK" + tag, 8, 10);
            long bill = NewSale(day.AddHours(10), 1, new[] { (shirt, 2m, 200m, (decimal?)15), (sock, 3m, 10m, (decimal?)null) });

            var form = OpenFromMdi<SalesTaxReportForm>("SALES TAX");
            SetDates(form, day, day);
            Generate(form);
            var lines = Shown(form, "ReportSalesTaxDataSet");
            Assert.Equal(2, lines.Rows.Count);
            // 200 less 15% is 170: 340 for two, 40 above their cost.
            var shirtRow = Row(lines, "Code", shirt.Code);
            Assert.Equal(new[] { 170m, 340m, 40m }, new[] { "Rate", "Amount", "Profit" }.Select(c => Dec(shirtRow[c])));
            Assert.Equal(bill, Convert.ToInt64(shirtRow["BillNo"]));
            Assert.Equal("Long " + shirt.Name, shirtRow["Name"]);
            // The sock has no discount: 3 × 10 = 30 against a cost of 3 × 8 = 24, a profit of 6.
            Assert.Equal(new[] { 10m, 30m, 6m }, new[] { "Rate", "Amount", "Profit" }.Select(c => Dec(Row(lines, "Code", sock.Code)[c])));

            // Days after the sale must give an empty table, not an error.
            SetDates(form, day.AddDays(1), day.AddDays(3));
            Generate(form);
            Assert.Equal(0, Shown(form, "ReportSalesTaxDataSet").Rows.Count);
        }

        [Fact]
        public void PurchaseTaxListsTheTaxedReceiptLinesOfTheRange()
        {
            int category = NewCategory("CAT" + tag);
            var rice = NewProduct(category, "RICE" + tag, 80, 0);
            var salt = NewProduct(category, "SALT" + tag, 50, 0);
            var supplier = NewSupplier();
            // Rice is bought at 100 less 12.5%, with a net rate of 91.88. Salt has no discount and
            // a net rate of 52.5.
            long grn = NewGoodsReceipt(day.AddHours(9), supplier, (rice, 4m, 100m, 12.5m, 91.88m), (salt, 2m, 50m, null, 52.5m));

            var form = OpenFromMdi<PurchaseTaxReportForm>("PURCHASE TAX");
            SetDates(form, day, day);
            Generate(form);
            var lines = Shown(form, "ReportPurchaseTaxDataSet");
            Assert.Equal(2, lines.Rows.Count);
            // 100 less 12.5% is 87.50: 350 for four.
            var riceRow = Row(lines, "Code", rice.Code);
            Assert.Equal(new[] { 100m, 87.5m, 350m, 2.5m, 91.88m, 367.52m },
                new[] { "RateBeforeDiscount", "Rate", "Amount", "CGSTPercent", "NetRate", "NetAmount" }.Select(c => Dec(riceRow[c])));
            Assert.Equal(grn, Convert.ToInt64(riceRow["GRNNo"]));
            Assert.Equal("B" + tag, riceRow["SupplierBillNumber"]);
            Assert.Equal(supplier.Name, riceRow["SupplierName"]);
            // Salt's amount is 2 × 50 = 100.
            Assert.Equal(100m, Dec(Row(lines, "Code", salt.Code)["Amount"]));

            // Days before the receipt must give an empty table.
            SetDates(form, day.AddDays(-3), day.AddDays(-1));
            Generate(form);
            Assert.Equal(0, Shown(form, "ReportPurchaseTaxDataSet").Rows.Count);
        }

        [Fact]
        public void PaymentsAndReceiptsListsTheLedgerOfAnAccountSupplierOrEmployee()
        {
            var bank = NewAccount("ACC" + tag, "GENERAL");
            var supplier = NewSupplier();
            long employeeId;
            using (var db = new DataBaseEntities())
            {
                var employee = new Employee { Name = "EMP" + tag, UserName = "u" + tag, Password = "p", StoreId = 1, StatusId = 1 };
                db.Employees.Add(employee);
                db.SaveChanges();
                employeeId = employee.EmployeeId;
            }
            // The bank pays the supplier 100 (a Debit on the bank, a Credit on the supplier). The
            // employee then pays the bank 30 (a Debit on the employee, a Credit on the bank).
            NewPayment(day.AddHours(9), 100, bank.Name, supplier.Name, new Ledger { AccountId = bank.AccountId }, new Ledger { SuplierId = supplier.SuplierId });
            NewPayment(day.AddHours(15), 30, "EMP" + tag, bank.Name, new Ledger { EmployeeId = employeeId }, new Ledger { AccountId = bank.AccountId });

            var form = OpenFromMdi<PaymentReceiptReportForm>("PAYMENTS AND RECEIPTS");
            SetDates(form, day, day);
            var account = Ui.Field<MetroComboBox>(form, "comAccount");
            SelectItem(account, i => ((Account)i).AccountId == bank.AccountId);
            Generate(form);
            var ledger = Shown(form, "ReportLedgerDataSet");
            Assert.Equal(2, ledger.Rows.Count);
            // The bank's row against the supplier shows 100 as DebitAmount, and its row against
            // the employee shows 30 as CreditAmount. Each row's counter account is the other party
            // to the same payment.
            var paid = Row(ledger, "CounterAccountName", supplier.Name);
            Assert.Equal(new[] { 0m, 100m }, new[] { "CreditAmount", "DebitAmount" }.Select(c => Dec(paid[c])));
            var received = Row(ledger, "CounterAccountName", "EMP" + tag);
            Assert.Equal(new[] { 30m, 0m }, new[] { "CreditAmount", "DebitAmount" }.Select(c => Dec(received[c])));

            // With the supplier option chosen, the combo is expected to hold suppliers, as the
            // cast below assumes.
            Ui.Field<MetroRadioButton>(form, "SupplierMetroRadioButton").Checked = true;
            SelectItem(account, i => ((Supplier)i).SuplierId == supplier.SuplierId);
            Generate(form);
            var supplierRow = Shown(form, "ReportLedgerDataSet").Rows.Cast<DataRow>().Single();
            Assert.Equal(supplier.Name, supplierRow["AccountName"]);
            Assert.Equal(bank.Name, supplierRow["CounterAccountName"]);
            Assert.Equal(100m, Dec(supplierRow["CreditAmount"]));

            Ui.Field<MetroRadioButton>(form, "EmployeeMetroRadioButton").Checked = true;
            SelectItem(account, i => ((Employee)i).EmployeeId == employeeId);
            Generate(form);
            // The employee's own entry was the Debit of 30.
            Assert.Equal(30m, Dec(Shown(form, "ReportLedgerDataSet").Rows.Cast<DataRow>().Single()["DebitAmount"]));

            SetDates(form, day.AddDays(1), day.AddDays(1));
            Generate(form);
            // The next day has no entries, so the table is empty.
            Assert.Equal(0, Shown(form, "ReportLedgerDataSet").Rows.Count);

            // Detailed: every entry of the chosen type, the account's two and the supplier's one.
            SetDates(form, day, day);
            Ui.Field<MetroCheckBox>(form, "DetailedMetroCheckBox").Checked = true;
            Ui.Field<MetroRadioButton>(form, "GeneralMetroRadioButton").Checked = true;
            SelectItem(account, i => ((Account)i).AccountId == bank.AccountId);
            Assert.Empty(Ui.Messages(() => Generate(form)));
            Assert.Equal(2, Shown(form, "ReportLedgerDataSet").Rows.Count);
            Ui.Field<MetroRadioButton>(form, "SupplierMetroRadioButton").Checked = true;
            SelectItem(account, i => ((Supplier)i).SuplierId == supplier.SuplierId);
            Assert.Empty(Ui.Messages(() => Generate(form)));
            Assert.Equal(supplier.Name, Shown(form, "ReportLedgerDataSet").Rows.Cast<DataRow>().Single()["AccountName"]);
        }

        [Fact]
        public void SupplierReceiptsShowsReceiptsTheirProductsAndAProductsSalesAndReceipts()
        {
            int category = NewCategory("CAT" + tag);
            var jam = NewProduct(category, "JAM" + tag, 5, 7);
            var tin = NewProduct(category, "TIN" + tag, 2.5m, 4);
            var supplier = NewSupplier();
            long grn = NewGoodsReceipt(day.AddHours(9), supplier, (jam, 10m, 5m, null, 5m), (tin, 4m, 2.5m, null, 2.5m));
            NewSale(day.AddHours(10), 1, new[] { (jam, 2m, 9m, (decimal?)null) });
            NewSale(day.AddHours(11), 1, new[] { (jam, 1m, 9m, (decimal?)null) });

            var form = OpenFromMdi<SupplierReceiptsForm>("SUPPLIER RECEIPTS");
            // Receipts are searched by the supplier's tagged name, which matches only this test's
            // receipt.
            Ui.Field<MetroTextBox>(form, "txtSearch").Text = supplier.Name;
            Ui.Field<MetroButton>(form, "btnSearch").PerformClick();
            var receipts = Ui.Field<MetroGrid>(form, "ListmetroGrid");
            var receipt = ((DataTable)receipts.DataSource).Rows.Cast<DataRow>().Single();
            Assert.Equal(grn, Convert.ToInt64(receipt["GoodsReceiptMainId"]));
            // The contact is the mobile and phone numbers joined by a comma.
            Assert.Equal("98,44", receipt["ContactNo"]);
            Assert.Equal("Pending", receipt["PaymentStatus"]);

            // Making a cell of the receipt current is what fills the product grid for that
            // receipt.
            receipts.CurrentCell = receipts.Rows[0].Cells[1];
            var products = Ui.Field<MetroGrid>(form, "ListResultMetroGrid");
            Assert.Equal(2, ((DataTable)products.DataSource).Rows.Count);
            // In stock 7 + 4 of the 10 + 4 received, worth 7*5 + 4*2.5.
            var total = ((DataTable)Ui.Field<MetroGrid>(form, "ListTotalMetroGrid").DataSource).Rows[0];
            // The amount is 10 × 5 + 4 × 2.5 = 60, the received quantity is 10 + 4 = 14, and the
            // stock value is 7 × 5 + 4 × 2.5 = 45.
            Assert.Equal(new[] { 11m, 14m, 60m, 45m }, new[] { "CurrentStock", "PurchaseQty", "Amount", "CurrentStockValue" }.Select(c => Dec(total[c])));

            // The Sales button of the jam's line.
            int jamRow = products.Rows.Cast<DataGridViewRow>().First(r => r.Cells["Code"].Value.ToString() == jam.Code).Index;
            products.CurrentCell = products.Rows[jamRow].Cells[0];
            // DataGridView has no public way to click a button cell. Its protected
            // OnCellContentClick is therefore called through reflection with the Sales column and
            // the jam's row, which raises CellContentClick as a real click would.
            typeof(DataGridView).GetMethod("OnCellContentClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(products, new object[] { new DataGridViewCellEventArgs(products.Columns["Sales"].Index, jamRow) });
            Assert.True(Ui.Field<GroupBox>(form, "SalesAndReceiptsGroupBox").Visible);
            Assert.Equal(2, ((DataTable)Ui.Field<MetroGrid>(form, "ListSalesMetroGrid").DataSource).Rows.Count);
            Assert.Equal(supplier.Name, ((DataTable)Ui.Field<MetroGrid>(form, "ListReceiptsMetroGrid").DataSource).Rows.Cast<DataRow>().Single()["Supplier"]);
            var quantities = ((DataTable)Ui.Field<MetroGrid>(form, "ListTotalSalesPurchasemetroGrid").DataSource).Rows[0];
            // The jam sold 2 + 1 = 3 across its two bills and had 10 received.
            Assert.Equal(new[] { 3m, 10m }, new[] { "SalesQuantity", "PurchaseQuantity" }.Select(c => Dec(quantities[c])));

            // A name that matches no supplier must empty the receipt grid.
            Ui.Field<MetroTextBox>(form, "txtSearch").Text = "NOSUCH" + tag;
            Ui.Field<MetroButton>(form, "btnSearch").PerformClick();
            Assert.Equal(0, ((DataTable)receipts.DataSource).Rows.Count);
        }

        [Fact]
        public void VerifyDayCollectionComputesSavesAndVerifiesTheDay()
        {
            var none = new (Product, decimal, decimal, decimal?)[0];
            // The day takes 1000 + 1000 = 2000 in cash and 500 by card. The 100 cash sale on the
            // next day falls outside it.
            NewSale(day.AddHours(9), 1, none, ("CASH", 1000m), ("CARD", 500m));
            NewSale(day.AddHours(10), 1, none, ("CASH", 1000m));
            NewSale(day.AddDays(1).AddHours(9), 1, none, ("CASH", 100m));
            // 500 paid out of the counter, 200 paid into it: 300 of expense.
            NewPayment(day.AddHours(12), 500, "COUNTER 1", "PLUMBER" + tag, null, null);
            NewPayment(day.AddHours(13), 200, "OWNER" + tag, "COUNTER 1", null, null);
            // An account of the BANK type, to be chosen in the rows' account drop-downs.
            var bank = NewAccount("BANK" + tag, "BANK");

            var form = OpenFromMdi<VerifyDayCollectionForm>("VERIFY DAY COLLECTION");
            Ui.Field<MetroDateTime>(form, "CollectionDateMetroDateTime").Value = day;
            Ui.Field<MetroButton>(form, "btnGet").PerformClick();
            var rows = Ui.Field<BindingSource>(form, "dataMainBindingSource").List.Cast<DayCollection>().ToList();
            Assert.Equal(2, rows.Count);
            var cash = rows.Single(r => r.Name == "CASH");
            // Net cash is sales less expense: 2000 − 300 = 1700.
            Assert.Equal(new decimal?[] { 2000, 300, 1700 }, new[] { cash.SalesAmount, cash.ExpenseAmount, cash.NetAmount });
            Assert.Equal(500m, rows.Single(r => r.Name == "CARD").NetAmount);

            Ui.Field<MetroRadioButton>(form, "CounterVerifiedMetroRadioButton").Checked = true;
            // refused on the card's row (a bank without Bank Verified): nothing of the day is written
            var first = Ui.Field<MetroGrid>(form, "EditMetrogrid");
            // The account cell of the card's row.
            var account = first.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["nameDataGridViewTextBoxColumn"].Value.ToString() == "CARD").Cells["accountIdDataGridViewTextBoxColumn"];
            // Choosing a bank while the status is Counter Verified is refused, and nothing is
            // saved for the day.
            Edit(first, account, box => ((ComboBox)box).SelectedIndex = ((ComboBox)box).FindStringExact(bank.Name));
            Assert.Equal(new[] { "Status should be Bank Verified when the account is selected." }, Ui.Messages(() => Ui.Field<MetroButton>(form, "SaveMetroButton").PerformClick()));
            Assert.Empty(SavedStatuses());
            // With the card's account set back to None, the save goes through, and both rows are
            // stored as COUNTER VERIFIED.
            Edit(first, account, box => ((ComboBox)box).SelectedIndex = ((ComboBox)box).FindStringExact("None"));
            Assert.Equal(new[] { "Day collection Saved successfully." }, Ui.Messages(() => Ui.Field<MetroButton>(form, "SaveMetroButton").PerformClick()));
            Assert.Equal(new[] { "COUNTER VERIFIED", "COUNTER VERIFIED" }, SavedStatuses());

            // Bank verified on the next visit: refused until an account is chosen for each row.
            var again = OpenFromMdi<VerifyDayCollectionForm>("VERIFY DAY COLLECTION");
            Ui.Field<MetroDateTime>(again, "CollectionDateMetroDateTime").Value = day;
            Ui.Field<MetroButton>(again, "btnGet").PerformClick();
            // Reopening the day is expected to show the saved status again.
            Assert.True(Ui.Field<MetroRadioButton>(again, "CounterVerifiedMetroRadioButton").Checked);
            Ui.Field<MetroRadioButton>(again, "BankVerifiedMetroRadioButton").Checked = true;
            // Bank Verified with no account chosen is refused before anything is written.
            Assert.Equal(new[] { "Please select the account , as the status is Bank verified." }, Ui.Messages(() => Ui.Field<MetroButton>(again, "SaveMetroButton").PerformClick()));

            // The bank is picked in each row's drop-down, and the cash verified in the bank typed in.
            var grid = Ui.Field<MetroGrid>(again, "EditMetrogrid");
            foreach (DataGridViewRow row in grid.Rows)
            {
                Edit(grid, row.Cells["accountIdDataGridViewTextBoxColumn"], box => ((ComboBox)box).SelectedIndex = ((ComboBox)box).FindStringExact(bank.Name));
            }
            // An amount beyond the 18 digits the database keeps is not saved, and said so.
            var cashDeposit = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["nameDataGridViewTextBoxColumn"].Value.ToString() == "CASH").Cells["depositedAmountDataGridViewTextBoxColumn"];
            Edit(grid, cashDeposit, box => box.Text = "1000000000000000000000");
            Assert.StartsWith("Day collection not saved.", Ui.Messages(() => Ui.Field<MetroButton>(again, "SaveMetroButton").PerformClick()).Single());
            Edit(grid, cashDeposit, box => box.Text = "1650");
            Assert.Equal(new[] { "Day collection Saved successfully." }, Ui.Messages(() => Ui.Field<MetroButton>(again, "SaveMetroButton").PerformClick()));
            Assert.Equal(new[] { "BANK VERIFIED", "BANK VERIFIED" }, SavedStatuses());
            using (var db = new DataBaseEntities())
            {
                var saved = db.DayCollections.Where(d => d.AccountId == bank.AccountId).ToList();
                // The deviation is the cash deposited less the net cash: 1650 − 1700 = −50.
                Assert.Equal(-50m, saved.Single(d => d.Name == "CASH").Deviation);
                var ids = saved.Select(d => (long?)d.DayCollectionId).ToList();
                // DocType is filtered in the database, and the ids are matched in memory after
                // ToList.
                var entries = db.Ledgers.Where(l => l.DocType == "DAY COLLECTION").ToList().Where(l => ids.Contains(l.DocId)).ToList();
                // The cash verified in the bank and the card's net amount are credited to the bank.
                Assert.Equal(new[] { 500m, 1650m }, entries.Select(l => l.Amount.Value).OrderBy(a => a));
                Assert.All(entries, l => Assert.Equal(("Credit", (long?)bank.AccountId), (l.TracsactionType, l.AccountId)));
            }

            // The bank verified day is shown read-only; the next day, not yet saved, is open for editing again.
            var get = Ui.Field<MetroButton>(again, "btnGet");
            get.PerformClick();
            Assert.False(Ui.Field<MetroButton>(again, "SaveMetroButton").Visible);
            Ui.Field<MetroDateTime>(again, "CollectionDateMetroDateTime").Value = day.AddDays(1);
            get.PerformClick();
            Assert.True(Ui.Field<MetroButton>(again, "SaveMetroButton").Visible);
            Assert.True(Ui.Field<MetroRadioButton>(again, "PendingMetroRadioButton").Enabled);
            Assert.False(grid.ReadOnly);
        }

        /// <summary>
        /// The order matters: EditingControl exists only after BeginEdit, and EndEdit commits what
        /// was typed into the cell. With false, BeginEdit does not select the cell's text.
        /// </summary>
        static void Edit(DataGridView grid, DataGridViewCell cell, Action<Control> type)
        {
            grid.CurrentCell = cell;
            grid.BeginEdit(false);
            type(grid.EditingControl);
            grid.EndEdit();
        }

        /// <summary>
        /// The half-open range from the day up to the next one takes any time on the day and
        /// nothing from the next. Each status name is read through the DayCollectionStatu
        /// navigation property.
        /// </summary>
        List<string> SavedStatuses()
        {
            using (var db = new DataBaseEntities())
            {
                DateTime next = day.AddDays(1);
                return db.DayCollections.Where(d => d.CollectionDate >= day && d.CollectionDate < next)
                    .Select(d => d.DayCollectionStatu.Name).ToList();
            }
        }
    }
}
