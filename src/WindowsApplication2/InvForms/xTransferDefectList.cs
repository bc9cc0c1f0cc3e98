/*
 * Lists the current company's defective-goods transfers whose destination is this workstation's
 * store and that are not yet received. A detail grid follows the chosen header. Receive marks the
 * chosen header received, saves it and reloads the list. The query excludes received headers, so
 * the transfer drops out.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Settings;

namespace WindowsApplication2.InvForms
{
    /// <summary>
    /// Defective-goods transfers sent to this store and not received yet, each with its lines
    /// (item, quantity, notes). Receive marks the chosen transfer received, and it leaves the list.
    /// </summary>
    public class xTransferDefectList : XtraForm
    {
        /// <summary>
        /// Starts with an empty handler, so the Receive button can raise it without checking for
        /// null.
        /// </summary>
        public event MainFormTrigger MainFormTrigger = delegate { };

        private readonly PersistenceManager mPersMgr;
        private readonly EntityList<TransferDefectHeader> mDefectHeader = new EntityList<TransferDefectHeader>();
        private readonly BindingSource mDefectHeaderBS = new BindingSource();
        private DataGridView mHeaderGrid;
        private DataGridView mDetailGrid;
        private SimpleButton mReceiveButton;
        private SimpleButton mCloseButton;

        public xTransferDefectList(PersistenceManager pPersMgr)
        {
            mPersMgr = pPersMgr;
            InitializeComponent();
            Text = CompanySettings.Default.ProgramName + " - Defective Transfers";
            mDefectHeaderBS.DataSource = mDefectHeader;
            mDefectHeaderBS.CurrentChanged += (s, e) => ShowDetails();
            LoadData();
        }

        private void LoadData()
        {
            RdbQuery qry = new RdbQuery(typeof(TransferDefectHeader));
            qry.AddClause(TransferDefectHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            // Only unreceived transfers are fetched, so a received one leaves the list on reload.
            qry.AddClause(TransferDefectHeader.IsReceivedEntityColumn, EntityQueryOp.EQ, false);
            qry.AddClause(TransferDefectHeader.InvGroupIdDestinationEntityColumn, EntityQueryOp.EQ, cCompany.InvGroupId);
            mDefectHeader.ReplaceRange(mPersMgr.GetEntities<TransferDefectHeader>(qry, QueryStrategy.Normal));
            // Tells the header grid that its list was refilled.
            mDefectHeaderBS.ResetBindings(false);
            // Called here as well as on CurrentChanged, so the details follow the reloaded list
            // even if the current position does not move.
            ShowDetails();
        }

        private void ShowDetails()
        {
            TransferDefectHeader header = mDefectHeaderBS.Current as TransferDefectHeader;
            // The detail grid is cleared when no header is current. Otherwise it shows the lines
            // whose header id is the current header's Id.
            mDetailGrid.DataSource = header == null ? null
                : mPersMgr.GetEntities<TransferDefectDetail>().Where(d => d.TransferDefectHeaderId == header.Id).ToList();
        }

        /// <summary>Marks the transfer received and saves it.</summary>
        public void Receive(TransferDefectHeader pHeader)
        {
            pHeader.IsReceived = true;
            pHeader.ModifyDate = DateTime.Now;
            // Saves only this header.
            cPersistenceHelper.SaveChanges_Catch(mPersMgr, new[] { pHeader });
        }

        private void mReceiveButton_Click(object sender, EventArgs e)
        {
            MainFormTrigger(new evMainForm(eMainFormTrigger.AutoLogoff_Reset));
            TransferDefectHeader header = mDefectHeaderBS.Current as TransferDefectHeader;
            // Does nothing when the list is empty.
            if (header == null) return;
            Receive(header);
            // Reloads, so the received transfer drops out and the details follow the new current
            // header.
            LoadData();
        }

        private void InitializeComponent()
        {
            ClientSize = new Size(624, 425);
            mHeaderGrid = new DataGridView { Location = new Point(12, 12), Size = new Size(600, 180), ReadOnly = true, AllowUserToAddRows = false, AutoGenerateColumns = false };
            mHeaderGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            mHeaderGrid.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            foreach (string c in new[] { "TransNum:Transfer", "TimeStamp:Sent", "InvGroupIdSource:From Store", "LocationId:Location" })
                mHeaderGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = c.Split(':')[0], HeaderText = c.Split(':')[1] });
            mHeaderGrid.DataSource = mDefectHeaderBS;

            mDetailGrid = new DataGridView { Location = new Point(12, 200), Size = new Size(600, 180), ReadOnly = true, AllowUserToAddRows = false, AutoGenerateColumns = false };
            mDetailGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            foreach (string c in new[] { "ItemNum:Item", "Quantity:Qty", "Notes:Notes" })
                mDetailGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = c.Split(':')[0], HeaderText = c.Split(':')[1] });

            mReceiveButton = new SimpleButton { Text = "Receive", Location = new Point(456, 390), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            mReceiveButton.Click += new EventHandler(mReceiveButton_Click);
            mCloseButton = new SimpleButton { Text = "Close", Location = new Point(537, 390), Anchor = AnchorStyles.Bottom | AnchorStyles.Right, DialogResult = DialogResult.Cancel };

            Controls.AddRange(new Control[] { mHeaderGrid, mDetailGrid, mReceiveButton, mCloseButton });
            CancelButton = mCloseButton;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
