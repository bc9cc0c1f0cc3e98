/*
 * Declares three date fields to filter by; PaymentDate has value zero, so an unset variable of
 * this type reads as PaymentDate.
 */
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.UI.WinForms;
using DevExpress.XtraEditors.DXErrorProvider;

using DevExpress.XtraEditors;
using WindowsApplication2.User_Controls;
using WindowsApplication2.Common;

namespace WindowsApplication2.ServiceOrder {
    public enum cServiceFilterBy {
        PaymentDate,
        StartDate,
        EndDate,
    }
}
