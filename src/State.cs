/*
 * Names a state with a required StatusId and an optional CountryId, so a State may exist with no
 * Country.
 */
namespace JaltaTec
{
    using System;
    
    public partial class State
    {
        public int StateId { get; set; }
        public string Name { get; set; }
        public Nullable<int> CountryId { get; set; }
        public int StatusId { get; set; }
    
        public virtual Country Country { get; set; }
        public virtual Status Status { get; set; }
    }
}
