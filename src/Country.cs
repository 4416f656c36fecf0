/*
 * A country with its status and its states. The constructor starts States empty, so a new
 * country's collection is not null.
 */
using System.Collections.Generic;

namespace JaltaTec
{
    public class Country
    {
        public Country()
        {
            this.States = new HashSet<State>();
        }

        public int CountryId { get; set; }
        public string Name { get; set; }
        public int StatusId { get; set; }

        public virtual ICollection<State> States { get; set; }
        public virtual Status Status { get; set; }
    }
}
