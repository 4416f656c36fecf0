/*
 * A Windows Forms screen for creating, editing and looking up product records. Lookup lists and
 * the product list are loaded on open, and picking a row in the list reloads that product from the
 * database into the bound fields. Typing a known code and leaving the code box loads that product
 * as well. Saving runs ValidData and then SaveEntity, which either updates the existing row or
 * inserts one under an id drawn from a database sequence. A second binding source holds an
 * optional "pack of" product, chosen from a pop-up search grid and stored as PackOfProductId. The
 * editmode field, set by SetButtons, tracks new (1), edit (2) and saved/view (3) states and
 * controls which buttons are enabled and whether fields are read-only.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using MetroFramework.Controls;

using Microsoft.Reporting.WinForms;
using System.Windows.Interop;


namespace JaltaTec
{
    /// <summary>
    /// dataBindingSource holds the product being shown or edited, and dataTransactionBindingSource
    /// holds the product it is a pack of. Both are typed to Product, so the designer bindings
    /// resolve against Product properties even before any data is loaded.
    /// </summary>
    public class ProductForm : MetroFramework.Forms.MetroForm
    {
        public ProductForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Loading is deferred to formLoadSettings, which also runs again when an edit is
        /// cancelled.
        /// </summary>
        private void ProductForm_Load(object sender, EventArgs e)
        {
            formLoadSettings(); 
        }
        /// <summary>
        /// Puts the window back to normal size as the form closes, undoing the maximize applied in
        /// formLoadSettings.
        /// </summary>
        private void ProductForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.WindowState = FormWindowState.Normal;

        }
        /// <summary>
        /// SaveEntity runs only after ValidData passes. ValidData also copies the combo selections
        /// into the entity, so the order of these calls matters. On a failed save, the form stays
        /// in its current mode so the user can correct the fields and retry.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (ValidData())
            {
                if (SaveEntity())
                    SetButtons(3);
            }


        }
        private void btnNew_Click(object sender, EventArgs e)
        {

            // AddNew appends a fresh Product, whose ProductId is 0, and makes it Current. All
            // bound fields then show that blank row, and SaveEntity later picks it up through
            // Current.
            dataBindingSource.AddNew();
            // Setting the radios in code raises only their CheckedChanged handlers. The repacking
            // box is therefore shown explicitly here rather than relying on a click.
            EachMetroRadioButton.Checked = true;
            RestaurantMetroRadioButton.Checked = false;
            RePackedMetroRadioButton.Checked = false;
            RePackingAllowedGroupBox.Visible = true;

            RewardPointsMetroCheckBox.Checked = true;
            AutoSellingPriceMetroCheckBox.Checked = true;
            SetButtons(1);
            SetProductReadOnly(false);
            CodeMetroTextBox.Focus();

            // A SelectedValue of 0 leaves each combo without a selection unless some row has id 0.
            // ValidData then converts the empty selection back to 0, and that value fails the
            // category and unit checks until the user picks one.
            comCategory.SelectedValue = 0;
            comUnit.SelectedValue = 0;
            comBrand.SelectedValue = 0;

            // Removes any packed product carried over from the last record, so a new product
            // starts with PackOfProductId 0.
            dataTransactionBindingSource.Clear();


        }
        private void btnSearch_Click(object sender, EventArgs e)
        {
            LoadEntityList();
        }
        /// <summary>
        /// Fires whenever the list grid's current cell moves, including when LoadEntityList rebinds
        /// it. Each move reloads the selected product from the database.
        /// </summary>
        private void ListmetroGrid_SelectionChanged(object sender, EventArgs e)
        {

            viewEntity();




        }
        /// <summary>
        /// Sets the form to its initial view state. It is also the cancel path: btnCancel_Click
        /// calls it to rebuild the lookups and the list.
        /// </summary>
        private void formLoadSettings()
        {

            try
            {

                this.WindowState = FormWindowState.Maximized;

                // The context lives only for this block. ToList runs each query inside it, so the
                // combos hold plain in-memory lists after the context is disposed.
                using (DataBaseEntities dbEFDataBase = new DataBaseEntities())
                {
                    // DisplayMember and ValueMember are set after DataSource, as the names Name
                    // and UnitId/CategoryId/BrandId. The designer binds SelectedValue to the
                    // matching Product id, so these member names must match the entity properties.
                    comUnit.DataSource = dbEFDataBase.Units.OrderBy(c => c.Name).ToList();
                    comUnit.DisplayMember = "Name";
                    comUnit.ValueMember = "UnitId";

                    comCategory.DataSource = dbEFDataBase.Categories.OrderBy(c => c.Name).ToList();
                    comCategory.DisplayMember = "Name";
                    comCategory.ValueMember = "CategoryId";

                    comBrand.DataSource = dbEFDataBase.Brands.OrderBy(c => c.Name).ToList();
                    comBrand.DisplayMember = "Name";
                    comBrand.ValueMember = "BrandId";
                }
                comCategory.SelectedValue = 0;
                comUnit.SelectedValue = 0;
                comBrand.SelectedValue = 0;


                LoadEntityList();

                EachMetroRadioButton.Checked = true;
                RestaurantMetroRadioButton.Checked = false;
                RePackedMetroRadioButton.Checked = false;
                RePackingAllowedGroupBox.Visible = true;

                // The restaurant radio shows the same global name that SaveEntity stores as
                // ProductTypeName and that LoadProductDetails compares against. All three stay in
                // step only through this one value.
                RestaurantMetroRadioButton.Text = Globals.FOODANDBEVERAGESCategoryName;

                // Mode 3 enables New and Edit, disables Save and Cancel, and makes the product
                // fields read-only.
                SetButtons(3);

            }
            catch (Exception e2)
            {
                var methodName = "ProductForm formLoadSettings";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} " + "Error : {1} " + "Inner exception : {2} " + "StackTrace : {3} " + "Source : {4}"
                    , methodName, e2.Message, e2.InnerException, e2.StackTrace, e2.Source));

            }


        }

        /// <summary>
        /// Binds active subcategories of the given category, highest SubCategoryId first. With a
        /// CategoryId of 0 or less, the combo is left exactly as it was.
        /// </summary>
        private void loadSubCategory(Int16 CategoryId, System.Windows.Forms.ComboBox comboSubCategory)
        {

            if (CategoryId > 0)
            {
                // The id of the "Active" status is looked up once here and used in the query
                // below.
                int statusid = HelperFunctions.GetStatusId("Active", "Status");
                using (DataBaseEntities dbEFDataBase = new DataBaseEntities())
                {
                    comboSubCategory.DataSource = (from t in dbEFDataBase.SubCategories
                                                   where t.StatusId == statusid && t.CategoryId == CategoryId
                                                   orderby t.SubCategoryId descending
                                                   select new { t.SubCategoryId, t.Name }).ToList();
                }

                comboSubCategory.DisplayMember = "Name";
                comboSubCategory.ValueMember = "SubCategoryId";
            }
        }
        /// <summary>
        /// Fills the main list grid with active products, filtered by the search box when it has
        /// text. The grid's ProductId column is what viewEntity reads to load a row.
        /// </summary>
        private void LoadEntityList()
        {


            try
            {

                string sql = string.Empty;

                using (DataBaseEntities dbEFDataBase = new DataBaseEntities())
                {

                    int statusid = HelperFunctions.GetStatusId("Active", "Status");

                    // An empty or all-space search box lists every active product, highest
                    // ProductId first.
                    if (txtSearch.Text.Trim() == string.Empty)
                    {
                        sql = string.Format("Select a.Code,"
                                + " a.Name,"
                                + " a.LongName,a.CreatedBy,a.CreatedDate, a.ProductId from Product a");
                        // The format wraps the select in a leading space and appends the filter.
                        // For status 1 this gives " Select a.Code, ... from Product a Where
                        // a.StatusId = 1 Order by a.ProductId Desc".
                        sql = string.Format(" {0} Where a.StatusId = {1} Order by a.ProductId Desc", sql, statusid.ToString());

                        DataSet ds = new DataSet();
                        ds = HelperDBAccess.GetDataSet(sql, "SearchData");
                        ListmetroGrid.DataSource = ds.Tables[0];

                    }
                    else
                    {
                        // Single quotes are doubled so the text stays inside the quoted LIKE
                        // literal. For example, O'NEIL becomes O''NEIL and matches codes, names or
                        // long names containing O'NEIL. txtSearch forces upper case, so the text
                        // arrives upper-cased.
                        string searchtext = txtSearch.Text.Trim().Replace("'", "''");
                        sql = string.Format("Select a.Code,"
                               + " a.Name,"
                               + " a.LongName,a.CreatedBy,a.CreatedDate, a.ProductId from Product a");
                        // The same search text fills placeholders 2, 3 and 4, so a row matches
                        // when the text appears anywhere in Code, Name or LongName.
                        sql = string.Format(" {0} Where a.StatusId = {1}"
                        + " and (a.Code like '%{2}%' OR a.Name like '%{3}%' OR a.LongName like '%{4}%')" +
                        " Order by a.ProductId Desc", sql, statusid.ToString(),
                        searchtext,
                        searchtext,
                        searchtext);

                        DataSet ds = new DataSet();
                        ds = HelperDBAccess.GetDataSet(sql, "SearchData");
                        ListmetroGrid.DataSource = ds.Tables[0];
                    }
                }

                // Columns 0 to 4 are Code, Name, LongName, CreatedBy and CreatedDate, in select
                // order. ProductId, at index 5, keeps its default width. Changing the select
                // column order would resize the wrong columns.
                ListmetroGrid.Columns[0].Width = 95;
                ListmetroGrid.Columns[1].Width = 200;
                ListmetroGrid.Columns[2].Width = 300;
                ListmetroGrid.Columns[3].Width = 75;
                ListmetroGrid.Columns[4].Width = 100;

                HelperUIFunctions.SetGridStyleSearchScreens(ListmetroGrid);
                // Updates the count shown in CountLabel inside CountMetroPanel from the grid's
                // rows.
                HelperUIFunctions.SetRowCount(ListmetroGrid, CountMetroPanel, CountLabel);

            }
            catch (Exception e2)
            {

                var methodName = "ProductForm LoadEntityList";
                // Every catch block in this form logs one line with the method label, message,
                // inner exception, stack trace and source. It then either swallows the error or,
                // in SaveEntity only, also shows it to the user.
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} " + "Error : {1} " + "Inner exception : {2} " + "StackTrace : {3} " + "Source : {4}"
                    , methodName, e2.Message, e2.InnerException, e2.StackTrace, e2.Source));

            }
        }

        /// <summary>
        /// Writes the current product to the database and returns true on success. It returns false
        /// when there is no current row or when any step throws. On success it reloads the list and
        /// switches the form to read-only view mode.
        /// </summary>
        private bool SaveEntity()
        {
            try
            {
                // EndEdit pushes any pending text-box edits into the entity before it is read.
                // Without it, the last field typed in could be missing from the saved row.
                dataBindingSource.EndEdit();
                Product dataentity = (Product)dataBindingSource.Current;
                if (dataentity == null)
                    return false;

                // Every saved product is forced to the Active status and the global StoreId,
                // whatever it held before.
                dataentity.StatusId = HelperFunctions.GetStatusId("Active", "Status");
                dataentity.StoreId = Globals.StoreId;
                // Code and Name are trimmed unconditionally; ValidData has already rejected null
                // or blank values for both. LongName is optional, so it is trimmed only when
                // present.
                dataentity.Code = dataentity.Code.Trim();
                dataentity.Name = dataentity.Name.Trim();
                if (!string.IsNullOrEmpty(dataentity.LongName))
                    dataentity.LongName = dataentity.LongName.Trim();
                // These checks only ever set a flag to true. Reward points and auto selling price
                // are also bound to their checkboxes through dataBindingSource.
                if (RewardPointsMetroCheckBox.Checked)
                    dataentity.PointsEligible = true;
                if (AutoSellingPriceMetroCheckBox.Checked)
                    dataentity.AutoSellingPrice = true;
                if (SellOnMRPMetroCheckBox.Checked)
                    dataentity.SellOnMRP = true;

                // The pack-of product is whatever dataTransactionBindingSource currently holds.
                // When it is empty, for example after the Clear button, PackOfProductId is stored
                // as 0.
                Product productid = (Product)dataTransactionBindingSource.Current;
                if (productid != null)
                {

                    dataentity.PackOfProductId = productid.ProductId;
                }
                else
                    dataentity.PackOfProductId = 0;



                string productTypeName = string.Empty;
                string mealType = string.Empty;

                // The radios sit in one panel, so at most one of these branches applies. If none
                // is checked, productTypeName stays empty and is passed to GetProductTypeId as an
                // empty string.
                if (EachMetroRadioButton.Checked == true)
                    productTypeName = "Each";
                if (RestaurantMetroRadioButton.Checked == true)
                    productTypeName = Globals.FOODANDBEVERAGESCategoryName;
                if (RePackedMetroRadioButton.Checked == true)
                    productTypeName = "RePacked";
                // Meal type is recorded only for restaurant products; every other type saves an
                // empty MealType.
                if (RestaurantMetroRadioButton.Checked == true)
                {
                    if (BreakFastMetroRadioButton.Checked == true)
                        mealType = "BreakFast";
                    if (LunchMetroRadioButton.Checked == true)
                        mealType = "Lunch";
                    if (DinnerMetroRadioButton.Checked == true)
                        mealType = "Dinner";
                    if (regularMetroRadioButton.Checked == true)
                        mealType = "Regular";


                }
                dataentity.MealType = mealType;
                dataentity.ProductTypeId = Convert.ToInt32(HelperFunctions.GetProductTypeId(productTypeName));
                dataentity.ProductTypeName = productTypeName;
                // The combos bind SelectedItem to these navigation properties, so they can hold
                // Unit, Category and Brand objects loaded by another context. Clearing them leaves
                // only the id columns, so Attach or Add below handles just the product row and not
                // those related objects.
                dataentity.Unit = null;
                dataentity.Category = null;
                dataentity.Brand = null;
                dataentity.ProductType = null;
                // ValidData turns an empty brand combo into 0 through Convert.ToInt32. This line
                // maps that 0 to null, so a product with no brand saves a NULL BrandId instead of
                // 0.
                dataentity.BrandId = (dataentity.BrandId == 0 ? null : dataentity.BrandId);


                using (DataBaseEntities dbEFDataBase = new DataBaseEntities())
                {
                    // A new product whose insert failed keeps the id it was given, and is added again under a new one.
                    if (dataentity.ProductId > 0 && dbEFDataBase.Products.Any(a => a.ProductId == dataentity.ProductId))
                    {
                        // Attach followed by State Modified marks every column as changed. The
                        // whole row is written back, including CreatedBy and CreatedDate exactly
                        // as they were loaded.
                        dataentity.ModifiedBy = Globals.UserName;
                        dataentity.ModifiedDate = DateTime.Now;

                        dbEFDataBase.Products.Attach(dataentity);
                        dbEFDataBase.Entry(dataentity).State = System.Data.Entity.EntityState.Modified;
                    }
                    else
                    {
                        // The id comes from the ProductId database sequence before the insert, so
                        // the entity already carries its final key when SaveChanges runs.
                        long productidvalue = HelperDBAccess.GetDBValueINT64("Select NEXT VALUE FOR ProductId");

                        dataentity.ProductId = productidvalue;
                        dataentity.CreatedBy = Globals.UserName;
                        dataentity.CreatedDate = DateTime.Now;

                        dbEFDataBase.Products.Add(dataentity);
                        dbEFDataBase.Entry(dataentity).State = System.Data.Entity.EntityState.Added;
                    }

                    // Both branches share this single SaveChanges. An exception here lands in the
                    // catch, which logs it, shows the message and returns false.
                    dbEFDataBase.SaveChanges();

                }

                dataentity = null;
                // Rebinding the list moves its current row, which triggers a reload through
                // ListmetroGrid_SelectionChanged.
                LoadEntityList();

                MessageBox.Show("Product Saved successfully. Stock updated.", "Message");
                SetProductReadOnly(true);

                SetButtons(3);
                return true;
            }
            catch (Exception e2)
            {
                var methodName = "ProductForm SaveEntity";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} " + "Error : {1} " + "Inner exception : {2} " + "StackTrace : {3} " + "Source : {4}"
                    , methodName, e2.Message, e2.InnerException, e2.StackTrace, e2.Source));
                MessageBox.Show(string.Format("Product not saved. {0}", e2.Message), "Message");
                return false;
            }
        }
        /// <summary>
        /// Checks the current product in a fixed order and stops at the first failure, focusing the
        /// matching field. It also writes the category, unit and brand ids from the combos into the
        /// entity, a side effect that SaveEntity depends on.
        /// </summary>
        private bool ValidData()
        {
            bool result = true;
            dataBindingSource.EndEdit();
            Product data = (Product)dataBindingSource.Current;

            // Convert.ToInt32 returns 0 for a null SelectedValue, so an empty combo becomes 0 here
            // and fails the checks below.
            data.CategoryId = Convert.ToInt32(comCategory.SelectedValue);
            data.UnitId = Convert.ToInt32(comUnit.SelectedValue);
            data.BrandId = Convert.ToInt32(comBrand.SelectedValue);

            if (data.Code == null || data.Code.Trim() == string.Empty)
            {
                result = false;
                MessageBox.Show(string.Format("Please enter the Product code."), "Message");
                CodeMetroTextBox.Focus();
                return result;
            }

            if (data.Name == null || data.Name.Trim() == string.Empty)
            {
                result = false;
                MessageBox.Show(string.Format("Please enter the product name."), "Message");
                nameTextBox.Focus();
                return result;
            }

            // The product's own ProductId is passed alongside the code, which is 0 for a row added
            // by New. A count above 0 blocks the save with the duplicate message.
            if (HelperFunctions.CheckProductCode(data.Code.Trim(), data.ProductId) > 0)
            {
                result = false;
                MessageBox.Show(string.Format("Product code {0} already exists for another product."
                    , data.Code), "Message");
                CodeMetroTextBox.Focus();
                return result;
            }

            if (HelperFunctions.CheckProductName(data.Name.Trim(), data.ProductId) > 0)
            {
                result = false;
                MessageBox.Show(string.Format("Product Name {0} already exists for another product."
                    , data.Name), "Message");
                nameTextBox.Focus();
                return result;
            }

            if (data.CategoryId == null || data.CategoryId <= 0)
            {

                result = false;
                MessageBox.Show("Please select category.", "Message");
                comCategory.Focus();

                return result;
            }

            // Unit size must be a positive number. Null also fails, because the null test comes
            // first in the condition.
            if (data.UnitsPerQuantity == null || data.UnitsPerQuantity <= 0)
            {

                result = false;
                MessageBox.Show("Unit size should be grater than Zero.", "Message");
                UnitsPerQuantityMetroTextBox.Focus();
                return result;
            }


            if (data.UnitId == null || data.UnitId <= 0)
            {

                result = false;
                MessageBox.Show("Please select unit.", "Message");
                comUnit.Focus();
                return result;
            }





            // Price checks run only when at least one of cost, selling price or MRP is above 0. A
            // product with all three empty or zero passes without prices.
            if (data.CostPrice > 0 || data.SellingPrice > 0 || data.MRP > 0)
            {
                // Comparisons with a null nullable value yield false, so the explicit null test is
                // what catches a missing price. For example, a null CostPrice fails through the
                // second condition.
                if (data.CostPrice <= 0 || data.CostPrice == null)
                {
                    result = false;
                    MessageBox.Show("Please enter cost price.", "Message");
                    CostPricemetroTextBox.Focus();
                    return result;
                }
                if (data.SellingPrice <= 0 || data.SellingPrice == null)
                {
                    result = false;
                    MessageBox.Show("Please enter selling price.", "Message");
                    SellingPriceMetroTextBox.Focus();
                    return result;
                }
                // Selling price must be strictly above cost. For example, cost 10 with selling 10
                // fails here, while cost 10 with selling 12 passes.
                if (data.SellingPrice <= data.CostPrice && data.SellingPrice > 0 && data.CostPrice > 0)
                {
                    result = false;
                    MessageBox.Show("Selling price must be above the Cost Price.", "Message");
                    SellingPriceMetroTextBox.Focus();
                    return result;
                }

                if (data.MRP <= 0 || data.MRP == null)
                {
                    result = false;
                    MessageBox.Show("Please enter the MRP.", "Message");
                    MRPmetroTextBox.Focus();
                    return result;
                }
                // MRP may equal but not be below selling price. For example, selling 12 with MRP
                // 11 fails, while MRP 12 or 15 passes.
                if (data.MRP < data.SellingPrice && data.MRP > 0 && data.SellingPrice > 0)
                {
                    result = false;
                    MessageBox.Show("MRP should be less than or above the Selling price.", "Message");
                    MRPmetroTextBox.Focus();
                    return result;
                }





            }



            Product PackedProduct = (Product)dataTransactionBindingSource.Current;

            data = null;
            PackedProduct = null;
            return result;
        }
        /// <summary>
        /// Loads the product whose id is in the ProductId cell of the list grid's current row.
        /// First throws when no row matches, and that error is only logged.
        /// </summary>
        private void viewEntity()
        {
            try
            {
                long productid = 0;
                productid = Convert.ToInt64(ListmetroGrid.CurrentRow.Cells["ProductId"].Value);



                using (DataBaseEntities dbEFDataBase = new DataBaseEntities())
                {
                    // LoadProductDetails is called inside this using block, so the context is
                    // still open while it reads productdetails.ProductType.
                    Product productdetails = dbEFDataBase.Products.First((a) => (a.ProductId == productid));

                    if (productdetails != null)
                        LoadProductDetails(productdetails);
                }

            }
            catch (Exception e2)
            {
                var methodName = "ProductForm viewEntity";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} " + "Error : {1} " + "Inner exception : {2} " + "StackTrace : {3} " + "Source : {4}"
                    , methodName, e2.Message, e2.InnerException, e2.StackTrace, e2.Source));

            }

        }
        /// <summary>
        /// Looks up a product by code, as entered in the code box. In view mode (editmode 3), an
        /// unknown code shows a message. In new or edit mode, an unknown code that gives id 0
        /// returns silently, and any existing product found replaces the row on the form.
        /// </summary>
        private void viewEntity(string productcode)
        {
            try
            {
                long productid = 0;
                if (productcode.Trim() != string.Empty)
                {
                    productid = HelperFunctions.FindProduct(productcode);
                    if (productid <= 0 && editmode == 3)
                    {
                        MessageBox.Show("Product does not exists.", "Message");
                        return;
                    }

                    if (productid == 0)
                        return;
                }


                using (DataBaseEntities dbEFDataBase = new DataBaseEntities())
                {
                    Product productdetails = dbEFDataBase.Products.First((a) => (a.ProductId == productid));

                    if (productdetails != null)
                        LoadProductDetails(productdetails);
                }

            }
            catch (Exception e2)
            {
                var methodName = "ProductForm viewEntity productcode ";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} " + "Error : {1} " + "Inner exception : {2} " + "StackTrace : {3} " + "Source : {4}"
                    , methodName, e2.Message, e2.InnerException, e2.StackTrace, e2.Source));

            }

        }

        /// <summary>
        /// Binds the product to the form and sets up the controls that data binding cannot set on
        /// its own: the pack-of product, type and meal radios, the reward checkbox and the
        /// loose-stock display.
        /// </summary>
        private void LoadProductDetails(Product productdetails)
        {
            try
            {
                // Assigning a single entity as DataSource replaces whatever row was there before,
                // including an unsaved new one.
                dataBindingSource.DataSource = productdetails;

                if (productdetails.ProductTypeId > 0)
                {
                    if (productdetails.PackOfProductId > 0)
                    {
                        using (DataBaseEntities dbEFDataBase = new DataBaseEntities())
                        {
                            // The packed product is fetched in a separate short-lived context.
                            // First throws if PackOfProductId points at no row, and the catch
                            // below logs that.
                            dataTransactionBindingSource.DataSource = (dbEFDataBase.Products.Where(a => (a.ProductId == productdetails.PackOfProductId)).First());
                        }
                    }
                    else
                        dataTransactionBindingSource.Clear();

                    if (productdetails.ProductType.Name.ToUpper() == "EACH")
                        EachMetroRadioButton.Checked = true;
                    // The type name is upper-cased before comparing, so this branch matches only
                    // when Globals.FOODANDBEVERAGESCategoryName is itself upper case.
                    if (productdetails.ProductType.Name.ToUpper() == Globals.FOODANDBEVERAGESCategoryName)
                    {
                        // Setting Checked in code raises only CheckedChanged, which hides the meal
                        // group. That is why the meal and repacking group visibility is set
                        // explicitly right after.
                        RestaurantMetroRadioButton.Checked = true;
                        RePackingAllowedGroupBox.Visible = false;
                        MealTypeGroupBox.Visible = true;

                        if (productdetails.MealType.ToUpper() == "BREAKFAST")
                            BreakFastMetroRadioButton.Checked = true;
                        if (productdetails.MealType.ToUpper() == "LUNCH")
                            LunchMetroRadioButton.Checked = true;
                        if (productdetails.MealType.ToUpper() == "DINNER")
                            DinnerMetroRadioButton.Checked = true;
                        if (productdetails.MealType.ToUpper() == "REGULAR")
                            regularMetroRadioButton.Checked = true;

                    }
                    if (productdetails.ProductType.Name.ToUpper() == "REPACKED")
                    {
                        RePackedMetroRadioButton.Checked = true;
                        MealTypeGroupBox.Visible = false;
                    }




                    if (productdetails.PointsEligible != null && productdetails.PointsEligible.Value == true)
                        RewardPointsMetroCheckBox.Checked = true;
                    else
                        RewardPointsMetroCheckBox.Checked = false;


                    // The loose-stock box, unit label and "Pack" label appear only for an EACH
                    // product with AllowRePack set to true. The unit name is looked up from
                    // UnitId, and is blank when UnitId is null.
                    if (productdetails.ProductType.Name.ToUpper() == "EACH"
                        && productdetails.AllowRePack != null && productdetails.AllowRePack == true)
                    {

                        UnitMetroLabel.Visible = true;
                        CurrentStockInLooseMetroTextBox.Visible = true;
                        PackMetroLabel.Visible = true;
                        MealTypeGroupBox.Visible = false;
                        UnitMetroLabel.Text = (productdetails.UnitId == null ? string.Empty :
                    HelperFunctions.GetUnitName(Convert.ToInt16(productdetails.UnitId)));
                    }
                    else
                    {
                        UnitMetroLabel.Visible = false;
                        CurrentStockInLooseMetroTextBox.Visible = false;
                        PackMetroLabel.Visible = false;

                    }
                }

                // This runs even when ProductTypeId is 0 or less. It keeps the loose-stock box and
                // unit label in step with the EACH plus AllowRePack rule for every product.
                if (productdetails.ProductType.Name.ToUpper() == "EACH"
                    && productdetails.AllowRePack != null && productdetails.AllowRePack == true)
                {
                    UnitMetroLabel.Visible = true;
                    CurrentStockInLooseMetroTextBox.Visible = true;
                    UnitMetroLabel.Text = (productdetails.UnitId == null ? string.Empty :
                HelperFunctions.GetUnitName(Convert.ToInt16(productdetails.UnitId)));
                }
                else
                {
                    UnitMetroLabel.Visible = false;
                    CurrentStockInLooseMetroTextBox.Visible = false;
                }
            }
            catch (Exception e2)
            {
                var methodName = "ProductForm LoadProductDetails ";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} " + "Error : {1} " + "Inner exception : {2} " + "StackTrace : {3} " + "Source : {4}"
                    , methodName, e2.Message, e2.InnerException, e2.StackTrace, e2.Source));

            }
        }



        /// <summary>
        /// Records the mode in editmode, which viewEntity(string) reads. Modes 1 (new) and 2 (edit)
        /// behave the same here. Mode 3 returns to read-only view. Any other value only updates
        /// editmode.
        /// </summary>
        private void SetButtons(int mode)
        {
            editmode = mode;
            if (mode == 1)
            {
                //new
                btnSave.Enabled = true;
                btnNew.Enabled = false;
                btnEdit.Enabled = false;
                btnCancel.Enabled = true;

                SetProductReadOnly(false);
                // The pack-of Select and Clear buttons are visible only while editing, so the
                // packed product can change only in modes 1 and 2.
                SelectPackedProductsMetroButton.Visible = true;
                ClearPackItemmetroButton.Visible = true;
            }
            else if (mode == 2)
            {
                //edit
                btnSave.Enabled = true;
                btnNew.Enabled = false;
                btnEdit.Enabled = false;
                btnCancel.Enabled = true;
                SetProductReadOnly(false);
                SelectPackedProductsMetroButton.Visible = true;
                ClearPackItemmetroButton.Visible = true;
            }
            else if (mode == 3)
            {
                //save
                btnSave.Enabled = false;
                btnNew.Enabled = true;
                btnEdit.Enabled = true;
                btnCancel.Enabled = false;
                SetProductReadOnly(true);

                SelectPackedProductsMetroButton.Visible = false;
                ClearPackItemmetroButton.Visible = false;
            }
        }
        /// <summary>
        /// SetReadOnly reaches only the form's direct child controls, so the price text boxes
        /// inside PriceGroupBox need their own call. The search list is visible only in read-only
        /// mode, which keeps the user from switching rows mid-edit.
        /// </summary>
        private void SetProductReadOnly(bool value)
        {

            SetReadOnly(this, value);
            SetReadOnlyGroupBox(PriceGroupBox, value);
            SearchGroupBox.Visible = value;
        }
        /// <summary>
        /// Walks the direct children of the form, not nested containers, and sets ReadOnly on plain
        /// and Metro text boxes.
        /// </summary>
        private void SetReadOnly(MetroFramework.Forms.MetroForm formncontrol, bool value)
        {
            foreach (System.Windows.Forms.Control c in formncontrol.Controls)
            {

                if (c is TextBox)
                    (c as TextBox).ReadOnly = value;

                if (c is MetroTextBox)
                {
                    (c as MetroTextBox).ReadOnly = value;
                    // The two stock boxes stay read-only in every mode, so stock can't be typed in
                    // on this screen.
                    if (c.Name == "CurrentStockMetroTextBox"
                        || c.Name == "CurrentUnitStockMetroTextBox"

                        )
                        (c as MetroTextBox).ReadOnly = true;
                    // The code box always stays editable, even in view mode. Leaving it runs a
                    // lookup by code, which is how a user jumps to another product.
                    if (c.Name == "CodeMetroTextBox"
                        || c.Name == "CodeMetroTextBox"
                       )
                        (c as MetroTextBox).ReadOnly = false;
                }
            }
        }
        /// <summary>
        /// Same as SetReadOnly, but for the direct children of one group box. Containers nested
        /// inside that group box are not reached.
        /// </summary>
        private void SetReadOnlyGroupBox(GroupBox groupbox, bool value)
        {
            foreach (System.Windows.Forms.Control c in groupbox.Controls)
            {

                if (c is TextBox)
                    (c as TextBox).ReadOnly = value;

                if (c is MetroTextBox)
                    (c as MetroTextBox).ReadOnly = value;

            }
        }

        /// <summary>
        /// Fills the pop-up pick grid with up to 100 active products ordered by name. When the
        /// search box has text, only products whose name or code contains it are listed.
        /// </summary>
        private void LoadProductListPackedProductSelect()
        {

            try
            {
                int statusid = HelperFunctions.GetStatusId("Active", "Status");
                using (DataBaseEntities dbEFDataBase = new DataBaseEntities())
                {
                    if (txtProductSearchMetroTextBox.Text.Trim() == string.Empty)
                    {
                        ListProductMetroGrid.DataSource = (from t in dbEFDataBase.Products
                                                           where t.StatusId == statusid
                                                           select new { t.Code, t.Name, t.CostPrice, t.MRP, t.CurrentStock, t.ProductId })
                                                              .OrderBy(c => c.Name).Take(100).ToList();
                    }
                    else
                    {
                        ListProductMetroGrid.DataSource = (from t in dbEFDataBase.Products
                                                           where t.StatusId == statusid
                                                           && (t.Name.Contains(txtProductSearchMetroTextBox.Text.Trim()) || t.Code.Contains(txtProductSearchMetroTextBox.Text.Trim()))

                                                           select new { t.Code, t.Name, t.CostPrice, t.MRP, t.CurrentStock, t.ProductId })
                                                             .OrderBy(c => c.Name).Take(100).ToList();
                    }
                }



                HelperUIFunctions.SetGridStyle((this.ListProductMetroGrid as MetroGrid));
                ListProductMetroGrid.Columns[1].Width = 100;
                ListProductMetroGrid.Columns[2].Width = 250;
                ListProductMetroGrid.Columns[3].Width = 100;
                ListProductMetroGrid.Columns[4].Width = 100;
                ListProductMetroGrid.Columns[5].Width = 100;
                // Right-aligns the numeric columns: cost price, MRP and current stock, at indexes
                // 3 to 5.
                ListProductMetroGrid.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                ListProductMetroGrid.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                ListProductMetroGrid.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


            }
            catch (Exception e2)
            {
                // Log entries from this method carry the label "GoodsReceiptForm LoadProductList",
                // so search the error log under that name.
                var methodName = "GoodsReceiptForm LoadProductList";
                HelperDBAccess.WriteErrorLog(string.Format("Function : {0} " + "Error : {1} " + "Inner exception : {2} " + "StackTrace : {3} " + "Source : {4}"
                    , methodName, e2.Message, e2.InnerException, e2.StackTrace, e2.Source));
            }

        }

        private void comCategory_SelectedIndexChanged(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// RadioButton handlers like these also fire when a button becomes unchecked. Choosing Each
        /// therefore runs the old choice's CheckedChanged as well as Each's own.
        /// </summary>
        private void PackedMetroRadioButton_Click(object sender, EventArgs e)
        {
            RePackingAllowedGroupBox.Visible = false;
        }

        private void RePackedMetroRadioButton_Click(object sender, EventArgs e)
        {
            RePackingAllowedGroupBox.Visible = false;
        }

        /// <summary>
        /// Each is the only product type that shows the repacking group, where AllowRePack is set.
        /// </summary>
        private void EachMetroRadioButton_Click(object sender, EventArgs e)
        {
            RePackingAllowedGroupBox.Visible = true;
        }

        private void EachMetroRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            RePackingAllowedGroupBox.Visible = true;
        }

        private void RePackedMetroRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            RePackingAllowedGroupBox.Visible = false;
        }

        private void PackedMetroRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            RePackingAllowedGroupBox.Visible = false;
        }

        /// <summary>
        /// Edit mode unlocks the same fields as New, but keeps the currently loaded product, so
        /// saving takes the update path in SaveEntity.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            SetButtons(2);
            SetProductReadOnly(false);
            CodeMetroTextBox.Focus();
        }

        /// <summary>
        /// Cancel doesn't roll back the bound entity directly. formLoadSettings reloads the lookups
        /// and the list, and the fields are refreshed when the list's selection change reloads a
        /// product from the database.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            SetButtons(3);
            SetProductReadOnly(true);
            CodeMetroTextBox.Focus();
            formLoadSettings();
        }

        /// <summary>
        /// All these KeyPress handlers pass the key to the same numeric-entry check. Several Metro
        /// text boxes on this form route through them.
        /// </summary>
        private void metroTextBox7_KeyPress(object sender, KeyPressEventArgs e)
        {
            HelperFunctions.CheckNumericKeyMetroTextBox(sender, e);
        }

        private void metroTextBox17_KeyPress(object sender, KeyPressEventArgs e)
        {
            HelperFunctions.CheckNumericKeyMetroTextBox(sender, e);
        }

        private void metroTextBox12_KeyPress(object sender, KeyPressEventArgs e)
        {
            HelperFunctions.CheckNumericKeyMetroTextBox(sender, e);
        }

        private void CostPricemetroTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            HelperFunctions.CheckNumericKeyMetroTextBox(sender, e);
        }

        private void SellingPriceMetroTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            HelperFunctions.CheckNumericKeyMetroTextBox(sender, e);
        }

        private void metroTextBox18_KeyPress(object sender, KeyPressEventArgs e)
        {
            HelperFunctions.CheckNumericKeyMetroTextBox(sender, e);
        }

        private void metroTextBox8_KeyPress(object sender, KeyPressEventArgs e)
        {
            HelperFunctions.CheckNumericKeyMetroTextBox(sender, e);
        }

        private void metroTextBox3_KeyPress(object sender, KeyPressEventArgs e)
        {
            HelperFunctions.CheckNumericKeyMetroTextBox(sender, e);
        }

        /// <summary>
        /// A blank long name is filled from the print name when focus leaves the name box. A long
        /// name the user has already typed is never overwritten.
        /// </summary>
        private void nameTextBox_Leave(object sender, EventArgs e)
        {


            if (LongNameMetroTextBox.Text.Trim() == string.Empty)
                LongNameMetroTextBox.Text = nameTextBox.Text;
        }

        private void metroLabel9_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter is turned into Tab, so focus leaves the code box and CodeMetroTextBox_Leave runs
        /// the lookup by code.
        /// </summary>
        private void CodeMetroTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }

        }

        private void CodeMetroTextBox_Leave(object sender, EventArgs e)
        {
            viewEntity(CodeMetroTextBox.Text.Trim());
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                LoadEntityList();
            }
        }

        private void UnitsPerQuantityMetroTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            HelperFunctions.CheckNumericKeyMetroTextBox(sender, e);
        }

        /// <summary>
        /// A user click raises CheckedChanged before Click. This handler's settings are then
        /// reversed by RestaurantMetroRadioButton_Click, leaving the meal group shown. When
        /// Restaurant becomes unchecked, only this handler runs, which hides the meal group again.
        /// </summary>
        private void RestaurantMetroRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            MealTypeGroupBox.Visible = false;
            RePackingAllowedGroupBox.Visible = true;
        }

        private void RestaurantMetroRadioButton_Click(object sender, EventArgs e)
        {
            MealTypeGroupBox.Visible = true;
            RePackingAllowedGroupBox.Visible = false;
        }

        /// <summary>
        /// Shows the current length of the print name, whose box is limited to 20 characters. The
        /// KeyPress update runs before the new key is added, so TextChanged keeps the count
        /// correct.
        /// </summary>
        private void nameTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            PrintTextLengthMetroLabel.Text = nameTextBox.Text.Length.ToString();
        }

        private void nameTextBox_TextChanged(object sender, EventArgs e)
        {
            PrintTextLengthMetroLabel.Text = nameTextBox.Text.Length.ToString();
        }

        private void ProfitPercentMetroTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            HelperFunctions.CheckNumericKeyMetroTextBox(sender, e);
        }

        /// <summary>
        /// Opens the pick panel. The list is loaded automatically only when the search box is
        /// empty, so an earlier search result stays until the user searches again.
        /// </summary>
        private void SelectPackedProductsMetroButton_Click(object sender, EventArgs e)
        {

            SelectProductsGroupBox.Visible = true;

            if (txtProductSearchMetroTextBox.Text.Trim() == string.Empty)
            {
                LoadProductListPackedProductSelect();

            }

        }

        private void metroButton1_Click(object sender, EventArgs e)
        {
            LoadProductListPackedProductSelect();
        }

        private void ProductSeachMetroButton_Click(object sender, EventArgs e)
        {
            LoadProductListPackedProductSelect();

        }

        /// <summary>
        /// Only clicks on the Select button column of a data row count; header clicks have a
        /// RowIndex of -1. The chosen product becomes the pack-of product, shown in the Packed
        /// Product boxes and saved as PackOfProductId.
        /// </summary>
        private void ListProductMetroGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == ListProductMetroGrid.Columns["Add"].Index && e.RowIndex >= 0)
            {
                long productid = Convert.ToInt64(ListProductMetroGrid.CurrentRow.Cells["Productid"].Value.ToString());

                using (DataBaseEntities dbEFDataBase = new DataBaseEntities())
                {
                    this.dataTransactionBindingSource.DataSource = dbEFDataBase.Products.Where(a => (a.ProductId == productid)).First();
                }


            }
        }

        /// <summary>
        /// Hides the pick panel and clears its search text, so the next Select lists the first 100
        /// products again.
        /// </summary>
        private void CloseMetroButton_Click(object sender, EventArgs e)
        {
            SelectProductsGroupBox.Visible = false;
            txtProductSearchMetroTextBox.Text = string.Empty;
        }

        private void ClearPackItemmetroButton_Click(object sender, EventArgs e)
        {
            dataTransactionBindingSource.Clear();
        }

        /// <summary>
        /// Opens the receipts form modally for the current product. With no current product it
        /// returns before showing anything. A product not yet saved has ProductId 0, so no id is
        /// passed.
        /// </summary>
        private void ReceiptsMetroButton_Click(object sender, EventArgs e)
        {

            ProductReceiptssForm f = new ProductReceiptssForm();
            f.maximize = 0;
            Product productdetails = (Product)dataBindingSource.Current;
            if (productdetails == null)
                return;


            if (productdetails.ProductId > 0)
                f.productid = productdetails.ProductId;

            productdetails = null;


            f.Size = new Size(950, 650);
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog();
        }


        /// <summary>
        /// Draws each row's number in the 60-pixel row header of the list grid.
        /// </summary>
        private void ListmetroGrid_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            HelperUIFunctions.SetRowNumbers(ListmetroGrid, e);
        }

        /// <summary>
        /// Besides the designer components, this also disposes the form-level dbEFDataBase context.
        /// The methods above each use their own local contexts instead.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                dbEFDataBase.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Most fields bind their Text or Checked property to Product properties
        /// on dataBindingSource. The three Packed Product text boxes bind to
        /// dataTransactionBindingSource. The combos bind both SelectedValue to the id and
        /// SelectedItem to the navigation property.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnSearch = new MetroFramework.Controls.MetroButton();
            this.txtSearch = new MetroFramework.Controls.MetroTextBox();
            this.ListmetroGrid = new MetroFramework.Controls.MetroGrid();
            this.nameTextBox = new MetroFramework.Controls.MetroTextBox();
            this.dataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnNew = new MetroFramework.Controls.MetroButton();
            this.btnSave = new MetroFramework.Controls.MetroButton();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.CodeMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.LongNameMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.PriceGroupBox = new System.Windows.Forms.GroupBox();
            this.MRPmetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel24 = new MetroFramework.Controls.MetroLabel();
            this.SellingPriceMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.CostPricemetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.CurrentStockMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel11 = new MetroFramework.Controls.MetroLabel();
            this.metroTextBox4 = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.comCategory = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel13 = new MetroFramework.Controls.MetroLabel();
            this.EachMetroRadioButton = new MetroFramework.Controls.MetroRadioButton();
            this.metroPanel2 = new MetroFramework.Controls.MetroPanel();
            this.RePackedMetroRadioButton = new MetroFramework.Controls.MetroRadioButton();
            this.RestaurantMetroRadioButton = new MetroFramework.Controls.MetroRadioButton();
            this.metroTextBox12 = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel17 = new MetroFramework.Controls.MetroLabel();
            this.PropertesGroupBox = new System.Windows.Forms.GroupBox();
            this.SellOnMRPMetroCheckBox = new MetroFramework.Controls.MetroCheckBox();
            this.AutoSellingPriceMetroCheckBox = new MetroFramework.Controls.MetroCheckBox();
            this.ShowInFavouriteMetroCheckBox = new MetroFramework.Controls.MetroCheckBox();
            this.comBrand = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel20 = new MetroFramework.Controls.MetroLabel();
            this.RewardPointsMetroCheckBox = new MetroFramework.Controls.MetroCheckBox();
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.RePackingAllowedGroupBox = new System.Windows.Forms.GroupBox();
            this.AllowRepackMetroCheckBox = new MetroFramework.Controls.MetroCheckBox();
            this.btnCancel = new MetroFramework.Controls.MetroButton();
            this.btnEdit = new MetroFramework.Controls.MetroButton();
            this.ReceiptsMetroButton = new MetroFramework.Controls.MetroButton();
            this.metroLabel22 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel25 = new MetroFramework.Controls.MetroLabel();
            this.comUnit = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.CurrentUnitStockMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.CurrentStockInLooseMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.UnitMetroLabel = new MetroFramework.Controls.MetroLabel();
            this.SearchGroupBox = new System.Windows.Forms.GroupBox();
            this.CountMetroPanel = new MetroFramework.Controls.MetroPanel();
            this.CountLabel = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.UnitsPerQuantityMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.PackMetroLabel = new MetroFramework.Controls.MetroLabel();
            this.MealTypeGroupBox = new System.Windows.Forms.GroupBox();
            this.regularMetroRadioButton = new MetroFramework.Controls.MetroRadioButton();
            this.DinnerMetroRadioButton = new MetroFramework.Controls.MetroRadioButton();
            this.BreakFastMetroRadioButton = new MetroFramework.Controls.MetroRadioButton();
            this.LunchMetroRadioButton = new MetroFramework.Controls.MetroRadioButton();
            this.PrintTextLengthMetroLabel = new MetroFramework.Controls.MetroLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ClearPackItemmetroButton = new MetroFramework.Controls.MetroButton();
            this.SelectPackedProductsMetroButton = new MetroFramework.Controls.MetroButton();
            this.metroTextBox1 = new MetroFramework.Controls.MetroTextBox();
            this.dataTransactionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.metroTextBox2 = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel9 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel10 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel12 = new MetroFramework.Controls.MetroLabel();
            this.metroTextBox3 = new MetroFramework.Controls.MetroTextBox();
            this.SelectProductsGroupBox = new System.Windows.Forms.GroupBox();
            this.CloseMetroButton = new MetroFramework.Controls.MetroButton();
            this.ProductSeachMetroButton = new MetroFramework.Controls.MetroButton();
            this.txtProductSearchMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.ListProductMetroGrid = new MetroFramework.Controls.MetroGrid();
            this.Add = new System.Windows.Forms.DataGridViewButtonColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ListmetroGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataBindingSource)).BeginInit();
            this.PriceGroupBox.SuspendLayout();
            this.metroPanel2.SuspendLayout();
            this.PropertesGroupBox.SuspendLayout();
            this.RePackingAllowedGroupBox.SuspendLayout();
            this.SearchGroupBox.SuspendLayout();
            this.CountMetroPanel.SuspendLayout();
            this.MealTypeGroupBox.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataTransactionBindingSource)).BeginInit();
            this.SelectProductsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListProductMetroGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSearch
            // 
            this.btnSearch.CausesValidation = false;
            this.btnSearch.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.btnSearch.Location = new System.Drawing.Point(178, 19);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(109, 23);
            this.btnSearch.TabIndex = 22;
            this.btnSearch.Text = "&Search";
            this.btnSearch.UseSelectable = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // 
            // 
            this.txtSearch.CustomButton.Image = null;
            this.txtSearch.CustomButton.Location = new System.Drawing.Point(130, 1);
            this.txtSearch.CustomButton.Name = "";
            this.txtSearch.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtSearch.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtSearch.CustomButton.TabIndex = 1;
            this.txtSearch.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtSearch.CustomButton.UseSelectable = true;
            this.txtSearch.CustomButton.Visible = false;
            this.txtSearch.Lines = new string[0];
            this.txtSearch.Location = new System.Drawing.Point(20, 19);
            this.txtSearch.MaxLength = 32767;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.PasswordChar = '\0';
            this.txtSearch.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSearch.SelectedText = "";
            this.txtSearch.SelectionLength = 0;
            this.txtSearch.SelectionStart = 0;
            this.txtSearch.ShortcutsEnabled = true;
            this.txtSearch.Size = new System.Drawing.Size(152, 23);
            this.txtSearch.TabIndex = 21;
            this.txtSearch.UseSelectable = true;
            this.txtSearch.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtSearch.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            // 
            // ListmetroGrid
            // 
            this.ListmetroGrid.AllowUserToResizeRows = false;
            this.ListmetroGrid.BackgroundColor = System.Drawing.Color.White;
            this.ListmetroGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ListmetroGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.ListmetroGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ListmetroGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.ListmetroGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ListmetroGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.ListmetroGrid.EnableHeadersVisualStyles = false;
            this.ListmetroGrid.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ListmetroGrid.GridColor = System.Drawing.Color.White;
            this.ListmetroGrid.Location = new System.Drawing.Point(20, 45);
            this.ListmetroGrid.Name = "ListmetroGrid";
            this.ListmetroGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            this.ListmetroGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.ListmetroGrid.RowHeadersWidth = 60;
            this.ListmetroGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.ListmetroGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.ListmetroGrid.Size = new System.Drawing.Size(1012, 254);
            this.ListmetroGrid.TabIndex = 22;
            this.ListmetroGrid.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.ListmetroGrid_RowPostPaint);
            this.ListmetroGrid.SelectionChanged += new System.EventHandler(this.ListmetroGrid_SelectionChanged);
            // 
            // nameTextBox
            // 
            this.nameTextBox.CausesValidation = false;
            this.nameTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // 
            // 
            this.nameTextBox.CustomButton.Image = null;
            this.nameTextBox.CustomButton.Location = new System.Drawing.Point(246, 1);
            this.nameTextBox.CustomButton.Name = "";
            this.nameTextBox.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.nameTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.nameTextBox.CustomButton.TabIndex = 1;
            this.nameTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.nameTextBox.CustomButton.UseSelectable = true;
            this.nameTextBox.CustomButton.Visible = false;
            this.nameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dataBindingSource, "Name", true));
            this.nameTextBox.Lines = new string[0];
            this.nameTextBox.Location = new System.Drawing.Point(135, 95);
            this.nameTextBox.MaxLength = 20;
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.PasswordChar = '\0';
            this.nameTextBox.PromptText = "Product Name";
            this.nameTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.nameTextBox.SelectedText = "";
            this.nameTextBox.SelectionLength = 0;
            this.nameTextBox.SelectionStart = 0;
            this.nameTextBox.ShortcutsEnabled = true;
            this.nameTextBox.Size = new System.Drawing.Size(268, 23);
            this.nameTextBox.TabIndex = 1;
            this.nameTextBox.UseSelectable = true;
            this.nameTextBox.WaterMark = "Product Name";
            this.nameTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.nameTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.nameTextBox.TextChanged += new System.EventHandler(this.nameTextBox_TextChanged);
            this.nameTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nameTextBox_KeyPress);
            this.nameTextBox.Leave += new System.EventHandler(this.nameTextBox_Leave);
            // 
            // dataBindingSource
            // 
            this.dataBindingSource.DataSource = typeof(JaltaTec.Product);
            // 
            // btnNew
            // 
            this.btnNew.CausesValidation = false;
            this.btnNew.DisplayFocus = true;
            this.btnNew.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.btnNew.Location = new System.Drawing.Point(525, 17);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(80, 40);
            this.btnNew.TabIndex = 22;
            this.btnNew.Text = "&New";
            this.btnNew.UseSelectable = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.White;
            this.btnSave.DisplayFocus = true;
            this.btnSave.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.btnSave.Location = new System.Drawing.Point(443, 17);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 40);
            this.btnSave.TabIndex = 21;
            this.btnSave.Text = "Sa&ve";
            this.btnSave.UseSelectable = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(26, 95);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(76, 19);
            this.metroLabel1.TabIndex = 53;
            this.metroLabel1.Text = "Print Name";
            // 
            // CodeMetroTextBox
            // 
            this.CodeMetroTextBox.BackColor = System.Drawing.Color.Silver;
            this.CodeMetroTextBox.CausesValidation = false;
            this.CodeMetroTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // 
            // 
            this.CodeMetroTextBox.CustomButton.Image = null;
            this.CodeMetroTextBox.CustomButton.Location = new System.Drawing.Point(246, 1);
            this.CodeMetroTextBox.CustomButton.Name = "";
            this.CodeMetroTextBox.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.CodeMetroTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.CodeMetroTextBox.CustomButton.TabIndex = 1;
            this.CodeMetroTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.CodeMetroTextBox.CustomButton.UseSelectable = true;
            this.CodeMetroTextBox.CustomButton.Visible = false;
            this.CodeMetroTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dataBindingSource, "Code", true));
            this.CodeMetroTextBox.Lines = new string[0];
            this.CodeMetroTextBox.Location = new System.Drawing.Point(135, 66);
            this.CodeMetroTextBox.MaxLength = 200;
            this.CodeMetroTextBox.Name = "CodeMetroTextBox";
            this.CodeMetroTextBox.PasswordChar = '\0';
            this.CodeMetroTextBox.PromptText = "Product Code";
            this.CodeMetroTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.CodeMetroTextBox.SelectedText = "";
            this.CodeMetroTextBox.SelectionLength = 0;
            this.CodeMetroTextBox.SelectionStart = 0;
            this.CodeMetroTextBox.ShortcutsEnabled = true;
            this.CodeMetroTextBox.Size = new System.Drawing.Size(268, 23);
            this.CodeMetroTextBox.TabIndex = 0;
            this.CodeMetroTextBox.UseSelectable = true;
            this.CodeMetroTextBox.WaterMark = "Product Code";
            this.CodeMetroTextBox.WaterMarkColor = System.Drawing.Color.Empty;
            this.CodeMetroTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.CodeMetroTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CodeMetroTextBox_KeyDown);
            this.CodeMetroTextBox.Leave += new System.EventHandler(this.CodeMetroTextBox_Leave);
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(26, 66);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(41, 19);
            this.metroLabel2.TabIndex = 55;
            this.metroLabel2.Text = "Code";
            // 
            // LongNameMetroTextBox
            // 
            this.LongNameMetroTextBox.CausesValidation = false;
            this.LongNameMetroTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // 
            // 
            this.LongNameMetroTextBox.CustomButton.Image = null;
            this.LongNameMetroTextBox.CustomButton.Location = new System.Drawing.Point(246, 1);
            this.LongNameMetroTextBox.CustomButton.Name = "";
            this.LongNameMetroTextBox.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.LongNameMetroTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.LongNameMetroTextBox.CustomButton.TabIndex = 1;
            this.LongNameMetroTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.LongNameMetroTextBox.CustomButton.UseSelectable = true;
            this.LongNameMetroTextBox.CustomButton.Visible = false;
            this.LongNameMetroTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dataBindingSource, "LongName", true));
            this.LongNameMetroTextBox.Lines = new string[0];
            this.LongNameMetroTextBox.Location = new System.Drawing.Point(135, 124);
            this.LongNameMetroTextBox.MaxLength = 200;
            this.LongNameMetroTextBox.Name = "LongNameMetroTextBox";
            this.LongNameMetroTextBox.PasswordChar = '\0';
            this.LongNameMetroTextBox.PromptText = "Long Name";
            this.LongNameMetroTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.LongNameMetroTextBox.SelectedText = "";
            this.LongNameMetroTextBox.SelectionLength = 0;
            this.LongNameMetroTextBox.SelectionStart = 0;
            this.LongNameMetroTextBox.ShortcutsEnabled = true;
            this.LongNameMetroTextBox.Size = new System.Drawing.Size(268, 23);
            this.LongNameMetroTextBox.TabIndex = 2;
            this.LongNameMetroTextBox.UseSelectable = true;
            this.LongNameMetroTextBox.WaterMark = "Long Name";
            this.LongNameMetroTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.LongNameMetroTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Location = new System.Drawing.Point(26, 124);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(78, 19);
            this.metroLabel3.TabIndex = 57;
            this.metroLabel3.Text = "Long Name";
            // 
            // PriceGroupBox
            // 
            this.PriceGroupBox.Controls.Add(this.MRPmetroTextBox);
            this.PriceGroupBox.Controls.Add(this.metroLabel24);
            this.PriceGroupBox.Controls.Add(this.SellingPriceMetroTextBox);
            this.PriceGroupBox.Controls.Add(this.metroLabel7);
            this.PriceGroupBox.Controls.Add(this.CostPricemetroTextBox);
            this.PriceGroupBox.Controls.Add(this.metroLabel6);
            this.PriceGroupBox.Controls.Add(this.label5);
            this.PriceGroupBox.Controls.Add(this.label6);
            this.PriceGroupBox.Controls.Add(this.label8);
            this.PriceGroupBox.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PriceGroupBox.Location = new System.Drawing.Point(439, 182);
            this.PriceGroupBox.Name = "PriceGroupBox";
            this.PriceGroupBox.Size = new System.Drawing.Size(302, 93);
            this.PriceGroupBox.TabIndex = 14;
            this.PriceGroupBox.TabStop = false;
            this.PriceGroupBox.Text = "Price";
            // 
            // MRPmetroTextBox
            // 
            this.MRPmetroTextBox.CausesValidation = false;
            // 
            // 
            // 
            this.MRPmetroTextBox.CustomButton.Image = null;
            this.MRPmetroTextBox.CustomButton.Location = new System.Drawing.Point(172, 1);
            this.MRPmetroTextBox.CustomButton.Name = "";
            this.MRPmetroTextBox.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.MRPmetroTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.MRPmetroTextBox.CustomButton.TabIndex = 1;
            this.MRPmetroTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.MRPmetroTextBox.CustomButton.UseSelectable = true;
            this.MRPmetroTextBox.CustomButton.Visible = false;
            this.MRPmetroTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dataBindingSource, "MRP", true));
            this.MRPmetroTextBox.Lines = new string[0];
            this.MRPmetroTextBox.Location = new System.Drawing.Point(103, 66);
            this.MRPmetroTextBox.MaxLength = 200;
            this.MRPmetroTextBox.Name = "MRPmetroTextBox";
            this.MRPmetroTextBox.PasswordChar = '\0';
            this.MRPmetroTextBox.PromptText = "MRP";
            this.MRPmetroTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.MRPmetroTextBox.SelectedText = "";
            this.MRPmetroTextBox.SelectionLength = 0;
            this.MRPmetroTextBox.SelectionStart = 0;
            this.MRPmetroTextBox.ShortcutsEnabled = true;
            this.MRPmetroTextBox.Size = new System.Drawing.Size(194, 23);
            this.MRPmetroTextBox.TabIndex = 17;
            this.MRPmetroTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.MRPmetroTextBox.UseSelectable = true;
            this.MRPmetroTextBox.WaterMark = "MRP";
            this.MRPmetroTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.MRPmetroTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.MRPmetroTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.metroTextBox18_KeyPress);
            // 
            // metroLabel24
            // 
            this.metroLabel24.AutoSize = true;
            this.metroLabel24.Location = new System.Drawing.Point(4, 70);
            this.metroLabel24.Name = "metroLabel24";
            this.metroLabel24.Size = new System.Drawing.Size(37, 19);
            this.metroLabel24.TabIndex = 72;
            this.metroLabel24.Text = "MRP";
            // 
            // SellingPriceMetroTextBox
            // 
            this.SellingPriceMetroTextBox.CausesValidation = false;
            // 
            // 
            // 
            this.SellingPriceMetroTextBox.CustomButton.Image = null;
            this.SellingPriceMetroTextBox.CustomButton.Location = new System.Drawing.Point(173, 1);
            this.SellingPriceMetroTextBox.CustomButton.Name = "";
            this.SellingPriceMetroTextBox.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.SellingPriceMetroTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.SellingPriceMetroTextBox.CustomButton.TabIndex = 1;
            this.SellingPriceMetroTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.SellingPriceMetroTextBox.CustomButton.UseSelectable = true;
            this.SellingPriceMetroTextBox.CustomButton.Visible = false;
            this.SellingPriceMetroTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dataBindingSource, "SellingPrice", true));
            this.SellingPriceMetroTextBox.Lines = new string[0];
            this.SellingPriceMetroTextBox.Location = new System.Drawing.Point(102, 39);
            this.SellingPriceMetroTextBox.MaxLength = 200;
            this.SellingPriceMetroTextBox.Name = "SellingPriceMetroTextBox";
            this.SellingPriceMetroTextBox.PasswordChar = '\0';
            this.SellingPriceMetroTextBox.PromptText = "Selling Price";
            this.SellingPriceMetroTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.SellingPriceMetroTextBox.SelectedText = "";
            this.SellingPriceMetroTextBox.SelectionLength = 0;
            this.SellingPriceMetroTextBox.SelectionStart = 0;
            this.SellingPriceMetroTextBox.ShortcutsEnabled = true;
            this.SellingPriceMetroTextBox.Size = new System.Drawing.Size(195, 23);
            this.SellingPriceMetroTextBox.TabIndex = 16;
            this.SellingPriceMetroTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.SellingPriceMetroTextBox.UseSelectable = true;
            this.SellingPriceMetroTextBox.WaterMark = "Selling Price";
            this.SellingPriceMetroTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.SellingPriceMetroTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.SellingPriceMetroTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SellingPriceMetroTextBox_KeyPress);
            // 
            // metroLabel7
            // 
            this.metroLabel7.AutoSize = true;
            this.metroLabel7.Location = new System.Drawing.Point(4, 43);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new System.Drawing.Size(80, 19);
            this.metroLabel7.TabIndex = 70;
            this.metroLabel7.Text = "Selling Price";
            // 
            // CostPricemetroTextBox
            // 
            this.CostPricemetroTextBox.CausesValidation = false;
            // 
            // 
            // 
            this.CostPricemetroTextBox.CustomButton.Image = null;
            this.CostPricemetroTextBox.CustomButton.Location = new System.Drawing.Point(173, 1);
            this.CostPricemetroTextBox.CustomButton.Name = "";
            this.CostPricemetroTextBox.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.CostPricemetroTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.CostPricemetroTextBox.CustomButton.TabIndex = 1;
            this.CostPricemetroTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.CostPricemetroTextBox.CustomButton.UseSelectable = true;
            this.CostPricemetroTextBox.CustomButton.Visible = false;
            this.CostPricemetroTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dataBindingSource, "CostPrice", true));
            this.CostPricemetroTextBox.Lines = new string[0];
            this.CostPricemetroTextBox.Location = new System.Drawing.Point(102, 12);
            this.CostPricemetroTextBox.MaxLength = 200;
            this.CostPricemetroTextBox.Name = "CostPricemetroTextBox";
            this.CostPricemetroTextBox.PasswordChar = '\0';
            this.CostPricemetroTextBox.PromptText = "Cost Price";
            this.CostPricemetroTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.CostPricemetroTextBox.SelectedText = "";
            this.CostPricemetroTextBox.SelectionLength = 0;
            this.CostPricemetroTextBox.SelectionStart = 0;
            this.CostPricemetroTextBox.ShortcutsEnabled = true;
            this.CostPricemetroTextBox.Size = new System.Drawing.Size(195, 23);
            this.CostPricemetroTextBox.TabIndex = 15;
            this.CostPricemetroTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.CostPricemetroTextBox.UseSelectable = true;
            this.CostPricemetroTextBox.WaterMark = "Cost Price";
            this.CostPricemetroTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.CostPricemetroTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.CostPricemetroTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CostPricemetroTextBox_KeyPress);
            // 
            // metroLabel6
            // 
            this.metroLabel6.AutoSize = true;
            this.metroLabel6.Location = new System.Drawing.Point(5, 18);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(68, 19);
            this.metroLabel6.TabIndex = 68;
            this.metroLabel6.Text = "Cost Price";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.OrangeRed;
            this.label5.Location = new System.Drawing.Point(86, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(18, 21);
            this.label5.TabIndex = 138;
            this.label5.Text = "*";
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.OrangeRed;
            this.label6.Location = new System.Drawing.Point(86, 38);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(18, 21);
            this.label6.TabIndex = 139;
            this.label6.Text = "*";
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.OrangeRed;
            this.label8.Location = new System.Drawing.Point(87, 65);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(18, 21);
            this.label8.TabIndex = 140;
            this.label8.Text = "*";
            // 
            // CurrentStockMetroTextBox
            // 
            this.CurrentStockMetroTextBox.CausesValidation = false;
            // 
            // 
            // 
            this.CurrentStockMetroTextBox.CustomButton.Image = null;
            this.CurrentStockMetroTextBox.CustomButton.Location = new System.Drawing.Point(37, 1);
            this.CurrentStockMetroTextBox.CustomButton.Name = "";
            this.CurrentStockMetroTextBox.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.CurrentStockMetroTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.CurrentStockMetroTextBox.CustomButton.TabIndex = 1;
            this.CurrentStockMetroTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.CurrentStockMetroTextBox.CustomButton.UseSelectable = true;
            this.CurrentStockMetroTextBox.CustomButton.Visible = false;
            this.CurrentStockMetroTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dataBindingSource, "CurrentStock", true));
            this.CurrentStockMetroTextBox.Lines = new string[0];
            this.CurrentStockMetroTextBox.Location = new System.Drawing.Point(541, 66);
            this.CurrentStockMetroTextBox.MaxLength = 200;
            this.CurrentStockMetroTextBox.Name = "CurrentStockMetroTextBox";
            this.CurrentStockMetroTextBox.PasswordChar = '\0';
            this.CurrentStockMetroTextBox.PromptText = "Current Stock";
            this.CurrentStockMetroTextBox.ReadOnly = true;
            this.CurrentStockMetroTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.CurrentStockMetroTextBox.SelectedText = "";
            this.CurrentStockMetroTextBox.SelectionLength = 0;
            this.CurrentStockMetroTextBox.SelectionStart = 0;
            this.CurrentStockMetroTextBox.ShortcutsEnabled = true;
            this.CurrentStockMetroTextBox.Size = new System.Drawing.Size(59, 23);
            this.CurrentStockMetroTextBox.TabIndex = 13;
            this.CurrentStockMetroTextBox.TabStop = false;
            this.CurrentStockMetroTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.CurrentStockMetroTextBox.UseSelectable = true;
            this.CurrentStockMetroTextBox.WaterMark = "Current Stock";
            this.CurrentStockMetroTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.CurrentStockMetroTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.CurrentStockMetroTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.metroTextBox7_KeyPress);
            // 
            // metroLabel11
            // 
            this.metroLabel11.AutoSize = true;
            this.metroLabel11.Location = new System.Drawing.Point(-179, 12);
            this.metroLabel11.Name = "metroLabel11";
            this.metroLabel11.Size = new System.Drawing.Size(32, 19);
            this.metroLabel11.TabIndex = 74;
            this.metroLabel11.Text = "Unit";
            // 
            // metroTextBox4
            // 
            this.metroTextBox4.CausesValidation = false;
            this.metroTextBox4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // 
            // 
            this.metroTextBox4.CustomButton.Image = null;
            this.metroTextBox4.CustomButton.Location = new System.Drawing.Point(246, 1);
            this.metroTextBox4.CustomButton.Name = "";
            this.metroTextBox4.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.metroTextBox4.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTextBox4.CustomButton.TabIndex = 1;
            this.metroTextBox4.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox4.CustomButton.UseSelectable = true;
            this.metroTextBox4.CustomButton.Visible = false;
            this.metroTextBox4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dataBindingSource, "Rack", true));
            this.metroTextBox4.Lines = new string[0];
            this.metroTextBox4.Location = new System.Drawing.Point(135, 153);
            this.metroTextBox4.MaxLength = 200;
            this.metroTextBox4.Name = "metroTextBox4";
            this.metroTextBox4.PasswordChar = '\0';
            this.metroTextBox4.PromptText = "Rack";
            this.metroTextBox4.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox4.SelectedText = "";
            this.metroTextBox4.SelectionLength = 0;
            this.metroTextBox4.SelectionStart = 0;
            this.metroTextBox4.ShortcutsEnabled = true;
            this.metroTextBox4.Size = new System.Drawing.Size(268, 23);
            this.metroTextBox4.TabIndex = 3;
            this.metroTextBox4.UseSelectable = true;
            this.metroTextBox4.WaterMark = "Rack";
            this.metroTextBox4.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroTextBox4.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel5
            // 
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.Location = new System.Drawing.Point(26, 153);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(36, 19);
            this.metroLabel5.TabIndex = 77;
            this.metroLabel5.Text = "Rack";
            // 
            // comCategory
            // 
            this.comCategory.CausesValidation = false;
            this.comCategory.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.dataBindingSource, "CategoryId", true));
            this.comCategory.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.dataBindingSource, "Category", true));
            this.comCategory.FormattingEnabled = true;
            this.comCategory.ItemHeight = 23;
            this.comCategory.Location = new System.Drawing.Point(135, 182);
            this.comCategory.MaxDropDownItems = 50;
            this.comCategory.Name = "comCategory";
            this.comCategory.Size = new System.Drawing.Size(268, 29);
            this.comCategory.TabIndex = 4;
            this.comCategory.UseSelectable = true;
            // 
            // metroLabel13
            // 
            this.metroLabel13.AutoSize = true;
            this.metroLabel13.Location = new System.Drawing.Point(26, 190);
            this.metroLabel13.Name = "metroLabel13";
            this.metroLabel13.Size = new System.Drawing.Size(63, 19);
            this.metroLabel13.TabIndex = 68;
            this.metroLabel13.Text = "Category";
            // 
            // EachMetroRadioButton
            // 
            this.EachMetroRadioButton.AutoSize = true;
            this.EachMetroRadioButton.CausesValidation = false;
            this.EachMetroRadioButton.Checked = true;
            this.EachMetroRadioButton.Location = new System.Drawing.Point(6, 12);
            this.EachMetroRadioButton.Name = "EachMetroRadioButton";
            this.EachMetroRadioButton.Size = new System.Drawing.Size(48, 15);
            this.EachMetroRadioButton.TabIndex = 6;
            this.EachMetroRadioButton.TabStop = true;
            this.EachMetroRadioButton.Text = "Each";
            this.EachMetroRadioButton.UseSelectable = true;
            this.EachMetroRadioButton.CheckedChanged += new System.EventHandler(this.EachMetroRadioButton_CheckedChanged);
            this.EachMetroRadioButton.Click += new System.EventHandler(this.EachMetroRadioButton_Click);
            // 
            // metroPanel2
            // 
            this.metroPanel2.Controls.Add(this.RePackedMetroRadioButton);
            this.metroPanel2.Controls.Add(this.RestaurantMetroRadioButton);
            this.metroPanel2.Controls.Add(this.EachMetroRadioButton);
            this.metroPanel2.HorizontalScrollbarBarColor = true;
            this.metroPanel2.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel2.HorizontalScrollbarSize = 10;
            this.metroPanel2.Location = new System.Drawing.Point(135, 225);
            this.metroPanel2.Name = "metroPanel2";
            this.metroPanel2.Size = new System.Drawing.Size(268, 38);
            this.metroPanel2.TabIndex = 5;
            this.metroPanel2.VerticalScrollbarBarColor = true;
            this.metroPanel2.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel2.VerticalScrollbarSize = 10;
            // 
            // RePackedMetroRadioButton
            // 
            this.RePackedMetroRadioButton.AutoSize = true;
            this.RePackedMetroRadioButton.CausesValidation = false;
            this.RePackedMetroRadioButton.Location = new System.Drawing.Point(191, 12);
            this.RePackedMetroRadioButton.Name = "RePackedMetroRadioButton";
            this.RePackedMetroRadioButton.Size = new System.Drawing.Size(74, 15);
            this.RePackedMetroRadioButton.TabIndex = 8;
            this.RePackedMetroRadioButton.TabStop = true;
            this.RePackedMetroRadioButton.Text = "RePacked";
            this.RePackedMetroRadioButton.UseSelectable = true;
            this.RePackedMetroRadioButton.CheckedChanged += new System.EventHandler(this.RePackedMetroRadioButton_CheckedChanged);
            this.RePackedMetroRadioButton.Click += new System.EventHandler(this.RePackedMetroRadioButton_Click);
            // 
            // RestaurantMetroRadioButton
            // 
            this.RestaurantMetroRadioButton.CausesValidation = false;
            this.RestaurantMetroRadioButton.Location = new System.Drawing.Point(70, 8);
            this.RestaurantMetroRadioButton.Name = "RestaurantMetroRadioButton";
            this.RestaurantMetroRadioButton.Size = new System.Drawing.Size(129, 19);
            this.RestaurantMetroRadioButton.TabIndex = 7;
            this.RestaurantMetroRadioButton.TabStop = true;
            this.RestaurantMetroRadioButton.Text = "Restaurant";
            this.RestaurantMetroRadioButton.UseSelectable = true;
            this.RestaurantMetroRadioButton.CheckedChanged += new System.EventHandler(this.RestaurantMetroRadioButton_CheckedChanged);
            this.RestaurantMetroRadioButton.Click += new System.EventHandler(this.RestaurantMetroRadioButton_Click);
            // 
            // metroTextBox12
            // 
            this.metroTextBox12.CausesValidation = false;
            // 
            // 
            // 
            this.metroTextBox12.CustomButton.Image = null;
            this.metroTextBox12.CustomButton.Location = new System.Drawing.Point(173, 1);
            this.metroTextBox12.CustomButton.Name = "";
            this.metroTextBox12.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.metroTextBox12.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTextBox12.CustomButton.TabIndex = 1;
            this.metroTextBox12.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox12.CustomButton.UseSelectable = true;
            this.metroTextBox12.CustomButton.Visible = false;
            this.metroTextBox12.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dataBindingSource, "ReOrderQuantity", true));
            this.metroTextBox12.Lines = new string[0];
            this.metroTextBox12.Location = new System.Drawing.Point(541, 156);
            this.metroTextBox12.MaxLength = 200;
            this.metroTextBox12.Name = "metroTextBox12";
            this.metroTextBox12.PasswordChar = '\0';
            this.metroTextBox12.PromptText = "ReOrder Level";
            this.metroTextBox12.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox12.SelectedText = "";
            this.metroTextBox12.SelectionLength = 0;
            this.metroTextBox12.SelectionStart = 0;
            this.metroTextBox12.ShortcutsEnabled = true;
            this.metroTextBox12.Size = new System.Drawing.Size(195, 23);
            this.metroTextBox12.TabIndex = 13;
            this.metroTextBox12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.metroTextBox12.UseSelectable = true;
            this.metroTextBox12.WaterMark = "ReOrder Level";
            this.metroTextBox12.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroTextBox12.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.metroTextBox12.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.metroTextBox12_KeyPress);
            // 
            // metroLabel17
            // 
            this.metroLabel17.AutoSize = true;
            this.metroLabel17.Location = new System.Drawing.Point(434, 154);
            this.metroLabel17.Name = "metroLabel17";
            this.metroLabel17.Size = new System.Drawing.Size(97, 19);
            this.metroLabel17.TabIndex = 81;
            this.metroLabel17.Text = "Re Order Level";
            // 
            // PropertesGroupBox
            // 
            this.PropertesGroupBox.Controls.Add(this.SellOnMRPMetroCheckBox);
            this.PropertesGroupBox.Controls.Add(this.AutoSellingPriceMetroCheckBox);
            this.PropertesGroupBox.Controls.Add(this.ShowInFavouriteMetroCheckBox);
            this.PropertesGroupBox.Controls.Add(this.comBrand);
            this.PropertesGroupBox.Controls.Add(this.metroLabel20);
            this.PropertesGroupBox.Controls.Add(this.metroLabel11);
            this.PropertesGroupBox.Controls.Add(this.RewardPointsMetroCheckBox);
            this.PropertesGroupBox.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PropertesGroupBox.Location = new System.Drawing.Point(439, 281);
            this.PropertesGroupBox.Name = "PropertesGroupBox";
            this.PropertesGroupBox.Size = new System.Drawing.Size(302, 90);
            this.PropertesGroupBox.TabIndex = 18;
            this.PropertesGroupBox.TabStop = false;
            this.PropertesGroupBox.Text = "Properties";
            // 
            // SellOnMRPMetroCheckBox
            // 
            this.SellOnMRPMetroCheckBox.AutoSize = true;
            this.SellOnMRPMetroCheckBox.CausesValidation = false;
            this.SellOnMRPMetroCheckBox.Location = new System.Drawing.Point(197, 69);
            this.SellOnMRPMetroCheckBox.Name = "SellOnMRPMetroCheckBox";
            this.SellOnMRPMetroCheckBox.Size = new System.Drawing.Size(88, 15);
            this.SellOnMRPMetroCheckBox.TabIndex = 82;
            this.SellOnMRPMetroCheckBox.Text = "Sell On MRP";
            this.SellOnMRPMetroCheckBox.UseMnemonic = false;
            this.SellOnMRPMetroCheckBox.UseSelectable = true;
            // 
            // AutoSellingPriceMetroCheckBox
            // 
            this.AutoSellingPriceMetroCheckBox.AutoSize = true;
            this.AutoSellingPriceMetroCheckBox.CausesValidation = false;
            this.AutoSellingPriceMetroCheckBox.Checked = true;
            this.AutoSellingPriceMetroCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AutoSellingPriceMetroCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dataBindingSource, "AutoSellingPrice", true));
            this.AutoSellingPriceMetroCheckBox.ForeColor = System.Drawing.Color.Coral;
            this.AutoSellingPriceMetroCheckBox.Location = new System.Drawing.Point(75, 49);
            this.AutoSellingPriceMetroCheckBox.Name = "AutoSellingPriceMetroCheckBox";
            this.AutoSellingPriceMetroCheckBox.Size = new System.Drawing.Size(116, 15);
            this.AutoSellingPriceMetroCheckBox.TabIndex = 81;
            this.AutoSellingPriceMetroCheckBox.Text = "Auto Selling Price";
            this.AutoSellingPriceMetroCheckBox.UseMnemonic = false;
            this.AutoSellingPriceMetroCheckBox.UseSelectable = true;
            // 
            // ShowInFavouriteMetroCheckBox
            // 
            this.ShowInFavouriteMetroCheckBox.AutoSize = true;
            this.ShowInFavouriteMetroCheckBox.CausesValidation = false;
            this.ShowInFavouriteMetroCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dataBindingSource, "Favourite", true));
            this.ShowInFavouriteMetroCheckBox.Location = new System.Drawing.Point(74, 70);
            this.ShowInFavouriteMetroCheckBox.Name = "ShowInFavouriteMetroCheckBox";
            this.ShowInFavouriteMetroCheckBox.Size = new System.Drawing.Size(117, 15);
            this.ShowInFavouriteMetroCheckBox.TabIndex = 80;
            this.ShowInFavouriteMetroCheckBox.Text = "Show In Favourite";
            this.ShowInFavouriteMetroCheckBox.UseMnemonic = false;
            this.ShowInFavouriteMetroCheckBox.UseSelectable = true;
            // 
            // comBrand
            // 
            this.comBrand.CausesValidation = false;
            this.comBrand.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.dataBindingSource, "BrandId", true));
            this.comBrand.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.dataBindingSource, "Brand", true));
            this.comBrand.FormattingEnabled = true;
            this.comBrand.ItemHeight = 23;
            this.comBrand.Location = new System.Drawing.Point(102, 14);
            this.comBrand.Name = "comBrand";
            this.comBrand.Size = new System.Drawing.Size(193, 29);
            this.comBrand.TabIndex = 19;
            this.comBrand.UseSelectable = true;
            // 
            // metroLabel20
            // 
            this.metroLabel20.AutoSize = true;
            this.metroLabel20.Location = new System.Drawing.Point(4, 17);
            this.metroLabel20.Name = "metroLabel20";
            this.metroLabel20.Size = new System.Drawing.Size(44, 19);
            this.metroLabel20.TabIndex = 79;
            this.metroLabel20.Text = "Brand";
            // 
            // RewardPointsMetroCheckBox
            // 
            this.RewardPointsMetroCheckBox.AutoSize = true;
            this.RewardPointsMetroCheckBox.CausesValidation = false;
            this.RewardPointsMetroCheckBox.Checked = true;
            this.RewardPointsMetroCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.RewardPointsMetroCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dataBindingSource, "PointsEligible", true));
            this.RewardPointsMetroCheckBox.Location = new System.Drawing.Point(197, 49);
            this.RewardPointsMetroCheckBox.Name = "RewardPointsMetroCheckBox";
            this.RewardPointsMetroCheckBox.Size = new System.Drawing.Size(98, 15);
            this.RewardPointsMetroCheckBox.TabIndex = 20;
            this.RewardPointsMetroCheckBox.Text = "Reward Points";
            this.RewardPointsMetroCheckBox.UseMnemonic = false;
            this.RewardPointsMetroCheckBox.UseSelectable = true;
            // 
            // metroLabel8
            // 
            this.metroLabel8.AutoSize = true;
            this.metroLabel8.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel8.ForeColor = System.Drawing.Color.Green;
            this.metroLabel8.Location = new System.Drawing.Point(435, 63);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Size = new System.Drawing.Size(100, 19);
            this.metroLabel8.TabIndex = 82;
            this.metroLabel8.Text = "Current Stock";
            this.metroLabel8.UseCustomForeColor = true;
            // 
            // RePackingAllowedGroupBox
            // 
            this.RePackingAllowedGroupBox.Controls.Add(this.AllowRepackMetroCheckBox);
            this.RePackingAllowedGroupBox.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RePackingAllowedGroupBox.Location = new System.Drawing.Point(120, 274);
            this.RePackingAllowedGroupBox.Name = "RePackingAllowedGroupBox";
            this.RePackingAllowedGroupBox.Size = new System.Drawing.Size(268, 50);
            this.RePackingAllowedGroupBox.TabIndex = 9;
            this.RePackingAllowedGroupBox.TabStop = false;
            this.RePackingAllowedGroupBox.Text = "Repacking";
            this.RePackingAllowedGroupBox.Visible = false;
            // 
            // AllowRepackMetroCheckBox
            // 
            this.AllowRepackMetroCheckBox.AutoSize = true;
            this.AllowRepackMetroCheckBox.CausesValidation = false;
            this.AllowRepackMetroCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.dataBindingSource, "AllowRePack", true));
            this.AllowRepackMetroCheckBox.Location = new System.Drawing.Point(16, 22);
            this.AllowRepackMetroCheckBox.Name = "AllowRepackMetroCheckBox";
            this.AllowRepackMetroCheckBox.Size = new System.Drawing.Size(94, 15);
            this.AllowRepackMetroCheckBox.TabIndex = 10;
            this.AllowRepackMetroCheckBox.Text = "Allow RePack";
            this.AllowRepackMetroCheckBox.UseMnemonic = false;
            this.AllowRepackMetroCheckBox.UseSelectable = true;
            // 
            // btnCancel
            // 
            this.btnCancel.CausesValidation = false;
            this.btnCancel.DisplayFocus = true;
            this.btnCancel.Enabled = false;
            this.btnCancel.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.btnCancel.Location = new System.Drawing.Point(688, 17);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 40);
            this.btnCancel.TabIndex = 24;
            this.btnCancel.Text = "&Cancel Edit";
            this.btnCancel.UseSelectable = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.DisplayFocus = true;
            this.btnEdit.Enabled = false;
            this.btnEdit.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.btnEdit.Location = new System.Drawing.Point(606, 17);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(80, 40);
            this.btnEdit.TabIndex = 23;
            this.btnEdit.Text = "&Edit";
            this.btnEdit.UseSelectable = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // ReceiptsMetroButton
            // 
            this.ReceiptsMetroButton.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.ReceiptsMetroButton.Location = new System.Drawing.Point(785, 17);
            this.ReceiptsMetroButton.Name = "ReceiptsMetroButton";
            this.ReceiptsMetroButton.Size = new System.Drawing.Size(95, 40);
            this.ReceiptsMetroButton.TabIndex = 25;
            this.ReceiptsMetroButton.Text = "&Receipts";
            this.ReceiptsMetroButton.UseSelectable = true;
            this.ReceiptsMetroButton.Click += new System.EventHandler(this.ReceiptsMetroButton_Click);
            // 
            // metroLabel22
            // 
            this.metroLabel22.AutoSize = true;
            this.metroLabel22.Location = new System.Drawing.Point(435, 120);
            this.metroLabel22.Name = "metroLabel22";
            this.metroLabel22.Size = new System.Drawing.Size(59, 19);
            this.metroLabel22.TabIndex = 122;
            this.metroLabel22.Text = "Unit Size";
            // 
            // metroLabel25
            // 
            this.metroLabel25.AutoSize = true;
            this.metroLabel25.Location = new System.Drawing.Point(26, 237);
            this.metroLabel25.Name = "metroLabel25";
            this.metroLabel25.Size = new System.Drawing.Size(87, 19);
            this.metroLabel25.TabIndex = 71;
            this.metroLabel25.Text = "Product Type";
            // 
            // comUnit
            // 
            this.comUnit.CausesValidation = false;
            this.comUnit.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.dataBindingSource, "UnitId", true));
            this.comUnit.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.dataBindingSource, "Unit", true));
            this.comUnit.FormattingEnabled = true;
            this.comUnit.ItemHeight = 23;
            this.comUnit.Location = new System.Drawing.Point(633, 121);
            this.comUnit.MaxDropDownItems = 50;
            this.comUnit.Name = "comUnit";
            this.comUnit.Size = new System.Drawing.Size(104, 29);
            this.comUnit.TabIndex = 12;
            this.comUnit.UseSelectable = true;
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel4.ForeColor = System.Drawing.Color.Green;
            this.metroLabel4.Location = new System.Drawing.Point(435, 89);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(77, 19);
            this.metroLabel4.TabIndex = 127;
            this.metroLabel4.Text = "Unit Stock";
            this.metroLabel4.UseCustomForeColor = true;
            // 
            // CurrentUnitStockMetroTextBox
            // 
            this.CurrentUnitStockMetroTextBox.CausesValidation = false;
            // 
            // 
            // 
            this.CurrentUnitStockMetroTextBox.CustomButton.Image = null;
            this.CurrentUnitStockMetroTextBox.CustomButton.Location = new System.Drawing.Point(173, 1);
            this.CurrentUnitStockMetroTextBox.CustomButton.Name = "";
            this.CurrentUnitStockMetroTextBox.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.CurrentUnitStockMetroTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.CurrentUnitStockMetroTextBox.CustomButton.TabIndex = 1;
            this.CurrentUnitStockMetroTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.CurrentUnitStockMetroTextBox.CustomButton.UseSelectable = true;
            this.CurrentUnitStockMetroTextBox.CustomButton.Visible = false;
            this.CurrentUnitStockMetroTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dataBindingSource, "CurrentUnitStock", true));
            this.CurrentUnitStockMetroTextBox.Lines = new string[0];
            this.CurrentUnitStockMetroTextBox.Location = new System.Drawing.Point(542, 92);
            this.CurrentUnitStockMetroTextBox.MaxLength = 200;
            this.CurrentUnitStockMetroTextBox.Name = "CurrentUnitStockMetroTextBox";
            this.CurrentUnitStockMetroTextBox.PasswordChar = '\0';
            this.CurrentUnitStockMetroTextBox.PromptText = "Unit Stock";
            this.CurrentUnitStockMetroTextBox.ReadOnly = true;
            this.CurrentUnitStockMetroTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.CurrentUnitStockMetroTextBox.SelectedText = "";
            this.CurrentUnitStockMetroTextBox.SelectionLength = 0;
            this.CurrentUnitStockMetroTextBox.SelectionStart = 0;
            this.CurrentUnitStockMetroTextBox.ShortcutsEnabled = true;
            this.CurrentUnitStockMetroTextBox.Size = new System.Drawing.Size(195, 23);
            this.CurrentUnitStockMetroTextBox.TabIndex = 126;
            this.CurrentUnitStockMetroTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.CurrentUnitStockMetroTextBox.UseSelectable = true;
            this.CurrentUnitStockMetroTextBox.WaterMark = "Unit Stock";
            this.CurrentUnitStockMetroTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.CurrentUnitStockMetroTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // CurrentStockInLooseMetroTextBox
            // 
            this.CurrentStockInLooseMetroTextBox.CausesValidation = false;
            // 
            // 
            // 
            this.CurrentStockInLooseMetroTextBox.CustomButton.Image = null;
            this.CurrentStockInLooseMetroTextBox.CustomButton.Location = new System.Drawing.Point(21, 1);
            this.CurrentStockInLooseMetroTextBox.CustomButton.Name = "";
            this.CurrentStockInLooseMetroTextBox.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.CurrentStockInLooseMetroTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.CurrentStockInLooseMetroTextBox.CustomButton.TabIndex = 1;
            this.CurrentStockInLooseMetroTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.CurrentStockInLooseMetroTextBox.CustomButton.UseSelectable = true;
            this.CurrentStockInLooseMetroTextBox.CustomButton.Visible = false;
            this.CurrentStockInLooseMetroTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dataBindingSource, "CurrentUnitStockInLoose", true));
            this.CurrentStockInLooseMetroTextBox.Lines = new string[0];
            this.CurrentStockInLooseMetroTextBox.Location = new System.Drawing.Point(652, 67);
            this.CurrentStockInLooseMetroTextBox.MaxLength = 200;
            this.CurrentStockInLooseMetroTextBox.Name = "CurrentStockInLooseMetroTextBox";
            this.CurrentStockInLooseMetroTextBox.PasswordChar = '\0';
            this.CurrentStockInLooseMetroTextBox.ReadOnly = true;
            this.CurrentStockInLooseMetroTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.CurrentStockInLooseMetroTextBox.SelectedText = "";
            this.CurrentStockInLooseMetroTextBox.SelectionLength = 0;
            this.CurrentStockInLooseMetroTextBox.SelectionStart = 0;
            this.CurrentStockInLooseMetroTextBox.ShortcutsEnabled = true;
            this.CurrentStockInLooseMetroTextBox.Size = new System.Drawing.Size(43, 23);
            this.CurrentStockInLooseMetroTextBox.TabIndex = 128;
            this.CurrentStockInLooseMetroTextBox.TabStop = false;
            this.CurrentStockInLooseMetroTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.CurrentStockInLooseMetroTextBox.UseSelectable = true;
            this.CurrentStockInLooseMetroTextBox.Visible = false;
            this.CurrentStockInLooseMetroTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.CurrentStockInLooseMetroTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // UnitMetroLabel
            // 
            this.UnitMetroLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dataBindingSource, "Unit", true));
            this.UnitMetroLabel.Location = new System.Drawing.Point(701, 67);
            this.UnitMetroLabel.Name = "UnitMetroLabel";
            this.UnitMetroLabel.Size = new System.Drawing.Size(36, 19);
            this.UnitMetroLabel.TabIndex = 129;
            this.UnitMetroLabel.Visible = false;
            // 
            // SearchGroupBox
            // 
            this.SearchGroupBox.Controls.Add(this.CountMetroPanel);
            this.SearchGroupBox.Controls.Add(this.btnSearch);
            this.SearchGroupBox.Controls.Add(this.ListmetroGrid);
            this.SearchGroupBox.Controls.Add(this.txtSearch);
            this.SearchGroupBox.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SearchGroupBox.Location = new System.Drawing.Point(26, 386);
            this.SearchGroupBox.Name = "SearchGroupBox";
            this.SearchGroupBox.Size = new System.Drawing.Size(1068, 303);
            this.SearchGroupBox.TabIndex = 130;
            this.SearchGroupBox.TabStop = false;
            this.SearchGroupBox.Text = "Search";
            // 
            // CountMetroPanel
            // 
            this.CountMetroPanel.Controls.Add(this.CountLabel);
            this.CountMetroPanel.Controls.Add(this.label9);
            this.CountMetroPanel.HorizontalScrollbarBarColor = true;
            this.CountMetroPanel.HorizontalScrollbarHighlightOnWheel = false;
            this.CountMetroPanel.HorizontalScrollbarSize = 10;
            this.CountMetroPanel.Location = new System.Drawing.Point(536, 11);
            this.CountMetroPanel.Name = "CountMetroPanel";
            this.CountMetroPanel.Size = new System.Drawing.Size(221, 31);
            this.CountMetroPanel.TabIndex = 23;
            this.CountMetroPanel.VerticalScrollbarBarColor = true;
            this.CountMetroPanel.VerticalScrollbarHighlightOnWheel = false;
            this.CountMetroPanel.VerticalScrollbarSize = 10;
            // 
            // CountLabel
            // 
            this.CountLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CountLabel.ForeColor = System.Drawing.Color.Green;
            this.CountLabel.Location = new System.Drawing.Point(131, 5);
            this.CountLabel.Name = "CountLabel";
            this.CountLabel.Size = new System.Drawing.Size(70, 18);
            this.CountLabel.TabIndex = 3;
            this.CountLabel.Text = "0";
            this.CountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.label9.Location = new System.Drawing.Point(13, 5);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(112, 18);
            this.label9.TabIndex = 2;
            this.label9.Text = "Product (s)  : ";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.OrangeRed;
            this.label4.Location = new System.Drawing.Point(120, 182);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(18, 21);
            this.label4.TabIndex = 134;
            this.label4.Text = "*";
            // 
            // UnitsPerQuantityMetroTextBox
            // 
            this.UnitsPerQuantityMetroTextBox.CausesValidation = false;
            // 
            // 
            // 
            this.UnitsPerQuantityMetroTextBox.CustomButton.Image = null;
            this.UnitsPerQuantityMetroTextBox.CustomButton.Location = new System.Drawing.Point(64, 1);
            this.UnitsPerQuantityMetroTextBox.CustomButton.Name = "";
            this.UnitsPerQuantityMetroTextBox.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.UnitsPerQuantityMetroTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.UnitsPerQuantityMetroTextBox.CustomButton.TabIndex = 1;
            this.UnitsPerQuantityMetroTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.UnitsPerQuantityMetroTextBox.CustomButton.UseSelectable = true;
            this.UnitsPerQuantityMetroTextBox.CustomButton.Visible = false;
            this.UnitsPerQuantityMetroTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dataBindingSource, "UnitsPerQuantity", true));
            this.UnitsPerQuantityMetroTextBox.Lines = new string[0];
            this.UnitsPerQuantityMetroTextBox.Location = new System.Drawing.Point(541, 120);
            this.UnitsPerQuantityMetroTextBox.MaxLength = 200;
            this.UnitsPerQuantityMetroTextBox.Name = "UnitsPerQuantityMetroTextBox";
            this.UnitsPerQuantityMetroTextBox.PasswordChar = '\0';
            this.UnitsPerQuantityMetroTextBox.PromptText = "UnitSize";
            this.UnitsPerQuantityMetroTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.UnitsPerQuantityMetroTextBox.SelectedText = "";
            this.UnitsPerQuantityMetroTextBox.SelectionLength = 0;
            this.UnitsPerQuantityMetroTextBox.SelectionStart = 0;
            this.UnitsPerQuantityMetroTextBox.ShortcutsEnabled = true;
            this.UnitsPerQuantityMetroTextBox.Size = new System.Drawing.Size(86, 23);
            this.UnitsPerQuantityMetroTextBox.TabIndex = 11;
            this.UnitsPerQuantityMetroTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.UnitsPerQuantityMetroTextBox.UseSelectable = true;
            this.UnitsPerQuantityMetroTextBox.WaterMark = "UnitSize";
            this.UnitsPerQuantityMetroTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.UnitsPerQuantityMetroTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.UnitsPerQuantityMetroTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.UnitsPerQuantityMetroTextBox_KeyPress);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.OrangeRed;
            this.label1.Location = new System.Drawing.Point(120, 66);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(18, 21);
            this.label1.TabIndex = 135;
            this.label1.Text = "*";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.OrangeRed;
            this.label2.Location = new System.Drawing.Point(120, 93);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(18, 21);
            this.label2.TabIndex = 136;
            this.label2.Text = "*";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.OrangeRed;
            this.label3.Location = new System.Drawing.Point(526, 121);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(18, 21);
            this.label3.TabIndex = 137;
            this.label3.Text = "*";
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.OrangeRed;
            this.label7.Location = new System.Drawing.Point(116, 237);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(16, 21);
            this.label7.TabIndex = 140;
            this.label7.Text = "*";
            // 
            // PackMetroLabel
            // 
            this.PackMetroLabel.Location = new System.Drawing.Point(606, 67);
            this.PackMetroLabel.Name = "PackMetroLabel";
            this.PackMetroLabel.Size = new System.Drawing.Size(40, 19);
            this.PackMetroLabel.TabIndex = 141;
            this.PackMetroLabel.Text = "Pack";
            this.PackMetroLabel.Visible = false;
            // 
            // MealTypeGroupBox
            // 
            this.MealTypeGroupBox.Controls.Add(this.regularMetroRadioButton);
            this.MealTypeGroupBox.Controls.Add(this.DinnerMetroRadioButton);
            this.MealTypeGroupBox.Controls.Add(this.BreakFastMetroRadioButton);
            this.MealTypeGroupBox.Controls.Add(this.LunchMetroRadioButton);
            this.MealTypeGroupBox.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MealTypeGroupBox.Location = new System.Drawing.Point(124, 269);
            this.MealTypeGroupBox.Name = "MealTypeGroupBox";
            this.MealTypeGroupBox.Size = new System.Drawing.Size(289, 47);
            this.MealTypeGroupBox.TabIndex = 11;
            this.MealTypeGroupBox.TabStop = false;
            this.MealTypeGroupBox.Text = "MealType";
            this.MealTypeGroupBox.Visible = false;
            // 
            // regularMetroRadioButton
            // 
            this.regularMetroRadioButton.AutoSize = true;
            this.regularMetroRadioButton.CausesValidation = false;
            this.regularMetroRadioButton.Location = new System.Drawing.Point(220, 20);
            this.regularMetroRadioButton.Name = "regularMetroRadioButton";
            this.regularMetroRadioButton.Size = new System.Drawing.Size(63, 15);
            this.regularMetroRadioButton.TabIndex = 143;
            this.regularMetroRadioButton.Text = "Regular";
            this.regularMetroRadioButton.UseSelectable = true;
            // 
            // DinnerMetroRadioButton
            // 
            this.DinnerMetroRadioButton.AutoSize = true;
            this.DinnerMetroRadioButton.CausesValidation = false;
            this.DinnerMetroRadioButton.Location = new System.Drawing.Point(152, 20);
            this.DinnerMetroRadioButton.Name = "DinnerMetroRadioButton";
            this.DinnerMetroRadioButton.Size = new System.Drawing.Size(58, 15);
            this.DinnerMetroRadioButton.TabIndex = 9;
            this.DinnerMetroRadioButton.Text = "Dinner";
            this.DinnerMetroRadioButton.UseSelectable = true;
            // 
            // BreakFastMetroRadioButton
            // 
            this.BreakFastMetroRadioButton.AutoSize = true;
            this.BreakFastMetroRadioButton.CausesValidation = false;
            this.BreakFastMetroRadioButton.Checked = true;
            this.BreakFastMetroRadioButton.Location = new System.Drawing.Point(8, 20);
            this.BreakFastMetroRadioButton.Name = "BreakFastMetroRadioButton";
            this.BreakFastMetroRadioButton.Size = new System.Drawing.Size(76, 15);
            this.BreakFastMetroRadioButton.TabIndex = 7;
            this.BreakFastMetroRadioButton.TabStop = true;
            this.BreakFastMetroRadioButton.Text = "Break Fast";
            this.BreakFastMetroRadioButton.UseSelectable = true;
            // 
            // LunchMetroRadioButton
            // 
            this.LunchMetroRadioButton.AutoSize = true;
            this.LunchMetroRadioButton.CausesValidation = false;
            this.LunchMetroRadioButton.Location = new System.Drawing.Point(90, 20);
            this.LunchMetroRadioButton.Name = "LunchMetroRadioButton";
            this.LunchMetroRadioButton.Size = new System.Drawing.Size(56, 15);
            this.LunchMetroRadioButton.TabIndex = 8;
            this.LunchMetroRadioButton.Text = "Lunch";
            this.LunchMetroRadioButton.UseSelectable = true;
            // 
            // PrintTextLengthMetroLabel
            // 
            this.PrintTextLengthMetroLabel.Location = new System.Drawing.Point(409, 95);
            this.PrintTextLengthMetroLabel.Name = "PrintTextLengthMetroLabel";
            this.PrintTextLengthMetroLabel.Size = new System.Drawing.Size(24, 16);
            this.PrintTextLengthMetroLabel.TabIndex = 142;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ClearPackItemmetroButton);
            this.groupBox1.Controls.Add(this.SelectPackedProductsMetroButton);
            this.groupBox1.Controls.Add(this.metroTextBox1);
            this.groupBox1.Controls.Add(this.metroTextBox2);
            this.groupBox1.Controls.Add(this.metroLabel9);
            this.groupBox1.Controls.Add(this.metroLabel10);
            this.groupBox1.Controls.Add(this.metroLabel12);
            this.groupBox1.Controls.Add(this.metroTextBox3);
            this.groupBox1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(756, 63);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(354, 241);
            this.groupBox1.TabIndex = 141;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Packed Product";
            // 
            // ClearPackItemmetroButton
            // 
            this.ClearPackItemmetroButton.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.ClearPackItemmetroButton.Location = new System.Drawing.Point(275, 12);
            this.ClearPackItemmetroButton.Name = "ClearPackItemmetroButton";
            this.ClearPackItemmetroButton.Size = new System.Drawing.Size(63, 33);
            this.ClearPackItemmetroButton.TabIndex = 149;
            this.ClearPackItemmetroButton.Text = "Clear";
            this.ClearPackItemmetroButton.UseSelectable = true;
            this.ClearPackItemmetroButton.Click += new System.EventHandler(this.ClearPackItemmetroButton_Click);
            // 
            // SelectPackedProductsMetroButton
            // 
            this.SelectPackedProductsMetroButton.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.SelectPackedProductsMetroButton.Location = new System.Drawing.Point(127, 12);
            this.SelectPackedProductsMetroButton.Name = "SelectPackedProductsMetroButton";
            this.SelectPackedProductsMetroButton.Size = new System.Drawing.Size(142, 33);
            this.SelectPackedProductsMetroButton.TabIndex = 143;
            this.SelectPackedProductsMetroButton.Text = "Se&lect";
            this.SelectPackedProductsMetroButton.UseSelectable = true;
            this.SelectPackedProductsMetroButton.Click += new System.EventHandler(this.SelectPackedProductsMetroButton_Click);
            // 
            // metroTextBox1
            // 
            this.metroTextBox1.CausesValidation = false;
            this.metroTextBox1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // 
            // 
            this.metroTextBox1.CustomButton.Image = null;
            this.metroTextBox1.CustomButton.Location = new System.Drawing.Point(201, 1);
            this.metroTextBox1.CustomButton.Name = "";
            this.metroTextBox1.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.metroTextBox1.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTextBox1.CustomButton.TabIndex = 1;
            this.metroTextBox1.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox1.CustomButton.UseSelectable = true;
            this.metroTextBox1.CustomButton.Visible = false;
            this.metroTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dataTransactionBindingSource, "LongName", true));
            this.metroTextBox1.Lines = new string[0];
            this.metroTextBox1.Location = new System.Drawing.Point(125, 111);
            this.metroTextBox1.MaxLength = 200;
            this.metroTextBox1.Name = "metroTextBox1";
            this.metroTextBox1.PasswordChar = '\0';
            this.metroTextBox1.PromptText = "Long Name";
            this.metroTextBox1.ReadOnly = true;
            this.metroTextBox1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox1.SelectedText = "";
            this.metroTextBox1.SelectionLength = 0;
            this.metroTextBox1.SelectionStart = 0;
            this.metroTextBox1.ShortcutsEnabled = true;
            this.metroTextBox1.Size = new System.Drawing.Size(223, 23);
            this.metroTextBox1.TabIndex = 145;
            this.metroTextBox1.UseSelectable = true;
            this.metroTextBox1.WaterMark = "Long Name";
            this.metroTextBox1.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroTextBox1.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // dataTransactionBindingSource
            // 
            this.dataTransactionBindingSource.DataSource = typeof(JaltaTec.Product);
            // 
            // metroTextBox2
            // 
            this.metroTextBox2.BackColor = System.Drawing.Color.Silver;
            this.metroTextBox2.CausesValidation = false;
            this.metroTextBox2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // 
            // 
            this.metroTextBox2.CustomButton.Image = null;
            this.metroTextBox2.CustomButton.Location = new System.Drawing.Point(201, 1);
            this.metroTextBox2.CustomButton.Name = "";
            this.metroTextBox2.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.metroTextBox2.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTextBox2.CustomButton.TabIndex = 1;
            this.metroTextBox2.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox2.CustomButton.UseSelectable = true;
            this.metroTextBox2.CustomButton.Visible = false;
            this.metroTextBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dataTransactionBindingSource, "Code", true));
            this.metroTextBox2.Lines = new string[0];
            this.metroTextBox2.Location = new System.Drawing.Point(125, 53);
            this.metroTextBox2.MaxLength = 200;
            this.metroTextBox2.Name = "metroTextBox2";
            this.metroTextBox2.PasswordChar = '\0';
            this.metroTextBox2.PromptText = "Product Code";
            this.metroTextBox2.ReadOnly = true;
            this.metroTextBox2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox2.SelectedText = "";
            this.metroTextBox2.SelectionLength = 0;
            this.metroTextBox2.SelectionStart = 0;
            this.metroTextBox2.ShortcutsEnabled = true;
            this.metroTextBox2.Size = new System.Drawing.Size(223, 23);
            this.metroTextBox2.TabIndex = 143;
            this.metroTextBox2.UseSelectable = true;
            this.metroTextBox2.WaterMark = "Product Code";
            this.metroTextBox2.WaterMarkColor = System.Drawing.Color.Empty;
            this.metroTextBox2.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // metroLabel9
            // 
            this.metroLabel9.AutoSize = true;
            this.metroLabel9.Location = new System.Drawing.Point(16, 111);
            this.metroLabel9.Name = "metroLabel9";
            this.metroLabel9.Size = new System.Drawing.Size(78, 19);
            this.metroLabel9.TabIndex = 148;
            this.metroLabel9.Text = "Long Name";
            // 
            // metroLabel10
            // 
            this.metroLabel10.AutoSize = true;
            this.metroLabel10.Location = new System.Drawing.Point(16, 53);
            this.metroLabel10.Name = "metroLabel10";
            this.metroLabel10.Size = new System.Drawing.Size(41, 19);
            this.metroLabel10.TabIndex = 147;
            this.metroLabel10.Text = "Code";
            // 
            // metroLabel12
            // 
            this.metroLabel12.AutoSize = true;
            this.metroLabel12.Location = new System.Drawing.Point(16, 82);
            this.metroLabel12.Name = "metroLabel12";
            this.metroLabel12.Size = new System.Drawing.Size(76, 19);
            this.metroLabel12.TabIndex = 146;
            this.metroLabel12.Text = "Print Name";
            // 
            // metroTextBox3
            // 
            this.metroTextBox3.CausesValidation = false;
            this.metroTextBox3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // 
            // 
            this.metroTextBox3.CustomButton.Image = null;
            this.metroTextBox3.CustomButton.Location = new System.Drawing.Point(201, 1);
            this.metroTextBox3.CustomButton.Name = "";
            this.metroTextBox3.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.metroTextBox3.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.metroTextBox3.CustomButton.TabIndex = 1;
            this.metroTextBox3.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.metroTextBox3.CustomButton.UseSelectable = true;
            this.metroTextBox3.CustomButton.Visible = false;
            this.metroTextBox3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dataTransactionBindingSource, "Name", true));
            this.metroTextBox3.Lines = new string[0];
            this.metroTextBox3.Location = new System.Drawing.Point(125, 82);
            this.metroTextBox3.MaxLength = 20;
            this.metroTextBox3.Name = "metroTextBox3";
            this.metroTextBox3.PasswordChar = '\0';
            this.metroTextBox3.PromptText = "Product Name";
            this.metroTextBox3.ReadOnly = true;
            this.metroTextBox3.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroTextBox3.SelectedText = "";
            this.metroTextBox3.SelectionLength = 0;
            this.metroTextBox3.SelectionStart = 0;
            this.metroTextBox3.ShortcutsEnabled = true;
            this.metroTextBox3.Size = new System.Drawing.Size(223, 23);
            this.metroTextBox3.TabIndex = 144;
            this.metroTextBox3.UseSelectable = true;
            this.metroTextBox3.WaterMark = "Product Name";
            this.metroTextBox3.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.metroTextBox3.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // SelectProductsGroupBox
            // 
            this.SelectProductsGroupBox.Controls.Add(this.CloseMetroButton);
            this.SelectProductsGroupBox.Controls.Add(this.ProductSeachMetroButton);
            this.SelectProductsGroupBox.Controls.Add(this.txtProductSearchMetroTextBox);
            this.SelectProductsGroupBox.Controls.Add(this.ListProductMetroGrid);
            this.SelectProductsGroupBox.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SelectProductsGroupBox.Location = new System.Drawing.Point(756, 167);
            this.SelectProductsGroupBox.Name = "SelectProductsGroupBox";
            this.SelectProductsGroupBox.Size = new System.Drawing.Size(788, 246);
            this.SelectProductsGroupBox.TabIndex = 149;
            this.SelectProductsGroupBox.TabStop = false;
            this.SelectProductsGroupBox.Text = "Select Product";
            this.SelectProductsGroupBox.Visible = false;
            // 
            // CloseMetroButton
            // 
            this.CloseMetroButton.CausesValidation = false;
            this.CloseMetroButton.Location = new System.Drawing.Point(596, 10);
            this.CloseMetroButton.Name = "CloseMetroButton";
            this.CloseMetroButton.Size = new System.Drawing.Size(84, 32);
            this.CloseMetroButton.TabIndex = 28;
            this.CloseMetroButton.Text = "Close";
            this.CloseMetroButton.UseSelectable = true;
            this.CloseMetroButton.Click += new System.EventHandler(this.CloseMetroButton_Click);
            // 
            // ProductSeachMetroButton
            // 
            this.ProductSeachMetroButton.CausesValidation = false;
            this.ProductSeachMetroButton.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.ProductSeachMetroButton.Location = new System.Drawing.Point(165, 19);
            this.ProductSeachMetroButton.Name = "ProductSeachMetroButton";
            this.ProductSeachMetroButton.Size = new System.Drawing.Size(109, 23);
            this.ProductSeachMetroButton.TabIndex = 27;
            this.ProductSeachMetroButton.Text = "Search";
            this.ProductSeachMetroButton.UseSelectable = true;
            this.ProductSeachMetroButton.Click += new System.EventHandler(this.ProductSeachMetroButton_Click);
            // 
            // txtProductSearchMetroTextBox
            // 
            this.txtProductSearchMetroTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // 
            // 
            this.txtProductSearchMetroTextBox.CustomButton.Image = null;
            this.txtProductSearchMetroTextBox.CustomButton.Location = new System.Drawing.Point(130, 1);
            this.txtProductSearchMetroTextBox.CustomButton.Name = "";
            this.txtProductSearchMetroTextBox.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtProductSearchMetroTextBox.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtProductSearchMetroTextBox.CustomButton.TabIndex = 1;
            this.txtProductSearchMetroTextBox.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtProductSearchMetroTextBox.CustomButton.UseSelectable = true;
            this.txtProductSearchMetroTextBox.CustomButton.Visible = false;
            this.txtProductSearchMetroTextBox.Lines = new string[0];
            this.txtProductSearchMetroTextBox.Location = new System.Drawing.Point(16, 19);
            this.txtProductSearchMetroTextBox.MaxLength = 32767;
            this.txtProductSearchMetroTextBox.Name = "txtProductSearchMetroTextBox";
            this.txtProductSearchMetroTextBox.PasswordChar = '\0';
            this.txtProductSearchMetroTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtProductSearchMetroTextBox.SelectedText = "";
            this.txtProductSearchMetroTextBox.SelectionLength = 0;
            this.txtProductSearchMetroTextBox.SelectionStart = 0;
            this.txtProductSearchMetroTextBox.ShortcutsEnabled = true;
            this.txtProductSearchMetroTextBox.Size = new System.Drawing.Size(152, 23);
            this.txtProductSearchMetroTextBox.TabIndex = 26;
            this.txtProductSearchMetroTextBox.UseSelectable = true;
            this.txtProductSearchMetroTextBox.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtProductSearchMetroTextBox.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // ListProductMetroGrid
            // 
            this.ListProductMetroGrid.AllowUserToResizeRows = false;
            this.ListProductMetroGrid.BackgroundColor = System.Drawing.Color.White;
            this.ListProductMetroGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ListProductMetroGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.ListProductMetroGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ListProductMetroGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.ListProductMetroGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ListProductMetroGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Add});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ListProductMetroGrid.DefaultCellStyle = dataGridViewCellStyle5;
            this.ListProductMetroGrid.EnableHeadersVisualStyles = false;
            this.ListProductMetroGrid.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ListProductMetroGrid.GridColor = System.Drawing.Color.White;
            this.ListProductMetroGrid.Location = new System.Drawing.Point(16, 48);
            this.ListProductMetroGrid.Name = "ListProductMetroGrid";
            this.ListProductMetroGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ListProductMetroGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.ListProductMetroGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.ListProductMetroGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ListProductMetroGrid.Size = new System.Drawing.Size(761, 171);
            this.ListProductMetroGrid.TabIndex = 25;
            this.ListProductMetroGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ListProductMetroGrid_CellClick);
            // 
            // Add
            // 
            this.Add.HeaderText = "Select";
            this.Add.Name = "Add";
            this.Add.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Add.Text = "Select";
            this.Add.UseColumnTextForButtonValue = true;
            this.Add.Width = 75;
            // 
            // ProductForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BorderStyle = MetroFramework.Forms.MetroFormBorderStyle.FixedSingle;
            this.ClientSize = new System.Drawing.Size(1244, 574);
            this.Controls.Add(this.RePackingAllowedGroupBox);
            this.Controls.Add(this.SelectProductsGroupBox);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.PrintTextLengthMetroLabel);
            this.Controls.Add(this.MealTypeGroupBox);
            this.Controls.Add(this.PackMetroLabel);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.UnitsPerQuantityMetroTextBox);
            this.Controls.Add(this.SearchGroupBox);
            this.Controls.Add(this.UnitMetroLabel);
            this.Controls.Add(this.CurrentStockInLooseMetroTextBox);
            this.Controls.Add(this.metroLabel4);
            this.Controls.Add(this.CurrentUnitStockMetroTextBox);
            this.Controls.Add(this.comUnit);
            this.Controls.Add(this.comCategory);
            this.Controls.Add(this.metroLabel13);
            this.Controls.Add(this.metroLabel25);
            this.Controls.Add(this.metroLabel22);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.ReceiptsMetroButton);
            this.Controls.Add(this.metroLabel8);
            this.Controls.Add(this.PropertesGroupBox);
            this.Controls.Add(this.metroTextBox12);
            this.Controls.Add(this.metroLabel17);
            this.Controls.Add(this.metroPanel2);
            this.Controls.Add(this.metroTextBox4);
            this.Controls.Add(this.metroLabel5);
            this.Controls.Add(this.CurrentStockMetroTextBox);
            this.Controls.Add(this.PriceGroupBox);
            this.Controls.Add(this.LongNameMetroTextBox);
            this.Controls.Add(this.metroLabel3);
            this.Controls.Add(this.CodeMetroTextBox);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.nameTextBox);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Name = "ProductForm";
            this.Style = MetroFramework.MetroColorStyle.Green;
            this.Tag = "ProductForm";
            this.Text = "Product";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProductForm_FormClosing);
            this.Load += new System.EventHandler(this.ProductForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ListmetroGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataBindingSource)).EndInit();
            this.PriceGroupBox.ResumeLayout(false);
            this.PriceGroupBox.PerformLayout();
            this.metroPanel2.ResumeLayout(false);
            this.metroPanel2.PerformLayout();
            this.PropertesGroupBox.ResumeLayout(false);
            this.PropertesGroupBox.PerformLayout();
            this.RePackingAllowedGroupBox.ResumeLayout(false);
            this.RePackingAllowedGroupBox.PerformLayout();
            this.SearchGroupBox.ResumeLayout(false);
            this.CountMetroPanel.ResumeLayout(false);
            this.MealTypeGroupBox.ResumeLayout(false);
            this.MealTypeGroupBox.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataTransactionBindingSource)).EndInit();
            this.SelectProductsGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ListProductMetroGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region Class Fields
        MetroFramework.Controls.MetroButton btnSearch;
        MetroFramework.Controls.MetroTextBox txtSearch;
        MetroFramework.Controls.MetroGrid ListmetroGrid;
        /// <summary>
        /// The form's mode: 0 before the first SetButtons call, then 1 for new, 2 for edit and 3
        /// for view after save or cancel.
        /// </summary>
        int editmode = 0;
        public long producid = 0;
        MetroFramework.Controls.MetroTextBox nameTextBox;
        /// <summary>
        /// Holds the product being edited; SaveEntity and ValidData read it through Current.
        /// </summary>
        System.Windows.Forms.BindingSource dataBindingSource;
        MetroFramework.Controls.MetroButton btnNew;
        MetroFramework.Controls.MetroButton btnSave;
        MetroFramework.Controls.MetroLabel metroLabel1;
        MetroFramework.Controls.MetroTextBox CodeMetroTextBox;
        private System.ComponentModel.IContainer components;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroTextBox LongNameMetroTextBox;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private System.Windows.Forms.GroupBox PriceGroupBox;
        private MetroFramework.Controls.MetroTextBox SellingPriceMetroTextBox;
        private MetroFramework.Controls.MetroLabel metroLabel7;
        private MetroFramework.Controls.MetroTextBox CostPricemetroTextBox;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private MetroFramework.Controls.MetroTextBox CurrentStockMetroTextBox;
        private MetroFramework.Controls.MetroLabel metroLabel11;
        private MetroFramework.Controls.MetroTextBox metroTextBox4;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroComboBox comCategory;
        private MetroFramework.Controls.MetroLabel metroLabel13;
        private MetroFramework.Controls.MetroRadioButton EachMetroRadioButton;
        private MetroFramework.Controls.MetroPanel metroPanel2;
        private MetroFramework.Controls.MetroRadioButton RePackedMetroRadioButton;
        private MetroFramework.Controls.MetroRadioButton RestaurantMetroRadioButton;
        private MetroFramework.Controls.MetroTextBox metroTextBox12;
        private MetroFramework.Controls.MetroLabel metroLabel17;
        private System.Windows.Forms.GroupBox PropertesGroupBox;
        private MetroFramework.Controls.MetroComboBox comBrand;
        private MetroFramework.Controls.MetroLabel metroLabel20;
        private MetroFramework.Controls.MetroLabel metroLabel8;

        /// <summary>
        /// Shown only for the Each product type; it holds the AllowRePack checkbox.
        /// </summary>
        private System.Windows.Forms.GroupBox RePackingAllowedGroupBox;
        private MetroFramework.Controls.MetroCheckBox AllowRepackMetroCheckBox;
        private MetroFramework.Controls.MetroButton btnCancel;
        private MetroFramework.Controls.MetroButton btnEdit;
        private MetroFramework.Controls.MetroButton ReceiptsMetroButton;

        private MetroFramework.Controls.MetroLabel metroLabel22;
        private MetroFramework.Controls.MetroTextBox MRPmetroTextBox;
        private MetroFramework.Controls.MetroLabel metroLabel24;
        private MetroFramework.Controls.MetroCheckBox RewardPointsMetroCheckBox;
        private MetroFramework.Controls.MetroLabel metroLabel25;
        private MetroFramework.Controls.MetroComboBox comUnit;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroTextBox CurrentUnitStockMetroTextBox;
        /// <summary>
        /// Shows the loose stock (CurrentUnitStockInLoose) only for repackable EACH products, next
        /// to UnitMetroLabel and PackMetroLabel.
        /// </summary>
        private MetroFramework.Controls.MetroTextBox CurrentStockInLooseMetroTextBox;
        private MetroFramework.Controls.MetroLabel UnitMetroLabel;
        /// <summary>
        /// Holds the search box, list grid and count. It is visible only while the form is
        /// read-only.
        /// </summary>
        private System.Windows.Forms.GroupBox SearchGroupBox;
        private System.Windows.Forms.Label label4;
        private MetroFramework.Controls.MetroTextBox UnitsPerQuantityMetroTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label7;
        private MetroFramework.Controls.MetroCheckBox ShowInFavouriteMetroCheckBox;
        private MetroFramework.Controls.MetroLabel PackMetroLabel;
        /// <summary>
        /// Holds the breakfast, lunch, dinner and regular radios, read by SaveEntity only for
        /// restaurant products.
        /// </summary>
        private System.Windows.Forms.GroupBox MealTypeGroupBox;
        private MetroFramework.Controls.MetroRadioButton regularMetroRadioButton;
        private MetroFramework.Controls.MetroRadioButton DinnerMetroRadioButton;
        private MetroFramework.Controls.MetroRadioButton BreakFastMetroRadioButton;
        private MetroFramework.Controls.MetroRadioButton LunchMetroRadioButton;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private MetroFramework.Controls.MetroLabel PrintTextLengthMetroLabel;
        private MetroFramework.Controls.MetroCheckBox AutoSellingPriceMetroCheckBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private MetroFramework.Controls.MetroTextBox metroTextBox1;
        private MetroFramework.Controls.MetroTextBox metroTextBox2;
        private MetroFramework.Controls.MetroLabel metroLabel9;
        private MetroFramework.Controls.MetroLabel metroLabel10;
        private MetroFramework.Controls.MetroLabel metroLabel12;
        private MetroFramework.Controls.MetroTextBox metroTextBox3;
        private MetroFramework.Controls.MetroButton SelectPackedProductsMetroButton;
        /// <summary>
        /// The pop-up panel for choosing the pack-of product. Select shows it and Close hides it.
        /// </summary>
        private System.Windows.Forms.GroupBox SelectProductsGroupBox;
        private MetroFramework.Controls.MetroButton CloseMetroButton;
        private MetroFramework.Controls.MetroButton ProductSeachMetroButton;
        private MetroFramework.Controls.MetroTextBox txtProductSearchMetroTextBox;
        private MetroFramework.Controls.MetroGrid ListProductMetroGrid;
        /// <summary>
        /// The button column at index 0 of the pick grid. ListProductMetroGrid_CellClick reacts
        /// only to clicks in this column.
        /// </summary>
        private System.Windows.Forms.DataGridViewButtonColumn Add;
        /// <summary>
        /// Holds at most the one product that the edited product is a pack of. An empty source
        /// means PackOfProductId 0.
        /// </summary>
        private System.Windows.Forms.BindingSource dataTransactionBindingSource;
        private MetroFramework.Controls.MetroButton ClearPackItemmetroButton;
        private MetroFramework.Controls.MetroCheckBox SellOnMRPMetroCheckBox;
        private MetroFramework.Controls.MetroPanel CountMetroPanel;
        private System.Windows.Forms.Label CountLabel;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// A context created with the form and disposed in Dispose. The data methods above open
        /// their own same-named local contexts, which hide this field inside their using blocks.
        /// </summary>
        private DataBaseEntities dbEFDataBase = new DataBaseEntities();

        #endregion
    }
}
