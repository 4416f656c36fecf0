/*
 * Drives the entry screens through their named controls the way a user would, then reads the
 * database to check what the screens stored. Rows each test needs are seeded straight through
 * DataBaseEntities, and every test keys them on a fresh Ui.Unique prefix. The helpers set text,
 * click buttons and edit grid cells, and each one pumps the message loop afterwards so the
 * screens' handlers have run before anything is asserted. Message boxes are collected by
 * Ui.Messages and answered Yes. Saved records are opened again on a new form through its search
 * dialog, using Ui.InDialog.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MetroFramework.Controls;
using Xunit;

namespace JaltaTec.Tests
{
    /// <summary>The entry screens of the first commit (Product, Goods Receipt, Goods Return, Discount and Offers, Role
    /// Rights) and the search dialogs they open, against the database.</summary>
    public class EntryScreensTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this runs before each one and every test
        /// starts signed in as admin.
        /// </summary>
        public EntryScreensTests()
        {
            SignedInAsAdmin();
        }

        /// <summary>
        /// Runs after each test and closes the forms it left open. It then signs in as admin again,
        /// so a test that signed in as another user through the Login form does not hand that state
        /// to the next test.
        /// </summary>
        public void Dispose()
        {
            Ui.CloseAll();
            SignedInAsAdmin();
        }

        /// <summary>
        /// Resets the shared sign-in and the category name global together, so the constructor and
        /// Dispose leave the same starting state.
        /// </summary>
        static void SignedInAsAdmin()
        {
            Ui.SignedInAsAdmin();
            Globals.FOODANDBEVERAGESCategoryName = "FOOD AND BEVERAGES";
        }

        /// <summary>Types into a bound box, as a person does: the text reaches the record.</summary>
        static void Type(Form form, string name, string text)
        {
            Ui.Field<Control>(form, name).Text = text;
        }

        /// <summary>
        /// PerformClick raises the button's Click. DoEvents then lets any work the handler queued
        /// finish before the caller goes on.
        /// </summary>
        static void Click(Form form, string name)
        {
            Ui.Field<Button>(form, name).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// The supplier's code and name are the same text, so the search dialog can find it by that
        /// text alone.
        /// </summary>
        static void NewSupplier(string name)
        {
            using (var db = new DataBaseEntities())
            {
                db.Suppliers.Add(new Supplier { Code = name, Name = name, Address1 = "1 MARKET ROAD", MobileNo = "9800000001", StatusId = 1, StoreId = 1 });
                db.SaveChanges();
            }
        }

        /// <summary>
        /// The key comes from the database sequence before the insert, so the returned product
        /// already carries its ProductId. Cost 40, selling price 45 and MRP 50 are fixed here, and
        /// the receipt and return totals asserted below depend on that cost of 40.
        /// </summary>
        static Product NewProduct(string code, decimal taxPercent, decimal stock)
        {
            using (var db = new DataBaseEntities())
            {
                var product = new Product
                {
                    ProductId = HelperDBAccess.GetDBValueINT64("Select NEXT VALUE FOR ProductId"),
                    Code = code, Name = code + " ITEM", LongName = code + " ITEM", CostPrice = 40, SellingPrice = 45, MRP = 50,
                    TaxPercent = taxPercent, CurrentStock = stock, UnitsPerQuantity = 1, StatusId = 1, StoreId = 1
                };
                db.Products.Add(product);
                db.SaveChanges();
                return product;
            }
        }

        /// <summary>
        /// Reads with a new context each time, so the value is what the screen committed and not an
        /// entity cached earlier in the test.
        /// </summary>
        static decimal? Stock(long productId)
        {
            using (var db = new DataBaseEntities())
            {
                return db.Products.Single(p => p.ProductId == productId).CurrentStock;
            }
        }

        /// <summary>Types into a cell of an edit grid and leaves it.</summary>
        static void EditCell(DataGridView grid, int row, string property, string text)
        {
            // The column is matched by its bound property, not its designer name. First throws if
            // no column is bound to that property.
            var column = grid.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == property);
            grid.CurrentCell = grid.Rows[row].Cells[column.Index];
            // BeginEdit(true) selects the cell's text, so the text set next replaces it. EndEdit
            // then commits it to the bound row, as leaving the cell would.
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
            Application.DoEvents();
        }

        static void ClickCell(DataGridView grid, int row, string column)
        {
            int index = grid.Columns[column].Index;
            grid.CurrentCell = grid.Rows[row].Cells[index];
            // DataGridView has no public way to raise CellClick. The protected OnCellClick is
            // called through reflection so the grid's CellClick handlers, such as Add and Remove,
            // run as if the cell had been clicked.
            typeof(DataGridView).GetMethod("OnCellClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(index, row) });
            Application.DoEvents();
        }

        /// <summary>In a search dialog: searches for the text and chooses the first row found.</summary>
        static void Choose(Form dialog, string text)
        {
            Ui.Field<MetroTextBox>(dialog, "txtSearch").Text = text;
            Click(dialog, "btnSearch");
            var grid = Ui.Field<MetroGrid>(dialog, "SearchMetroGrid");
            // Setting CurrentCell to a cell in a hidden column throws, so the first visible cell
            // of the first row is used. If the search finds nothing, Rows[0] throws.
            grid.CurrentCell = grid.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            Click(dialog, "btnSelect");
        }

        static void PickSupplier(Form form, string name)
        {
            // The supplier box opens its search dialog from the box's own button. Ui.InDialog runs
            // the choice inside that dialog while it is shown.
            Ui.InDialog<SupplierSearchForm>(() => Ui.Field<MetroTextBox>(form, "SupplierMetroTextBox").CustomButton.PerformClick(),
                dialog => Choose(dialog, name));
        }

        [Fact]
        public void GoodsReceiptIsDraftedSubmittedIntoStockAndFoundAgain()
        {
            // Every row this test adds is keyed on this prefix, so the Single lookups below find
            // exactly these rows.
            string code = Ui.Unique("GR");
            NewSupplier(code + " TRADERS");
            // Only rice carries tax (12%) and opening stock (10). The stock checks at the end
            // expect 10 plus 5 received plus 1 free, which is 16.
            var rice = NewProduct(code + "A", 12, 10);
            var dal = NewProduct(code + "B", 0, 0);
            var oil = NewProduct(code + "C", 0, 0);

            var form = new GoodsReceiptForm();
            Ui.Show(form);
            Click(form, "btnNew");
            PickSupplier(form, code + " TRADERS");
            Assert.Equal(code + " TRADERS", Ui.Field<MetroTextBox>(form, "SupplierMetroTextBox").Text);

            // the first line by its code: name, MRP and GST come from the product; a code put right on a
            // line with a quantity prices it afresh, at the product's last receipt rate (none yet: 0)
            var grid = Ui.Field<MetroGrid>(form, "EditmetroGrid");
            EditCell(grid, 0, "Code", dal.Code);
            EditCell(grid, 0, "Rate", "40");
            EditCell(grid, 0, "Quantity", "5");
            EditCell(grid, 0, "Code", rice.Code);
            Assert.Equal("00.00", Ui.Field<MetroTextBox>(form, "TotalMetroTextBox").Text);
            EditCell(grid, 0, "Rate", "40");
            EditCell(grid, 0, "DiscountPercent", "10");
            EditCell(grid, 0, "FreeQuantity", "1");
            // the second from the product list
            Click(form, "AddProductsMetroButton");
            Ui.Field<MetroTextBox>(form, "txtSearch").Text = dal.Code;
            Click(form, "btnSearch");
            ClickCell(Ui.Field<MetroGrid>(form, "ListProductMetroGrid"), 0, "Add");
            EditCell(grid, 1, "MRP", "50");
            EditCell(grid, 1, "Quantity", "3");
            // 321.60 is rice's 201.60 plus dal's 3 × 40. Rice is 40 less 10% = 36, plus 12% tax =
            // 40.32, times a quantity of 5 = 201.60. The free quantity adds nothing to the amount.
            Assert.Equal("321.60", Ui.Field<MetroTextBox>(form, "TotalMetroTextBox").Text);
            // a third, drafted and taken out again below
            Click(form, "NewmetroButton");
            EditCell(grid, 2, "Code", oil.Code);
            EditCell(grid, 2, "Rate", "40");
            EditCell(grid, 2, "Quantity", "1");

            // Without a bill number the save stops at this single message and asks nothing else.
            Assert.Equal(new[] { "Please enter supplier bill no." }, Ui.Messages(() => Click(form, "btnSaveDRAFT"), "Yes"));
            Type(form, "SupplierBillNoMetroTextBox", code);
            // a line that can't be stored (a free quantity beyond its column) is told, and the draft saved once put right
            EditCell(grid, 1, "FreeQuantity", "10000000000000000");
            // The save first asks for confirmation and only then reports the failure, so only the
            // last message is checked.
            Assert.StartsWith("Draft Goods Receipt not saved. ", Ui.Messages(() => Click(form, "btnSaveDRAFT"), "Yes").Last());
            EditCell(grid, 1, "FreeQuantity", "0");
            Assert.Equal(new[] { "Stock will not updated in Draft. Do you want to continue? ", "Draft Goods Receipt Saved successfully. Stock not updated for draft copy." },
                Ui.Messages(() => Click(form, "btnSaveDRAFT"), "Yes"));
            // Stock is still rice's opening 10, because the draft was stored without moving stock.
            Assert.Equal(10m, Stock(rice.ProductId));

            // the draft found again is still open to changes; submitting it moves the stock
            var again = new GoodsReceiptForm();
            Ui.Show(again);
            // The search is by the bill number, which was set to the unique code.
            Ui.InDialog<GoodsReceiptSearchForm>(() => Click(again, "SearchMetroButton"), dialog => Choose(dialog, code));
            Assert.Equal("Draft", Ui.Field<MetroTextBox>(again, "StatusMetroTextBox").Text);
            var lines = Ui.Field<MetroGrid>(again, "EditmetroGrid");
            // a drafted line taken out is no longer part of the receipt nor of its stock
            ClickCell(lines, lines.Rows.Cast<DataGridViewRow>().Single(r => ((GoodsReceiptTransaction)r.DataBoundItem).Code == oil.Code).Index, "Remove");
            int dalRow = lines.Rows.Cast<DataGridViewRow>().Single(r => ((GoodsReceiptTransaction)r.DataBoundItem).Code == dal.Code).Index;
            // Reads through the designer column name, not the bound property, to show that dal's
            // quantity of 3 came back from the draft.
            Assert.Equal(3m, lines.Rows[dalRow].Cells["quantityDataGridViewTextBoxColumn"].Value);
            EditCell(lines, dalRow, "FreeQuantity", "10000000000000000");
            // As with the draft, the confirmation comes first and the failure is the last message.
            Assert.StartsWith("Goods Receipt not saved. ", Ui.Messages(() => Click(again, "btnSave"), "Yes").Last());
            EditCell(lines, dalRow, "FreeQuantity", "0");
            EditCell(lines, dalRow, "Quantity", "4");
            // Dal at 4 × 40 = 160, plus rice's 201.60, gives 361.60. The oil line removed above
            // adds nothing.
            Assert.Equal("361.60", Ui.Field<MetroTextBox>(again, "TotalMetroTextBox").Text);
            Assert.Equal(new[] { "The stock will be updated. Do you want to continue? ", "Goods Receipt Saved successfully. Stock Updated." },
                Ui.Messages(() => Click(again, "btnSave"), "Yes"));
            // Rice stock is 10 + 5 + 1 free = 16. Dal's is 0 + 4, with no free quantity, so 4.
            Assert.Equal(16m, Stock(rice.ProductId));
            Assert.Equal(4m, Stock(dal.ProductId));
            // Once submitted, the receipt can no longer be saved from the form.
            Assert.False(Ui.Field<MetroButton>(again, "btnSave").Enabled);
            using (var db = new DataBaseEntities())
            {
                var main = db.GoodsReceiptMains.Single(m => m.SupplierBillNumber == code);
                Assert.Equal("Submitted", HelperFunctions.GetStatusName(main.StatusId));
                // No bill date was typed, so this only passes if the screen supplied one.
                Assert.False(string.IsNullOrEmpty(main.SupplierBillDate));
                Assert.Equal(361.60m, main.Total);
                var saved = db.GoodsReceiptTransactions.Where(t => t.GoodsReceiptMainId == main.GoodsReceiptMainId).OrderBy(t => t.Code).ToList();
                Assert.Equal(new[] { rice.Code, dal.Code }, saved.Select(t => t.Code));
                // The 12% tax is stored as two halves of 6% each, with no IGST. The net rate and
                // amount are the figures worked above.
                Assert.Equal(new decimal?[] { 6, 6, 0, 40.32m, 201.60m }, new[] { saved[0].CGSTPercent, saved[0].SGSTPercent, saved[0].IGSTPercent, saved[0].NetRate, saved[0].NetAmount });
                Assert.Equal(160m, saved[1].NetAmount);
                // the MRP a line sets is a change to the product: who made it and when stay
                var product = db.Products.Single(p => p.ProductId == rice.ProductId);
                // NewProduct set neither CreatedBy nor CreatedDate. The save must leave both null
                // while recording the signed-in admin as ModifiedBy.
                Assert.Equal(new object[] { null, null, "admin" }, new object[] { product.CreatedBy, product.CreatedDate, product.ModifiedBy });
            }
        }

        [Fact]
        public void GoodsReturnLowersStockAndIsFoundAgain()
        {
            string code = Ui.Unique("RT");
            NewSupplier(code + " AGENCIES");
            // Soap opens at 20 and oil at 8. Returning 4 and 2 should leave 16 and 6.
            var soap = NewProduct(code + "A", 0, 20);
            var oil = NewProduct(code + "B", 0, 8);
            int reasonId;
            using (var db = new DataBaseEntities())
            {
                // First throws if no list item is named DAMAGED, so the database must hold one.
                reasonId = db.ListItems.First(l => l.Name == "DAMAGED").ListItemId;
            }

            var form = new GoodsReturnForm();
            Ui.Show(form);
            Click(form, "btnNew");
            // the supplier search closed without a choice leaves the return as it was
            Ui.InDialog<SupplierSearchForm>(() => Ui.Field<MetroTextBox>(form, "SupplierMetroTextBox").CustomButton.PerformClick(), dialog => dialog.Close());
            Assert.Equal("", Ui.Field<MetroTextBox>(form, "SupplierMetroTextBox").Text);
            PickSupplier(form, code + " AGENCIES");
            var reason = Ui.Field<MetroComboBox>(form, "comReasonMetroComboBox");
            reason.SelectedValue = reasonId;
            // As the stored Description shows later, this box holds the return's description.
            Type(form, "metroTextBox17", "BROKEN PACKS");

            // a code that is no product is refused
            var grid = Ui.Field<MetroGrid>(form, "EditmetroGrid");
            // The message comes from committing the cell itself, before any save.
            Assert.Equal(new[] { "Product not found. Please use product search to find the products." }, Ui.Messages(() => EditCell(grid, 0, "Code", "X" + code), "Yes"));
            // Saving with the unknown code still on the line names that code in its refusal.
            Assert.Equal(new[] { "Product X" + code + " not exists." }, Ui.Messages(() => Click(form, "btnSave"), "Yes"));

            // the code put right on the line with its quantity: the amount follows the product's rate
            EditCell(grid, 0, "Quantity", "4");
            EditCell(grid, 0, "Code", soap.Code);
            Click(form, "AddProductsMetroButton");
            Ui.Field<MetroTextBox>(form, "txtSearch").Text = oil.Code;
            Click(form, "btnSearch");
            ClickCell(Ui.Field<MetroGrid>(form, "ListProductMetroGrid"), 0, "Add");
            EditCell(grid, 1, "Quantity", "2");
            // Both lines are priced at the product's cost of 40: 4 × 40 + 2 × 40 = 240.
            Assert.Equal("240.00", Ui.Field<MetroTextBox>(form, "TotalMetroTextBox").Text);

            // a line that can't be stored (a quantity beyond its column) is told, and the return saved once put right
            EditCell(grid, 1, "Quantity", "10000000000000000");
            // The confirmation prompt comes before the failure message, so only the last message
            // is checked.
            Assert.StartsWith("Goods Return not saved. ", Ui.Messages(() => Click(form, "btnSave"), "Yes").Last());
            EditCell(grid, 1, "Quantity", "2");
            Assert.Equal(new[] { "The stock will be updated. Do you want to continue? ", "Goods Return Saved successfully. Stock Updated." },
                Ui.Messages(() => Click(form, "btnSave"), "Yes"));
            Assert.Equal(16m, Stock(soap.ProductId));
            Assert.Equal(6m, Stock(oil.ProductId));
            using (var db = new DataBaseEntities())
            {
                // The return is found by the supplier name it stored, which carries this test's
                // unique prefix.
                var main = db.GoodsReturnMains.Single(m => m.SuplierName == code + " AGENCIES");
                Assert.Equal(reasonId, main.ReturnReasonId);
                Assert.Equal("BROKEN PACKS", main.Description);
                var lines = db.GoodsReturnTransactions.Where(t => t.GoodsReturnMainId == main.GoodsReturnMainId).OrderBy(t => t.Code).ToList();
                Assert.Equal(new[] { soap.Code, oil.Code }, lines.Select(t => t.Code));
                Assert.Equal(new decimal?[] { 160, 80 }, lines.Select(t => t.Amount));
            }

            var again = new GoodsReturnForm();
            Ui.Show(again);
            Ui.InDialog<GoodsReturnSearchForm>(() => Click(again, "SearchMetroButton"), dialog => Choose(dialog, code + " AGENCIES"));
            // The reopened grid shows exactly the two stored lines, with its total, description
            // and reason filled back in.
            Assert.Equal(2, Ui.Field<MetroGrid>(again, "EditmetroGrid").Rows.Count);
            Assert.Equal("240.00", Ui.Field<MetroTextBox>(again, "TotalMetroTextBox").Text);
            Assert.Equal("BROKEN PACKS", Ui.Field<MetroTextBox>(again, "metroTextBox17").Text);
            Assert.Equal(reasonId, Ui.Field<MetroComboBox>(again, "comReasonMetroComboBox").SelectedValue);
        }

        [Fact]
        public void DiscountIsDefinedFoundAndEdited()
        {
            string code = Ui.Unique("DS");
            var tea = NewProduct(code + "A", 0, 0);
            var milk = NewProduct(code + "B", 0, 0);

            var form = new DiscountAndOffersForm();
            Ui.Show(form);
            Click(form, "btnNew");
            // This name, with the unique prefix, is what the search dialog and the database lookup
            // use later.
            Type(form, "DiscountNameMetroTextBox", code + " FESTIVAL");
            Type(form, "metroTextBox17", "TEN PERCENT ON TEA, MILK 2+1");
            var from = Ui.Field<MetroDateTime>(form, "FromDateMetroDateTime");
            from.Value = new DateTime(2026, 12, 1);
            var to = Ui.Field<MetroDateTime>(form, "ToDateMetroDateTime");
            to.Value = new DateTime(2026, 12, 31);

            // the product list is searched by name or code
            Click(form, "AddProductsMetroButton");
            Ui.Field<MetroTextBox>(form, "txtSearch").Text = milk.Code;
            Click(form, "btnSearch");
            // Searching by the milk code lists only that product.
            Assert.Equal(new[] { milk.Code }, Ui.Field<MetroGrid>(form, "ListProductMetroGrid").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Code"].Value));

            // a line whose code is no product is refused
            var grid = Ui.Field<MetroGrid>(form, "EditmetroGrid");
            Assert.Equal(new[] { "Product not found. Please use product search to find the products." }, Ui.Messages(() => EditCell(grid, 0, "Code", "X" + code), "Yes"));
            Assert.Equal(new[] { "Product X" + code + " not exists." }, Ui.Messages(() => Click(form, "btnSave"), "Yes"));

            EditCell(grid, 0, "Code", tea.Code);
            // Entering a code fills the product's name into the line.
            Assert.Equal(tea.Name, grid.Rows[0].Cells["nameDataGridViewTextBoxColumn"].Value);
            EditCell(grid, 0, "DiscountPercent", "10");
            // NewmetroButton adds the second line to the grid.
            Click(form, "NewmetroButton");
            EditCell(grid, 1, "Code", milk.Code);
            EditCell(grid, 1, "BuyQuantity", "2");
            EditCell(grid, 1, "FreeQuantity", "1");
            // A discount save raises only this message, with no confirmation prompt.
            Assert.Equal(new[] { "Discount Saved successfully. Stock Updated." }, Ui.Messages(() => Click(form, "btnSave"), "Yes"));

            long id;
            using (var db = new DataBaseEntities())
            {
                var main = db.DiscountMains.Single(m => m.Name == code + " FESTIVAL");
                id = main.DiscountMainId;
                // Only the date part is compared, whatever time the stored value carries. Value
                // throws if ToDate was stored null.
                Assert.Equal(new DateTime(2026, 12, 31), main.ToDate.Value.Date);
                Assert.Equal("Active", HelperFunctions.GetStatusName(main.StatusId));
                var lines = db.DiscountTransactions.Where(t => t.DiscountMainId == id).OrderBy(t => t.Code).ToList();
                // Sorting by code puts tea (suffix A) before milk (suffix B), so the indexes below
                // are tea first, then milk.
                Assert.Equal(new[] { tea.ProductId, milk.ProductId }, lines.Select(t => t.ProductId));
                Assert.Equal(10m, lines[0].DiscountPercent);
                Assert.Equal(new decimal?[] { 2, 1 }, new[] { lines[1].BuyQuantity, lines[1].FreeQuantity });
            }

            // found again and edited: the same discount and lines are updated
            var again = new DiscountAndOffersForm();
            Ui.Show(again);
            Ui.InDialog<DiscountSearchForm>(() => Click(again, "SearchMetroButton"), dialog => Choose(dialog, code + " FESTIVAL"));
            Assert.Equal(code + " FESTIVAL", Ui.Field<MetroTextBox>(again, "DiscountNameMetroTextBox").Text);
            var lines2 = Ui.Field<MetroGrid>(again, "EditmetroGrid");
            Assert.Equal(2, lines2.Rows.Count);
            // A reopened discount must be put into edit mode before its fields and lines can be
            // changed.
            Click(again, "btnEdit");
            Type(again, "DiscountNameMetroTextBox", code + " YEAR END");
            // The tea line is found through its bound item because the reloaded order is not
            // assumed.
            int teaRow = lines2.Rows.Cast<DataGridViewRow>().First(r => ((DiscountTransaction)r.DataBoundItem).Code == tea.Code).Index;
            EditCell(lines2, teaRow, "DiscountPercent", "7.5");
            Assert.Equal(new[] { "Discount Saved successfully. Stock Updated." }, Ui.Messages(() => Click(again, "btnSave"), "Yes"));
            using (var db = new DataBaseEntities())
            {
                Assert.Equal(code + " YEAR END", db.DiscountMains.Single(m => m.DiscountMainId == id).Name);
                var lines = db.DiscountTransactions.Where(t => t.DiscountMainId == id).OrderBy(t => t.Code).ToList();
                // Still two lines under the same DiscountMainId, so the edit updated the stored
                // lines and added none.
                Assert.Equal(2, lines.Count);
                Assert.Equal(7.5m, lines[0].DiscountPercent);
            }

            // saved lines taken off stay off; New after a discount left with no lines takes lines again
            Click(again, "btnEdit");
            // After the first removal the remaining line moves up to row 0, so clicking row 0
            // twice takes off both lines.
            ClickCell(lines2, 0, "Remove");
            ClickCell(lines2, 0, "Remove");
            Assert.Equal(new[] { "Discount Saved successfully. Stock Updated." }, Ui.Messages(() => Click(again, "btnSave"), "Yes"));
            var third = new DiscountAndOffersForm();
            Ui.Show(third);
            Ui.InDialog<DiscountSearchForm>(() => Click(third, "SearchMetroButton"), dialog => Choose(dialog, code + " YEAR END"));
            var lines3 = Ui.Field<MetroGrid>(third, "EditmetroGrid");
            // Reopened on a fresh form, no lines come back, so the removals were stored.
            Assert.Equal(0, lines3.Rows.Count);
            Click(third, "btnNew");
            Type(third, "DiscountNameMetroTextBox", code + " CLEARANCE");
            EditCell(lines3, 0, "Code", tea.Code);
            // a percent beyond the 18 digits the database keeps: the discount is not saved and stays open for editing
            EditCell(lines3, 0, "DiscountPercent", "1000000000000000000000");
            Assert.StartsWith("Discount not saved.", Ui.Messages(() => Click(third, "btnSave"), "Yes").Single());
            // The save button stays enabled after the failed save, so the entry can still be
            // corrected and saved.
            Assert.True(Ui.Field<Button>(third, "btnSave").Enabled);
        }

        /// <summary>Signs in as a person does and gives back the ribbon's tabs with their panels.</summary>
        static string[] RibbonAfterSignIn(string user)
        {
            // The password is typed as the user name. The role test creates its employee with that
            // same pair.
            var login = new Login();
            Ui.Show(login);
            Ui.Field<MetroTextBox>(login, "UserNameMetroTextBox").Text = user;
            Ui.Field<MetroTextBox>(login, "PasswordMetroTextBox").Text = user;
            // A sign-in that succeeds raises no message box.
            Assert.Empty(Ui.Messages(() => Ui.Field<MetroButton>(login, "LoginMetroButton").PerformClick()));
            var mdi = Ui.Open<JaltaTecMDI>();
            // Each tab becomes "Tab: Panel, Panel" text, so a whole ribbon can be compared as one
            // string array.
            var tabs = Ui.Field<Ribbon>(mdi, "mainMenuRibbon").Tabs.Select(t => t.Text + ": " + string.Join(", ", t.Panels.Select(p => p.Text))).ToArray();
            // Both forms are disposed so the next sign-in builds a fresh ribbon.
            mdi.Dispose();
            login.Dispose();
            return tabs;
        }

        static TreeNode Entry(TreeView tree, string tab, string title)
        {
            // Single throws if the tab or the entry under it is missing or appears twice.
            return tree.Nodes.Cast<TreeNode>().Single(n => n.Text == tab).Nodes.Cast<TreeNode>().Single(n => n.Text == title);
        }

        [Fact]
        public void RoleRightsDecideTheRibbonPanelsOfTheRolesEmployees()
        {
            string name = Ui.Unique("CLERK");
            int roleId;
            using (var db = new DataBaseEntities())
            {
                // The employee signs in with the unique name as both user name and password.
                var newRole = new Role { Name = name, StatusId = 1, StoreId = 1 };
                db.Roles.Add(newRole);
                var employee = new Employee { Name = name, UserName = name, Password = name, StoreId = 1, StatusId = 1 };
                db.Employees.Add(employee);
                // The database assigns the role and employee keys on this save. The link row can
                // only be added after it, using the generated RoleId and EmployeeId.
                db.SaveChanges();
                roleId = newRole.RoleId;
                db.EmployeeRoles.Add(new EmployeeRole { EmployeeId = employee.EmployeeId, RoleId = roleId, StoreId = 1, StatusId = 1 });
                db.SaveChanges();
            }

            var form = new RoleRightsForm();
            Ui.Show(form);
            var role = Ui.Field<MetroComboBox>(form, "comRole");
            // Setting the role combo loads that role's rights into the tree. DoEvents lets the
            // change handler finish.
            role.SelectedValue = roleId;
            Application.DoEvents();
            // the Admin role's menu is the list to choose from; the new role has nothing ticked
            var tree = Ui.Field<TreeView>(form, "RoleRightsTreeView");
            Assert.Equal(7, tree.Nodes.Count);
            Assert.DoesNotContain(tree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()), n => n.Checked);
            Entry(tree, "MASTERS", "PRODUCT").Checked = true;
            Entry(tree, "PURCHASE", "GOODS RECEIPT").Checked = true;
            Entry(tree, "PURCHASE", "GOODS RETURN").Checked = true;
            Assert.Equal(new[] { "Role rights saved successfully." }, Ui.Messages(() => Click(form, "btnSave"), "Yes"));
            // Only ticked entries become panels, and tabs with nothing ticked do not appear.
            Assert.Equal(new[] { "MASTERS: PRODUCT", "PURCHASE: GOODS RECEIPT, GOODS RETURN" }, RibbonAfterSignIn(name));

            // the role's rights are ticked when it is chosen again; unticking takes the panels away (and a tab left empty)
            role.SelectedIndex = role.SelectedIndex == 0 ? 1 : 0;
            role.SelectedValue = roleId;
            Application.DoEvents();
            Assert.True(Entry(tree, "PURCHASE", "GOODS RETURN").Checked);
            // Ticking the other PURCHASE entries left this sibling unticked.
            Assert.False(Entry(tree, "PURCHASE", "PURCHASE ORDER").Checked);
            Entry(tree, "PURCHASE", "GOODS RETURN").Checked = false;
            Entry(tree, "MASTERS", "PRODUCT").Checked = false;
            Assert.Equal(new[] { "Role rights saved successfully." }, Ui.Messages(() => Click(form, "btnSave"), "Yes"));
            // With PRODUCT unticked, MASTERS had no panels left and its tab is gone.
            Assert.Equal(new[] { "PURCHASE: GOODS RECEIPT" }, RibbonAfterSignIn(name));

            // an entry a level further down (under the Admin role's PURCHASE ORDER) is saved too, on its tab
            using (var db = new DataBaseEntities())
            {
                // The title is passed as a parameter bound to @p0, so the new menu row is named
                // with this test's unique name.
                db.Database.ExecuteSqlCommand("Insert into Menu (ParentID, Title, RoleId, StatusId, StoreId, SortOrder) Values (15, @p0, 2, 1, 1, 1)", name);
            }
            // The finally block deletes the inserted menu row even if an assertion fails, so later
            // tests see the menu unchanged.
            try
            {
                // Switching away and back reloads the tree, so it now includes the menu row just
                // inserted.
                role.SelectedIndex = role.SelectedIndex == 0 ? 1 : 0;
                role.SelectedValue = roleId;
                Application.DoEvents();
                Entry(tree, "PURCHASE", "PURCHASE ORDER").Nodes.Cast<TreeNode>().Single(n => n.Text == name).Checked = true;
                Assert.Equal(new[] { "Role rights saved successfully." }, Ui.Messages(() => Click(form, "btnSave"), "Yes"));
                role.SelectedIndex = role.SelectedIndex == 0 ? 1 : 0;
                role.SelectedValue = roleId;
                Application.DoEvents();
                Assert.True(Entry(tree, "PURCHASE", "PURCHASE ORDER").Nodes.Cast<TreeNode>().Single(n => n.Text == name).Checked);
                // The child entry stays ticked after the reload, while its parent stays unticked.
                // Ticking the child did not tick the parent.
                Assert.False(Entry(tree, "PURCHASE", "PURCHASE ORDER").Checked);
            }
            finally
            {
                using (var db = new DataBaseEntities())
                {
                    db.Database.ExecuteSqlCommand("Delete From Menu Where ParentID = 15 And Title = @p0", name);
                }
            }
        }

        /// <summary>
        /// btnNew must come first so the form is open for a new product before its boxes are
        /// filled. Category and unit take the first rows found, so the database must hold at least
        /// one of each.
        /// </summary>
        static void FillNewProduct(ProductForm form, string code, string name)
        {
            Click(form, "btnNew");
            Type(form, "CodeMetroTextBox", code);
            Type(form, "nameTextBox", name);
            using (var db = new DataBaseEntities())
            {
                Ui.Field<MetroComboBox>(form, "comCategory").SelectedValue = db.Categories.First().CategoryId;
                Ui.Field<MetroComboBox>(form, "comUnit").SelectedValue = db.Units.First().UnitId;
            }
            Type(form, "UnitsPerQuantityMetroTextBox", "1");
            Type(form, "CostPricemetroTextBox", "40");
            Type(form, "SellingPriceMetroTextBox", "45");
            Type(form, "MRPmetroTextBox", "50");
        }

        [Fact]
        public void ProductTickedForRePackIsOfferedAsBulkAndKeepsTheLongNameItWasGiven()
        {
            var form = Ui.Show<ProductForm>();
            string code = Ui.Unique("P");
            FillNewProduct(form, code, code + " BULK DAL");
            // leaving the name box fills the long name: set by the screen, not typed, as is the tick
            typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Ui.Field<MetroTextBox>(form, "nameTextBox"), new object[] { EventArgs.Empty });
            Ui.Field<MetroCheckBox>(form, "AllowRepackMetroCheckBox").Checked = true;
            Assert.Equal(new[] { "Product Saved successfully. Stock updated." }, Ui.Messages(() => Click(form, "btnSave"), "Yes"));
            using (var db = new DataBaseEntities())
                Assert.Equal(code + " BULK DAL", db.Products.Single(p => p.Code == code).LongName);
            var repack = Ui.Show<RePack>();
            // Cast throws unless every item in the bulk combo is a Product. The new product must
            // be among them.
            Assert.Contains(Ui.Field<MetroComboBox>(repack, "comBulkMetroComboBox").Items.Cast<Product>(), p => p.Code == code);
        }

        [Fact]
        public void ProductIsAddedEditedListedAndItsCodeKeptUnique()
        {
            var form = Ui.Show<ProductForm>();

            string code = Ui.Unique("P");
            FillNewProduct(form, code + "A", code + " RICE");
            Assert.Equal(new[] { "Product Saved successfully. Stock updated." }, Ui.Messages(() => Click(form, "btnSave"), "Yes"));
            FillNewProduct(form, code + "B", code + " DAL");
            Assert.Equal(new[] { "Product Saved successfully. Stock updated." }, Ui.Messages(() => Click(form, "btnSave"), "Yes"));

            // the same code again is refused, and so is the same name
            FillNewProduct(form, code + "A", code + " SUGAR");
            // The duplicate code is refused before the name is checked.
            Assert.Equal(new[] { "Product code " + code + "A already exists for another product." }, Ui.Messages(() => Click(form, "btnSave"), "Yes"));
            Type(form, "CodeMetroTextBox", code + "C");
            Type(form, "nameTextBox", code + " DAL");
            Assert.Equal(new[] { "Product Name " + code + " DAL already exists for another product." }, Ui.Messages(() => Click(form, "btnSave"), "Yes"));
            // Cancel drops the refused entry, so the search below starts from the two saved
            // products.
            Click(form, "btnCancel");

            // the list finds both; the first one is opened, edited and saved again under its key
            Ui.Field<MetroTextBox>(form, "txtSearch").Text = code;
            Click(form, "btnSearch");
            var list = Ui.Field<MetroGrid>(form, "ListmetroGrid");
            // The later-added B is listed before A. B's ProductId is also checked to be higher
            // below.
            Assert.Equal(new[] { code + "B", code + "A" }, list.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Code"].Value.ToString()));
            // Selecting the row loads that product into the form's boxes. DoEvents lets the
            // selection handler run first.
            list.CurrentCell = list.Rows[1].Cells[0];
            Application.DoEvents();
            Assert.Equal(code + " RICE", Ui.Field<MetroTextBox>(form, "nameTextBox").Text);
            Click(form, "btnEdit");
            Type(form, "nameTextBox", code + " BASMATI RICE");
            Type(form, "MRPmetroTextBox", "55");
            Assert.Equal(new[] { "Product Saved successfully. Stock updated." }, Ui.Messages(() => Click(form, "btnSave"), "Yes"));

            using (var db = new DataBaseEntities())
            {
                var saved = db.Products.Where(x => x.Code.StartsWith(code)).OrderBy(x => x.Code).ToList();
                // Only A and B exist under the prefix, so neither refused attempt stored a row.
                Assert.Equal(new[] { code + "A", code + "B" }, saved.Select(x => x.Code));
                Assert.Equal(code + " BASMATI RICE", saved[0].Name);
                Assert.Equal(55m, saved[0].MRP);
                Assert.True(saved[1].ProductId > saved[0].ProductId);
            }

            // a price the database can't hold is not saved, and the product stays open to be put right and saved
            FillNewProduct(form, code + "C", code + " SALT");
            // 12345678901234567 has more digits than the MRP column holds, so only the database
            // save fails.
            Type(form, "MRPmetroTextBox", "12345678901234567");
            // Single also checks that no other message came with the failure.
            Assert.StartsWith("Product not saved.", Ui.Messages(() => Click(form, "btnSave"), "Yes").Single());
            Assert.True(Ui.Field<MetroButton>(form, "btnSave").Enabled);
            Type(form, "MRPmetroTextBox", "50");
            // The same form, still open after the failure, saves once the MRP is 50.
            Assert.Equal(new[] { "Product Saved successfully. Stock updated." }, Ui.Messages(() => Click(form, "btnSave"), "Yes"));
            using (var db = new DataBaseEntities())
                Assert.Equal(50m, db.Products.Single(p => p.Code == code + "C").MRP);
        }
    }
}
