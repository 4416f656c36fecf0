namespace JaltaTec
{
    /// <summary>
    /// Goods exchange: takes back products of a bill as Sales Return does and gives others in their place,
    /// priced as at the counter. One document holds both (negative and positive lines), so the stock moves
    /// both ways and its cash payment is the difference, paid (above zero) or refunded (below).
    /// </summary>
    public partial class GoodsReplaceForm : SalesReturnForm
    {
        public GoodsReplaceForm()
        {
            Name = "GoodsReplaceForm";
            Text = "Goods Exchange";
            SellMetroLabel.Visible = true;
            SellCodeMetroTextBox.Visible = true;
            SellQuantityMetroLabel.Visible = true;
            SellQuantityMetroTextBox.Visible = true;
            SellMetroButton.Visible = true;
        }
    }
}
