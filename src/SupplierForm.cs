/*
 * Registers the supplier list and a save check with MasterForm's SetUp. The list matches search
 * text against the name or the code, newest ids first. The check rejects a clashing code or name,
 * then stamps the user and time.
 */
using System;
using System.Linq;

namespace JaltaTec
{
    /// <summary>
    /// The suppliers: the list, and a supplier's code and name (each one active supplier's), address, city,
    /// contact details and status (see MasterForm).
    /// </summary>
    public partial class SupplierForm : MasterForm
    {
        public SupplierForm()
        {
            InitializeComponent();
            SetUp<Supplier>((db, searchtext) => db.Suppliers.Where(t => t.Name.Contains(searchtext) || t.Code.Contains(searchtext)).OrderByDescending(t => t.SuplierId)
                .Select(t => new { t.Name, t.Code, City = t.City.Name, Status = t.Status.Name, t.SuplierId }).ToList(), ValidData);
        }

        private void SupplierForm_Load(object sender, EventArgs e)
        {
            using (DataBaseEntities dbEFDataBase = new DataBaseEntities())
            {
                // Cities sorted by name fill the combo whose selection is bound to CityId.
                comCity.DataSource = dbEFDataBase.Cities.OrderBy(c => c.Name).ToList();
            }
        }

        private bool ValidData(Supplier data)
        {
            // A nonzero result from either helper fails the save. The code check runs first, and
            // if it fails the name check is skipped.
            if (!Check(HelperFunctions.CheckSupplierCode(data.Code, data.SuplierId) == 0, string.Format("Supplier code {0} already exists for another supplier.", data.Code), CodeMetroTextBox)
                || !Check(HelperFunctions.CheckSupplierName(data.Name, data.SuplierId) == 0, string.Format("Supplier name {0} already exists for another supplier.", data.Name), NameMetroTextBox))
                return false;

            // An id of 0 means the supplier is not yet saved, so the created fields are stamped;
            // otherwise only the modified fields are.
            if (data.SuplierId == 0)
            {
                data.CreatedBy = Globals.UserName;
                data.CreatedDate = DateTime.Now;
            }
            else
            {
                data.ModifiedBy = Globals.UserName;
                data.ModifiedDate = DateTime.Now;
            }
            return true;
        }
    }
}
