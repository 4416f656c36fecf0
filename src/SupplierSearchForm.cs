/*
 * Supplies SearchForm with a supplier query and the key column it hands back. When a row is
 * chosen, KeySelected stores its id in SupplierIdSelected, and the caller reads that field after
 * ShowDialog returns.
 */
using System.Collections;
using System.Linq;

namespace JaltaTec
{
    /// <summary>
    /// Lists the active suppliers; the chosen one's id is handed back in SupplierIdSelected (0 when
    /// the dialog is closed without a choice).
    /// </summary>
    public partial class SupplierSearchForm : SearchForm
    {
        public long SupplierIdSelected;

        public SupplierSearchForm()
        {
            Name = "SupplierSearchForm";
            Text = "Supplier Search";
            // The name matches the entity's SuplierId property exactly. The column is hidden but
            // stays in the projection so the key can be read.
            KeyColumn = "SuplierId";
            HideKey = true;
            WideColumn = "Name";
        }

        protected override IList FindRows(DataBaseEntities dbEFDataBase, string searchtext)
        {
            int statusid = HelperFunctions.GetStatusId("Active", "Status");
            return dbEFDataBase.Suppliers
                .Where(t => t.StatusId == statusid
                    && (searchtext == string.Empty || t.Code.Contains(searchtext) || t.Name.Contains(searchtext)
                        || t.MobileNo.Contains(searchtext)))
                .OrderBy(t => t.Name)
                .Select(t => new { t.Code, t.Name, t.MobileNo, t.PhoneNo, t.ContactPerson, t.SuplierId })
                .Take(100).ToList();
        }

        protected override void KeySelected(long id)
        {
            SupplierIdSelected = id;
        }
    }
}
