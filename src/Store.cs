/*
 * Root entity for one store, holding its identity and contact details, a status key, and a
 * navigation collection for each kind of record that belongs to a store, from accounts and
 * employees through sales, purchases and stock adjustments to units. The constructor fills every
 * collection with an empty set, so a fresh store can take child records before anything is loaded.
 * Child entities point back through their own StoreId and Store members, as SubCategory, Supplier,
 * SupplierPaymentMode and StockAdjustmentReason do. Status1 is the lone single-entity reference;
 * every other member is a scalar or a collection.
 */
using System;
using System.Collections.Generic;

namespace JaltaTec
{
    public class Store
    {
        /// <summary>
        /// Gives every collection an empty HashSet, so a new store never starts with a null
        /// collection; the setters stay public, so assigning null later undoes that. Each set
        /// compares items by their type's default equality, so adding the same instance twice keeps
        /// one entry.
        /// </summary>
        public Store()
        {
            this.Accounts = new HashSet<Account>();
            this.AccountTypes = new HashSet<AccountType>();
            this.Categories = new HashSet<Category>();
            this.Customers = new HashSet<Customer>();
            this.DayCollections = new HashSet<DayCollection>();
            this.DayCollectionStatus = new HashSet<DayCollectionStatu>();
            this.DiscountMains = new HashSet<DiscountMain>();
            this.Employees = new HashSet<Employee>();
            this.EmployeeRoles = new HashSet<EmployeeRole>();
            this.EmployeeStores = new HashSet<EmployeeStore>();
            this.GoodsReceiptMains = new HashSet<GoodsReceiptMain>();
            this.GoodsReturnMains = new HashSet<GoodsReturnMain>();
            this.ListItems = new HashSet<ListItem>();
            this.Menus = new HashSet<Menu>();
            this.Payments = new HashSet<Payment>();
            this.PaymentModes = new HashSet<PaymentMode>();
            this.PaymentReasons = new HashSet<PaymentReason>();
            this.Products = new HashSet<Product>();
            this.ProductTypes = new HashSet<ProductType>();
            this.PurchaseMains = new HashSet<PurchaseMain>();
            this.Roles = new HashSet<Role>();
            this.SalesCounters = new HashSet<SalesCounter>();
            this.SalesMains = new HashSet<SalesMain>();
            this.SalesPaymentModes = new HashSet<SalesPaymentMode>();
            this.SalesTransactions = new HashSet<SalesTransaction>();
            this.SellingPricePolicies = new HashSet<SellingPricePolicy>();
            this.Settings = new HashSet<Setting>();
            this.Status = new HashSet<Status>();
            this.StockAdjustments = new HashSet<StockAdjustment>();
            this.StockAdjustmentReasons = new HashSet<StockAdjustmentReason>();
            this.SubCategories = new HashSet<SubCategory>();
            this.Suppliers = new HashSet<Supplier>();
            this.SupplierPaymentModes = new HashSet<SupplierPaymentMode>();
            this.Units = new HashSet<Unit>();
        }
        /// <summary>
        /// Long key; the StoreId foreign keys in SubCategory, Supplier and SupplierPaymentMode are
        /// long and the one in StockAdjustmentReason is nullable long, so a change to this type has
        /// to follow in all of them.
        /// </summary>
        public long StoreId { get; set; }

        public string StoreName { get; set; }
        public string CompanyName { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        /// <summary>
        /// Nullable, and unlike Supplier, Store has no City navigation, so a store's city is
        /// reached only through this key.
        /// </summary>
        public Nullable<int> CityId { get; set; }
        /// <summary>
        /// Postal code and phone and fax numbers are strings, so leading zeros and symbols such as
        /// + keep their form.
        /// </summary>
        public string PinCode { get; set; }
        public string PhoneNumber { get; set; }
        public string MobileNumber { get; set; }
        public string FaxNo { get; set; }
        public string Website { get; set; }
        public string ReginstrationNumber { get; set; }
        public string TINNumber { get; set; }
        public string PANNumber { get; set; }
        public string ContactPerson { get; set; }

        /// <summary>
        /// Plain int, not nullable, so a store built without setting it carries 0.
        /// </summary>
        public int StatusId { get; set; }

        /// <summary>
        /// All navigation members are virtual, so a derived type may override any of them to supply
        /// or load their contents.
        /// </summary>
        public virtual ICollection<Account> Accounts { get; set; }
        public virtual ICollection<AccountType> AccountTypes { get; set; }
        public virtual ICollection<Category> Categories { get; set; }
        public virtual ICollection<Customer> Customers { get; set; }
        public virtual ICollection<DayCollection> DayCollections { get; set; }
        public virtual ICollection<DayCollectionStatu> DayCollectionStatus { get; set; }
        public virtual ICollection<DiscountMain> DiscountMains { get; set; }
        public virtual ICollection<Employee> Employees { get; set; }
        public virtual ICollection<EmployeeRole> EmployeeRoles { get; set; }
        public virtual ICollection<EmployeeStore> EmployeeStores { get; set; }
        public virtual ICollection<GoodsReceiptMain> GoodsReceiptMains { get; set; }
        public virtual ICollection<GoodsReturnMain> GoodsReturnMains { get; set; }
        public virtual ICollection<ListItem> ListItems { get; set; }
        public virtual ICollection<Menu> Menus { get; set; }
        public virtual ICollection<Payment> Payments { get; set; }
        public virtual ICollection<PaymentMode> PaymentModes { get; set; }
        public virtual ICollection<PaymentReason> PaymentReasons { get; set; }
        public virtual ICollection<Product> Products { get; set; }
        public virtual ICollection<ProductType> ProductTypes { get; set; }
        public virtual ICollection<PurchaseMain> PurchaseMains { get; set; }
        public virtual ICollection<Role> Roles { get; set; }
        public virtual ICollection<SalesCounter> SalesCounters { get; set; }
        public virtual ICollection<SalesMain> SalesMains { get; set; }
        public virtual ICollection<SalesPaymentMode> SalesPaymentModes { get; set; }
        public virtual ICollection<SalesTransaction> SalesTransactions { get; set; }
        public virtual ICollection<SellingPricePolicy> SellingPricePolicies { get; set; }
        public virtual ICollection<Setting> Settings { get; set; }
        public virtual ICollection<Status> Status { get; set; }
        /// <summary>
        /// The only single Status reference on Store; the Status member above is a collection of
        /// the same type, so the two are not interchangeable when reading a store's status.
        /// </summary>
        public virtual Status Status1 { get; set; }
        public virtual ICollection<StockAdjustment> StockAdjustments { get; set; }
        public virtual ICollection<StockAdjustmentReason> StockAdjustmentReasons { get; set; }
        public virtual ICollection<SubCategory> SubCategories { get; set; }
        public virtual ICollection<Supplier> Suppliers { get; set; }
        public virtual ICollection<SupplierPaymentMode> SupplierPaymentModes { get; set; }
        public virtual ICollection<Unit> Units { get; set; }
    }
}
