using System;
using System.Linq;
using MetroFramework.Forms;

namespace JaltaTec
{
    /// <summary>
    /// The states: the list, and a state's name, country and status (see HelperMasterForms).
    /// </summary>
    public partial class StateForm : MetroForm
    {
        public StateForm()
        {
            InitializeComponent();
            HelperMasterForms.SetUp<State>(this, dataBindingSource, LoadEntityList, data => HelperMasterForms.NameGiven(this, data.Name));
        }

        private void StateForm_Load(object sender, EventArgs e)
        {
            using (DataBaseEntities dbEFDataBase = new DataBaseEntities())
            {
                comCountry.DataSource = dbEFDataBase.Countries.OrderBy(c => c.Name).ToList();
            }
        }

        private void LoadEntityList()
        {
            string searchtext = txtSearch.Text.Trim();
            using (DataBaseEntities dbEFDataBase = new DataBaseEntities())
            {
                HelperMasterForms.ShowList(this, dbEFDataBase.States.Where(t => t.Name.Contains(searchtext)).OrderByDescending(t => t.StateId)
                    .Select(t => new { t.Name, Country = t.Country.Name, Status = t.Status.Name, t.StateId }).ToList());
            }
        }
    }
}
