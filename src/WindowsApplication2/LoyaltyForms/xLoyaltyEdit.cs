/*
 * Edits one Loyalty entity in a modal form. The constructor fills the fields from the passed
 * account, or leaves them blank for a new one and unlocks the lookup id. Save checks a new
 * account's lookup id against the company's existing accounts before creating it, copies the three
 * descriptions, saves just that entity and closes with OK. The point totals are displayed in
 * read-only boxes and never written back.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.LoyaltyForms
{
    /// <summary>
    /// Adds a loyalty account (null passed in) or edits one's three descriptions; the points are
    /// shown and not edited here (they move through sales and the import, with audit rows). A new
    /// account's lookup id must not be used yet in the company.
    /// </summary>
    public class xLoyaltyEdit : XtraForm
    {
        private readonly PersistenceManager mPersMgr;
        /// <summary>
        /// Null for a new account until Save creates it; from then on it holds the created entity.
        /// </summary>
        private Loyalty bLoyalty;

        private SimpleButton buttonSave;
        private SimpleButton buttonClose;
        private TextEdit textLookupId;
        private TextEdit textDescription01;
        private TextEdit textDescription02;
        private TextEdit textDescription03;
        private TextEdit textPointsEarned;
        private TextEdit textPointsRedeemed;
        private TextEdit textPointsBalance;

        public xLoyaltyEdit(PersistenceManager pPersMgr, Loyalty pLoyalty)
        {
            mPersMgr = pPersMgr;
            bLoyalty = pLoyalty;
            InitializeComponent();
            this.Text = cCompany.CompanyName;
            if (bLoyalty != null)
            {
                textLookupId.Text = bLoyalty.LookupId;
                textDescription01.Text = bLoyalty.Description01;
                textDescription02.Text = bLoyalty.Description02;
                textDescription03.Text = bLoyalty.Description03;
                textPointsEarned.Text = bLoyalty.PointsEarned.ToString();
                textPointsRedeemed.Text = bLoyalty.PointsRedeemed.ToString();
                textPointsBalance.Text = bLoyalty.PointsBalance.ToString();
            }
            // An existing account keeps its lookup id.
            textLookupId.Enabled = bLoyalty == null;
        }

        /// <summary>
        /// Shows the form modally and disposes it; the caller gets no result back.
        /// </summary>
        public static void ShowForm(PersistenceManager pPersMgr, Loyalty pLoyalty)
        {
            using (xLoyaltyEdit frm = new xLoyaltyEdit(pPersMgr, pLoyalty))
                frm.ShowDialog();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            if (bLoyalty == null)
            {
                // The uniqueness check runs only for a new account, because the lookup id box is
                // disabled for existing ones.
                if (!LookupIsFree(textLookupId.Text))
                {
                    XtraMessageBox.Show("This lookup id is already used.");
                    return;
                }
                // The account is created in the manager only once the id is found free, so a
                // refused id leaves nothing pending.
                bLoyalty = Loyalty.Create(mPersMgr, cConvert.ToInt64(cCompany.CompanyCode), textLookupId.Text);
            }
            bLoyalty.Description01 = textDescription01.Text;
            bLoyalty.Description02 = textDescription02.Text;
            bLoyalty.Description03 = textDescription03.Text;

            // Only this one account is handed to the save.
            EntityList<Loyalty> tEntities = new EntityList<Loyalty>();
            tEntities.Add(bLoyalty);
            cPersistenceHelper.SaveChanges_Catch(mPersMgr, tEntities);
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Counts accounts with this company code and exactly this lookup id; the id is free when
        /// the query returns none.
        /// </summary>
        private bool LookupIsFree(string pLookupId)
        {
            RdbQuery tQuery = new RdbQuery(typeof(Loyalty));
            tQuery.AddClause(LoyaltyDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            tQuery.AddClause(LoyaltyDataRow.LookupIdEntityColumn, EntityQueryOp.EQ, pLookupId);
            return mPersMgr.GetEntities<Loyalty>(tQuery, QueryStrategy.Normal).Count == 0;
        }

        /// <summary>
        /// Places a caption and a text box on row pRow, 30 pixels apart. For row 2 the label sits
        /// at y 75 and the box at y 72, with the box at x 130. Both are added to the form's
        /// controls, and the box is returned for the caller to keep.
        /// </summary>
        private TextEdit AddField(string pCaption, int pRow, bool pReadOnly)
        {
            LabelControl label = new LabelControl();
            label.Text = pCaption;
            label.Location = new System.Drawing.Point(12, 15 + pRow * 30);
            TextEdit text = new TextEdit();
            text.Location = new System.Drawing.Point(130, 12 + pRow * 30);
            text.Width = 220;
            text.Properties.ReadOnly = pReadOnly;
            Controls.Add(label);
            Controls.Add(text);
            return text;
        }

        /// <summary>
        /// Lays out rows 0 to 6, with the three point rows read-only. Close carries DialogResult
        /// Cancel and is the CancelButton, so Esc also ends the form without saving.
        /// </summary>
        private void InitializeComponent()
        {
            ClientSize = new System.Drawing.Size(370, 270);
            textLookupId = AddField("Lookup Id", 0, false);
            textDescription01 = AddField("Description 1", 1, false);
            textDescription02 = AddField("Description 2", 2, false);
            textDescription03 = AddField("Description 3", 3, false);
            textPointsEarned = AddField("Points Earned", 4, true);
            textPointsRedeemed = AddField("Points Redeemed", 5, true);
            textPointsBalance = AddField("Points Balance", 6, true);

            buttonSave = new SimpleButton();
            buttonSave.Text = "Save";
            buttonSave.Location = new System.Drawing.Point(194, 230);
            buttonSave.Click += new EventHandler(buttonSave_Click);
            buttonClose = new SimpleButton();
            buttonClose.Text = "Close";
            buttonClose.Location = new System.Drawing.Point(275, 230);
            buttonClose.DialogResult = DialogResult.Cancel;
            Controls.Add(buttonSave);
            Controls.Add(buttonClose);

            CancelButton = buttonClose;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
