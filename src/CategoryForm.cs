using System.Linq;

namespace JaltaTec
{
    /// <summary>
    /// The product categories: the list, and a category's name and status (see MasterForm).
    /// </summary>
    public class CategoryForm : MasterForm
    {
        public CategoryForm()
        {
            Name = "CategoryForm";
            Text = "Category";
            SetUp<Category>((db, searchtext) => db.Categories.Where(t => t.Name.Contains(searchtext)).OrderByDescending(t => t.CategoryId)
                .Select(t => new { t.Name, Status = t.Status.Name, t.CategoryId }).ToList());
        }
    }
}
