using System.Linq;
using MetroFramework.Forms;

namespace JaltaTec
{
    /// <summary>
    /// The brands: the list, and a brand's name and status (see HelperMasterForms).
    /// </summary>
    public partial class BrandForm : MetroForm
    {
        public BrandForm()
        {
            InitializeComponent();
            HelperMasterForms.SetUp<Brand>(this, dataBindingSource, LoadEntityList, data => HelperMasterForms.NameGiven(this, data.Name));
        }

        private void LoadEntityList()
        {
            string searchtext = txtSearch.Text.Trim();
            using (DataBaseEntities dbEFDataBase = new DataBaseEntities())
            {
                HelperMasterForms.ShowList(this, dbEFDataBase.Brands.Where(t => t.Name.Contains(searchtext)).OrderByDescending(t => t.BrandId)
                    .Select(t => new { t.Name, Status = t.Status.Name, t.BrandId }).ToList());
            }
        }
    }
}
