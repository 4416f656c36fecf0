/*
 * Plain get/set data for one ledger row: an amount with its TracsactionType and note, an optional
 * document id and type, optional SuplierId, AccountId and EmployeeId links, and store, status and
 * audit fields. The nullable ids let a row carry only the links it needs. Account, Employee and
 * Supplier are virtual, so a derived type can override them.
 */
using System;

namespace JaltaTec
{
    public class Ledger
    {
        public long LedgerId { get; set; }
        public string Name { get; set; }
        public Nullable<long> DocId { get; set; }
        public string DocType { get; set; }
        public Nullable<decimal> Amount { get; set; }
        public string TracsactionType { get; set; }
        public Nullable<long> SuplierId { get; set; }
        public Nullable<long> AccountId { get; set; }
        public Nullable<long> EmployeeId { get; set; }
        public string Note { get; set; }
        public long StoreId { get; set; }
        public int StatusId { get; set; }
        public string CreatedBy { get; set; }
        public Nullable<System.DateTime> CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public Nullable<System.DateTime> ModifiedDate { get; set; }
    
        public virtual Account Account { get; set; }
        public virtual Employee Employee { get; set; }
        public virtual Supplier Supplier { get; set; }

        
    }
}
