/*
 * A day's takings for one payment mode: sales and expense amounts, the net and deposited amounts,
 * their deviation and a note, linked to an account, a collection status, a record status and a
 * store.
 */
using System;

namespace JaltaTec
{
    public class DayCollection
    {
        /// <summary>
        /// Taken from the DayCollectionId sequence before the row is added.
        /// </summary>
        public long DayCollectionId { get; set; }
        public Nullable<DateTime> CollectionDate { get; set; }
        public int PaymentModeId { get; set; }
        public string Name { get; set; }
        public Nullable<decimal> SalesAmount { get; set; }
        public Nullable<decimal> ExpenseAmount { get; set; }
        public Nullable<decimal> NetAmount { get; set; }
        public Nullable<decimal> DepositedAmount { get; set; }
        public Nullable<decimal> Deviation { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// Nullable, so a collection may carry no account; the Account navigation then holds
        /// nothing.
        /// </summary>
        public Nullable<long> AccountId { get; set; }
        /// <summary>
        /// Nullable too, unlike StatusId below, which every row must have.
        /// </summary>
        public Nullable<int> DayCollectionStatusId { get; set; }
        public int StatusId { get; set; }
        public long StoreId { get; set; }
        public string CreatedBy { get; set; }
        public Nullable<DateTime> CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public Nullable<DateTime> ModifiedDate { get; set; }

        public virtual Account Account { get; set; }
        public virtual DayCollectionStatu DayCollectionStatu { get; set; }
        public virtual Status Status { get; set; }
        public virtual Store Store { get; set; }
    }
}
