/*
 * Adds a static 64-bit counter field, starting at zero, to the partial xReceivingMisc form.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Util;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using System.Security.Cryptography;

namespace WindowsApplication2
{
    public partial class xReceivingMisc : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Being static, one value is shared by every instance of the form rather than held per
        /// window.
        /// </summary>
        private static Int64 vendorCount = 0;
    }
}
