namespace JaltaTec
{
    /// <summary>
    /// The discount the GetDiscountDetails stored procedure gives for a product, bill amount and
    /// quantity. Not an entity.
    /// </summary>
    public class Discount
    {
        public string DiscountType { get; set; }
        public decimal DiscountPercent { get; set; }
        public decimal DiscountAmount { get; set; }
        public decimal BuyQuantity { get; set; }
        public decimal FreeQuantity { get; set; }
        public decimal EligibleFreeQuantity { get; set; }
        public decimal PriceWhenQuantity { get; set; }
    }
}
