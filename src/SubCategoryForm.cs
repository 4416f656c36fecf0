using System;
using System.Linq;
using MetroFramework.Forms;

namespace JaltaTec
{
    /// <summary>
    /// The sub categories: the list, and a sub category's name, category and status (see HelperMasterForms).
    /// </summary>
    public partial class SubCategoryForm : MetroForm
    {
        public SubCategoryForm()
        {
            InitializeComponent();
            HelperMasterForms.SetUp<SubCategory>(this, dataBindingSource, LoadEntityList, ValidData);
        }

        private void SubCategoryForm_Load(object sender, EventArgs e)
        {
            using (DataBaseEntities dbEFDataBase = new DataBaseEntities())
            {
                comCategory.DataSource = dbEFDataBase.Categories.OrderBy(c => c.Name).ToList();
            }
        }

        private void LoadEntityList()
        {
            string searchtext = txtSearch.Text.Trim();
            using (DataBaseEntities dbEFDataBase = new DataBaseEntities())
            {
                HelperMasterForms.ShowList(this, dbEFDataBase.SubCategories.Where(t => t.Name.Contains(searchtext)).OrderByDescending(t => t.SubCategoryId)
                    .Select(t => new { t.Name, Category = t.Category.Name, Status = t.Status.Name, t.SubCategoryId }).ToList());
            }
        }

        private bool ValidData(SubCategory data)
        {
            return HelperMasterForms.NameGiven(this, data.Name)
                && HelperMasterForms.Check(comCategory.SelectedIndex >= 0, "Please select the category.", comCategory);
        }
    }
}
