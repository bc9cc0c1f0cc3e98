/*
 * A modal dialog for editing one Loyalty entity. On load it copies the lookup id, the three
 * descriptions and the point totals into text boxes. On Save it writes back only the three
 * descriptions and persists the entity. When the passed entity counts as null under
 * cLoyalty.isNullEntity, the lookup id box stays editable and Save first runs a company-scoped
 * query for that id. A new Loyalty is created, filled and saved only when no row matches.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using IdeaBlade.Util;

using DevExpress.XtraEditors;

using Model;

using AppHelper;
using BackOfficeV1_4.Helper_Classes;

namespace BackOfficeV1_4.CustForms
{
    public class xLoyaltyEdit : DevExpress.XtraEditors.XtraForm
    {
        #region Member Variables
        
        /// <summary>
        /// The entity being edited. CreateNewLoyalty replaces it with a new entity, so SaveFields
        /// and the save list must read it after that check runs.
        /// </summary>
        private Loyalty                                     bLoyalty;
        #endregion

        #region Designer Variables
        private System.ComponentModel.IContainer           components = null;
        private DevExpress.XtraEditors.SimpleButton         buttonClose;
        private DevExpress.XtraEditors.SimpleButton         buttonSave;
        private DevExpress.XtraEditors.GroupControl         groupControl1;
        private DevExpress.XtraEditors.LabelControl         labelControl7;
        private DevExpress.XtraEditors.TextEdit             textPointsEarned;
        private DevExpress.XtraEditors.TextEdit             textPointsRedeemed;
        private DevExpress.XtraEditors.LabelControl         labelControl5;
        private DevExpress.XtraEditors.LabelControl         labelControl6;
        private DevExpress.XtraEditors.TextEdit             textPointsBalance;
        private DevExpress.XtraEditors.LabelControl         labelControl4;
        private DevExpress.XtraEditors.TextEdit             textLookupId;
        private DevExpress.XtraEditors.LabelControl         labelControl3;
        private DevExpress.XtraEditors.TextEdit             textDescription03;
        private DevExpress.XtraEditors.LabelControl         labelControl2;
        private DevExpress.XtraEditors.TextEdit             textDescription02;
        private DevExpress.XtraEditors.LabelControl         labelControl1;
        private DevExpress.XtraEditors.TextEdit             textDescription01;
        #endregion

        #region xLoyaltyEdit Class Constructor
        public xLoyaltyEdit(Loyalty pLoyalty)
        {
            InitializeComponent();

            // Overwrites the title that InitializeComponent set, so this line must come after that
            // call.
            this.Text           = cCompany.CompanyName;

            bLoyalty             = pLoyalty;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Blocks until the dialog closes, then disposes it. A new entity is created inside the
        /// form, so the caller's reference never sees it.
        /// </summary>
        public static void ShowForm(Loyalty pLoyalty)
        {
            xLoyaltyEdit frm    = new xLoyaltyEdit(pLoyalty);
            frm.ShowDialog();

            frm.Dispose();
        }
        #endregion

        #region Events
        private void xLoyaltyEdit_Load(object sender, EventArgs e)
        {
            try
            {
                // Load failures are logged at low severity and swallowed, so the form still opens
                // showing whatever fields were filled before the error.
                LoadFields();
            }
            catch (Exception ex)
            {
                cDebug.DefaultExceptionLogging(ex, cDebug.LogSeverity.Low);
            }

            // The lookup id can be edited only when creating. For an existing record it stays
            // fixed, and SaveFields never writes it back anyway.
            textLookupId.Enabled    = cLoyalty.isNullEntity(bLoyalty);
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // For a new entity this succeeds only if the lookup id is unused. On false the form
            // stays open, nothing is saved and no message is shown.
            if (CheckCreateNewLoyalty())
            {
                SaveFields();

                // Persists just this one entity by wrapping it in a single-element list.
                EntityList<Loyalty> tEntities    = new EntityList<Loyalty>();
                tEntities.Add(bLoyalty);
                cPersMgr.SaveChanges_base(tEntities, true);
                
                this.Close();
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        #region Private Methods
        private void LoadFields()
        {
            textLookupId.Text                   = bLoyalty.LookupId;
            textDescription01.Text              = bLoyalty.Description01;
            textDescription02.Text              = bLoyalty.Description02;
            textDescription03.Text              = bLoyalty.Description03;

            // The point totals are shown as text only and are never parsed back into the entity.
            textPointsEarned.Text               = bLoyalty.PointsEarned.ToString();
            textPointsRedeemed.Text             = bLoyalty.PointsRedeemed.ToString();
            textPointsBalance.Text              = bLoyalty.PointsBalance.ToString();
        }

        private void SaveFields()
        {
            bLoyalty.Description01              = textDescription01.Text;
            bLoyalty.Description02              = textDescription02.Text;
            bLoyalty.Description03              = textDescription03.Text;
        }

        /// <summary>
        /// Returns true at once for an existing entity. Otherwise the outcome depends on
        /// CreateNewLoyalty.
        /// </summary>
        private bool CheckCreateNewLoyalty()
        {
            if (cLoyalty.isNullEntity(bLoyalty))
            {
                return CreateNewLoyalty();
            }
            return true;
        }

        /// <summary>
        /// Any row with the current company code and the typed lookup id counts as taken. For
        /// example, typing an id that an existing row already uses for this company returns false.
        /// </summary>
        private bool CheckLookupUnique()
        {
            EntityList<Loyalty> tEntities    = new EntityList<Loyalty>();

            RdbQuery tQuery                 = new RdbQuery(typeof(Loyalty));
            tQuery.AddClause(LoyaltyDataRow.CompanyCodeEntityColumn,    EntityQueryOp.EQ, cCompany.CompanyCode);
            tQuery.AddClause(LoyaltyDataRow.LookupIdEntityColumn,       EntityQueryOp.EQ, textLookupId.Text);
            
            if (cLoyalty.isNullEntity(bLoyalty) == false)
            { 
                // For an existing entity the match is narrowed to that record's own Id.
                tQuery.AddClause(LoyaltyDataRow.IdEntityColumn,         EntityQueryOp.EQ, bLoyalty.Id);
            }

            // The list is filled with the query results, and its count decides the answer below.
            tEntities.ReplaceRange(cPersMgr.GetEntities<Loyalty>(tQuery, QueryStrategy.Normal));

            //-------------------------------------------------------------------------------------
            // Check if Lookup id already used
            //-------------------------------------------------------------------------------------
            if (tEntities.Count > 0)                                                                                                     return false; 

            //-------------------
            // Lookup ID Unique
            //-------------------
            return true; 
        }

        private bool CreateNewLoyalty()
        {
            if (CheckLookupUnique())
            {
                // Builds the new entity through Form1.mPersMgr, using the company code converted
                // to Int64 and the typed lookup id. It replaces bLoyalty, so the descriptions are
                // then copied onto this new object.
                bLoyalty     = Loyalty.Create(Form1.mPersMgr, cConvert.ToInt64(cCompany.CompanyCode), textLookupId.Text);

                return true;
            }
            return false; //LookupId Not Unique
        }
        #endregion

        #region Designer
        /// <summary>
        /// The designer components container is released only on an explicit dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The three point boxes are disabled but keep a white background and
        /// black text, so they read like normal fields. The lookup id allows 75 characters and each
        /// description allows 150.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonClose            = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSave             = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1          = new DevExpress.XtraEditors.GroupControl();
            this.labelControl7          = new DevExpress.XtraEditors.LabelControl();
            this.textPointsEarned       = new DevExpress.XtraEditors.TextEdit();
            this.textPointsRedeemed     = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5          = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6          = new DevExpress.XtraEditors.LabelControl();
            this.textPointsBalance      = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4          = new DevExpress.XtraEditors.LabelControl();
            this.textLookupId           = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3          = new DevExpress.XtraEditors.LabelControl();
            this.textDescription03      = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2          = new DevExpress.XtraEditors.LabelControl();
            this.textDescription02      = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1          = new DevExpress.XtraEditors.LabelControl();
            this.textDescription01      = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textPointsEarned.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPointsRedeemed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPointsBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLookupId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDescription03.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDescription02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDescription01.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor     = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location   = new System.Drawing.Point(281, 41);
            this.buttonClose.Name       = "buttonClose";
            this.buttonClose.Size       = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex   = 23;
            this.buttonClose.Text       = "Close";
            this.buttonClose.Click     += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor      = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSave.Location    = new System.Drawing.Point(281, 12);
            this.buttonSave.Name        = "buttonSave";
            this.buttonSave.Size        = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex    = 22;
            this.buttonSave.Text        = "Save";
            this.buttonSave.Click      += new System.EventHandler(this.buttonSave_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.textPointsEarned);
            this.groupControl1.Controls.Add(this.textPointsRedeemed);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.textPointsBalance);
            this.groupControl1.Location = new System.Drawing.Point(12, 116);
            this.groupControl1.Name     = "groupControl1";
            this.groupControl1.Size     = new System.Drawing.Size(169, 100);
            this.groupControl1.TabIndex = 21;
            this.groupControl1.Text     = "Points";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(4, 53);
            this.labelControl7.Name     = "labelControl7";
            this.labelControl7.Size     = new System.Drawing.Size(51, 13);
            this.labelControl7.TabIndex = 14;
            this.labelControl7.Text     = "Redeemed";
            // 
            // textPointsEarned
            // 
            this.textPointsEarned.Enabled   = false;
            this.textPointsEarned.Location  = new System.Drawing.Point(61, 24);
            this.textPointsEarned.Name      = "textPointsEarned";
            this.textPointsEarned.Properties.AppearanceDisabled.BackColor               = System.Drawing.Color.White;
            this.textPointsEarned.Properties.AppearanceDisabled.ForeColor               = System.Drawing.Color.Black;
            this.textPointsEarned.Properties.AppearanceDisabled.Options.UseBackColor    = true;
            this.textPointsEarned.Properties.AppearanceDisabled.Options.UseForeColor    = true;
            this.textPointsEarned.Size      = new System.Drawing.Size(100, 20);
            this.textPointsEarned.TabIndex  = 8;
            // 
            // textPointsRedeemed
            // 
            this.textPointsRedeemed.Enabled     = false;
            this.textPointsRedeemed.Location    = new System.Drawing.Point(61, 50);
            this.textPointsRedeemed.Name        = "textPointsRedeemed";
            this.textPointsRedeemed.Properties.AppearanceDisabled.BackColor             = System.Drawing.Color.White;
            this.textPointsRedeemed.Properties.AppearanceDisabled.ForeColor             = System.Drawing.Color.Black;
            this.textPointsRedeemed.Properties.AppearanceDisabled.Options.UseBackColor  = true;
            this.textPointsRedeemed.Properties.AppearanceDisabled.Options.UseForeColor  = true;
            this.textPointsRedeemed.Size        = new System.Drawing.Size(100, 20);
            this.textPointsRedeemed.TabIndex    = 13;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(21, 27);
            this.labelControl5.Name     = "labelControl5";
            this.labelControl5.Size     = new System.Drawing.Size(34, 13);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text     = "Earned";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(18, 79);
            this.labelControl6.Name     = "labelControl6";
            this.labelControl6.Size     = new System.Drawing.Size(37, 13);
            this.labelControl6.TabIndex = 12;
            this.labelControl6.Text     = "Balance";
            // 
            // textPointsBalance
            // 
            this.textPointsBalance.Enabled  = false;
            this.textPointsBalance.Location = new System.Drawing.Point(61, 76);
            this.textPointsBalance.Name     = "textPointsBalance";
            this.textPointsBalance.Properties.AppearanceDisabled.BackColor              = System.Drawing.Color.White;
            this.textPointsBalance.Properties.AppearanceDisabled.ForeColor              = System.Drawing.Color.Black;
            this.textPointsBalance.Properties.AppearanceDisabled.Options.UseBackColor   = true;
            this.textPointsBalance.Properties.AppearanceDisabled.Options.UseForeColor   = true;
            this.textPointsBalance.Size     = new System.Drawing.Size(100, 20);
            this.textPointsBalance.TabIndex = 11;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 15);
            this.labelControl4.Name     = "labelControl4";
            this.labelControl4.Size     = new System.Drawing.Size(44, 13);
            this.labelControl4.TabIndex = 20;
            this.labelControl4.Text     = "LookupId";
            // 
            // textLookupId
            // 
            this.textLookupId.Location  = new System.Drawing.Point(83, 12);
            this.textLookupId.Name      = "textLookupId";
            this.textLookupId.Properties.AppearanceDisabled.BackColor                   = System.Drawing.Color.White;
            this.textLookupId.Properties.AppearanceDisabled.ForeColor                   = System.Drawing.Color.Black;
            this.textLookupId.Properties.AppearanceDisabled.Options.UseBackColor        = true;
            this.textLookupId.Properties.AppearanceDisabled.Options.UseForeColor        = true;
            this.textLookupId.Properties.MaxLength = 75;
            this.textLookupId.Size      = new System.Drawing.Size(187, 20);
            this.textLookupId.TabIndex  = 19;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 93);
            this.labelControl3.Name     = "labelControl3";
            this.labelControl3.Size     = new System.Drawing.Size(65, 13);
            this.labelControl3.TabIndex = 18;
            this.labelControl3.Text     = "Description03";
            // 
            // textDescription03
            // 
            this.textDescription03.Location             = new System.Drawing.Point(83, 90);
            this.textDescription03.Name                 = "textDescription03";
            this.textDescription03.Properties.MaxLength = 150;
            this.textDescription03.Size                 = new System.Drawing.Size(187, 20);
            this.textDescription03.TabIndex             = 17;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 67);
            this.labelControl2.Name     = "labelControl2";
            this.labelControl2.Size     = new System.Drawing.Size(65, 13);
            this.labelControl2.TabIndex = 16;
            this.labelControl2.Text     = "Description02";
            // 
            // textDescription02
            // 
            this.textDescription02.Location             = new System.Drawing.Point(83, 64);
            this.textDescription02.Name                 = "textDescription02";
            this.textDescription02.Properties.MaxLength = 150;
            this.textDescription02.Size                 = new System.Drawing.Size(187, 20);
            this.textDescription02.TabIndex             = 15;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 41);
            this.labelControl1.Name     = "labelControl1";
            this.labelControl1.Size     = new System.Drawing.Size(65, 13);
            this.labelControl1.TabIndex = 14;
            this.labelControl1.Text     = "Description01";
            // 
            // textDescription01
            // 
            this.textDescription01.Location             = new System.Drawing.Point(83, 38);
            this.textDescription01.Name                 = "textDescription01";
            this.textDescription01.Properties.MaxLength = 150;
            this.textDescription01.Size                 = new System.Drawing.Size(187, 20);
            this.textDescription01.TabIndex             = 13;
            // 
            // xLoyaltyEdit
            // 
            this.AutoScaleDimensions    = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode          = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize             = new System.Drawing.Size(368, 228);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.textLookupId);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.textDescription03);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textDescription02);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.textDescription01);
            this.MinimumSize            = new System.Drawing.Size(384, 267);
            this.Name                   = "xLoyaltyEdit";
            this.ShowInTaskbar          = false;
            this.StartPosition          = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text                   = "xLoyaltyEdit";
            this.Load                  += new System.EventHandler(this.xLoyaltyEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textPointsEarned.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPointsRedeemed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPointsBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLookupId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDescription03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDescription02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDescription01.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
