using System.Linq;
using MetroFramework.Forms;

namespace JaltaTec
{
    /// <summary>
    /// The units of measure: the list, and a unit's name (one active unit a name) and status (see HelperMasterForms).
    /// </summary>
    public partial class UnitOfMeasureForm : MetroForm
    {
        public UnitOfMeasureForm()
        {
            InitializeComponent();
            HelperMasterForms.SetUp<Unit>(this, dataBindingSource, LoadEntityList, ValidData);
        }

        private void LoadEntityList()
        {
            string searchtext = txtSearch.Text.Trim();
            using (DataBaseEntities dbEFDataBase = new DataBaseEntities())
            {
                HelperMasterForms.ShowList(this, dbEFDataBase.Units.Where(t => t.Name.Contains(searchtext)).OrderByDescending(t => t.UnitId)
                    .Select(t => new { t.Name, Status = t.Status.Name, t.UnitId }).ToList());
            }
        }

        private bool ValidData(Unit data)
        {
            return HelperMasterForms.NameGiven(this, data.Name)
                && HelperMasterForms.Check(HelperFunctions.CheckUnitName(data.Name, data.UnitId) == 0, string.Format("Unit {0} already exists.", data.Name), NameMetroTextBox);
        }
    }
}
