/*
 * Holds up to ten report parameters as strings under one id. The slots carry no names or types, so
 * each caller must agree on what each position means and parse its own values.
 */
namespace JaltaTec
{
    public partial class ReportParameter
    {
        public long ReportParamameterId { get; set; }
        public string ReportParameter1 { get; set; }
        public string ReportParameter2 { get; set; }
        public string ReportParameter3 { get; set; }
        public string ReportParameter4 { get; set; }
        public string ReportParameter5 { get; set; }
        public string ReportParameter6 { get; set; }
        public string ReportParameter7 { get; set; }
        public string ReportParameter8 { get; set; }
        public string ReportParameter9 { get; set; }
        public string ReportParameter10 { get; set; }
    }
}
