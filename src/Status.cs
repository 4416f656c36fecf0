/*
 * Represents a status record that many other entity types point to through their StatusId, and
 * gives it one inverse collection for each of those types. The constructor fills every collection
 * with an empty HashSet, so a newly built Status can be enumerated or added to without null
 * checks. Besides the collections it carries its own key, a name, an optional store link, a
 * nullable Deleted value and a ModuleFlag string. Store is the only single reference among the
 * navigation properties, and the constructor leaves it null.
 */
namespace JaltaTec
{
    using System;
    using System.Collections.Generic;
    
    public partial class Status
    {
        /// <summary>
        /// Each collection is created here rather than left null, but any setter can later replace
        /// it with null or another collection, so the non-null state is certain only right after
        /// construction. A HashSet keeps an element once, so adding one that equals an existing
        /// member under the element type's equality is ignored.
        /// </summary>
        public Status()
        {
            this.Accounts = new HashSet<Account>();
            this.AccountTypes = new HashSet<AccountType>();
            this.BillPrints = new HashSet<BillPrint>();
            this.Categories = new HashSet<Category>();
            this.Cities = new HashSet<City>();
            this.Countries = new HashSet<Country>();
            this.Customers = new HashSet<Customer>();
            this.DayCollections = new HashSet<DayCollection>();
            this.DiscountMains = new HashSet<DiscountMain>();
            this.DiscountTransactions = new HashSet<DiscountTransaction>();
            this.Employees = new HashSet<Employee>();
            this.EmployeeRoles = new HashSet<EmployeeRole>();
            this.EmployeeStores = new HashSet<EmployeeStore>();
            this.GoodsReceiptMains = new HashSet<GoodsReceiptMain>();
            // GoodsReceiptMains1 is a second, separate set with the same element type as
            // GoodsReceiptMains, and this class places nothing from one into the other.
            this.GoodsReceiptMains1 = new HashSet<GoodsReceiptMain>();
            this.GoodsReceiptTransactions = new HashSet<GoodsReceiptTransaction>();
            this.GoodsReturnMains = new HashSet<GoodsReturnMain>();
            // GoodsReturnMains1 likewise stands apart from GoodsReturnMains despite sharing the
            // element type.
            this.GoodsReturnMains1 = new HashSet<GoodsReturnMain>();
            this.GoodsReturnTransactions = new HashSet<GoodsReturnTransaction>();
            this.Menus = new HashSet<Menu>();
            this.Payments = new HashSet<Payment>();
            this.PaymentModes = new HashSet<PaymentMode>();
            this.Products = new HashSet<Product>();
            this.ProductTypes = new HashSet<ProductType>();
            this.PurchaseMains = new HashSet<PurchaseMain>();
            this.PurchaseTransactions = new HashSet<PurchaseTransaction>();
            this.Roles = new HashSet<Role>();
            this.SalesCounters = new HashSet<SalesCounter>();
            this.SalesMains = new HashSet<SalesMain>();
            this.SalesPaymentModes = new HashSet<SalesPaymentMode>();
            this.SalesTransactions = new HashSet<SalesTransaction>();
            this.SellingPricePolicies = new HashSet<SellingPricePolicy>();
            this.Settings = new HashSet<Setting>();
            this.States = new HashSet<State>();
            this.StockAdjustments = new HashSet<StockAdjustment>();
            this.Stores = new HashSet<Store>();
            this.SubCategories = new HashSet<SubCategory>();
            this.Suppliers = new HashSet<Supplier>();
            this.SupplierPaymentModes = new HashSet<SupplierPaymentMode>();
            this.Units = new HashSet<Unit>();
        }
    
        public int StatusId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// StoreId is nullable, so a status need not belong to a store; the Store reference below
        /// is set separately from this value.
        /// </summary>
        public Nullable<long> StoreId { get; set; }
        /// <summary>
        /// Deleted is a nullable short, so callers face three cases: null, zero and nonzero; this
        /// class gives none of them a meaning.
        /// </summary>
        public Nullable<short> Deleted { get; set; }
        public string ModuleFlag { get; set; }
    
        /// <summary>
        /// The collections are typed as ICollection, so outside code may assign any implementation;
        /// HashSet is only the constructor's default.
        /// </summary>
        public virtual ICollection<Account> Accounts { get; set; }
        public virtual ICollection<AccountType> AccountTypes { get; set; }
        public virtual ICollection<BillPrint> BillPrints { get; set; }
        public virtual ICollection<Category> Categories { get; set; }
        public virtual ICollection<City> Cities { get; set; }
        public virtual ICollection<Country> Countries { get; set; }
        public virtual ICollection<Customer> Customers { get; set; }
        public virtual ICollection<DayCollection> DayCollections { get; set; }
        public virtual ICollection<DiscountMain> DiscountMains { get; set; }
        public virtual ICollection<DiscountTransaction> DiscountTransactions { get; set; }
        public virtual ICollection<Employee> Employees { get; set; }
        public virtual ICollection<EmployeeRole> EmployeeRoles { get; set; }
        public virtual ICollection<EmployeeStore> EmployeeStores { get; set; }
        public virtual ICollection<GoodsReceiptMain> GoodsReceiptMains { get; set; }
        public virtual ICollection<GoodsReceiptMain> GoodsReceiptMains1 { get; set; }
        public virtual ICollection<GoodsReceiptTransaction> GoodsReceiptTransactions { get; set; }
        public virtual ICollection<GoodsReturnMain> GoodsReturnMains { get; set; }
        public virtual ICollection<GoodsReturnMain> GoodsReturnMains1 { get; set; }
        public virtual ICollection<GoodsReturnTransaction> GoodsReturnTransactions { get; set; }
        public virtual ICollection<Menu> Menus { get; set; }
        public virtual ICollection<Payment> Payments { get; set; }
        public virtual ICollection<PaymentMode> PaymentModes { get; set; }
        public virtual ICollection<Product> Products { get; set; }
        public virtual ICollection<ProductType> ProductTypes { get; set; }
        public virtual ICollection<PurchaseMain> PurchaseMains { get; set; }
        public virtual ICollection<PurchaseTransaction> PurchaseTransactions { get; set; }
        public virtual ICollection<Role> Roles { get; set; }
        public virtual ICollection<SalesCounter> SalesCounters { get; set; }
        public virtual ICollection<SalesMain> SalesMains { get; set; }
        public virtual ICollection<SalesPaymentMode> SalesPaymentModes { get; set; }
        public virtual ICollection<SalesTransaction> SalesTransactions { get; set; }
        public virtual ICollection<SellingPricePolicy> SellingPricePolicies { get; set; }
        public virtual ICollection<Setting> Settings { get; set; }
        public virtual ICollection<State> States { get; set; }
        /// <summary>
        /// Store is a single optional reference, unlike the collections around it, and the
        /// constructor does not set it.
        /// </summary>
        public virtual Store Store { get; set; }
        public virtual ICollection<StockAdjustment> StockAdjustments { get; set; }
        /// <summary>
        /// Stores is a collection of Store items, distinct from the single Store reference above.
        /// </summary>
        public virtual ICollection<Store> Stores { get; set; }
        public virtual ICollection<SubCategory> SubCategories { get; set; }
        public virtual ICollection<Supplier> Suppliers { get; set; }
        public virtual ICollection<SupplierPaymentMode> SupplierPaymentModes { get; set; }
        public virtual ICollection<Unit> Units { get; set; }
    }
}
