using System;

namespace JaltaTec
{
    /// <summary>
    /// A row of the GetMenus stored procedure; every property must be a column of its result.
    /// </summary>
    public class GetMenus_Result
    {
        public int MenuId { get; set; }
        public Nullable<int> ParentID { get; set; }
        public string Title { get; set; }
        public Nullable<int> SortOrder { get; set; }
    }
}
