/*
 * Opens modal child dialogs for editing an address, creating an inventory item, picking inventory
 * lines and answering a flash-item prompt. Each method subscribes mainFormTrigger_Handler to the
 * dialog's MainFormTrigger event, shows the dialog modally, unsubscribes and disposes it. It then
 * returns a value read from a static member of the dialog's class. Dispose releases the designer
 * components container before base disposal.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Model;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraReports.UI;
using IdeaBlade.Util;
using IdeaBlade.Persistence;

namespace WindowsApplication2
{
    public partial class xPurchaseOrderEditForm : DevExpress.XtraEditors.XtraForm
    {
        public long show_AddressEdit(IdeaBlade.Persistence.PersistenceManager passedin)
        {
            xAddressEditForm frm = new xAddressEditForm(passedin);
            frm.MainFormTrigger += mainFormTrigger_Handler;
            frm.ShowDialog();
            // The handler is detached before Dispose so the closed dialog keeps no reference to
            // this form through its event.
            frm.MainFormTrigger -= mainFormTrigger_Handler;
            frm.Dispose();
            
            // The result comes from a static field on the dialog type, so it can still be read
            // after the instance is disposed.
            return xAddressEditForm.mAddressId;
        }

        public Model.Inventory show_EditItem_CreateNew(IdeaBlade.Persistence.PersistenceManager passedin, POHeader aPoHeader)
        {
            xEditItem frm = new xEditItem(passedin, CommonUser.CurrentUser.CompanyInfo, null, false, true, "", true);
            frm.MainFormTrigger += mainFormTrigger_Handler;
            // The PO header and its vendor are set after construction but before ShowDialog, so
            // the item dialog has them when it opens.
            frm.poHeader = aPoHeader;
            frm.passedVendor = aPoHeader.Vendor;
            frm.ShowDialog();
            frm.MainFormTrigger -= mainFormTrigger_Handler;
            frm.Dispose();
            return xEditItem.mReturnItem;
        }

        public List<cOrderItem> show_InvList_Form(IdeaBlade.Persistence.PersistenceManager passedin)
        {
            xInvListSimple frm = new xInvListSimple(passedin, false);
            frm.MainFormTrigger += mainFormTrigger_Handler;
            frm.ShowDialog();
            frm.MainFormTrigger -= mainFormTrigger_Handler;
            frm.Dispose();
            return xInvListSimple.mOrderItems;
        }

        public cFlashItemPromptResult show_FlashItemPrompt(string pItemNumber, string pDescription, string pDescription2, decimal pPrice, bool isPrice)
        {
            // The auto-logoff reset trigger is sent to this form's handler both before and after
            // the modal prompt.
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));

            xFlashItemPrompt frm = new xFlashItemPrompt(pItemNumber, pDescription, pDescription2, pPrice, isPrice);
            frm.MainFormTrigger += mainFormTrigger_Handler;
            frm.ShowDialog();
            frm.MainFormTrigger -= mainFormTrigger_Handler;
            frm.Dispose();

            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));

            return xFlashItemPrompt.mReturn;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created no components, so the check avoids
            // disposing nothing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
