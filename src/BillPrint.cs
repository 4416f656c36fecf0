/*
 * A BillPrint row: an id and the status it points to.
 */
namespace JaltaTec
{
    public class BillPrint
    {
        public int BillPrintId { get; set; }
        public int StatusId { get; set; }

        public virtual Status Status { get; set; }
    }
}
