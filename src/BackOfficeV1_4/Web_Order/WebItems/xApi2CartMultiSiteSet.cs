/*
 * Shows a modal grid of Api2Cart sites, each with an editable enabled checkbox, and hands the
 * edited list back. The list lives in a static field: the constructor empties it, Load fills it
 * and binds it to the grid, Save closes leaving the edits, Close empties it first, and ShowForm
 * returns it after the dialog ends.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;

namespace BackOfficeV1_4.Web_Order.WebItems
{
    public partial class xApi2CartMultiSiteSet : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Static so ShowForm can return it after the form is disposed; every ShowForm call returns
        /// this same list instance, which the next form clears.
        /// </summary>
        static List<Api2Cart.a2cProductId> siteIntegration;
 
        public xApi2CartMultiSiteSet()
        {
            InitializeComponent();
            Text = "Api2Cart Multi Site Set";
            if (siteIntegration == null) siteIntegration = new List<Api2Cart.a2cProductId>();
            else siteIntegration.Clear();
        }

        public static List<Api2Cart.a2cProductId> ShowForm()
        {
            xApi2CartMultiSiteSet frm = new xApi2CartMultiSiteSet();
            frm.ShowDialog();
            frm.Dispose();
            return siteIntegration;
        }

        private void xApi2CartMultiSiteSet_Load(object sender, EventArgs e)
        {
            siteIntegration.AddRange(Helper_Classes.cInvWebField.Api2CartProdIds_load());
            siteIntegrationBS.DataSource = siteIntegration;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            siteIntegration.Clear();
            Close();
        }

    }
}
