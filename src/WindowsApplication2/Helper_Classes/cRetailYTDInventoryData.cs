namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// One department's row of the retail year-to-date inventory report: units and retail value on
    /// hand, and sales this month, last month, this year, last year to date and all of last year.
    /// </summary>
    public class cRetailYTDInventoryData
    {
        public long DeptCode { get; set; }
        public string DeptName { get; set; }
        public decimal UnitOH { get; set; }
        public decimal CurrentRetailVal { get; set; }
        public decimal ThisMonthVal { get; set; }
        public decimal LastMonthVal { get; set; }
        public decimal ThisYearVal { get; set; }
        public decimal LastYearVal { get; set; }
        public decimal TotalLastYearSales { get; set; }
    }
}
