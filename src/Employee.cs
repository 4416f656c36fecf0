/*
 * A user who signs in: name, user name, password, home store and status, with the roles, stores
 * and ledgers linked to the employee.
 */
using System.Collections.Generic;

namespace JaltaTec
{
    public class Employee
    {
        public Employee()
        {
            this.EmployeeRoles = new HashSet<EmployeeRole>();
            this.EmployeeStores = new HashSet<EmployeeStore>();
            this.Ledgers = new HashSet<Ledger>();
        }

        public long EmployeeId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// EmployeeSalesForm matches bills to employees where CreatedBy equals this value, so a
        /// shared user name puts a bill under each such employee.
        /// </summary>
        public string UserName { get; set; }
        public string Password { get; set; }
        public long StoreId { get; set; }
        public int StatusId { get; set; }

        public virtual ICollection<EmployeeRole> EmployeeRoles { get; set; }
        public virtual ICollection<EmployeeStore> EmployeeStores { get; set; }
        public virtual ICollection<Ledger> Ledgers { get; set; }
        public virtual Status Status { get; set; }
        public virtual Store Store { get; set; }
    }
}
