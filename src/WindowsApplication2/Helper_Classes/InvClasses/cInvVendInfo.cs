/*
 * Carries one inventory item's vendor purchasing details. Strings start empty, numbers start at
 * zero and the modify date stays null until set.
 */
using System;
using System.ComponentModel;

namespace WindowsApplication2.Helper_Classes.InvClasses
{
    public class cInvVendInfo
    {
        public Int64 ItemNum { get; set; } = 0;
        public string Sku { get; set; } = "";
        public string Description { get; set; } = "";
        public string Size { get; set; } = "";
        public string Attribute { get; set; } = "";

        public string VendorName { get; set; } = "";
        public string VendorItemName { get; set; } = "";
        /// <summary>
        /// Hidden from the debugger so only the VendorCost property shows there. The property reads
        /// and writes this field directly, with no checks.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _vendorCost = 0;

        public bool byCaseOnly { get; set; } = false;
        public int CaseQty { get; set; } = 0;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DateTime? _modifyDate = null;

        #region Properties
        public decimal VendorCost { get { return _vendorCost; } set { _vendorCost = value; } }

        public DateTime? ModifyDate { get { return _modifyDate; } set { _modifyDate = value; } }
        #endregion
    }
}
