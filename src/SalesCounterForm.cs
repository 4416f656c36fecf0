using System.Linq;
using MetroFramework.Forms;

namespace JaltaTec
{
    /// <summary>
    /// The sales counters: the list, and a counter's name (one active counter a name), opening balance and
    /// status (see HelperMasterForms).
    /// </summary>
    public partial class SalesCounterForm : MetroForm
    {
        public SalesCounterForm()
        {
            InitializeComponent();
            HelperMasterForms.SetUp<SalesCounter>(this, dataBindingSource, LoadEntityList, ValidData);
        }

        private void LoadEntityList()
        {
            string searchtext = txtSearch.Text.Trim();
            using (DataBaseEntities dbEFDataBase = new DataBaseEntities())
            {
                HelperMasterForms.ShowList(this, dbEFDataBase.SalesCounters.Where(t => t.Name.Contains(searchtext)).OrderByDescending(t => t.CounterId)
                    .Select(t => new { t.Name, t.OpeningBalance, Status = t.Status.Name, t.CounterId }).ToList());
            }
        }

        private bool ValidData(SalesCounter data)
        {
            return HelperMasterForms.NameGiven(this, data.Name)
                && HelperMasterForms.Check(HelperFunctions.CheckSalesCounterName(data.Name, data.CounterId) == 0, string.Format("Sales counter {0} already exists.", data.Name), NameMetroTextBox);
        }
    }
}
