/*
 * Adds one static cancellation source to the partial xCustEdit form, shared by every instance of
 * the form.
 */
using DevExpress.XtraEditors;
using ExceptionHandlingUtility;
using Model;
using RestSharp;
using RTModels;
using System.Threading;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using CsvHelper;
using System.Web;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using AppHelper;
using System.Net.Mail;

namespace BackOfficeV1_4.CustForms
{
    public partial class xCustEdit : DevExpress.XtraEditors.XtraForm
    {
        #region "Typ/Get/Set"
        /// <summary>
        /// Once Cancel is called, this source stays cancelled, so tokens taken from it afterwards
        /// start cancelled unless a new source is assigned here.
        /// </summary>
        public static CancellationTokenSource _cancelQueue = new CancellationTokenSource();
        #endregion
    }
}
