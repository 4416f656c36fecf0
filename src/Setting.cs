/*
 * Stores one named setting per store, with both a text Value and a nullable NumericValue; which
 * one applies is left to callers.
 */
namespace JaltaTec
{
    using System;
    
    public partial class Setting
    {
        public int SettingsId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Value { get; set; }
        public Nullable<decimal> NumericValue { get; set; }
        public long StoreId { get; set; }
        public int StatusId { get; set; }
    
        public virtual Status Status { get; set; }
        public virtual Store Store { get; set; }
    }
}
