using System.Collections;
using System.Linq;

namespace JaltaTec
{
    /// <summary>
    /// Lists the saved discounts and offers (active and deactivated); the chosen one's id is handed
    /// back in DiscountMainIdSelected (0 when the dialog is closed without a choice).
    /// </summary>
    public partial class DiscountSearchForm : SearchForm
    {
        public long DiscountMainIdSelected;

        public DiscountSearchForm()
        {
            Name = "DiscountSearchForm";
            Text = "Discount Search";
            KeyColumn = "DiscountMainId";
            HideKey = true;
            WideColumn = "Name";
        }

        protected override IList FindRows(DataBaseEntities dbEFDataBase, string searchtext)
        {
            return (from a in dbEFDataBase.DiscountMains
                    join s in dbEFDataBase.Status on a.StatusId equals s.StatusId
                    where searchtext == string.Empty || a.Name.Contains(searchtext)
                        || a.Description.Contains(searchtext)
                    orderby a.DiscountMainId descending
                    select new
                    {
                        a.Name,
                        a.Description,
                        a.FromDate,
                        a.ToDate,
                        Status = s.Name,
                        a.DiscountMainId
                    }).Take(100).ToList();
        }

        protected override void KeySelected(long id)
        {
            DiscountMainIdSelected = id;
        }
    }
}
