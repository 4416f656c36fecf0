using System.Linq;
using MetroFramework.Forms;

namespace JaltaTec
{
    /// <summary>
    /// The countries: the list, and a country's name and status (see HelperMasterForms).
    /// </summary>
    public partial class CountryForm : MetroForm
    {
        public CountryForm()
        {
            InitializeComponent();
            HelperMasterForms.SetUp<Country>(this, dataBindingSource, LoadEntityList, data => HelperMasterForms.NameGiven(this, data.Name));
        }

        private void LoadEntityList()
        {
            string searchtext = txtSearch.Text.Trim();
            using (DataBaseEntities dbEFDataBase = new DataBaseEntities())
            {
                HelperMasterForms.ShowList(this, dbEFDataBase.Countries.Where(t => t.Name.Contains(searchtext)).OrderByDescending(t => t.CountryId)
                    .Select(t => new { t.Name, Status = t.Status.Name, t.CountryId }).ToList());
            }
        }
    }
}
