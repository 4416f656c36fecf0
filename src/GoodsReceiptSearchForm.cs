/*
 * Fills the goods receipt search dialog: FindRows returns the rows for the typed text, with
 * columns named to match the KeyColumn and WideColumn set in the constructor, and KeySelected
 * records the picked id.
 */
using System.Collections;
using System.Linq;

namespace JaltaTec
{
    /// <summary>
    /// Lists the saved goods receipts (drafts and submitted ones); the chosen one's id is handed back
    /// in GoodsReceiptMainIdSelected (0 when the dialog is closed without a choice).
    /// </summary>
    public partial class GoodsReceiptSearchForm : SearchForm
    {
        public long GoodsReceiptMainIdSelected;

        public GoodsReceiptSearchForm()
        {
            Name = "GoodsReceiptSearchForm";
            Text = "Goods Receipt Search";
            KeyColumn = "GoodsReceiptMainId";
            WideColumn = "SuplierName";
        }

        protected override IList FindRows(DataBaseEntities dbEFDataBase, string searchtext)
        {
            // An empty searchtext lists every receipt; otherwise a receipt matches when its
            // supplier name or bill number contains the text, so "12" finds bill "INV-1234".
            // Newest ids come first and only 100 rows are returned.
            return (from a in dbEFDataBase.GoodsReceiptMains
                    join s in dbEFDataBase.Status on a.StatusId equals s.StatusId
                    where searchtext == string.Empty || a.SuplierName.Contains(searchtext)
                        || a.SupplierBillNumber.Contains(searchtext)
                    orderby a.GoodsReceiptMainId descending
                    select new
                    {
                        // Must keep the name GoodsReceiptMainId, since KeyColumn refers to the
                        // column by that string.
                        a.GoodsReceiptMainId,
                        a.SuplierName,
                        a.SupplierBillNumber,
                        a.SupplierBillDate,
                        a.Total,
                        Status = s.Name,
                        a.CreatedBy,
                        a.CreatedDate
                    }).Take(100).ToList();
        }

        /// <summary>
        /// Stores the id for the caller to read once the dialog closes.
        /// </summary>
        protected override void KeySelected(long id)
        {
            GoodsReceiptMainIdSelected = id;
        }
    }
}
