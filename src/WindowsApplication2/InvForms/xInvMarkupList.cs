/*
 * Builds a report of inventory items whose Last Cost rose within a user-chosen period, with the
 * prices each item would need to keep its markup. On load the form binds empty lists, shows a
 * notice, and asks for a period through SetDateFilter. It then queries InvChangeHistory rows for
 * "Last Cost" in that range and keeps only those whose new value exceeds the old. Each distinct
 * inventory item among them is wrapped once in a cInvMarkup row. cInvMarkup rereads cost and price
 * from its Inventory on every access but fixes the two marked-up prices when it is built.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.Helper_Classes;
using WindowsApplication2.Filter_Forms;
using WindowsApplication2.ModelHelpers;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using WindowsApplication2.Prompts;

namespace WindowsApplication2.InvForms
{
    public partial class xInvMarkupList : DevExpress.XtraEditors.XtraForm
    {
        #region MainFormTriggerStuff ...................................................................

        public event MainFormTrigger MainFormTrigger = delegate { }; //Initialize with unfired delegate so no need to check for null later
        /// <summary>
        /// Relays an evMainForm argument to every subscriber of MainFormTrigger.
        /// </summary>
        private void mainFormTrigger_Handler(evMainForm e)
        {
            if (MainFormTrigger != null) { MainFormTrigger(e); }
        }
        #endregion




        #region Class Level Variables ........................................
        /// <summary>
        /// Supplied by the caller through the constructor and used for the query this form runs.
        /// </summary>
        PersistenceManager mPersMgr;
        EntityList<Inventory> mInventory;
        /// <summary>
        /// Rows shown in the grid through mInvMarkupBS; created in ConfigureBindingSources and
        /// filled in LoadData2.
        /// </summary>
        List<cInvMarkup> mInvMarkup;
        /// <summary>
        /// Filled by SetDateFilter and then used as the two bounds of the Between clause on the
        /// change-history time stamp.
        /// </summary>
        DateTime dateStart; //--used to set t report's date filter
        DateTime dateEnd; //--used to set t report's date filter
        TimeSpan aTimespan; // --For statistical purposes only
        #endregion Class Level Variables......................................




        public xInvMarkupList(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            //Set the app name
            this.Text = WindowsApplication2.Helper_Classes.cCompany.ProgramName;
            mPersMgr = pPersMgr;
        }



        /// <summary>
        /// Handle the Windows Messages.  We are checking here for the number 130
        /// which is the one that gets selected when the user has selected the task
        /// bar icon.  What this does is to make the task bar icon not so puzzling.
        /// </summary>
        /// <param name="msg"></param>
        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == 130) { TaskbarIconHelper.ResetTaskbarIcon(this); }
            // The base call still runs for every message, including 130, so normal window handling
            // is kept.
            base.WndProc(ref msg);
        }





        private void xInvMarkupList_Load(object sender, EventArgs e)
        {
            // Order matters: ConfigureBindingSources creates mInvMarkup, which LoadData2 then
            // fills, so reversing the calls would leave the list null when rows are added.
            ConfigureBindingSources();
            LoadData2();
        }
        



        #region Configure Binding Sources -----------------------------------------------
        private void ConfigureBindingSources()
        {
            mInventory = new EntityList<Inventory>();
            mInventoryBS.DataSource = mInventory;


            //This is the one that will actually be bound to the grid
            mInvMarkup = new List<cInvMarkup>();
            // The binding source holds this same List instance, so rows added later in LoadData2
            // reach the grid once ResetBindings is called.
            mInvMarkupBS.DataSource = mInvMarkup;
        }
        #endregion Configure Binding Sources --------------------------------------------
        



        #region Load Data ---------------------------------------------------------------
        /// <summary>
        /// Runs the whole report in one pass from the Load handler: notice, period selection,
        /// query, rise filter, then de-duplication into mInvMarkup, with cProgressBox giving
        /// feedback.
        /// </summary>
        private void LoadData2()
        {
            //----- Start: Load Date Warning -----
            string message = "This report shows all items that meet the following conditions:";
            message += Environment.NewLine + "-has been marked to maintain markup";
            message += Environment.NewLine + "-has been received in the time period specified by the user";
            message += Environment.NewLine + "-the Last Cost of the item has gone up during the specified time period";
            DevExpress.XtraEditors.XtraMessageBox.Show(message);
            //----- End: Load Date Warning -----



            //----- Start: Set Time Frame -----
            SetDateFilter();
            //----- End: Set Time Frame -----





            //----- Start: Inventory changes -----
            cProgressBox.Show();
            cProgressBox.UpdateProgress(0, 1, "Loading Data");
            // Selects this company's change-history rows whose field name is "Last Cost" and whose
            // time stamp falls between dateStart and dateEnd, so SetDateFilter must have run
            // before this point.
            RdbQuery mQuery1 = new RdbQuery(typeof(InvChangeHistory));
            mQuery1.AddClause(cPersistenceHelper.CompanyCodeClause);
            mQuery1.AddClause(InvChangeHistoryDataRow.FieldNameEntityColumn, EntityQueryOp.EQ, "Last Cost");
            mQuery1.AddClause(InvChangeHistoryDataRow.TimeStampEntityColumn, EntityQueryOp.Between, new object[] { dateStart, dateEnd });

            EntityList<InvChangeHistory> mLog = new EntityList<InvChangeHistory>();
            // GetEntities with QueryStrategy.Normal runs the query, and ReplaceRange puts its
            // results into mLog.
            mLog.ReplaceRange(mPersMgr.GetEntities<InvChangeHistory>(mQuery1, IdeaBlade.Persistence.QueryStrategy.Normal));


            Predicate<InvChangeHistory> pred6 = delegate(InvChangeHistory pItem)
            {
                // Old and new values are converted to decimal before comparing, so only rises are
                // kept: an entry from 10 to 12 passes, while 12 to 10 or 10 to 10 is dropped.
                return cConvert.ToDecimal(pItem.OldValue) < cConvert.ToDecimal(pItem.NewValue);
            };
            List<InvChangeHistory> mLog2 = mLog.FindAll(pred6);

            cProgressBox.UpdateProgress(1, 1, "Loading Data");



            // i counts from 1 to tCount so the progress bar is full on the last entry; with no
            // matching entries the loop does not run and the grid stays empty.
            int i = 0; int tCount = mLog2.Count;
            foreach (InvChangeHistory vAudit in mLog2)
            {
                i++; cProgressBox.UpdateProgress(i, tCount, "Processing Data");
                Predicate<cInvMarkup> pred1 = delegate(cInvMarkup pItem) { return pItem.Inventory == vAudit.Inventory; };
                // An item whose Last Cost rose several times in the period has several log
                // entries; this lookup, comparing Inventory with ==, keeps it to one row. Each
                // search scans the whole list, so work grows with entries times rows.
                cInvMarkup mTest = mInvMarkup.Find(pred1);
                if (mTest== null)
                {
                    //item not in invMarkup list, so add it
                    mInvMarkup.Add(new cInvMarkup(vAudit.Inventory));
                }
            }
            // The grid learns of the rows added to its list.
            mInvMarkupBS.ResetBindings(false);
            cProgressBox.Close();
        }
        #endregion Load Data ------------------------------------------------------------


        


        #region Set Date Filter ---------------------------------------------------------
        private void SetDateFilter()
        {
            int test = xFilterForm4a.ShowForm();
            if (test == 0) { this.Close(); }

            // Every branch sets both bounds. Presets 1 to 4 run from midnight that many days back
            // up to now, so 30 Days at 3 PM covers the past 30 days plus today until 3 PM. Case 5
            // reads a saved custom range from CompanySettings, and 0 or any other value starts
            // from a fixed early date.
            switch (test)
            {
                case 0:     //---All Time---
                    dateStart = new DateTime(2011, 1, 1);
                    dateEnd = DateTime.Now;
                    break;
                case 1:     //---30 Days---
                    dateStart = DateTime.Today.AddDays(-30);
                    dateEnd = DateTime.Now;
                    break;
                case 2:     //---60 Days---
                    dateStart = DateTime.Today.AddDays(-60);
                    dateEnd = DateTime.Now;
                    break;
                case 3:     //---90 Days---
                    dateStart = DateTime.Today.AddDays(-90);
                    dateEnd = DateTime.Now;
                    break;
                case 4:     //---120 Days---
                    dateStart = DateTime.Today.AddDays(-120);
                    dateEnd = DateTime.Now;
                    break;
                case 5:     //---Custom---
                    dateStart = CompanySettings.Default.mDateFilter1start;
                    dateEnd = CompanySettings.Default.mDateFilter1end;
                    break;
                default:    //Just in case
                    dateStart = new DateTime(2011, 1, 1);
                    dateEnd = DateTime.Now;
                    break;
            }

        }
        #endregion Set Date Filter ------------------------------------------------------
        
        




        #region Button Handlers ---------------------------------------------------------
        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion Button Handlers ------------------------------------------------------




    }



















    /// <summary>
    /// Extends the inventory class to include additional information needed to monitor
    /// markup.
    /// </summary>
    public class cInvMarkup
    {
        /// <summary>
        /// Computes both marked-up prices once, from the item's values at construction. With Cost
        /// 10, LastCost 12 and MarkupPerc 25, markup is 0.25, MarkupCostNew is 12.5 and
        /// MarkupLastCostNew is 15. Later changes to the Inventory do not update these two.
        /// </summary>
        public cInvMarkup(Inventory pItem) 
        {
            // Must be assigned before the lines below, since MarkupPerc, Cost and LastCost all
            // read through Inventory.
            Inventory = pItem;

            // Dividing by 100 turns a percentage such as 25 into the factor 0.25.
            decimal markup = MarkupPerc / 100;
            decimal tempMarkupVal = Cost * markup;
            MarkupCostNew = Cost + tempMarkupVal;

            tempMarkupVal = LastCost * markup;
            MarkupLastCostNew = LastCost + tempMarkupVal;
        }


        #region Public Properties
        public decimal Cost
        {
            // Each raw value goes through cConvert.ToDecimal, so the grid columns receive a
            // decimal.
            get { return cConvert.ToDecimal(Inventory.Cost); }
        }
        public Inventory Inventory { get; set; }
        public decimal LastCost
        {
            get { return cConvert.ToDecimal(Inventory.LastCost); }
        }
        public DateTime? LastRcvd
        {
            get
            {
                return Inventory.LastRcvd;
            }
        }
        public decimal MarkupCostNew { get; set; }
        public decimal MarkupCostVar
        {
            // Difference between the marked-up price and the current Price: with MarkupCostNew
            // 12.5 and Price 12 it is 0.5, positive when the price sits below the markup target.
            // If the subtraction throws, 0 is returned.
            get
            {
                decimal mItem = 0;
                try { mItem = MarkupCostNew - Price; } catch { }
                return mItem;
            }
        }
        public decimal MarkupLastCostNew { get; set; }
        public decimal MarkupLastCostVar
        {
            // Same as MarkupCostVar but measured from MarkupLastCostNew; with 15 and Price 12 it
            // is 3.
            get
            {
                decimal mItem = 0;
                try { mItem = MarkupLastCostNew - Price; } catch { }
                return mItem;
            }
        }
        public decimal MarkupPerc
        { 
            get { return cConvert.ToDecimal(Inventory.MarkupCostPerc); }
        }
        public decimal Price
        {
            get { return cConvert.ToDecimal(Inventory.Price); }
        }
        public string SkuDescription
        {
            // Joins the trimmed Sku and Description with a space; if either step throws, whatever
            // was built so far is returned, possibly an empty string.
            get
            {
                string vItem = "";
                try
                {
                    vItem += cString.Trim(Inventory.Sku);
                    vItem += " " + cString.Trim(Inventory.Description);
                }
                catch { }
                return vItem;
            }
        }
        #endregion
    }












}
