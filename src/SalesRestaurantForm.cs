namespace JaltaTec
{
    /// <summary>
    /// The bill at the counter for the food-and-beverages products only: the products whose type is the
    /// FOODANDBEVERAGES setting (as Product saves it).
    /// </summary>
    public partial class SalesRestaurantForm : SalesForm
    {
        public SalesRestaurantForm()
        {
            productTypeName = Globals.FOODANDBEVERAGESCategoryName;
            Text = "Sales - Food and Beverages";
        }
    }
}
