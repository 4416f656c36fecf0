/*
 * Drives the purchasing and stock screens end to end against the database. Each test seeds its own
 * rows through short-lived DataBaseEntities contexts, opens a form, sets its controls and presses
 * its buttons. It then checks two things: the exact messages the screen shows, and the rows the
 * screen wrote or left alone. The static helpers create products, suppliers, accounts and payment
 * modes with fresh codes and names, so one test's rows do not collide with another's. Each screen
 * has a save path, asserted with worked totals, and a refusal path, which asserts the warning text
 * and that nothing reached the database.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MetroFramework.Controls;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace JaltaTec.Tests
{
    /// <summary>Purchase Order, Supplier Payment, Payment and Receipt, Stock Adjust, Re Pack and Barcode Print.</summary>
    public class PurchasingScreensTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance of the class for every test, so this constructor runs before
        /// each test and Dispose runs after it, whether the test passed or failed.
        /// </summary>
        public PurchasingScreensTests()
        {
            Ui.SignedInAsAdmin();
        }

        public void Dispose()
        {
            Ui.CloseAll();
        }

        /// <summary>
        /// Inserts any entity through its own context and returns the same object. Callers can
        /// therefore chain on it and read the keys Entity Framework fills in on SaveChanges, such
        /// as the SuplierId read right after NewSupplier. Once the context is disposed, the row is
        /// no longer tracked.
        /// </summary>
        static T Add<T>(T row) where T : class
        {
            using (var db = new DataBaseEntities())
            {
                db.Set<T>().Add(row);
                db.SaveChanges();
            }
            return row;
        }

        /// <summary>
        /// Takes ProductId from the database sequence and saves the product at once. CostPrice 12.5
        /// is what the purchase order lines are priced at: 4 units give 50.00. MRP 20 is the price
        /// the barcode label is expected to print as "20.00". unitsize, bulk and packof fill
        /// UnitsPerQuantity, AllowRePack and PackOfProductId, which only the re-pack tests use.
        /// </summary>
        static Product NewProduct(decimal stock, decimal? unitsize = null, bool bulk = false, long? packof = null)
        {
            return Add(new Product
            {
                ProductId = HelperDBAccess.GetDBValueINT64("Select NEXT VALUE FOR ProductId"), Code = Ui.Unique("P"), Name = Ui.Unique("Product "),
                CurrentStock = stock, CostPrice = 12.5M, MRP = 20M, UnitsPerQuantity = unitsize, AllowRePack = bulk, PackOfProductId = packof,
                StoreId = 1, StatusId = 1
            });
        }

        static Supplier NewSupplier()
        {
            // SuplierId is generated by the save and is the id that ChooseSupplier hands to the
            // search dialog.
            return Add(new Supplier { Code = Ui.Unique("S"), Name = Ui.Unique("Supplier "), StoreId = 1, StatusId = 1 });
        }

        /// <summary>
        /// Returns the account with exactly this name if one exists; otherwise it creates that
        /// account under the account type named "CASH". A fixed name such as "COUNTER 1" is
        /// therefore shared by every run, while a name seen for the first time makes a new account.
        /// </summary>
        static Account FindOrAddAccount(string name)
        {
            using (var db = new DataBaseEntities())
            {
                var account = db.Accounts.FirstOrDefault(a => a.Name == name);
                if (account != null)
                {
                    return account;
                }
                // First throws if the database has no account type named "CASH", so the fallback
                // path needs that row to exist.
                int type = db.AccountTypes.First(t => t.Name == "CASH").AccountTypeId;
                return Add(new Account { Name = name, AccountTypeId = type, StoreId = 1, StatusId = 1 });
            }
        }

        /// <summary>
        /// The predicate is a plain delegate rather than an expression, so all payment modes are
        /// loaded with ToList and filtered in memory. First returns the earliest match in load
        /// order and throws when nothing matches.
        /// </summary>
        static PaymentMode Mode(Func<PaymentMode, bool> which)
        {
            using (var db = new DataBaseEntities())
            {
                return db.PaymentModes.ToList().First(which);
            }
        }

        static void Select(ComboBox combo, Func<object, bool> item)
        {
            // FindIndex gives -1 when no item satisfies the predicate, and a SelectedIndex of -1
            // clears the combo's selection instead of throwing.
            combo.SelectedIndex = combo.Items.Cast<object>().ToList().FindIndex(o => item(o));
        }

        /// <summary>Clicks the supplier box's button and picks the supplier in the search dialog it opens.</summary>
        static void ChooseSupplier(Form form, long supplierId)
        {
            Ui.InDialog<SupplierSearchForm>(() => Ui.Field<MetroTextBox>(form, "SupplierMetroTextBox").CustomButton.PerformClick(), search =>
            {
                // The id is set on the dialog before Close, so it is already in place when the
                // dialog returns control to the calling form.
                search.SupplierIdSelected = supplierId;
                search.Close();
            });
        }

        /// <summary>
        /// Pressing New adds a row to the edit grid. The code and quantity are then written into
        /// the last row, which is taken to be the one just added. The form is expected to look the
        /// product up by its code and price the line, as the total asserted after two calls shows.
        /// </summary>
        static void AddLine(PurchaseForm form, string code, decimal quantity)
        {
            var grid = Ui.Field<MetroGrid>(form, "EditmetroGrid");
            Ui.Field<MetroButton>(form, "NewmetroButton").PerformClick();
            var row = grid.Rows[grid.Rows.Count - 1];
            row.Cells["Code"].Value = code;
            row.Cells["Quantity"].Value = quantity;
        }

        [Fact]
        public void PurchaseOrderIsSavedListedAndOpenedAgain()
        {
            var supplier = NewSupplier();
            var first = NewProduct(0);
            var second = NewProduct(0);
            var form = new PurchaseForm();
            Ui.Show(form);
            Ui.Field<MetroButton>(form, "btnNew").PerformClick();
            ChooseSupplier(form, supplier.SuplierId);
            Ui.Field<MetroTextBox>(form, "DescriptionMetroTextBox").Text = "Weekly order";
            AddLine(form, first.Code, 4);
            AddLine(form, second.Code, 2);
            // Both lines are priced at the 12.5 cost: 4 × 12.5 = 50 and 2 × 12.5 = 25, so the
            // total box must read 75.00 before anything is saved.
            Assert.Equal("75.00", Ui.Field<MetroTextBox>(form, "TotalMetroTextBox").Text);
            Assert.Equal(new[] { "Purchase Order Saved successfully." }, Ui.Messages(Ui.Field<MetroButton>(form, "btnSave").PerformClick));

            // The saved order's id is read back from the document number box; it is used both to
            // find the rows in the database and to find the order in the list grid.
            long id = long.Parse(Ui.Field<TextBox>(form, "txtDocNumber").Text);
            using (var db = new DataBaseEntities())
            {
                var main = db.PurchaseMains.Single(p => p.PurchaseMainId == id);
                Assert.Equal(supplier.Name, main.SuplierName);
                Assert.Equal("Weekly order", main.Description);
                // The lines are ordered by their transaction id so that they compare in the order
                // they were entered.
                var lines = db.PurchaseTransactions.Where(t => t.PurchaseMainId == id).OrderBy(t => t.PurchaseTransactionId).ToList();
                Assert.Equal(new[] { first.ProductId, second.ProductId }, lines.Select(t => t.ProductId));
                Assert.Equal(new[] { 50M, 25M }, lines.Select(t => t.Amount.Value));
            }

            var again = form;
            // New is pressed again to clear the editor. At this point the list grid is expected to
            // hold the order just saved, with its 75 total.
            Ui.Field<MetroButton>(form, "btnNew").PerformClick();
            var list = Ui.Field<MetroGrid>(again, "ListMetroGrid");
            var listed = list.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt64(r.Cells["PurchaseMainId"].Value) == id);
            Assert.Equal(75M, Convert.ToDecimal(listed.Cells["Total"].Value));
            // Moving the current cell onto the listed row selects it, so Open loads that order
            // back into the editor.
            list.CurrentCell = listed.Cells["SuplierName"];
            Ui.Field<MetroButton>(again, "OpenMetroButton").PerformClick();
            // The reopened order must match what was entered: the same id, supplier, both lines in
            // order and the same total.
            Assert.Equal(id.ToString(), Ui.Field<TextBox>(again, "txtDocNumber").Text);
            Assert.Equal(supplier.Name, Ui.Field<MetroTextBox>(again, "SupplierMetroTextBox").Text);
            var rows = Ui.Field<MetroGrid>(again, "EditmetroGrid").Rows.Cast<DataGridViewRow>();
            Assert.Equal(new[] { first.Code, second.Code }, rows.Select(r => r.Cells["Code"].Value));
            Assert.Equal(new[] { 4M, 2M }, rows.Select(r => Convert.ToDecimal(r.Cells["Quantity"].Value)));
            Assert.Equal("75.00", Ui.Field<MetroTextBox>(again, "TotalMetroTextBox").Text);
        }

        [Fact]
        public void PurchaseOrderWithoutASupplierIsRefused()
        {
            var product = NewProduct(0);
            var form = new PurchaseForm();
            Ui.Show(form);
            Ui.Field<MetroButton>(form, "btnNew").PerformClick();
            AddLine(form, product.Code, 1);
            // Save is refused before anything is written, because no supplier was chosen, even
            // though the grid holds a valid line.
            Assert.Equal(new[] { "Please select supplier." }, Ui.Messages(Ui.Field<MetroButton>(form, "btnSave").PerformClick));
            using (var db = new DataBaseEntities())
            {
                Assert.False(db.PurchaseTransactions.Any(t => t.ProductId == product.ProductId));
            }
        }

        [Fact]
        public void SupplierPaymentPaysTheTickedReceiptsAndWritesTheLedger()
        {
            var supplier = NewSupplier();
            var account = FindOrAddAccount(Ui.Unique("BANK "));
            // Picks the first payment mode flagged for goods receipt payments; GRPayment is
            // nullable, hence the comparison with true.
            var mode = Mode(p => p.GRPayment == true);
            int submitted = HelperFunctions.GetStatusId("Submitted", "Status");
            // Two submitted receipts still pending payment, worth 1000 and 250.5; the array keeps
            // their ids in that order.
            long[] receipts = new[] { 1000M, 250.5M }.Select(total => Add(new GoodsReceiptMain
            {
                GoodsReceiptMainId = HelperDBAccess.GetDBValueINT64("Select NEXT VALUE FOR GoodsReceiptMainId"), SuplierId = supplier.SuplierId,
                SuplierName = supplier.Name, SupplierBillNumber = Ui.Unique("B"), Total = total, StoreId = 1, StatusId = submitted,
                PaymentStatusId = HelperFunctions.GetStatusId("Pending", "Status")
            }).GoodsReceiptMainId).ToArray();
            // One submitted goods return for the same supplier, with a single line of 40, which
            // should appear among the goods returned.
            long returnId = Add(new GoodsReturnMain { GoodsReturnMainId = HelperDBAccess.GetDBValueINT64("Select NEXT VALUE FOR GoodsReturnMainId"), SuplierId = supplier.SuplierId, StoreId = 1, StatusId = submitted }).GoodsReturnMainId;
            Add(new GoodsReturnTransaction { GoodsReturnTransactionId = HelperDBAccess.GetDBValueINT64("Select NEXT VALUE FOR GoodsReturnTransactionId"), GoodsReturnMainId = returnId, ProductId = 1, Amount = 40M, StatusId = 1 });

            var form = new SupplierPaymentForm();
            Ui.Show(form);
            ChooseSupplier(form, supplier.SuplierId);
            var payables = Ui.Field<MetroGrid>(form, "PayablesMetroGrid");
            // The second column of the payables grid holds the receipt id; both receipts must be
            // listed, in the order they were created.
            Assert.Equal(receipts, payables.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt64(r.Cells[1].Value)));
            Assert.Equal(40M, Convert.ToDecimal(Ui.Field<MetroGrid>(form, "GoodsReturnedMetroGrid").Rows[0].Cells["Amount"].Value));
            // The label is compared character for character: 1000 + 250.50 = 1250.50 payable and
            // 40.00 returned.
            Assert.Equal("Payable : 1250.50    Goods Returned : 40.00", Ui.Field<MetroLabel>(form, "TotalMetroLabel").Text);
            // Both receipts are ticked, so the payment covers the whole 1250.50.
            foreach (DataGridViewRow row in payables.Rows)
            {
                row.Cells["Pay"].Value = true;
            }
            Select(Ui.Field<MetroComboBox>(form, "comPaymentModeMetroComboBox"), o => ((PaymentMode)o).PaymentModeId == mode.PaymentModeId);
            Select(Ui.Field<MetroComboBox>(form, "comAccountMetroComboBox"), o => ((Account)o).AccountId == account.AccountId);
            Assert.Equal(new[] { "Supplier Payment Saved successfully." }, Ui.Messages(Ui.Field<MetroButton>(form, "btnSave").PerformClick));

            // Once they are paid, the receipts no longer appear in the payables grid.
            Assert.Equal(0, payables.Rows.Count);
            int paid = HelperFunctions.GetStatusId("Paid", "Status");
            using (var db = new DataBaseEntities())
            {
                // Every receipt of this new supplier must now carry the Paid status.
                Assert.All(db.GoodsReceiptMains.Where(g => g.SuplierId == supplier.SuplierId).ToList(), g => Assert.Equal(paid, g.PaymentStatusId));
                // One SupplierPaymentMode row per receipt is expected on the chosen account, each
                // with that receipt's total.
                var payments = db.SupplierPaymentModes.Where(p => p.AccountId == account.AccountId).OrderBy(p => p.GoodsReceiptMainId).ToList();
                Assert.Equal(receipts, payments.Select(p => p.GoodsReceiptMainId));
                Assert.Equal(new[] { 1000M, 250.5M }, payments.Select(p => p.Amount.Value));
                // The account is debited and the supplier credited with the same 1250.5, so the
                // two sides of the ledger balance.
                var ledger = db.Ledgers.Where(l => l.DocType == "SUPPLIER PAYMENT" && (l.AccountId == account.AccountId || l.SuplierId == supplier.SuplierId)).ToList();
                Assert.Equal(1250.5M, ledger.Where(l => l.TracsactionType == "Debit" && l.AccountId == account.AccountId).Sum(l => l.Amount));
                Assert.Equal(1250.5M, ledger.Where(l => l.TracsactionType == "Credit" && l.SuplierId == supplier.SuplierId).Sum(l => l.Amount));
            }
        }

        [Fact]
        public void SupplierPaymentWithoutASupplierIsRefused()
        {
            var form = new SupplierPaymentForm();
            Ui.Show(form);
            Assert.Equal(new[] { "Please select supplier." }, Ui.Messages(Ui.Field<MetroButton>(form, "btnSave").PerformClick));
        }

        /// <summary>
        /// Opens the day collection screen on its default date and presses Get; any message Get
        /// raises is not checked. The form is disposed right away. Single throws when there is no
        /// CASH row, which is why the payments test first makes sure a cash sale exists today.
        /// </summary>
        static decimal CashExpenseToday()
        {
            var form = new VerifyDayCollectionForm();
            Ui.Show(form);
            Ui.Messages(Ui.Field<MetroButton>(form, "btnGet").PerformClick);
            var cash = Ui.Field<BindingSource>(form, "dataMainBindingSource").List.Cast<DayCollection>().Single(d => d.Name == "CASH");
            form.Dispose();
            return Convert.ToDecimal(cash.ExpenseAmount);
        }

        [Fact]
        public void PaymentsWriteTheLedgerAndShowInTheReportAndTheDayCollection()
        {
            var counter = FindOrAddAccount("COUNTER 1");
            var expense = FindOrAddAccount(Ui.Unique("EXPENSE "));
            var bank = FindOrAddAccount(Ui.Unique("BANK "));
            var cash = Mode(p => p.Name == "CASH" && p.Sales == true);
            // Today's saved day collections are removed so that the screen starts from an unsaved
            // day. A 1000 cash sale is added only if today has no cash sale yet, so a CASH row is
            // always there.
            using (var db = new DataBaseEntities())
            {
                var today = DateTime.Today;
                db.DayCollections.RemoveRange(db.DayCollections.Where(d => d.CollectionDate >= today));
                if (!db.SalesPaymentModes.Any(s => s.PaymentModeId == cash.PaymentModeId && s.Amount > 0 && s.CreatedDate >= today))
                {
                    db.SalesPaymentModes.Add(new SalesPaymentMode { PaymentModeId = cash.PaymentModeId, Name = "CASH", Amount = 1000M, StoreId = 1, StatusId = 1, CreatedDate = DateTime.Now });
                }
                db.SaveChanges();
            }
            decimal expenseBefore = CashExpenseToday();

            var form = new PaymentForm();
            Ui.Show(form);
            // Two payments are saved one after the other from the same form. First the counter
            // pays 500 to the expense account, then the bank pays 200 into the counter; both are
            // in cash with the EXPENSE reason.
            foreach (var payment in new[] { new { From = counter, To = expense, Amount = "500" }, new { From = bank, To = counter, Amount = "200" } })
            {
                Select(Ui.Field<MetroComboBox>(form, "comFromAccountMetroComboBox"), o => ((Account)o).AccountId == payment.From.AccountId);
                Select(Ui.Field<MetroComboBox>(form, "comToAccountMetroComboBox"), o => ((Account)o).AccountId == payment.To.AccountId);
                Select(Ui.Field<MetroComboBox>(form, "comPaymentModeMetroComboBox"), o => ((PaymentMode)o).PaymentModeId == cash.PaymentModeId);
                Select(Ui.Field<MetroComboBox>(form, "comReasonMetroComboBox"), o => ((PaymentReason)o).Name == "EXPENSE");
                Ui.Field<MetroTextBox>(form, "AmountMetroTextBox").Text = payment.Amount;
                Assert.Equal(new[] { "Payment Saved successfully." }, Ui.Messages(Ui.Field<MetroButton>(form, "btnSave").PerformClick));
            }

            // After the loop, the document number holds the id of the second payment, which is the
            // one checked below.
            long id = long.Parse(Ui.Field<TextBox>(form, "txtDocNumber").Text);
            using (var db = new DataBaseEntities())
            {
                var saved = db.Payments.Single(p => p.PaymentId == id);
                Assert.Equal(new object[] { bank.Name, "COUNTER 1", 200M }, new object[] { saved.FromAccountName, saved.ToAccountName, saved.Amount });
                // Ordered by LedgerId, the payer's entry comes first as the Debit on the bank and
                // the payee's follows as the Credit on the counter.
                var ledger = db.Ledgers.Where(l => l.DocType == "PAYMENT" && l.DocId == id).OrderBy(l => l.LedgerId).ToList();
                Assert.Equal(new[] { "Debit", "Credit" }, ledger.Select(l => l.TracsactionType));
                Assert.Equal(new long?[] { bank.AccountId, counter.AccountId }, ledger.Select(l => l.AccountId));
            }

            // The expense account was the payee of the first payment only, so its ledger report
            // holds exactly one row: a 500 credit.
            var report = new PaymentReceiptReportForm();
            Ui.Show(report);
            Select(Ui.Field<MetroComboBox>(report, "comAccount"), o => ((Account)o).AccountId == expense.AccountId);
            Ui.Field<MetroButton>(report, "btnGenerate").PerformClick();
            var rows = Ui.Field<ReportViewer>(report, "ViewReportViewer").LocalReport.DataSources.Single(d => d.Name == "ReportLedgerDataSet").Value.Rows;
            Assert.Equal(500M, Convert.ToDecimal(rows.Cast<DataRow>().Single()["CreditAmount"]));

            // The counter paid out 500 and took in 200, so the CASH expense for the day rises by
            // 500 − 200 = 300.
            Assert.Equal(expenseBefore + 300M, CashExpenseToday());
        }

        [Fact]
        public void PaymentOfNothingIsRefused()
        {
            var from = FindOrAddAccount(Ui.Unique("A "));
            var to = FindOrAddAccount(Ui.Unique("B "));
            var form = new PaymentForm();
            Ui.Show(form);
            Select(Ui.Field<MetroComboBox>(form, "comFromAccountMetroComboBox"), o => ((Account)o).AccountId == from.AccountId);
            Select(Ui.Field<MetroComboBox>(form, "comToAccountMetroComboBox"), o => ((Account)o).AccountId == to.AccountId);
            // Mode and reason are simply set to the first items, so the zero amount is the only
            // thing the form can refuse.
            Ui.Field<MetroComboBox>(form, "comPaymentModeMetroComboBox").SelectedIndex = 0;
            Ui.Field<MetroComboBox>(form, "comReasonMetroComboBox").SelectedIndex = 0;
            Ui.Field<MetroTextBox>(form, "AmountMetroTextBox").Text = "0";
            Assert.Equal(new[] { "Please enter the Amount." }, Ui.Messages(Ui.Field<MetroButton>(form, "btnSave").PerformClick));
            using (var db = new DataBaseEntities())
            {
                // No payment from this new account may exist, which shows the refused save wrote
                // nothing.
                Assert.False(db.Payments.Any(p => p.FromAccountId == from.AccountId));
            }
        }

        static decimal Stock(long productId)
        {
            using (var db = new DataBaseEntities())
            {
                // CurrentStock is nullable; .Value throws if a product's stock is null.
                return db.Products.Single(p => p.ProductId == productId).CurrentStock.Value;
            }
        }

        [Fact]
        public void StockAdjustRaisesAndLowersTheStock()
        {
            var product = NewProduct(10);
            var form = new StockAdjustmentForm();
            Ui.Show(form);
            Ui.Field<MetroTextBox>(form, "CodeMetroTextBox").Text = product.Code;
            Select(Ui.Field<MetroComboBox>(form, "comReasonMetroComboBox"), o => ((StockAdjustmentReason)o).Name == "STOCK COUNT");
            // The add direction is the form's default, so 10 + 5 gives 15.
            Ui.Field<MetroTextBox>(form, "QuantityMetroTextBox").Text = "5";
            Assert.Equal(new[] { "Stock Adjusted successfully. Stock Updated." }, Ui.Messages(Ui.Field<MetroButton>(form, "btnSave").PerformClick));
            Assert.Equal(15M, Stock(product.ProductId));

            // Switching to Reduce takes 3.5 off: 15 − 3.5 = 11.5. The product label is expected to
            // show it with two decimals.
            Ui.Field<MetroRadioButton>(form, "ReduceMetroRadioButton").Checked = true;
            Ui.Field<MetroTextBox>(form, "QuantityMetroTextBox").Text = "3.5";
            Ui.Messages(Ui.Field<MetroButton>(form, "btnSave").PerformClick);
            Assert.Equal(11.5M, Stock(product.ProductId));
            Assert.EndsWith("Stock : 11.50", Ui.Field<MetroLabel>(form, "ProductMetroLabel").Text);
            using (var db = new DataBaseEntities())
            {
                // Each save writes one adjustment row, so there are two here, typed ADD and then
                // REDUCE in save order.
                Assert.Equal(new[] { "ADD", "REDUCE" }, db.StockAdjustments.Where(a => a.ProductId == product.ProductId).OrderBy(a => a.StockAdjustmentId).Select(a => a.StockAdjustmentType).ToArray());
            }
        }

        [Fact]
        public void StockAdjustOfAZeroQuantityIsRefused()
        {
            var product = NewProduct(10);
            var form = new StockAdjustmentForm();
            Ui.Show(form);
            Ui.Field<MetroTextBox>(form, "CodeMetroTextBox").Text = product.Code;
            Ui.Field<MetroComboBox>(form, "comReasonMetroComboBox").SelectedIndex = 0;
            // A zero quantity is refused, and the stock stays at the 10 it was created with.
            Ui.Field<MetroTextBox>(form, "QuantityMetroTextBox").Text = "0";
            Assert.Equal(new[] { "Please enter the Quantity." }, Ui.Messages(Ui.Field<MetroButton>(form, "btnSave").PerformClick));
            Assert.Equal(10M, Stock(product.ProductId));
        }

        /// <summary>
        /// Opens the re-pack screen with the bulk product and its pack chosen, and leaves quantity
        /// and save to the caller.
        /// </summary>
        static RePack OpenRePack(Product bulk, Product pack)
        {
            var form = new RePack();
            Ui.Show(form);
            Select(Ui.Field<MetroComboBox>(form, "comBulkMetroComboBox"), o => ((Product)o).ProductId == bulk.ProductId);
            Select(Ui.Field<MetroComboBox>(form, "comPackMetroComboBox"), o => ((Product)o).ProductId == pack.ProductId);
            return form;
        }

        [Fact]
        public void RePackMovesTheStockFromTheBulkProductToThePacks()
        {
            // The bulk product holds 10 in stock, at 25 per unit, and may be re-packed; the pack
            // holds none, at 1 per unit, and points at the bulk product.
            var bulk = NewProduct(10, 25, bulk: true);
            var pack = NewProduct(0, 1, packof: bulk.ProductId);
            var form = OpenRePack(bulk, pack);
            // Two saves take 2 and then 0.5 bulk units, 2.5 in all.
            foreach (var quantity in new[] { "2", "0.5" })
            {
                Ui.Field<MetroTextBox>(form, "QuantityMetroTextBox").Text = quantity;
                Ui.Messages(Ui.Field<MetroButton>(form, "btnSave").PerformClick);
            }
            // The bulk product drops by 10 − 2.5 = 7.5, and the pack gains 2.5 × 25 / 1 = 62.5.
            Assert.Equal(7.5M, Stock(bulk.ProductId));
            Assert.Equal(62.5M, Stock(pack.ProductId));
            // The pack's stock label is refreshed after the saves, not just the database.
            Assert.Equal("Stock : 62.50", Ui.Field<MetroLabel>(form, "PackStockMetroLabel").Text);
        }

        [Fact]
        public void RePackOfMoreThanTheBulkStockIsRefused()
        {
            var bulk = NewProduct(1, 25, bulk: true);
            var pack = NewProduct(0, 1, packof: bulk.ProductId);
            var form = OpenRePack(bulk, pack);
            // Asking for 2 when the bulk stock is 1 is refused with the bulk product's name, and
            // the pack's stock stays at nought.
            Ui.Field<MetroTextBox>(form, "QuantityMetroTextBox").Text = "2";
            Assert.Equal(new[] { $"Quantity is more than the stock of {bulk.Name}." }, Ui.Messages(Ui.Field<MetroButton>(form, "btnSave").PerformClick));
            Assert.Equal(0M, Stock(pack.ProductId));
        }

        [Fact]
        public void BarcodePrintSendsTheLabelsToThePrinter()
        {
            // The label commands are expected in a text file beside the test binaries. It is
            // deleted first so the counts below cover only this test's two jobs.
            string printer = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "printer-BARCODE PRINTER.txt");
            File.Delete(printer);
            var first = NewProduct(1);
            var second = NewProduct(1);
            var form = new BarCodePrintForm();
            Ui.Show(form);
            // The packed date is expected on a label line in day-month-year form.
            Ui.Field<MetroDateTime>(form, "PackedDateMetroDateTime").Value = new DateTime(2026, 12, 1);
            Ui.Field<MetroDateTime>(form, "ExpiryDateMetroDateTime").Value = new DateTime(2027, 3, 1);
            // Two print jobs, of 4 and 3 copies, each acknowledged with the same message.
            foreach (var label in new[] { new { Product = first, Copies = "4" }, new { Product = second, Copies = "3" } })
            {
                Ui.Field<MetroTextBox>(form, "CodeMetroTextBox").Text = label.Product.Code;
                Ui.Field<MetroTextBox>(form, "CopiesMetroTextBox").Text = label.Copies;
                Assert.Equal(new[] { "Barcode sent to the printer." }, Ui.Messages(Ui.Field<MetroButton>(form, "btnPrint").PerformClick));
            }
            var commands = File.ReadAllLines(printer);
            // These counts run over the whole file, so they take in the lines of both jobs.
            Assert.Equal(3, commands.Count(c => c == "PRINT 1,1"));
            Assert.Equal(6, commands.Count(c => c.Contains("\"!105" + first.Code + "!100\"")));
            Assert.Contains("TEXT 753,15,\"0\",180,7,5,\"01-12-2026\"", commands);
            // The product's MRP of 20 is expected on the label as 20.00.
            Assert.Contains("TEXT 712,38,\"0\",180,9,9,\"20.00\"", commands);

            // Zero copies is refused, and the file's line count is unchanged, so nothing more was
            // sent.
            Ui.Field<MetroTextBox>(form, "CopiesMetroTextBox").Text = "0";
            Assert.Equal(new[] { "Please enter the number of copies." }, Ui.Messages(Ui.Field<MetroButton>(form, "btnPrint").PerformClick));
            Assert.Equal(commands.Length, File.ReadAllLines(printer).Length);
        }
    }
}
