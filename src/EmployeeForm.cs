/*
 * Edits employees through MasterForm: it lists matching employees, requires a store and a role,
 * shows the role from EmployeeRole and writes the chosen role through UpdateEmployeeRole; both
 * drop-downs are filled when the form loads.
 */
using System;
using System.Linq;

namespace JaltaTec
{
    /// <summary>
    /// The employees: the list, and an employee's name, store, user name, password, role and status (see
    /// MasterForm). The role is kept in EmployeeRole through UpdateEmployeeRole; sign-in reads both.
    /// </summary>
    public partial class EmployeeForm : MasterForm
    {
        public EmployeeForm()
        {
            InitializeComponent();
            // Search matches name or user name, newest id first; the checks run in order and stop
            // at the first missing choice.
            SetUp<Employee>((db, searchtext) => db.Employees.Where(t => t.Name.Contains(searchtext) || t.UserName.Contains(searchtext)).OrderByDescending(t => t.EmployeeId)
                .Select(t => new { t.Name, t.UserName, Status = t.Status.Name, t.EmployeeId }).ToList(),
                data => Check(comStore.SelectedIndex >= 0, "Please select the store.", comStore)
                    && Check(comRole.SelectedIndex >= 0, "Please select the role.", comRole),
                ShowRole, data => HelperDBAccess.UpdateEmployeeRole(Convert.ToInt32(comRole.SelectedValue), data.EmployeeId));
        }

        private void EmployeeForm_Load(object sender, EventArgs e)
        {
            using (DataBaseEntities dbEFDataBase = new DataBaseEntities())
            {
                // ToList runs each query before the context is disposed at the end of the using
                // block.
                comStore.DataSource = dbEFDataBase.Stores.OrderBy(c => c.StoreName).ToList();
                comRole.DataSource = dbEFDataBase.Roles.OrderBy(c => c.Name).ToList();
            }
        }

        private void ShowRole(Employee data)
        {
            using (DataBaseEntities dbEFDataBase = new DataBaseEntities())
            {
                // FirstOrDefault gives 0 when the employee has no role row; with several rows,
                // which one shows is fixed by no ordering.
                comRole.SelectedValue = dbEFDataBase.EmployeeRoles.Where(t => t.EmployeeId == data.EmployeeId).Select(t => t.RoleId).FirstOrDefault();
            }
        }
    }
}
