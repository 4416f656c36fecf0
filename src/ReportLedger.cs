/*
 * Flat ledger row that ties an amount to a document by DocId and DocType. It holds separate credit
 * and debit amounts, account and counter-account names and types, and optional supplier, account
 * and employee ids. It also carries store, status and audit stamps like the stored records.
 */
namespace JaltaTec
{
    using System;
    
    public partial class ReportLedger
    {
        public long ReportLedgerId { get; set; }
        public string Name { get; set; }
        public Nullable<long> DocId { get; set; }
        public string DocType { get; set; }
        /// <summary>
        /// Amount, CreditAmount and DebitAmount are all nullable and nothing here ties them
        /// together, so totals must handle a missing value.
        /// </summary>
        public Nullable<decimal> Amount { get; set; }
        public Nullable<decimal> CreditAmount { get; set; }
        public Nullable<decimal> DebitAmount { get; set; }
        public string TracsactionType { get; set; }
        public Nullable<long> SuplierId { get; set; }
        public Nullable<long> AccountId { get; set; }
        public Nullable<long> EmployeeId { get; set; }
        public string Note { get; set; }
        public string AccountName { get; set; }
        public string CounterAccountName { get; set; }
        public string AccountType { get; set; }
        public string CounterAccountType { get; set; }
        public long StoreId { get; set; }
        public int StatusId { get; set; }
        public string CreatedBy { get; set; }
        public Nullable<System.DateTime> CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public Nullable<System.DateTime> ModifiedDate { get; set; }
    }
}
