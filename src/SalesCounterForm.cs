using System.Linq;

namespace JaltaTec
{
    /// <summary>
    /// The sales counters: the list, and a counter's name (one active counter a name), opening balance and
    /// status (see MasterForm).
    /// </summary>
    public partial class SalesCounterForm : MasterForm
    {
        public SalesCounterForm()
        {
            InitializeComponent();
            SetUp<SalesCounter>((db, searchtext) => db.SalesCounters.Where(t => t.Name.Contains(searchtext)).OrderByDescending(t => t.CounterId)
                .Select(t => new { t.Name, t.OpeningBalance, Status = t.Status.Name, t.CounterId }).ToList(),
                data => Check(HelperFunctions.CheckSalesCounterName(data.Name, data.CounterId) == 0, string.Format("Sales counter {0} already exists.", data.Name), NameMetroTextBox));
        }
    }
}
