/*
 * Tests the sales screens (SalesForm, SalesRestaurantForm, SalesReturnForm, GoodsReplaceForm and
 * SalesSearchForm) by driving their controls against the real database. Each test first seeds
 * products, offers and customers with the static helpers, which save through a short-lived
 * DataBaseEntities and take keys from database sequences. It then sets text boxes and clicks
 * buttons that Ui.Field finds by name, and collects the message boxes raised during a click with
 * Ui.Messages. Finally it checks the screen's text and the saved rows. xUnit builds a new instance
 * for every test, so the constructor runs before each test and Dispose runs after it.
 */
using System;
using System.Data;
using System.Linq;
using MetroFramework.Controls;
using Xunit;

namespace JaltaTec.Tests
{
    /// <summary>Sales, Sales - Food and Beverages, Sales Return, Goods Exchange and Sales Search, against the database.</summary>
    public class SalesScreensTests : IDisposable
    {
        /// <summary>
        /// Globals are static, so these settings carry over to every form a test opens.
        /// </summary>
        public SalesScreensTests()
        {
            Ui.SignedInAsAdmin();
            // The trial test relies on this being off, so that SalesForm applies its bill limit.
            Globals.LicensedVersion = false;
            // Must equal the ProductType name that the food test looks up or creates and quotes in
            // its expected refusal message.
            Globals.FOODANDBEVERAGESCategoryName = "FOOD AND BEVERAGES";
        }

        /// <summary>
        /// Closes the forms left open by Ui.Show after each test, so later tests start with no
        /// screens open.
        /// </summary>
        public void Dispose()
        {
            Ui.CloseAll();
        }

        /// <summary>
        /// Saves a product with a stock of 10, which every stock assertion starts from. For
        /// example, selling 2 leaves 8. Code and name come from Ui.Unique, so products from earlier
        /// runs don't match. Cost is half the price, and the product type stays null unless one is
        /// passed.
        /// </summary>
        static Product NewProduct(decimal price, int? productTypeId = null)
        {
            var product = new Product
            {
                ProductId = HelperDBAccess.GetDBValueINT64("Select NEXT VALUE FOR ProductId"),
                Code = Ui.Unique("S"),
                Name = Ui.Unique("Sales item "),
                SellingPrice = price,
                CostPrice = price / 2,
                CurrentStock = 10,
                ProductTypeId = productTypeId,
                StoreId = 1,
                StatusId = 1
            };
            using (var db = new DataBaseEntities())
            {
                db.Products.Add(product);
                db.SaveChanges();
            }
            return product;
        }

        /// <summary>
        /// Fills in the keys and links of the offer terms passed in, and wraps them in a
        /// DiscountMain that runs from yesterday to tomorrow, so the offer is in force whenever the
        /// test runs. The caller's object is changed in place.
        /// </summary>
        static void NewOffer(long productId, DiscountTransaction offer)
        {
            using (var db = new DataBaseEntities())
            {
                var main = new DiscountMain
                {
                    DiscountMainId = HelperDBAccess.GetDBValueINT64("Select NEXT VALUE FOR DiscountMainId"),
                    Name = "Test offer", FromDate = DateTime.Today.AddDays(-1), ToDate = DateTime.Today.AddDays(1), StoreId = 1, StatusId = 1
                };
                offer.DiscountTransactionId = HelperDBAccess.GetDBValueINT64("Select NEXT VALUE FOR DiscountTransactionId");
                offer.DiscountMainId = main.DiscountMainId;
                offer.ProductId = productId;
                offer.StatusId = 1;
                // Header and line are added to one context and saved by one SaveChanges.
                db.DiscountMains.Add(main);
                db.DiscountTransactions.Add(offer);
                db.SaveChanges();
            }
        }

        static Customer NewCustomer()
        {
            // The mobile number is unique because the screens find the customer by it. Points
            // start at 0, so the asserted points are only what the tested bills add or remove.
            var customer = new Customer { Name = "Test customer", MobileNo = Ui.Unique("9"), Points = 0, StoreId = 1, StatusId = 1 };
            using (var db = new DataBaseEntities())
            {
                db.Customers.Add(customer);
                db.SaveChanges();
            }
            return customer;
        }

        /// <summary>
        /// Uses a new context, so it reads the stock the screen saved and not a cached entity.
        /// Single throws if the product is missing.
        /// </summary>
        static decimal? Stock(long productId)
        {
            using (var db = new DataBaseEntities())
            {
                return db.Products.Single(t => t.ProductId == productId).CurrentStock;
            }
        }

        /// <summary>
        /// Takes SalesForm but is also passed a SalesRestaurantForm, which compiles only because
        /// that form derives from SalesForm. An empty result means the screen accepted the line
        /// without a message.
        /// </summary>
        static System.Collections.Generic.List<string> Enter(SalesForm form, string code, string quantity)
        {
            Ui.Field<MetroTextBox>(form, "CodeMetroTextBox").Text = code;
            Ui.Field<MetroTextBox>(form, "QuantityMetroTextBox").Text = quantity;
            return Ui.Messages(() => Ui.Field<MetroButton>(form, "AddMetroButton").PerformClick());
        }

        /// <summary>A bill of the product through the Sales screen; gives its number.</summary>
        static long SellOnScreen(string mobileNo, params Product[] products)
        {
            // Used to make a saved bill for the return, exchange and search tests. Each product is
            // sold 2 times, so its stock falls from 10 to 8.
            var form = new SalesForm();
            Ui.Show(form);
            foreach (var product in products)
            {
                Enter(form, product.Code, "2");
            }
            // An empty number saves the bill without a customer.
            Ui.Field<MetroTextBox>(form, "MobileNoMetroTextBox").Text = mobileNo;
            Ui.Messages(() => Ui.Field<MetroButton>(form, "btnSave").PerformClick());
            // The bill number is only known after the save fills this box.
            long bill = long.Parse(Ui.Field<MetroTextBox>(form, "BillNoMetroTextBox").Text);
            form.Dispose();
            return bill;
        }

        [Fact]
        public void BillWithOffersCustomerAndSplitPaymentIsSavedAndMovesStock()
        {
            var percent = NewProduct(100);
            var buyGet = NewProduct(50);
            var bulk = NewProduct(30);
            // A 10% discount that applies only while the bill amount is between 300 and 1000.
            NewOffer(percent.ProductId, new DiscountTransaction { DiscountPercent = 10, BillAmountFrom = 300, BillAmountTo = 1000 });
            // Buy 2, get 1 free: 2 units are charged (100) and one more leaves stock, so stock
            // ends at 7.
            NewOffer(buyGet.ProductId, new DiscountTransaction { BuyQuantity = 2, FreeQuantity = 1 });
            // From 3 units the price is 25 each, so 3 × 25 = 75 instead of 90, and stock ends at
            // 7.
            NewOffer(bulk.ProductId, new DiscountTransaction { BuyQuantity = 3, PriceWhenQuantity = 25 });
            var customer = NewCustomer();

            var form = new SalesForm();
            Ui.Show(form);
            Assert.Empty(Enter(form, percent.Code, "2"));
            Assert.Empty(Enter(form, buyGet.Code, "2"));
            Assert.Empty(Enter(form, bulk.Code, "3"));
            // 180 (10% off once the bill reaches 300) + 100 (and one free) + 75 (25 each from 3 on)
            Assert.Equal("355.00", Ui.Field<MetroTextBox>(form, "TotalMetroTextBox").Text);

            // Row 1 of the payment grid is CARD. Putting 100 there leaves the rest in CASH: 355 −
            // 100 = 255, as checked below.
            var payments = Ui.Field<MetroGrid>(form, "PaymentMetroGrid");
            Assert.Equal("CARD", payments.Rows[1].Cells[0].Value);
            payments.Rows[1].Cells[1].Value = 100M;
            Ui.Field<MetroTextBox>(form, "MobileNoMetroTextBox").Text = customer.MobileNo;
            var messages = Ui.Messages(() => Ui.Field<MetroButton>(form, "btnSave").PerformClick());
            long bill = long.Parse(Ui.Field<MetroTextBox>(form, "BillNoMetroTextBox").Text);
            // Exactly one message is expected; any extra prompt fails Single.
            Assert.Equal(string.Format("Bill {0} saved. Stock Updated.", bill), messages.Single());

            using (var db = new DataBaseEntities())
            {
                var main = db.SalesMains.Single(t => t.SalesMainId == bill);
                // Counter 1 and the user "admin" come from the session set up in the constructor.
                Assert.Equal(1, main.CounterId);
                Assert.Equal("admin", main.CreatedBy);
                Assert.Equal(customer.CustomerId, main.CustomerId);
                var lines = db.SalesTransactions.Where(t => t.SalesMainId == bill).ToList();
                Assert.Equal(180M, lines.Single(t => t.ProductId == percent.ProductId).Amount);
                Assert.Equal(10M, lines.Single(t => t.ProductId == percent.ProductId).DiscountPercent);
                Assert.Equal(100M, lines.Single(t => t.ProductId == buyGet.ProductId).Amount);
                Assert.Equal(1M, lines.Single(t => t.ProductId == buyGet.ProductId).FreeQuantity);
                Assert.Equal(75M, lines.Single(t => t.ProductId == bulk.ProductId).Amount);
                var paid = db.SalesPaymentModes.Where(t => t.SalesMainId == bill).ToList();
                Assert.Equal(255M, paid.Single(t => t.Name == "CASH").Amount);
                Assert.Equal(100M, paid.Single(t => t.Name == "CARD").Amount);
                // 3 points on a 355 bill. The return test expects 1 point left after a 100 refund
                // on a 240 bill.
                Assert.Equal(3M, db.Customers.Single(t => t.CustomerId == customer.CustomerId).Points);
            }
            Assert.Equal(8M, Stock(percent.ProductId));
            Assert.Equal(7M, Stock(buyGet.ProductId));
            Assert.Equal(7M, Stock(bulk.ProductId));
        }

        [Fact]
        public void UnknownProductCodeIsRefused()
        {
            var product = NewProduct(40);
            var form = new SalesForm();
            Ui.Show(form);
            Enter(form, product.Code, "1");
            string code = Ui.Unique("NOSUCH");
            Assert.Equal(string.Format("Product {0} not found.", code), Enter(form, code, "1").Single());
            // A row count of 1 shows the unknown code added no line, and the total below stays at
            // the first product's 40.00.
            Assert.Equal(1, Ui.Field<MetroGrid>(form, "BillMetroGrid").Rows.Count);
            Assert.Equal("40.00", Ui.Field<MetroTextBox>(form, "TotalMetroTextBox").Text);
        }

        [Fact]
        public void FoodAndBeveragesCounterSellsOnlyThoseProducts()
        {
            int foodType;
            using (var db = new DataBaseEntities())
            {
                // Looks up the type first and creates it only if it is absent, so the test runs on
                // a database with or without it.
                var type = db.ProductTypes.FirstOrDefault(t => t.Name == "FOOD AND BEVERAGES");
                if (type == null)
                {
                    type = new ProductType { Name = "FOOD AND BEVERAGES", StoreId = 1, StatusId = 1 };
                    db.ProductTypes.Add(type);
                    db.SaveChanges();
                }
                foodType = type.ProductTypeId;
            }
            var tea = NewProduct(15, foodType);
            var soap = NewProduct(25);

            var form = new SalesRestaurantForm();
            Ui.Show(form);
            // soap has no product type, so this counter refuses it with a message and adds no
            // line.
            Assert.Equal(string.Format("Product {0} is not sold here (FOOD AND BEVERAGES only).", soap.Code), Enter(form, soap.Code, "1").Single());
            Assert.Empty(Enter(form, tea.Code, "2"));
            Ui.Messages(() => Ui.Field<MetroButton>(form, "btnSave").PerformClick());
            long bill = long.Parse(Ui.Field<MetroTextBox>(form, "BillNoMetroTextBox").Text);

            using (var db = new DataBaseEntities())
            {
                // Single: only tea made it onto the bill, at 2 × 15 = 30.
                Assert.Equal(30M, db.SalesTransactions.Single(t => t.SalesMainId == bill).Amount);
            }
            Assert.Equal(8M, Stock(tea.ProductId));
        }

        [Fact]
        public void SalesReturnGivesBackStockRefundAndPoints()
        {
            var product = NewProduct(100);
            var other = NewProduct(20);
            var customer = NewCustomer();
            // The bill sells 2 of each product, so at most 2 of product can come back, and other
            // is left untouched.
            long bill = SellOnScreen(customer.MobileNo, product, other);

            var form = new SalesReturnForm();
            Ui.Show(form);
            Ui.Field<MetroTextBox>(form, "BillNoMetroTextBox").Text = bill.ToString();
            Ui.Field<MetroButton>(form, "FindMetroButton").PerformClick();
            Ui.Field<MetroTextBox>(form, "CodeMetroTextBox").Text = product.Code;
            Ui.Field<MetroTextBox>(form, "QuantityMetroTextBox").Text = "3";
            // Asking for 3 against the 2 sold is refused with one message.
            Assert.Equal(string.Format("Only 2 of product {0} can be taken back.", product.Code),
                Ui.Messages(() => Ui.Field<MetroButton>(form, "TakeBackMetroButton").PerformClick()).Single());
            Ui.Field<MetroTextBox>(form, "QuantityMetroTextBox").Text = "1";
            // One unit is accepted, making a refund of 1 × 100.
            Ui.Field<MetroButton>(form, "TakeBackMetroButton").PerformClick();
            Assert.Equal("100.00", Ui.Field<MetroTextBox>(form, "TotalMetroTextBox").Text);
            var messages = Ui.Messages(() => Ui.Field<MetroButton>(form, "btnSave").PerformClick());
            long doc = long.Parse(Ui.Field<MetroTextBox>(form, "DocNoMetroTextBox").Text);
            Assert.Equal(string.Format("Sales Return {0} saved. Refund 100.00. Stock Updated.", doc), messages.Single());

            using (var db = new DataBaseEntities())
            {
                // The return is saved as its own SalesMain with a single line, for product only.
                var line = db.SalesTransactions.Single(t => t.SalesMainId == doc);
                // Quantity, amount and the CASH payment are stored as negatives, and BilNumber
                // points back at the original bill.
                Assert.Equal(-1M, line.Quantity);
                Assert.Equal(-100M, line.Amount);
                Assert.Equal(bill, line.BilNumber);
                Assert.Equal(-100M, db.SalesPaymentModes.Single(t => t.SalesMainId == doc && t.Name == "CASH").Amount);
                Assert.Equal(1M, db.Customers.Single(t => t.CustomerId == customer.CustomerId).Points);
            }
            // Stock was 8 after the sale; taking 1 back gives 9.
            Assert.Equal(9M, Stock(product.ProductId));
        }

        [Fact]
        public void GoodsExchangeMovesStockBothWaysAndTakesTheDifference()
        {
            var given = NewProduct(100);
            var wanted = NewProduct(150);
            long bill = SellOnScreen(string.Empty, given);

            var form = new GoodsReplaceForm();
            Ui.Show(form);
            Ui.Field<MetroTextBox>(form, "BillNoMetroTextBox").Text = bill.ToString();
            Ui.Field<MetroButton>(form, "FindMetroButton").PerformClick();
            Ui.Field<MetroTextBox>(form, "CodeMetroTextBox").Text = given.Code;
            // No quantity is typed here. The final stock of 9 (8 after the sale plus 1) shows one
            // unit was taken back.
            Ui.Field<MetroButton>(form, "TakeBackMetroButton").PerformClick();
            Ui.Field<MetroTextBox>(form, "SellCodeMetroTextBox").Text = wanted.Code;
            Ui.Field<MetroButton>(form, "SellMetroButton").PerformClick();
            // The new item costs more than the returned one (150 − 100 = 50), so the label reads
            // "To pay".
            Assert.Equal("To pay", Ui.Field<MetroLabel>(form, "TotalMetroLabel").Text);
            Assert.Equal("50.00", Ui.Field<MetroTextBox>(form, "TotalMetroTextBox").Text);
            var messages = Ui.Messages(() => Ui.Field<MetroButton>(form, "btnSave").PerformClick());
            long doc = long.Parse(Ui.Field<MetroTextBox>(form, "DocNoMetroTextBox").Text);
            Assert.Equal(string.Format("Goods Exchange {0} saved. Paid 50.00. Stock Updated.", doc), messages.Single());

            using (var db = new DataBaseEntities())
            {
                Assert.Equal(50M, db.SalesPaymentModes.Single(t => t.SalesMainId == doc).Amount);
            }
            // given returns to 9 and wanted falls from 10 to 9 by the one unit sold.
            Assert.Equal(9M, Stock(given.ProductId));
            Assert.Equal(9M, Stock(wanted.ProductId));
        }

        [Fact]
        public void SalesSearchFindsBillsByProductAndNumber()
        {
            var product = NewProduct(60);
            long bill = SellOnScreen(string.Empty, product);

            var form = new SalesSearchForm();
            Ui.Show(form);
            Ui.Field<MetroTextBox>(form, "txtSearch").Text = product.Code;
            Ui.Field<MetroButton>(form, "btnSearch").PerformClick();
            // The grid is bound to a DataTable, which the cast relies on.
            var found = (DataTable)Ui.Field<MetroGrid>(form, "SalesMetroGrid").DataSource;
            // Searching by the unique code must find exactly this one bill. Its amount is 2 × 60 =
            // 120.
            Assert.Equal(bill, Convert.ToInt64(found.Rows.Cast<DataRow>().Single()["BillNo"]));
            Assert.Equal(120M, Convert.ToDecimal(found.Rows[0]["Amount"]));

            Ui.Field<MetroTextBox>(form, "txtSearch").Text = bill.ToString();
            Ui.Field<MetroButton>(form, "btnSearch").PerformClick();
            found = (DataTable)Ui.Field<MetroGrid>(form, "SalesMetroGrid").DataSource;
            // Searching by bill number checks only the first row returned.
            Assert.Equal(bill, Convert.ToInt64(found.Rows[0]["BillNo"]));
        }

        [Fact]
        public void TrialVersionSavesNoMoreThan100Bills()
        {
            var product = NewProduct(10);
            try
            {
                using (var db = new DataBaseEntities())
                {
                    // Adds SalesMain rows marked "trial" until the table holds TrialBillLimit
                    // bills. Bills that other tests have already saved count toward that number,
                    // and if the table is already at the limit nothing is added.
                    for (int i = db.SalesMains.Count(); i < SalesForm.TrialBillLimit; i++)
                    {
                        db.SalesMains.Add(new SalesMain { CounterId = 1, StoreId = 1, StatusId = 1, CreatedBy = "trial", CreatedDate = DateTime.Now });
                    }
                    db.SaveChanges();
                }

                var form = new SalesForm();
                Ui.Show(form);
                Enter(form, product.Code, "1");
                var messages = Ui.Messages(() => Ui.Field<MetroButton>(form, "btnSave").PerformClick());
                // The save is refused with one message starting with the trial text.
                Assert.StartsWith("Trial Version (Limited to 100 Bills)", messages.Single());
                using (var db = new DataBaseEntities())
                {
                    // The bill count and the stock of 10 below are unchanged, which shows the
                    // refused save wrote nothing.
                    Assert.Equal(SalesForm.TrialBillLimit, db.SalesMains.Count());
                }
                Assert.Equal(10M, Stock(product.ProductId));
            }
            finally
            {
                // The other tests save bills too.
                using (var db = new DataBaseEntities())
                {
                    // Runs even when an assertion fails, removing only the rows marked "trial" so
                    // that later saves stay under the limit.
                    db.Database.ExecuteSqlCommand("Delete From SalesMain Where CreatedBy = @p0", "trial");
                }
            }
        }
    }
}
