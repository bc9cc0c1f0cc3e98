/*
 * Shows the history of one serial-numbered inventory record in a read-only form: item details,
 * where and when it was received, and where and to whom it was sold. The constructor stores the
 * persistence manager and the record. On Load, the record is wrapped in a one-item entity list
 * that feeds the designer's binding source, and then each read-only field is filled by hand. The
 * reprint button first raises MainFormTrigger with an auto-logoff reset, then builds a positional
 * parameter list and queries the receipt's tenders. The receipt is shown only as a preview.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using DevExpress.XtraLayout;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using WindowsApplication2.Helper_Classes;
using DevExpress.XtraBars;
using DevExpress.LookAndFeel.Design;
using DevExpress.LookAndFeel.Registrator;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraReports.UI;
using DevExpress.Utils.About;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraPrinting;


namespace WindowsApplication2
{
    public partial class xInvSnHist : XtraForm
    {
        /// <summary>
        /// Starting with an empty delegate means raising the event never needs a null check; with
        /// no subscribers the call does nothing.
        /// </summary>
        public event MainFormTrigger MainFormTrigger = delegate { };

        /// <summary>
        /// Win32 message sent when a window's non-client area is destroyed, the last message a
        /// window receives.
        /// </summary>
        private const int WM_NCDESTROY = 0x0082;

        /// <summary>
        /// Used only for the tender query when a receipt is previewed.
        /// </summary>
        private PersistenceManager mPersMgr;
        /// <summary>
        /// The serial-number record this form displays; every field and the receipt come from it.
        /// </summary>
        private Model.InvSN bInvSn;
        /// <summary>
        /// Binding list that holds just bInvSn once LoadData has run.
        /// </summary>
        private EntityList<Model.InvSN> mInvSn;

        public xInvSnHist(PersistenceManager aPersMgr, Model.InvSN aInvSn)
        {
            InitializeComponent();
            // Replaces the designer's title; the suffix is appended in the next statement.
            this.Text = CompanySettings.Default.ProgramName;
            this.Text = this.Text + " - Serial Number History";
            mPersMgr = aPersMgr;
            bInvSn = aInvSn;
            // Runs after InitializeComponent, so the form's controls already exist when it is
            // called.
            cXtraForm.SetupControlMouseMove_Start(this);
        }

        protected override void WndProc(ref Message msg)
        {
            // The taskbar icon is reset before the base handler finishes tearing the window down.
            if (msg.Msg == WM_NCDESTROY)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            base.WndProc(ref msg);
        }

        private void xInvSnHist_Load(object sender, EventArgs e)
        {
            // ConfigureBindingSources must run first, because mInvSn is null until it creates the
            // list that LoadData adds to.
            ConfigureBindingSources();
            LoadData();

            // The reprint path dereferences ReceiptDetail, so the button is usable only when a
            // receipt detail id is set.
            mReceiptButton.Enabled = bInvSn.ReceiptDetailId.HasValue;
            textItemNumber.Text = bInvSn.ItemNumber;
            // Unlike the receiving and sale fields below, these Inventory reads sit outside any
            // try block.
            textDescription.Text = bInvSn.Inventory.Description;
            textSize.Text = bInvSn.Inventory.Size;
            textAttribute.Text = bInvSn.Inventory.Attribute;

            //'rec
            try
            {
                // Any exception while reading the date leaves the editor empty rather than
                // stopping the load.
                dateReceiveDate.EditValue = bInvSn.ReceiveDate;
            }
            catch
            {
                dateReceiveDate.EditValue = null;
            }
            try
            {
                // A failure anywhere along ReceivingDetail, InvGroup or DisplayName gives an empty
                // field.
                textStoreName.Text = bInvSn.ReceivingDetail.InvGroup.DisplayName;
            }
            catch
            {
                textStoreName.Text = "";
            }
            try
            {
                // The receiving number comes two links away, through ReceivingDetail and then
                // ReceivingHeader.
                textReceiveNum.Text = cConvert.ToString(bInvSn.ReceivingDetail.ReceivingHeader.ReceivingNum);
            }
            catch
            {
                textReceiveNum.Text = "";
            }

            //'sale
            try
            {
                // Sale fields mirror the receiving block, each with its own try so one broken link
                // blanks only its own field.
                dateSaleDate.EditValue = bInvSn.SaleDate;
            }
            catch
            {
                dateSaleDate.EditValue = null;
            }
            try
            {
                textStoreName2.Text = bInvSn.ReceiptDetail.StoreName;
            }
            catch
            {
                textStoreName2.Text = "";
            }
            try
            {
                textWkstName.Text = bInvSn.ReceiptDetail.WkstName;
            }
            catch
            {
                textWkstName.Text = "";
            }
            try
            {
                textReceiptNumFull.Text = bInvSn.ReceiptDetail.ReceiptNumFull;
            }
            catch
            {
                textReceiptNumFull.Text = "";
            }
            try
            {
                // Deepest chain on the form: ReceiptDetail, then ReceiptHeader, then Customer; if
                // any link fails, the customer name stays blank.
                textCustomerName.Text = bInvSn.ReceiptDetail.ReceiptHeader.Customer.FullName;
            }
            catch
            {
                textCustomerName.Text = "";
            }
        }

        /// <summary>
        /// Replaces the designer's typeof(Model.InvSN) data source, which only describes the shape,
        /// with a live entity list.
        /// </summary>
        private void ConfigureBindingSources()
        {
            // Create entity lists
            mInvSn = new EntityList<Model.InvSN>();

            // Connect EntityLists to BindingSources.
            mInvSnBS.DataSource = mInvSn;
        }

        private void LoadData()
        {
            // After this the list holds exactly one record, the one passed to the constructor.
            mInvSn.Add(bInvSn);
        }

        /// <summary>
        /// Builds the receipt's inputs in a fixed order: five store lines, seven header values, the
        /// type label, then location id and receipt number. An ArrayList carries no names, so the
        /// order of Add calls is the only thing that tells the entries apart.
        /// </summary>
        private void ReprintReceipt()
        {
            //Ds Setup
            Model.ReceiptHeader header = bInvSn.ReceiptDetail.ReceiptHeader;
            // The details are copied into a new list; its count later decides whether anything is
            // shown.
            EntityList<Model.ReceiptDetail> details = new EntityList<Model.ReceiptDetail>(header.ReceiptDetails);
            ArrayList parameters = new ArrayList();

            //doc fill
            parameters.Add(header.CompanyLocation.CompanyInfo.CompanyName);
            parameters.Add(header.CompanyLocation.Addresses.Address1);
            string storeCityStateZip;
            // For example, City "Springfield", State "IL" and Zip "62701" give "Springfield, IL
            // 62701".
            storeCityStateZip = header.CompanyLocation.Addresses.City+ ", " + header.CompanyLocation.Addresses.State + " " + header.CompanyLocation.Addresses.Zip;
            parameters.Add(storeCityStateZip);
            parameters.Add(header.CompanyLocation.Phone);
            parameters.Add(header.CompanyLocation.StoreNum.ToString());

            //Receipt Header
            parameters.Add(header.ReceiptNum.ToString());
            parameters.Add(header.ReceiptDateTime.ToString());
            parameters.Add(header.SubTotalAdj.ToString());
            parameters.Add(header.Tax.ToString());
            parameters.Add(header.Total.ToString());
            parameters.Add(header.TenderAmount.ToString());
            parameters.Add(header.ChangeDue.ToString());

            //Receipt Type Header
            if (header.ReceiptType == (int)cConstantRetailPos.ReceiptTypes.Return)
            {
                parameters.Add("Return Receipt");
            }
            else if (header.ReceiptType == (int)cConstantRetailPos.ReceiptTypes.Cancel)
            {
                parameters.Add("Canceled Receipt");
            }
            else if (header.ReceiptType == (int)cConstantRetailPos.ReceiptTypes.Void)
            {
                parameters.Add("Voided Receipt");
            }
            else if (header.ReceiptType == (int)cConstantRetailPos.ReceiptTypes.Defective)
            {
                parameters.Add("Defective Receipt");
            }
            else if (header.ReceiptType == (int)cConstantRetailPos.ReceiptTypes.Held)
            {
                parameters.Add("Held Receipt");
            }
            else if (header.ReceiptType == (int)cConstantRetailPos.ReceiptTypes.LostSale)
            {
                parameters.Add("Lost Sale Receipt");
            }
            else
            {
                parameters.Add("Customer Receipt");
            }

            //print
            XtraReceipt1 _XtraReceipt1 = new XtraReceipt1();
            // With no details, no tender query runs and no preview appears.
            if (details.Count > 0)
            {
                EntityList<Model.ReceiptTender> _Tenders = new EntityList<Model.ReceiptTender>();
                RdbQuery q = new RdbQuery(typeof(Model.ReceiptTender));
                // These two values are added as raw objects rather than strings, after the type
                // label, and the same values filter the tender query.
                parameters.Add(header.LocationId);
                q.AddClause("LocationId", EntityQueryOp.EQ, header.LocationId);
                parameters.Add(header.ReceiptNum);
                q.AddClause("ReceiptNum", EntityQueryOp.EQ, header.ReceiptNum);
                // Fills the tender list with every ReceiptTender whose LocationId and ReceiptNum
                // both match the header.
                _Tenders.ReplaceRange(mPersMgr.GetEntities<Model.ReceiptTender>(q));

                _XtraReceipt1.SetDataSourceAndBindings(details, parameters, _Tenders);
                _XtraReceipt1.ShowPreview();
            }
        }

        /// <summary>
        /// Follows the same steps and parameter order as ReprintReceipt; this is the one the
        /// reprint button calls.
        /// </summary>
        private void PreviewReceipt()
        {
            //Ds Setup
            Model.ReceiptHeader header = bInvSn.ReceiptDetail.ReceiptHeader;
            EntityList<Model.ReceiptDetail> details = new EntityList<Model.ReceiptDetail>(header.ReceiptDetails);
            ArrayList parameters = new ArrayList();

            //doc fill
            parameters.Add(header.CompanyLocation.CompanyInfo.CompanyName);
            parameters.Add(header.CompanyLocation.Addresses.Address1);
            string storeCityStateZip;
            storeCityStateZip = header.CompanyLocation.Addresses.City + ", " + header.CompanyLocation.Addresses.State + " " + header.CompanyLocation.Addresses.Zip;
            parameters.Add(storeCityStateZip);
            parameters.Add(header.CompanyLocation.Phone);
            parameters.Add(header.CompanyLocation.StoreNum.ToString());

            //Receipt Header
            parameters.Add(header.ReceiptNum.ToString());
            parameters.Add(header.ReceiptDateTime.ToString());
            parameters.Add(header.SubTotalAdj.ToString());
            parameters.Add(header.Tax.ToString());
            parameters.Add(header.Total.ToString());
            parameters.Add(header.TenderAmount.ToString());
            parameters.Add(header.ChangeDue.ToString());

            //Receipt Type Header
            if (header.ReceiptType == (int)cConstantRetailPos.ReceiptTypes.Return)
            {
                parameters.Add("Return Receipt");
            }
            else if (header.ReceiptType == (int)cConstantRetailPos.ReceiptTypes.Cancel)
            {
                parameters.Add("Canceled Receipt");
            }
            else if (header.ReceiptType == (int)cConstantRetailPos.ReceiptTypes.Void)
            {
                parameters.Add("Voided Receipt");
            }
            else if (header.ReceiptType == (int)cConstantRetailPos.ReceiptTypes.Defective)
            {
                parameters.Add("Defective Receipt");
            }
            else if (header.ReceiptType == (int)cConstantRetailPos.ReceiptTypes.Held)
            {
                parameters.Add("Held Receipt");
            }
            else if (header.ReceiptType == (int)cConstantRetailPos.ReceiptTypes.LostSale)
            {
                parameters.Add("Lost Sale Receipt");
            }
            else
            {
                parameters.Add("Customer Receipt");
            }

            //print
            XtraReceipt1 _XtraReceipt1 = new XtraReceipt1();
            // As in ReprintReceipt, an empty detail list means nothing is shown.
            if (details.Count > 0)
            {
                EntityList<Model.ReceiptTender> _Tenders = new EntityList<Model.ReceiptTender>();
                RdbQuery q = new RdbQuery(typeof(Model.ReceiptTender));
                parameters.Add(header.LocationId);
                q.AddClause("LocationId", EntityQueryOp.EQ, header.LocationId);
                parameters.Add(header.ReceiptNum);
                q.AddClause("ReceiptNum", EntityQueryOp.EQ, header.ReceiptNum);
                _Tenders.ReplaceRange(mPersMgr.GetEntities<Model.ReceiptTender>(q));

                _XtraReceipt1.SetDataSourceAndBindings(details, parameters, _Tenders);
                _XtraReceipt1.ShowPreview();
            }
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void mReceiptButton_Click(object sender, EventArgs e)
        {
            // Signals the main form to reset its auto-logoff before the preview opens.
            mainFormTrigger_Handler(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            PreviewReceipt();
        }
        /// <summary>
        /// The single place in the form that raises MainFormTrigger.
        /// </summary>
        private void mainFormTrigger_Handler(evMainForm e)
        {
            MainFormTrigger(e);
        }
    }
}
