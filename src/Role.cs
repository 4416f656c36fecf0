/*
 * Holds one role for a store, with its status, the employee-role links that assign it and the
 * menus linked to it.
 */
namespace JaltaTec
{
    using System.Collections.Generic;
    
    public partial class Role
    {
        public Role()
        {
            // Both sets start empty, so EmployeeRoles and Menus are not null on a new instance and
            // can be added to right away.
            this.EmployeeRoles = new HashSet<EmployeeRole>();
            this.Menus = new HashSet<Menu>();
        }
    
        public int RoleId { get; set; }
        public string Name { get; set; }
        public int StatusId { get; set; }
        public long StoreId { get; set; }
    
        public virtual ICollection<EmployeeRole> EmployeeRoles { get; set; }
        public virtual ICollection<Menu> Menus { get; set; }
        public virtual Status Status { get; set; }
        public virtual Store Store { get; set; }
    }
}
