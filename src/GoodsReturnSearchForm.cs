using System.Collections;
using System.Linq;

namespace JaltaTec
{
    /// <summary>
    /// Lists the saved goods returns; the chosen one's id is handed back in GoodsReturnMainIdSelected
    /// (0 when the dialog is closed without a choice).
    /// </summary>
    public partial class GoodsReturnSearchForm : SearchForm
    {
        public long GoodsReturnMainIdSelected;

        public GoodsReturnSearchForm()
        {
            Name = "GoodsReturnSearchForm";
            Text = "Goods Return Search";
            KeyColumn = "GoodsReturnMainId";
            WideColumn = "SuplierName";
        }

        protected override IList FindRows(DataBaseEntities dbEFDataBase, string searchtext)
        {
            return dbEFDataBase.GoodsReturnMains
                .Where(a => searchtext == string.Empty || a.SuplierName.Contains(searchtext)
                    || a.Description.Contains(searchtext))
                .OrderByDescending(a => a.GoodsReturnMainId)
                .Select(a => new { a.GoodsReturnMainId, a.SuplierName, a.Description, a.CreatedBy, a.CreatedDate })
                .Take(100).ToList();
        }

        protected override void KeySelected(long id)
        {
            GoodsReturnMainIdSelected = id;
        }
    }
}
