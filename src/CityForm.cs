/*
 * Sets up the city master screen on MasterForm. Its search lists cities whose name contains the
 * text, newest id first, with state and status names. The load handler fills the state list by
 * name and binds its selected value to StateId.
 */
using System;
using System.Linq;

namespace JaltaTec
{
    /// <summary>
    /// The cities: the list, and a city's name, state and status (see MasterForm).
    /// </summary>
    public partial class CityForm : MasterForm
    {
        public CityForm()
        {
            InitializeComponent();
            SetUp<City>((db, searchtext) => (from t in db.Cities
                                             join s in db.States on t.StateId equals s.StateId into states
                                             from s in states.DefaultIfEmpty()
                                             where t.Name.Contains(searchtext)
                                             orderby t.CityId descending
                                             select new { t.Name, State = s.Name, Status = t.Status.Name, t.CityId }).ToList());
        }

        private void CityForm_Load(object sender, EventArgs e)
        {
            using (DataBaseEntities dbEFDataBase = new DataBaseEntities())
            {
                comState.DataSource = dbEFDataBase.States.OrderBy(c => c.Name).ToList();
            }
        }
    }
}
