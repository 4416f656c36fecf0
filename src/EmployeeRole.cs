/*
 * Ties one employee to one role within a store, with its own status; EmployeeForm shows and sets
 * the role through this table.
 */
namespace JaltaTec
{
    public class EmployeeRole
    {
        public int EmployeeRoleId { get; set; }
        public long EmployeeId { get; set; }
        public int RoleId { get; set; }
        public long StoreId { get; set; }
        public int StatusId { get; set; }

        public virtual Employee Employee { get; set; }
        public virtual Role Role { get; set; }
        public virtual Status Status { get; set; }
        public virtual Store Store { get; set; }
    }
}
