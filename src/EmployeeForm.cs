using System;
using System.Linq;
using MetroFramework.Forms;

namespace JaltaTec
{
    /// <summary>
    /// The employees: the list, and an employee's name, store, user name, password, role and status (see
    /// HelperMasterForms). The role is kept in EmployeeRole through UpdateEmployeeRole; sign-in reads both.
    /// </summary>
    public partial class EmployeeForm : MetroForm
    {
        public EmployeeForm()
        {
            InitializeComponent();
            HelperMasterForms.SetUp<Employee>(this, dataBindingSource, LoadEntityList, ValidData, ShowRole,
                data => HelperDBAccess.UpdateEmployeeRole(Convert.ToInt32(comRole.SelectedValue), data.EmployeeId));
        }

        private void EmployeeForm_Load(object sender, EventArgs e)
        {
            using (DataBaseEntities dbEFDataBase = new DataBaseEntities())
            {
                comStore.DataSource = dbEFDataBase.Stores.OrderBy(c => c.StoreName).ToList();
                comRole.DataSource = dbEFDataBase.Roles.OrderBy(c => c.Name).ToList();
            }
        }

        private void LoadEntityList()
        {
            string searchtext = txtSearch.Text.Trim();
            using (DataBaseEntities dbEFDataBase = new DataBaseEntities())
            {
                HelperMasterForms.ShowList(this, dbEFDataBase.Employees.Where(t => t.Name.Contains(searchtext) || t.UserName.Contains(searchtext)).OrderByDescending(t => t.EmployeeId)
                    .Select(t => new { t.Name, t.UserName, Status = t.Status.Name, t.EmployeeId }).ToList());
            }
        }

        private void ShowRole(Employee data)
        {
            using (DataBaseEntities dbEFDataBase = new DataBaseEntities())
            {
                comRole.SelectedValue = dbEFDataBase.EmployeeRoles.Where(t => t.EmployeeId == data.EmployeeId).Select(t => t.RoleId).FirstOrDefault();
            }
        }

        private bool ValidData(Employee data)
        {
            return HelperMasterForms.NameGiven(this, data.Name)
                && HelperMasterForms.Check(comStore.SelectedIndex >= 0, "Please select the store.", comStore)
                && HelperMasterForms.Check(comRole.SelectedIndex >= 0, "Please select the role.", comRole);
        }
    }
}
