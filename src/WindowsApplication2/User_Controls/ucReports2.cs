/*
 * Declares two enums: which sales report is running, where None is the zero default, and a
 * grouping choice for sales figures.
 */
using System.ComponentModel;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.UI.WinForms;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Xml.Serialization;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;


namespace WindowsApplication2.User_Controls
{
    public enum cSalesReportRunning
    {
        None,
        SalesByCategory,
        SalesOnHand,
        TopSellers,
        HourlyUnitsSold,
        ItemSalesPerformance,
        VendorSales,
        BottomSellers
    }

    public enum cSalesByCatgType
    {
        /// <summary>
        /// Zero value, so an unset field of this type means Category.
        /// </summary>
        Category,
        Department,
        Vendor,
        Brand,
        ItemNumber
    }
}
