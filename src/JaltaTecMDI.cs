/*
 * Builds the main MDI window's ribbon from the menu rows returned for the current employee, and
 * opens child screens from that ribbon. On load, CreateMenu fetches the rows once into lstMenus,
 * which CreateMenuItem, CreateMenuItems and GetMenuName then query. Rows with no parent become
 * tabs, ordered by SortOrder, and their child rows become panels on those tabs. Each added panel
 * reports clicks to ribbonPanel_Click, which matches the panel's upper-cased title to a form and
 * opens a new instance of it inside this window. The load handler also paints the MDI client area
 * white and writes the user name into the status bar, and closing this window ends the
 * application.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Management;
namespace JaltaTec
{
    public partial class JaltaTecMDI : Form
    {
        /// <summary>
        /// Holds the menu rows for the current employee as a flat list, filled by CreateMenu. Every
        /// other menu helper queries it, so CreateMenu must run before them. A row links to its
        /// parent through ParentID, which is null for a top-level row, and SortOrder sets its order
        /// among its siblings.
        /// </summary>
        private IList<GetMenus_Result> lstMenus;
        public string strLogonUser = String.Empty;
        public string strLogonPassword = String.Empty;

        /// <summary>
        /// Only builds the designer controls; the ribbon tabs are added later, in JaltaTecMDI_Load.
        /// </summary>
        public JaltaTecMDI()
        {
            InitializeComponent();
        }

        private void menuJaltaTec_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }
        /// <summary>
        /// Fetches the rows and turns each top-level row into a tab in ascending SortOrder. For
        /// example, rows {MenuId 1, ParentID null, SortOrder 2, "Reports"} and {MenuId 2, ParentID
        /// null, SortOrder 1, "Masters"} give the tabs Masters, then Reports. Existing tabs are
        /// never cleared, so a second call would add a second set of tabs.
        /// </summary>
        private void CreateMenu()
        {
            // ToList copies the result into a list, so the many later Where queries all run over
            // the same in-memory set.
            lstMenus = HelperDBAccess.GetMenu(Globals.EmployeeId).ToList();
            // Only parentless rows pass this filter. Each row's MenuId is passed on, and the row
            // is found again by that id.
            foreach (var objMenu in lstMenus.Where(e => e.ParentID == null).OrderBy(e => e.SortOrder))
            {
                CreateMenuItem(objMenu.MenuId);
            }           
        }
        /// <summary>
        /// Adds one tab named by the row's Title. Then each row whose ParentID equals this id, in
        /// SortOrder, is passed to CreateMenuItems to become a panel on that tab. Example: the tab
        /// row 2 "Masters" with children 5 "Country" (sort 1) and 6 "State" (sort 2) gets the
        /// panels Country, then State.
        /// </summary>
        private void CreateMenuItem(int intMenuID)
        {           
            RibbonTab Tab = new RibbonTab(GetMenuName(intMenuID));
            // The tab is added to the ribbon before its panels are built, so the panels appear on
            // a tab that is already shown.
            mainMenuRibbon.Tabs.Add(Tab);

            foreach (var objMenu in lstMenus.Where(e => e.ParentID == intMenuID).OrderBy(e => e.SortOrder))
            {
                 CreateMenuItems(Tab, objMenu.Title.ToString(), objMenu.MenuId);
            }

        }
        /// <summary>
        /// Decides whether a child row becomes a panel by checking whether any row names it as
        /// parent. Only the else branch adds the panel to the tab and hooks up its Click. The title
        /// passed in is returned unchanged.
        /// </summary>
        private string CreateMenuItems(RibbonTab ribbontab,string strMenu,int menuid)
        {
            // True when at least one row has this menu id as its ParentID.
            if (lstMenus.Where(e => e.ParentID == menuid).Count() > 0)
            { 
                RibbonPanel objRibbonPanel= new RibbonPanel(GetMenuName(menuid));
            }
            else
            {
                RibbonPanel objRibbonPanel = new RibbonPanel(GetMenuName(menuid));
                objRibbonPanel.ButtonMoreVisible = false;
                // All added panels share a single handler, which switches on the panel's Text.
                // That makes the title given to the RibbonPanel constructor above the key that
                // selects which screen opens.
                objRibbonPanel.Click += new EventHandler(ribbonPanel_Click);
                ribbontab.Panels.Add(objRibbonPanel);
            }
            return strMenu;
          
        }
        /// <summary>
        /// Returns the Title of the first row, in list order, whose MenuId matches. With duplicate
        /// ids, the earlier row wins.
        /// </summary>
        private string GetMenuName(int intMenuID) 
        {

            return lstMenus.Where(e => e.MenuId == intMenuID).FirstOrDefault().Title.ToString();                        

        }

        /// <summary>
        /// Builds the ribbon first, then styles the MDI client area, then fills in the user label.
        /// The menu rows are keyed by Globals.EmployeeId and the label by Globals.UserName, so both
        /// must be set before this form loads.
        /// </summary>
        private void JaltaTecMDI_Load(object sender, EventArgs e)
        {
            CreateMenu();            
            // Setting IsMdiContainer in the designer makes Windows Forms add an MdiClient among
            // Controls. The ribbon, status strip and menu strip fail the cast, and the caught
            // InvalidCastException skips them, so only the client area is turned white.
            foreach (Control c in this.Controls)
            {
                try
                {
                    MdiClient client = (MdiClient)c;
                    client.BackColor = Color.White;
                }
                catch (InvalidCastException)
                {
                }
            }
            // Finds the label by the Name set in the designer and replaces its placeholder text.
            // For example, the user name "admin" gives "Logged in as : admin".
            MainStatusStrip.Items["LoggedInMessageToolStripStatusLabel"].Text = String.Format("Logged in as : {0}", Globals.UserName);
        }

        /// <summary>
        /// Upper-cases the clicked panel's title so that letter case in the stored titles does not
        /// matter, then compares it against fixed labels. Each match creates a new form, makes this
        /// window its MDI parent and shows it, so clicking a panel twice opens two copies. A title
        /// with no matching label does nothing.
        /// </summary>
        private void ribbonPanel_Click(object sender, EventArgs e)
        {
            // The cast holds because CreateMenuItems attaches this handler only to RibbonPanels.
            RibbonPanel item = (RibbonPanel)sender;
            switch (item.Text.ToUpper())
            {
                case "EXIT":
                    // This goes through JaltaTecMDI_FormClosing with reason UserClosing, so the
                    // whole application exits.
                    this.Close();                         
                break;
                case "PRODUCT":
                                                  
                    ProductForm s = new ProductForm();
                    // Setting MdiParent before Show makes the form open inside this window's
                    // client area instead of as a separate top-level window.
                    s.MdiParent = this;
                    s.Show();
                   
                break;
                case "COUNTRY":
                    CountryForm frmCountryForm = new CountryForm();
                    frmCountryForm.MdiParent = this;
                    frmCountryForm.Show();
                    
                break; 
                case "STATE":
                                                 
                    StateForm frmStateForm = new StateForm();
                    frmStateForm.MdiParent = this;
                    frmStateForm.Show();
                    
                break; 
                case "CITY":
                                                   
                    CityForm frmCityForm = new CityForm();
                    frmCityForm.MdiParent = this;
                    frmCityForm.Show();
                    
                break;

                // A title must match a label exactly once upper-cased, including its spaces and
                // punctuation. For example, "Purchase Order" matches here, but "PurchaseOrder"
                // matches nothing.
                case "PURCHASE ORDER":
                                                 
                    PurchaseForm frmpurchaseForm = new PurchaseForm();
                    frmpurchaseForm.MdiParent = this;
                    frmpurchaseForm.Show();
                    
                break;                
                case "UNIT OF MEASURE":
                                       
                    UnitOfMeasureForm frmUnitOfMeasureForm = new UnitOfMeasureForm();
                    frmUnitOfMeasureForm.MdiParent = this;
                    frmUnitOfMeasureForm.Show();
                    
                break;
                 case "CATEGORY":
                                                                        
                    CategoryForm frmCategoryForm = new CategoryForm();
                    frmCategoryForm.MdiParent = this;
                    frmCategoryForm.Show();
                    
                break;
                 case "SUB CATEGORY":
                     
                     SubCategoryForm frmSubCategoryForm = new SubCategoryForm();
                    frmSubCategoryForm.MdiParent = this;
                    frmSubCategoryForm.Show();
                    
                break;
                 case "SUPPLIER":
                     SupplierForm frmSupplierForm = new SupplierForm();
                    frmSupplierForm.MdiParent = this;
                    frmSupplierForm.Show();
                  
                break;               
                 case "CUSTOMER":
                                                           
                    CustomerForm frmCustomerForm = new CustomerForm();
                    frmCustomerForm.MdiParent = this;
                    frmCustomerForm.Show();
                   
                break;
                case "BRAND":
                    BrandForm frmBrandForm = new BrandForm();
                    frmBrandForm.MdiParent = this;
                    frmBrandForm.Show();
                   
                break;
                case "GOODS RECEIPT":
                    GoodsReceiptForm frmGoodsreceipt = new GoodsReceiptForm();
                    frmGoodsreceipt.MdiParent = this;
                    frmGoodsreceipt.Show();
                    
                break;
                case "SALES":
                    SalesForm frmSaleForm = new SalesForm();
                    frmSaleForm.MdiParent = this;
                    frmSaleForm.Show();
                    
                break;
                 case "SUPPLIER PAYMENT":
                                                 
                    SupplierPaymentForm frmSupplierPaymentForm = new SupplierPaymentForm();
                    frmSupplierPaymentForm.MdiParent = this;
                    frmSupplierPaymentForm.Show();
                     
                break;                
                case "RE PACK":
                                      
                    RePack frmRePack = new RePack();
                    frmRePack.MdiParent = this;
                    frmRePack.Show();
                    
                break;
                 case "GOODS RETURN":
                                  
                    GoodsReturnForm frmGoodsReturnForm = new GoodsReturnForm();
                    frmGoodsReturnForm.MdiParent = this;
                    frmGoodsReturnForm.Show();
                     
                break;
                 case "GOODS EXCHANGE":
                    GoodsReplaceForm frmgoodsreplace = new GoodsReplaceForm();
                    frmgoodsreplace.MdiParent = this;
                    frmgoodsreplace.Show();
                    
                break;
                 case "TODAY SALES":
                                                   
                    TodaySales frmTodaySales = new TodaySales();
                    frmTodaySales.MdiParent = this;
                    frmTodaySales.Show();
                   
                break;
                 case "DAY CLOSING":
                                                
                    DayClosingReportForm frmDayClosingReportForm = new DayClosingReportForm();
                    frmDayClosingReportForm.MdiParent = this;
                    frmDayClosingReportForm.Show();
                        
                break;
                case "SALES RETURN":
                                                        
                    SalesReturnForm frmSalesReturnForm = new SalesReturnForm();
                    frmSalesReturnForm.MdiParent = this;
                    frmSalesReturnForm.Show();
                    
                break;
                case "SALES REPORT":
                    SalesReportForm frmSalesReportForm = new SalesReportForm();
                    frmSalesReportForm.MdiParent = this;
                    frmSalesReportForm.Show();
                     
                break;
                case "ACCOUNT":
                                                  
                    AccountForm frmAccountForm = new AccountForm();
                    frmAccountForm.MdiParent = this;
                    frmAccountForm.Show();
                     
                break;
                 // Singular wording opens PaymentForm. The plural "PAYMENTS AND RECEIPTS" further
                 // down opens a different, report form.
                 case "PAYMENT AND RECEIPT":
                                                       
                    PaymentForm frmPaymentForm = new PaymentForm();
                    frmPaymentForm.MdiParent = this;
                    frmPaymentForm.Show();
                   
                 break;
                 case "VERIFY DAY COLLECTION":
                                                   
                    VerifyDayCollectionForm frmVerifyDayCollectionForm = new VerifyDayCollectionForm();
                    frmVerifyDayCollectionForm.MdiParent = this;
                    frmVerifyDayCollectionForm.Show();
                     
                 break;
                  case "LOW STOCK":
                                                    
                    LowStockReportForm frmLowStockReportForm = new LowStockReportForm();
                    frmLowStockReportForm.MdiParent = this;
                    frmLowStockReportForm.Show();
                     
                 break;
                  case "DISCOUNT AND OFFERS":
                                                   
                    DiscountAndOffersForm frmDiscountAndOffersForm = new DiscountAndOffersForm();
                    frmDiscountAndOffersForm.MdiParent = this;
                    frmDiscountAndOffersForm.Show();
                  break;
                  case "STOCK ADJUST":
                                       
                    StockAdjustmentForm frmStockAdjustmentForm = new StockAdjustmentForm();
                    frmStockAdjustmentForm.MdiParent = this;
                    frmStockAdjustmentForm.Show();
                    
                  break;
                  // The hyphen with a space on each side is part of the label, so the stored title
                  // must contain it the same way.
                  case "SALES - FOOD AND BEVERAGES":
                    SalesRestaurantForm frmSalesRestaurantForm = new SalesRestaurantForm();
                    frmSalesRestaurantForm.MdiParent = this;
                    frmSalesRestaurantForm.Show();
                    
                    break;
                  // Differs from "PAYMENT AND RECEIPT" only by its plurals, yet opens
                  // PaymentReceiptReportForm.
                  case "PAYMENTS AND RECEIPTS":
                    PaymentReceiptReportForm frmPaymentreceiptForm = new PaymentReceiptReportForm();
                    frmPaymentreceiptForm.MdiParent = this;
                    frmPaymentreceiptForm.Show();

                    break;
                  case "BARCODE PRINT":
                                         
                    BarCodePrintForm frmBarCodePrint = new BarCodePrintForm();
                    frmBarCodePrint.MdiParent = this;
                    frmBarCodePrint.Show();

                    break;
                  case "SUPPLIER PRODUCTS":
                                    
                        SupplierProductsForm frmSupplierProduct = new SupplierProductsForm();
                        frmSupplierProduct.MdiParent = this;
                        frmSupplierProduct.Show();
                    break;
                  case "PRODUCT SUPPLIERS":
                    ProductSuppliersForm frmProductSuppliers = new ProductSuppliersForm();
                    frmProductSuppliers.MdiParent = this;
                    frmProductSuppliers.Show();
                    break;
                  case "PRODUCT RECEIPTS":
                    ProductReceiptssForm frmProductreceipts = new ProductReceiptssForm();
                    // Only this screen gets a value for maximize. It is assigned before Show, so
                    // it is already set when the form's Load event runs.
                    frmProductreceipts.maximize = 1;
                    frmProductreceipts.MdiParent = this;
                    frmProductreceipts.Show();
                    break;
                  case "SALES REPORT COUNTERWISE":
                                       
                    SalesReportCounterwiseForm frmCounterWiseSalesReportForm = new SalesReportCounterwiseForm();
                    frmCounterWiseSalesReportForm.MdiParent = this;
                    frmCounterWiseSalesReportForm.Show();
                    break;
                  case "PRODUCT SALES":
                    ProductSalesForm frmProductSales = new ProductSalesForm();
                    frmProductSales.MdiParent = this;
                    frmProductSales.Show();
                    break;
                  case "SUPPLIER RECEIPTS":
                                   
                    SupplierReceiptsForm sFrm = new SupplierReceiptsForm();
                    sFrm.MdiParent = this;
                    sFrm.Show();
                    break;
                 case "PURCHASE TAX":
                                                         
                    PurchaseTaxReportForm frmPurchaseTaxReportForm = new PurchaseTaxReportForm();
                    frmPurchaseTaxReportForm.MdiParent = this;
                    frmPurchaseTaxReportForm.Show();
                    break;
                 case "SALES TAX":
                    SalesTaxReportForm frmSalesTaxReportForm = new SalesTaxReportForm();
                    frmSalesTaxReportForm.MdiParent = this;
                    frmSalesTaxReportForm.Show();
                    break;
                case "SUPPLIER STOCK":
                    SupplierStockForm frmSuuplierStockForm = new SupplierStockForm();
                    frmSuuplierStockForm.MdiParent = this;
                    frmSuuplierStockForm.Show();
                    break;
                case "EMPLOYEE SALES":
                                       
                    EmployeeSalesForm frmSalesSupply = new EmployeeSalesForm();
                    frmSalesSupply.MdiParent = this;
                    frmSalesSupply.Show();
                    break;
                case "CASHIER SALES":
                   
                    CashierSalesForm frmCashierSales = new CashierSalesForm();
                    frmCashierSales.MdiParent = this;
                    frmCashierSales.Show();
                    break;
                case "ROLE RIGHTS":
                   
                    RoleRightsForm frmRoleRights = new RoleRightsForm();
                    frmRoleRights.MdiParent = this;
                    frmRoleRights.Show();
                    break;

                 case "ROLE":
                   
                    RoleForm frmroleright = new RoleForm();
                    frmroleright.MdiParent = this;
                    frmroleright.Show();
                    break;

                 case "EMPLOYEE":
                                      
                    EmployeeForm frmEmployee = new EmployeeForm();
                    frmEmployee.MdiParent = this;
                    frmEmployee.Show();
                    break;
                 case "SALES REPORT - FOOD AND BEVERAGES":
                   
                    SalesReportFenvaLiaForm frmSalesReportFenvaLiaForm = new SalesReportFenvaLiaForm();
                    frmSalesReportFenvaLiaForm.MdiParent = this;
                    frmSalesReportFenvaLiaForm.Show();
                    break;

                 case "SALES SEARCH":
                    SalesSearchForm frmSalesSearchForm = new SalesSearchForm();
                    frmSalesSearchForm.MdiParent = this;
                    frmSalesSearchForm.Show();
                    break;
                 case "SALES COUNTER":
                    SalesCounterForm frmsalescounter = new SalesCounterForm();
                    frmsalescounter.MdiParent = this;
                    frmsalescounter.Show();
                    break;
        }
        }

        /// <summary>
        /// This is the main window, so closing it exits the application and closes every open child
        /// screen with it. Application.Exit closes this form again; that second closing must not call it
        /// once more (Mono does not guard against it and recurses until the process crashes).
        /// </summary>
        private void JaltaTecMDI_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Example: the EXIT panel calls Close, so the reason is UserClosing and Exit runs.
            // Exit then closes this form again with reason ApplicationExitCall, and this test
            // skips the second call.
            if (e.CloseReason != CloseReason.ApplicationExitCall)
                Application.Exit();
        }

        /// <summary>
        /// Draws a menu item in large italic text with an ellipse around it, sized to the measured
        /// text. The font and pen are created on every draw and disposed after it.
        /// </summary>
        private void DrawCustomMenuItem(object sender, DrawItemEventArgs e)
        {
            // The cast requires that the handler be attached to a MenuItem's DrawItem event. Any
            // other sender throws InvalidCastException.
            MenuItem item = (MenuItem)sender;
            // A shared system brush, so it is not disposed, unlike the font and pen created below.
            Brush b = System.Drawing.Brushes.DarkMagenta;
            using (Font font = new System.Drawing.Font("Garamond",
            20,System.Drawing.FontStyle.Italic,System.Drawing.GraphicsUnit.Point))
            using (Pen pen = new Pen(Color.Black, 2))
            {
                // The measurement uses the same 20-point font as the drawing, so the ellipse
                // follows the text actually drawn rather than the item's own bounds.
                SizeF sizet = e.Graphics.MeasureString(item.Text, font);
                e.Graphics.DrawString(item.Text, font , b, e.Bounds.X, e.Bounds.Y);
                // The ellipse's box starts at the item's top-left corner and takes the measured
                // size, with fractions dropped. For example, 180.6 by 34.2 gives a 180 by 34 box,
                // which can reach past e.Bounds when the text is larger than the item.
                e.Graphics.DrawEllipse(pen, new Rectangle(e.Bounds.X, e.Bounds.Y,(int)sizet.Width,(int)sizet.Height));
            }
        }
        
    }
}
