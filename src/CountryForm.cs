using System.Linq;

namespace JaltaTec
{
    /// <summary>
    /// The countries: the list, and a country's name and status (see MasterForm).
    /// </summary>
    public class CountryForm : MasterForm
    {
        public CountryForm()
        {
            Name = "CountryForm";
            Text = "Country";
            SetUp<Country>((db, searchtext) => db.Countries.Where(t => t.Name.Contains(searchtext)).OrderByDescending(t => t.CountryId)
                .Select(t => new { t.Name, Status = t.Status.Name, t.CountryId }).ToList());
        }
    }
}
