/*
 * Holds one product's data: codes and names, category, subcategory, brand, unit and type ids,
 * stock figures, prices and percentages, pack and re-order values, flags, and audit fields. Nearly
 * every number is a nullable decimal, so readers must handle null before doing arithmetic. Most
 * ids have a matching virtual navigation property, and the constructor gives each of the six
 * collections an empty HashSet.
 */
using System;
using System.Collections.Generic;

namespace JaltaTec
{
    public class Product
    {
        public Product()
        {
            // The collections start empty, so they can be counted or added to on a new product
            // without null checks.
            this.DiscountTransactions = new HashSet<DiscountTransaction>();
            this.GoodsReceiptTransactions = new HashSet<GoodsReceiptTransaction>();
            this.GoodsReturnTransactions = new HashSet<GoodsReturnTransaction>();
            this.PurchaseTransactions = new HashSet<PurchaseTransaction>();
            this.SalesTransactions = new HashSet<SalesTransaction>();
            this.StockAdjustments = new HashSet<StockAdjustment>();
        }
    
        public long ProductId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string LongName { get; set; }
        public string Description { get; set; }
        public Nullable<int> CategoryId { get; set; }
        public Nullable<int> SubCategoryId { get; set; }
        /// <summary>
        /// CurrentStock, CurrentUnitStock and CurrentUnitStockInLoose are separate nullable values,
        /// and nothing in this class keeps them consistent with each other or with
        /// UnitsPerQuantity.
        /// </summary>
        public Nullable<decimal> CurrentStock { get; set; }
        public Nullable<decimal> CurrentUnitStock { get; set; }
        public Nullable<decimal> CurrentUnitStockInLoose { get; set; }
        public Nullable<decimal> CostPrice { get; set; }
        public Nullable<decimal> SellingPrice { get; set; }
        public Nullable<decimal> TaxPercent { get; set; }
        public Nullable<decimal> DescountPercent { get; set; }
        public Nullable<decimal> UnitsPerQuantity { get; set; }
        public Nullable<int> UnitId { get; set; }
        public string TaxDetails { get; set; }
        public string DiscountDetails { get; set; }
        public string Rack { get; set; }
        public long StoreId { get; set; }
        public int StatusId { get; set; }
        /// <summary>
        /// PackOfProductId has no matching navigation property, unlike CategoryId, BrandId and the
        /// other ids, so any related row must be looked up by the id itself.
        /// </summary>
        public Nullable<long> PackOfProductId { get; set; }
        public string PackProductCode { get; set; }
        public Nullable<decimal> PackSize { get; set; }
        public Nullable<decimal> ReOrderQuantity { get; set; }
        public Nullable<decimal> MRP { get; set; }
        public Nullable<long> BrandId { get; set; }
        public string Model { get; set; }
        public string Color { get; set; }
        public string Size { get; set; }
        /// <summary>
        /// ProductTypeName is stored beside ProductTypeId and the ProductType navigation property,
        /// and nothing here keeps the name in step with them.
        /// </summary>
        public Nullable<int> ProductTypeId { get; set; }
        public string ProductTypeName { get; set; }
        public Nullable<bool> AllowRePack { get; set; }
        public Nullable<bool> PointsEligible { get; set; }
        public Nullable<bool> Favourite { get; set; }
        public string MealType { get; set; }
        /// <summary>
        /// ProfitPercent, AutoSellingPrice and SellOnMRP are plain stored values, and this class
        /// computes no price from them.
        /// </summary>
        public Nullable<decimal> ProfitPercent { get; set; }
        public Nullable<bool> AutoSellingPrice { get; set; }
        public Nullable<bool> SellOnMRP { get; set; }
        public string CreatedBy { get; set; }
        public Nullable<System.DateTime> CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public Nullable<System.DateTime> ModifiedDate { get; set; }
    
        public virtual Brand Brand { get; set; }
        public virtual Category Category { get; set; }
        public virtual ICollection<DiscountTransaction> DiscountTransactions { get; set; }
        public virtual ICollection<GoodsReceiptTransaction> GoodsReceiptTransactions { get; set; }
        public virtual ICollection<GoodsReturnTransaction> GoodsReturnTransactions { get; set; }
        public virtual ProductType ProductType { get; set; }
        public virtual Status Status { get; set; }
        public virtual Store Store { get; set; }
        public virtual SubCategory SubCategory { get; set; }
        public virtual Unit Unit { get; set; }
        public virtual ICollection<PurchaseTransaction> PurchaseTransactions { get; set; }
        public virtual ICollection<SalesTransaction> SalesTransactions { get; set; }
        public virtual ICollection<StockAdjustment> StockAdjustments { get; set; }
    }
}
