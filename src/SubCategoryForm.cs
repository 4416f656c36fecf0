/*
 * Lists sub categories for MasterForm's SetUp, matching search text against the name with the
 * newest ids first. It blocks a save until a category is picked from a combo that the Load handler
 * fills in name order.
 */
using System;
using System.Linq;

namespace JaltaTec
{
    /// <summary>
    /// The sub categories: the list, and a sub category's name, category and status (see MasterForm).
    /// </summary>
    public partial class SubCategoryForm : MasterForm
    {
        public SubCategoryForm()
        {
            InitializeComponent();
            // Each row shows the category and status names instead of their ids. The check reads
            // the combo's selection, not the passed data.
            SetUp<SubCategory>((db, searchtext) => db.SubCategories.Where(t => t.Name.Contains(searchtext)).OrderByDescending(t => t.SubCategoryId)
                .Select(t => new { t.Name, Category = t.Category.Name, Status = t.Status.Name, t.SubCategoryId }).ToList(),
                data => Check(comCategory.SelectedIndex >= 0, "Please select the category.", comCategory));
        }

        private void SubCategoryForm_Load(object sender, EventArgs e)
        {
            using (DataBaseEntities dbEFDataBase = new DataBaseEntities())
            {
                comCategory.DataSource = dbEFDataBase.Categories.OrderBy(c => c.Name).ToList();
            }
        }
    }
}
