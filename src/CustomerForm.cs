using System.Linq;
using MetroFramework.Forms;

namespace JaltaTec
{
    /// <summary>
    /// The customers: the list, and a customer's name, mobile number and status (see HelperMasterForms).
    /// </summary>
    public partial class CustomerForm : MetroForm
    {
        public CustomerForm()
        {
            InitializeComponent();
            HelperMasterForms.SetUp<Customer>(this, dataBindingSource, LoadEntityList, data => HelperMasterForms.NameGiven(this, data.Name));
        }

        private void LoadEntityList()
        {
            string searchtext = txtSearch.Text.Trim();
            using (DataBaseEntities dbEFDataBase = new DataBaseEntities())
            {
                HelperMasterForms.ShowList(this, dbEFDataBase.Customers.Where(t => t.Name.Contains(searchtext) || t.MobileNo.Contains(searchtext)).OrderByDescending(t => t.CustomerId)
                    .Select(t => new { t.Name, t.MobileNo, t.Points, Status = t.Status.Name, t.CustomerId }).ToList());
            }
        }
    }
}
