/*
 * Holds one menu entry with a title, description, type and URL, an optional parent id, role and
 * sort order, and required status and store ids, each with a virtual navigation property.
 */
using System;

namespace JaltaTec
{
    public class Menu
    {
        public int MenuId { get; set; }
        /// <summary>
        /// A null ParentID means the entry has no parent.
        /// </summary>
        public Nullable<int> ParentID { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string MenuType { get; set; }
        public string MenuURL { get; set; }
        public Nullable<int> RoleId { get; set; }
        public int StatusId { get; set; }
        public long StoreId { get; set; }
        public Nullable<int> SortOrder { get; set; }
    
        public virtual Role Role { get; set; }
        public virtual Status Status { get; set; }
        public virtual Store Store { get; set; }
    }
}
