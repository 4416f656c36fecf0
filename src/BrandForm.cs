using System.Linq;

namespace JaltaTec
{
    /// <summary>
    /// The brands: the list, and a brand's name and status (see MasterForm).
    /// </summary>
    public class BrandForm : MasterForm
    {
        public BrandForm()
        {
            Name = "BrandForm";
            Text = "Brand";
            SetUp<Brand>((db, searchtext) => db.Brands.Where(t => t.Name.Contains(searchtext)).OrderByDescending(t => t.BrandId)
                .Select(t => new { t.Name, Status = t.Status.Name, t.BrandId }).ToList());
        }
    }
}
