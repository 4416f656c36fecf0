using System.Linq;

namespace JaltaTec
{
    /// <summary>
    /// The units of measure: the list, and a unit's name (one active unit a name) and status (see MasterForm).
    /// </summary>
    public class UnitOfMeasureForm : MasterForm
    {
        public UnitOfMeasureForm()
        {
            Name = "UnitOfMeasureForm";
            Text = "Unit of Measure";
            SetUp<Unit>((db, searchtext) => db.Units.Where(t => t.Name.Contains(searchtext)).OrderByDescending(t => t.UnitId)
                .Select(t => new { t.Name, Status = t.Status.Name, t.UnitId }).ToList(),
                data => Check(HelperFunctions.CheckUnitName(data.Name, data.UnitId) == 0, string.Format("Unit {0} already exists.", data.Name), NameMetroTextBox));
        }
    }
}
