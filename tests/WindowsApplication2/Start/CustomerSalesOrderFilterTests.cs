/*
 * Checks that the month-to-date filter on the customer screen's sales order grid starts on the
 * first of this month when dates are written day first. The form is built offline on one customer.
 * The culture is switched to en-GB only around the checkbox handler and put back in finally. The
 * filter on the grid's fourth column is then taken apart to read the date it compares against.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.Persistence;
using Model;
using WindowsApplication2;
using Xunit;
using static Tests.FormAccess;

namespace Tests.WindowsApplication2.Start
{
    /// <summary>
    /// The customer screen's sales order tab, month to date: on a day-first system the order
    /// date filter starts on the first of this month.
    /// </summary>
    [Collection("Screens")]
    public class CustomerSalesOrderFilterTests
    {
        [Fact]
        public void MonthToDateFiltersFromTheFirstOfThisMonthOnADayFirstSystem()
        {
            PersistenceManager pm = new PersistenceManager(false);
            Employee emp = pm.CreateEntity<Employee>(); emp.EmployeeId = 1; emp.CompanyCode = 7; pm.AddEntity(emp);
            CommonUser.CurrentUser = emp;
            global::WindowsApplication2.Settings.CompanySettings.Default.CompanyCode = 7;
            Customer cust = pm.CreateEntity<Customer>();
            cust.CustomerCode = 11; cust.CompanyCode = 7; cust.CustomerId = "100"; cust.FirstName = "Ann"; cust.LastName = "Lee"; cust.FullName = "Ann Lee";
            pm.AddEntity(cust);
            global::WindowsApplication2.Settings.CompanySettings.Default.SelectedCustomer = 11;

            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            using (var form = new xCustomerEdit(pm, false))
            {
                form.Show();
                Application.DoEvents();
                try
                {
                    // en-GB puts the day before the month, so a start date built by reading text
                    // in month-first order would land on the wrong day.
                    Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
                    Invoke(form, "mSalesMTDCB_SO_CheckedChanged");
                }
                finally { Thread.CurrentThread.CurrentCulture = culture; }
                CriteriaOperator filter = Field<GridView>(form, "mSoHeaderGV").Columns[3].FilterInfo.FilterCriteria;
                DateTime first = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                // The criteria is expected to be a binary comparison whose right operand holds the
                // start date.
                Assert.Equal(first, (DateTime)((OperandValue)((BinaryOperator)filter).RightOperand).Value);
                form.Close();
            }
        }
    }
}
