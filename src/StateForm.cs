/*
 * Lists the states whose name contains the search text, highest StateId first, with their country
 * and status names, and fills the country drop-down with every country sorted by name when the
 * form loads.
 */
using System;
using System.Linq;

namespace JaltaTec
{
    /// <summary>
    /// The states: the list, and a state's name, country and status (see MasterForm).
    /// </summary>
    public partial class StateForm : MasterForm
    {
        public StateForm()
        {
            InitializeComponent();
            SetUp<State>((db, searchtext) => db.States.Where(t => t.Name.Contains(searchtext)).OrderByDescending(t => t.StateId)
                .Select(t => new { t.Name, Country = t.Country.Name, Status = t.Status.Name, t.StateId }).ToList());
        }

        private void StateForm_Load(object sender, EventArgs e)
        {
            using (DataBaseEntities dbEFDataBase = new DataBaseEntities())
            {
                // ToList loads the countries before the context is disposed, so the drop-down
                // holds loaded objects after the using block ends.
                comCountry.DataSource = dbEFDataBase.Countries.OrderBy(c => c.Name).ToList();
            }
        }
    }
}
