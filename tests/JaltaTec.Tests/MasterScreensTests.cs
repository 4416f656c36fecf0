/*
 * Works each master screen through its buttons the way a user would: New, fill the named fields,
 * Save, then Edit and Save again. The messages each click produces are collected, and the saved
 * rows are checked with a fresh DataBaseEntities context. The constructor sets Globals to user
 * admin and store 1, Dispose calls Ui.CloseAll, and names and codes come from Ui.Unique.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MetroFramework.Controls;
using Xunit;

namespace JaltaTec.Tests
{
    /// <summary>The master data screens, Country to Sales Counter: add, edit, deactivate, and the refused inputs.</summary>
    public class MasterScreensTests : IDisposable
    {
        public MasterScreensTests()
        {
            Globals.UserName = "admin";
            Globals.StoreId = 1;
        }

        public void Dispose()
        {
            Ui.CloseAll();
        }

        static List<string> Click(Form form, string button)
        {
            // Returns the messages Ui.Messages reports for one click of the named button.
            return Ui.Messages(Ui.Field<MetroButton>(form, button).PerformClick);
        }

        /// <summary>New, the name and the other fields, Save: the messages Save shows.</summary>
        static List<string> Add(Form form, string name, Action fill = null)
        {
            // The name is typed after New and before the fill action, so fill may overwrite the
            // name or set other fields. Only Save's messages are returned; those of New are
            // dropped.
            Click(form, "btnNew");
            Ui.Field<MetroTextBox>(form, "NameMetroTextBox").Text = name;
            fill?.Invoke();
            return Click(form, "btnSave");
        }

        static void Set(Form form, string field, object value)
        {
            // Combo boxes are set by SelectedValue, which takes the id and not the shown text. Any
            // other control gets the value's string form as Text, so a null value would throw.
            var control = Ui.Field<Control>(form, field);
            if (control is ComboBox)
                ((ComboBox)control).SelectedValue = value;
            else
                control.Text = value.ToString();
        }

        [Fact]
        public void CountryIsAddedAndAnEmptyNameIsRefused()
        {
            var form = Ui.Show<CountryForm>();
            string name = Ui.Unique("COUNTRY");
            // A saved country gets StatusId 1 and appears in the grid's first row.
            Assert.Equal(new[] { "Country saved successfully." }, Add(form, name));
            using (var db = new DataBaseEntities())
                Assert.Equal(1, db.Countries.Single(t => t.Name == name).StatusId);
            Assert.Equal(name, Ui.Field<MetroGrid>(form, "ListmetroGrid").Rows[0].Cells["Name"].Value);

            using (var db = new DataBaseEntities())
            {
                // Counting before and after the save of an all-blank name shows the refusal writes
                // nothing.
                int count = db.Countries.Count();
                Assert.Equal(new[] { "Please enter the name." }, Add(form, "  "));
                Assert.Equal(count, db.Countries.Count());
            }
        }

        [Fact]
        public void StateIsSavedWithItsCountry()
        {
            var country = new Country { Name = Ui.Unique("COUNTRY"), StatusId = 1 };
            using (var db = new DataBaseEntities()) { db.Countries.Add(country); db.SaveChanges(); }
            var form = Ui.Show<StateForm>();
            string name = Ui.Unique("STATE");
            // The country is inserted directly so that its id is known and can be chosen in
            // comCountry.
            Assert.Equal(new[] { "State saved successfully." }, Add(form, name, () => Set(form, "comCountry", country.CountryId)));
            using (var db = new DataBaseEntities())
                Assert.Equal(country.CountryId, db.States.Single(t => t.Name == name).CountryId);
        }

        [Fact]
        public void UnitNameIsTakenOnlyOnce()
        {
            var form = Ui.Show<UnitOfMeasureForm>();
            string name = Ui.Unique("UNIT");
            Assert.Equal(new[] { "Unit of Measure saved successfully." }, Add(form, name));
            // Cancel leaves the form before the second Add repeats the same name, which is refused
            // with the name in the message.
            Click(form, "btnCancel");
            Assert.Equal(new[] { "Unit " + name + " already exists." }, Add(form, name));
            // Single would throw on two matches, so exactly one unit has the name, and it carries
            // StoreId 1, the Globals.StoreId set in the constructor.
            using (var db = new DataBaseEntities())
                Assert.Equal(1L, db.Units.Single(t => t.Name == name).StoreId);
        }

        [Fact]
        public void NewCategoryIsOfferedOnTheProductScreen()
        {
            string name = Ui.Unique("CATEGORY");
            Assert.Equal(new[] { "Category saved successfully." }, Add(Ui.Show<CategoryForm>(), name));
            var product = Ui.Show<ProductForm>();
            // The product screen opened after the save lists the new category in its combo, whose
            // items are read back as Category objects.
            Assert.Contains(name, Ui.Field<MetroComboBox>(product, "comCategory").Items.Cast<Category>().Select(t => t.Name));
        }

        [Fact]
        public void SubCategoryNeedsItsCategory()
        {
            var form = Ui.Show<SubCategoryForm>();
            string name = Ui.Unique("SUB");
            // Without a category the save is refused. The second try picks the first category in
            // the combo, and the saved row must carry that category's id.
            Assert.Equal(new[] { "Please select the category." }, Add(form, name));
            var category = Ui.Field<ComboBox>(form, "comCategory").Items.Cast<Category>().First();
            Assert.Equal(new[] { "Sub Category saved successfully." }, Add(form, name, () => Set(form, "comCategory", category.CategoryId)));
            using (var db = new DataBaseEntities())
                Assert.Equal(category.CategoryId, db.SubCategories.Single(t => t.Name == name).CategoryId);
        }

        [Fact]
        public void BrandIsDeactivatedAndActivatedAgain()
        {
            var form = Ui.Show<BrandForm>();
            string name = Ui.Unique("BRAND");
            Add(form, name);
            // Edit, then Save with the box ticked, sets the grid's status to DeActivated and the
            // box stays ticked after the save. Clearing it and saving again brings StatusId back
            // to 1.
            Click(form, "btnEdit");
            Ui.Field<MetroCheckBox>(form, "DeActivateMetroCheckBox").Checked = true;
            Assert.Equal(new[] { "Brand saved successfully." }, Click(form, "btnSave"));
            var grid = Ui.Field<MetroGrid>(form, "ListmetroGrid");
            Assert.Equal("DeActivated", grid.Rows[0].Cells["Status"].Value);
            Assert.True(Ui.Field<MetroCheckBox>(form, "DeActivateMetroCheckBox").Checked);

            Click(form, "btnEdit");
            Ui.Field<MetroCheckBox>(form, "DeActivateMetroCheckBox").Checked = false;
            Click(form, "btnSave");
            using (var db = new DataBaseEntities())
                Assert.Equal(1, db.Brands.Single(t => t.Name == name).StatusId);
        }

        [Fact]
        public void SupplierIsInTheSupplierSearchAndItsCodeIsTakenOnlyOnce()
        {
            var city = new City { Name = Ui.Unique("CITY"), StatusId = 1 };
            using (var db = new DataBaseEntities()) { db.Cities.Add(city); db.SaveChanges(); }
            var form = Ui.Show<SupplierForm>();
            string code = Ui.Unique("S"), name = Ui.Unique("SUPPLIER");
            // Code, mobile number, contact person and city are filled inside the Add callback,
            // after the name.
            Assert.Equal(new[] { "Supplier saved successfully." }, Add(form, name, () =>
            {
                Set(form, "CodeMetroTextBox", code);
                Set(form, "MobileNoMetroTextBox", "9800000001");
                Set(form, "ContactPersonMetroTextBox", "RAVI");
                Set(form, "comCity", city.CityId);
            }));
            var search = Ui.Show<SupplierSearchForm>();
            Ui.Field<MetroTextBox>(search, "txtSearch").Text = code;
            Click(search, "btnSearch");
            var row = Ui.Field<MetroGrid>(search, "SearchMetroGrid").Rows[0];
            // The search by the new code is expected to give this supplier as its first row.
            Assert.Equal(new object[] { name, "9800000001", "RAVI" }, new[] { row.Cells["Name"].Value, row.Cells["MobileNo"].Value, row.Cells["ContactPerson"].Value });
            using (var db = new DataBaseEntities())
            {
                var supplier = db.Suppliers.Single(t => t.Code == code);
                // CreatedBy comes out as admin, the Globals.UserName set in the constructor.
                Assert.Equal(new object[] { city.CityId, "admin" }, new object[] { supplier.CityId, supplier.CreatedBy });
            }

            // A different name with the same code is refused, and the message names the code.
            Assert.Equal(new[] { "Supplier code " + code + " already exists for another supplier." },
                Add(form, Ui.Unique("OTHER"), () => Set(form, "CodeMetroTextBox", code)));
        }

        [Fact]
        public void CustomerIsFoundByMobileNumber()
        {
            var form = Ui.Show<CustomerForm>();
            // The mobile number is the tick count from its ninth character on, so it differs
            // between runs, and GetCustomer finds the customer by it.
            string name = Ui.Unique("CUSTOMER"), mobile = DateTime.Now.Ticks.ToString().Substring(8);
            Assert.Equal(new[] { "Customer saved successfully." }, Add(form, name, () => Set(form, "MobileNoMetroTextBox", mobile)));
            Assert.Equal(name, HelperFunctions.GetCustomer(mobile).Name);
        }

        [Fact]
        public void RoleIsRenamed()
        {
            var form = Ui.Show<RoleForm>();
            string name = Ui.Unique("ROLE"), renamed = Ui.Unique("RENAMED");
            Add(form, name);
            Click(form, "btnEdit");
            Set(form, "NameMetroTextBox", renamed);
            Assert.Equal(new[] { "Role saved successfully." }, Click(form, "btnSave"));
            using (var db = new DataBaseEntities())
            {
                // Renaming changes the same row: no row keeps the old name, and the row with the
                // new name is active.
                Assert.False(db.Roles.Any(t => t.Name == name));
                Assert.Equal(1, db.Roles.Single(t => t.Name == renamed).StatusId);
            }
        }

        [Fact]
        public void NewEmployeeSignsInWithTheRoleGiven()
        {
            var form = Ui.Show<EmployeeForm>();
            string user = Ui.Unique("u");
            // User name, password and store are shared by both attempts. The first attempt has no
            // role and is refused.
            Action fill = () =>
            {
                Set(form, "UserNameMetroTextBox", user);
                Set(form, "PasswordMetroTextBox", "secret");
                Set(form, "comStore", 1L);
            };
            Assert.Equal(new[] { "Please select the role." }, Add(form, Ui.Unique("EMPLOYEE"), fill));
            // Role 2 is chosen on the second attempt. Signing in as the new user is then expected
            // to give no message and open the MDI with seven ribbon tabs.
            Assert.Equal(new[] { "Employee saved successfully." }, Add(form, Ui.Unique("EMPLOYEE"), () => { fill(); Set(form, "comRole", 2); }));

            var login = Ui.Show<Login>();
            Set(login, "UserNameMetroTextBox", user);
            Set(login, "PasswordMetroTextBox", "secret");
            Assert.Empty(Click(login, "LoginMetroButton"));
            Assert.Equal(7, Ui.Field<Ribbon>(Ui.Open<JaltaTecMDI>(), "mainMenuRibbon").Tabs.Count);

            // The form still holds the saved employee, so Edit with role 1 replaces the role. The
            // role rows looked up through Globals.EmployeeId after the sign-in above must then be
            // exactly role 1.
            Click(form, "btnEdit");
            Set(form, "comRole", 1);
            Click(form, "btnSave");
            using (var db = new DataBaseEntities())
                Assert.Equal(new[] { 1 }, db.EmployeeRoles.Where(t => t.EmployeeId == Globals.EmployeeId).Select(t => t.RoleId).ToArray());
        }

        [Fact]
        public void SalesCounterKeepsItsOpeningBalanceAndItsNameOnlyOnce()
        {
            var form = Ui.Show<SalesCounterForm>();
            string name = Ui.Unique("COUNTER");
            // The opening balance is typed as text and must be stored as the decimal 500.
            Assert.Equal(new[] { "Sales Counter saved successfully." }, Add(form, name, () => Set(form, "OpeningBalanceMetroTextBox", "500")));
            using (var db = new DataBaseEntities())
                Assert.Equal(500m, db.SalesCounters.Single(t => t.Name == name).OpeningBalance);
            // COUNTER 1 is not a per-run name, so the expected message needs a counter with that
            // name already in the database.
            Assert.Equal(new[] { "Sales counter COUNTER 1 already exists." }, Add(form, "COUNTER 1"));
        }
    }
}
