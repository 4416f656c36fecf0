using System.Linq;
using MetroFramework.Forms;

namespace JaltaTec
{
    /// <summary>
    /// The roles: the list, and a role's name and status (see HelperMasterForms). Role Rights gives a role its menu.
    /// </summary>
    public partial class RoleForm : MetroForm
    {
        public RoleForm()
        {
            InitializeComponent();
            HelperMasterForms.SetUp<Role>(this, dataBindingSource, LoadEntityList, data => HelperMasterForms.NameGiven(this, data.Name));
        }

        private void LoadEntityList()
        {
            string searchtext = txtSearch.Text.Trim();
            using (DataBaseEntities dbEFDataBase = new DataBaseEntities())
            {
                HelperMasterForms.ShowList(this, dbEFDataBase.Roles.Where(t => t.Name.Contains(searchtext)).OrderByDescending(t => t.RoleId)
                    .Select(t => new { t.Name, Status = t.Status.Name, t.RoleId }).ToList());
            }
        }
    }
}
