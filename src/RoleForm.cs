using System.Linq;

namespace JaltaTec
{
    /// <summary>
    /// The roles: the list, and a role's name and status (see MasterForm). Role Rights gives a role its menu.
    /// </summary>
    public class RoleForm : MasterForm
    {
        public RoleForm()
        {
            Name = "RoleForm";
            Text = "Role";
            SetUp<Role>((db, searchtext) => db.Roles.Where(t => t.Name.Contains(searchtext)).OrderByDescending(t => t.RoleId)
                .Select(t => new { t.Name, Status = t.Status.Name, t.RoleId }).ToList());
        }
    }
}
