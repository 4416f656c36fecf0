using System;
using System.Linq;
using MetroFramework.Forms;

namespace JaltaTec
{
    /// <summary>
    /// The cities: the list, and a city's name, state and status (see HelperMasterForms).
    /// </summary>
    public partial class CityForm : MetroForm
    {
        public CityForm()
        {
            InitializeComponent();
            HelperMasterForms.SetUp<City>(this, dataBindingSource, LoadEntityList, data => HelperMasterForms.NameGiven(this, data.Name));
        }

        private void CityForm_Load(object sender, EventArgs e)
        {
            using (DataBaseEntities dbEFDataBase = new DataBaseEntities())
            {
                comState.DataSource = dbEFDataBase.States.OrderBy(c => c.Name).ToList();
            }
        }

        private void LoadEntityList()
        {
            string searchtext = txtSearch.Text.Trim();
            using (DataBaseEntities dbEFDataBase = new DataBaseEntities())
            {
                HelperMasterForms.ShowList(this, (from t in dbEFDataBase.Cities
                                                  join s in dbEFDataBase.States on t.StateId equals s.StateId into states
                                                  from s in states.DefaultIfEmpty()
                                                  where t.Name.Contains(searchtext)
                                                  orderby t.CityId descending
                                                  select new { t.Name, State = s.Name, Status = t.Status.Name, t.CityId }).ToList());
            }
        }
    }
}
