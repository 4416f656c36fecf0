using System.Linq;

namespace JaltaTec
{
    /// <summary>
    /// The customers: the list, and a customer's name, mobile number and status (see MasterForm).
    /// </summary>
    public partial class CustomerForm : MasterForm
    {
        public CustomerForm()
        {
            InitializeComponent();
            SetUp<Customer>((db, searchtext) => db.Customers.Where(t => t.Name.Contains(searchtext) || t.MobileNo.Contains(searchtext)).OrderByDescending(t => t.CustomerId)
                .Select(t => new { t.Name, t.MobileNo, t.Points, Status = t.Status.Name, t.CustomerId }).ToList());
        }
    }
}
