using System.Linq;
using MetroFramework.Forms;

namespace JaltaTec
{
    /// <summary>
    /// The product categories: the list, and a category's name and status (see HelperMasterForms).
    /// </summary>
    public partial class CategoryForm : MetroForm
    {
        public CategoryForm()
        {
            InitializeComponent();
            HelperMasterForms.SetUp<Category>(this, dataBindingSource, LoadEntityList, data => HelperMasterForms.NameGiven(this, data.Name));
        }

        private void LoadEntityList()
        {
            string searchtext = txtSearch.Text.Trim();
            using (DataBaseEntities dbEFDataBase = new DataBaseEntities())
            {
                HelperMasterForms.ShowList(this, dbEFDataBase.Categories.Where(t => t.Name.Contains(searchtext)).OrderByDescending(t => t.CategoryId)
                    .Select(t => new { t.Name, Status = t.Status.Name, t.CategoryId }).ToList());
            }
        }
    }
}
