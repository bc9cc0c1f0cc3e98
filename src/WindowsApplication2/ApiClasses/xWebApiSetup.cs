/*
 * Edits the web API integration settings in a modal dialog: general switches held on cWebApi plus
 * per-provider connection details held on cMagento and cPrestashop, written to storage through
 * ApiSettings.Default.Save. The provider combo decides which tab is shown, since tab headers are
 * hidden, and each tab change fills that provider's editors the first time it is shown, guarded by
 * a per-provider flag. Save writes the general settings and only the provider tab currently shown,
 * then closes. Each provider's buttons save its fields first, then test the login, fetch shipped
 * orders or queue a full stock push. A timer keeps refreshing the Magento stock-update status
 * labels.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WindowsApplication2.Helper_Classes;
using DevExpress.XtraEditors.Controls;
using System.Collections.Generic;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using WindowsApplication2.ApiClasses;


namespace WindowsApplication2.ApiClasses
{
public partial class xWebApiSetup : XtraForm
{
    #region variables

    /// <summary>
    /// Supplied by the caller and used for the inventory query and the order fetch; this form never
    /// disposes it.
    /// </summary>
    PersistenceManager mPersMgr;
    /// <summary>
    /// Fill guards: each provider's editors are read from stored settings only on the first visit
    /// to its tab, so unsaved edits survive switching away and back.
    /// </summary>
    bool settingsLoaded_Magento = false;
    bool settingsLoaded_Prestashop = false;
    /// <summary>
    /// Start dates as last loaded or fetched. A save writes a provider's date only when the editor
    /// differs from this value, so an untouched date never overwrites the stored one.
    /// </summary>
    DateTime magentoDateStart = cCompany.MinDate;
    DateTime prestashopDateStart = cCompany.MinDate;

    int timerCountdown = 0;
    int timerCountdownDefault = 600;

    #endregion


    #region Initialize

    /// <summary>
    /// Hiding the tab headers leaves the provider combo as the only way to change pages.
    /// </summary>
    public xWebApiSetup(PersistenceManager pPersMgr)
    {
        InitializeComponent();

        //set form caption to program name
        this.Text = cCompany.ProgramName;

        mPersMgr = pPersMgr;
        //hide tab headers
        xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
    }

    /// <summary>
    /// Runs the taskbar icon reset before the base handler processes the message.
    /// </summary>
    protected override void WndProc(ref System.Windows.Forms.Message msg)
    {
        if (msg.Msg == 130)
        {
            //WM_NCDESTROY
            TaskbarIconHelper.ResetTaskbarIcon(this);
        }

        base.WndProc(ref msg);
    }

    /// <summary>
    /// Shows the dialog modally and then disposes it, because a form shown with ShowDialog is not
    /// disposed when it closes.
    /// </summary>
    public static void ShowForm(PersistenceManager pPersMgr)
    {
        xWebApiSetup form = new xWebApiSetup(pPersMgr);
        form.ShowDialog();
        form.Dispose();
    }

    /// <summary>
    /// Loading the general settings selects the stored provider. That selection is what brings up
    /// the matching tab and fills its editors.
    /// </summary>
    void xWebApiSetup_Load(object sender, EventArgs e)
    {
        LoadSettings_General();
        // The designer sets no Interval, so the Windows Forms default of 100 ms applies and the
        // labels refresh about ten times a second.
        timer1.Start();
    }

    #endregion


    #region General Settings

    void LoadSettings_General()
    {
        comboProviders.Properties.Items.Clear();
        // The list is rebuilt before the stored provider is selected, so the selection is matched
        // against the current entries.
        comboProviders.Properties.Items.AddRange(cWebApiProvider.GetList());
        comboProviders.SelectedItem = cWebApi.provider;

        checkGetNewOrders.Checked = cWebApi.getNewOrders;
        checkSendStockUpdate.Checked = cWebApi.sendStockUpdates;
        checkAutoAssign.Checked = cWebApi.AutoAssignToStore;
        // The editor shows minutes, while cWebApi keeps the countdown in the unit that the cTimer
        // helpers convert. SaveSettings_General converts it back.
        spinNewOrderTimer.Value = cTimer.SecondToMinute(cWebApi.newOrderCountdown);
    }

    void SaveSettings_General()
    {
        // The combo blocks typed text, so this is a list entry or null.
        cWebApi.provider = (string)comboProviders.SelectedItem;
        cWebApi.getNewOrders = checkGetNewOrders.Checked;
        cWebApi.sendStockUpdates = checkSendStockUpdate.Checked;
        cWebApi.AutoAssignToStore = checkAutoAssign.Checked;
        cWebApi.newOrderCountdown = cTimer.MinuteToSecond(spinNewOrderTimer.Value);
    }

    #endregion


    #region Magento Settings

    void LoadSettings_Magento()
    {
        if (!settingsLoaded_Magento)
        {
            settingsLoaded_Magento = true;
            textMagentoUrl.Text = cMagento.magentoUrl;
            textMagentoUsername.Text = cMagento.Username;
            textMagentoApiKey.Text = cMagento.ApiKey;
            dateMagentoStartDate.DateTime = cMagento.dateStart;
            magentoDateStart = cMagento.dateStart;
            spinMagentoBatchSize.Value = cMagento.updateBatchSize;
        }
    }

    void SaveSettings_Magento()
    {
        cMagento.magentoUrl = textMagentoUrl.Text;
        cMagento.Username = textMagentoUsername.Text;
        cMagento.ApiKey = textMagentoApiKey.Text;
        // Example: the editor still holds the date loaded into magentoDateStart, so
        // cMagento.dateStart is left as it is now.
        if (magentoDateStart != dateMagentoStartDate.DateTime) cMagento.dateStart = dateMagentoStartDate.DateTime;
        // The designer limits the spin editor to 1 through 10000, so the stored batch size stays
        // in that range.
        cMagento.updateBatchSize = cConvert.ToInt(spinMagentoBatchSize.Value);
    }

    #endregion


    #region Prestashop Settings

    void LoadSettings_Prestashop()
    {
        if (!settingsLoaded_Prestashop)
        {
            settingsLoaded_Prestashop = true;
            textPrestashopUrl.Text = cPrestashop.url_webService;
            textPrestashopUsername.Text = cPrestashop.login;
            textPrestashopApikey.Text = cPrestashop.password;
            datePrestashopStartdate.DateTime = cPrestashop.dateStart;
            prestashopDateStart = cPrestashop.dateStart;
        }
    }

    void SaveSettings_Prestashop()
    {
        cPrestashop.url_webService = textPrestashopUrl.Text;
        cPrestashop.login = textPrestashopUsername.Text;
        cPrestashop.password = textPrestashopApikey.Text;
        if (prestashopDateStart != datePrestashopStartdate.DateTime) cPrestashop.dateStart = datePrestashopStartdate.DateTime;
    }

    #endregion


    #region xtraTabControl1

    /// <summary>
    /// Raised when the combo changes the page; only the Magento and PrestaShop pages have editors
    /// to fill.
    /// </summary>
    void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
    {
        if (xtraTabControl1.SelectedTabPage == tabMagento) LoadSettings_Magento();
        if (xtraTabControl1.SelectedTabPage == tabPrestashop) LoadSettings_Prestashop();
    }

    #endregion


    #region Select Provider

    //show settings for selected provider
    void comboProviders_SelectedIndexChanged(object sender, EventArgs e)
    {
        // These strings must match the entries from cWebApiProvider.GetList exactly. Any other
        // value, or no selection, leaves the current page as it is.
        if (Equals(comboProviders.SelectedItem, "---Disabled"))
            xtraTabControl1.SelectedTabPage = tabDisabled;
        else if (Equals(comboProviders.SelectedItem, "Magento"))
            xtraTabControl1.SelectedTabPage = tabMagento;
        else if (Equals(comboProviders.SelectedItem, "Prestashop"))
            xtraTabControl1.SelectedTabPage = tabPrestashop;
    }

    #endregion    


    #region Save

    /// <summary>
    /// A provider's fields are written only if its tab is the one showing. Edits left on a provider
    /// that is no longer selected are dropped.
    /// </summary>
    void buttonSave_Click(object sender, EventArgs e)
    {
        SaveSettings_General();

        if (xtraTabControl1.SelectedTabPage == tabMagento) SaveSettings_Magento();
        if (xtraTabControl1.SelectedTabPage == tabPrestashop) SaveSettings_Prestashop();

        // This is the only call in this form that persists the settings store.
        ApiSettings.Default.Save();
        
        this.Close();
    }

    void buttonClose_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    #endregion


    #region Magento

    /// <summary>
    /// Saves the Magento fields first, so the push uses what is currently typed. It then asks for
    /// confirmation, showing the item count.
    /// </summary>
    void buttonMagentoQtyPush_Click(object sender, EventArgs e)
    {
        SaveSettings_Magento();

        EntityList<Inventory> _itemList = new EntityList<Inventory>();
        RdbQuery _query = new RdbQuery(typeof(Inventory));

        _query.AddClause(cPersistenceHelper.CompanyCodeClause);
        _query.AddClause(InventoryDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
        _query.AddClause(InventoryDataRow.IsWebItemEntityColumn, EntityQueryOp.EQ, true);
        // The query runs against the persistence manager's cache only. It counts active web items
        // for the current company that are already loaded, and reads nothing from the database.
        _itemList.ReplaceRange(mPersMgr.GetEntities<Inventory>(_query, QueryStrategy.CacheOnly));

        string msg = "Push quantities for {0} item[s] to the web site?";
        DialogResult _result = DevExpress.XtraEditors.XtraMessageBox.Show(String.Format(msg, _itemList.Count.ToString()), "Confirm", MessageBoxButtons.YesNo);
        if (_result == DialogResult.Yes)
        {
            //full sync
            cWebApi.StockUpdateMulti_Add(mPersMgr, _itemList);
        }
    }

    void buttonMagentoTest_Click(object sender, EventArgs e)
    {
        SaveSettings_Magento();

        // Login returns a message string, which is shown as is.
        string testResult = cMagento.Login();
        XtraMessageBox.Show(testResult);
    }

    void buttonMagentoGetOrders_Click(object sender, EventArgs e)
    {
        DateTime dtStart = DateTime.Now;

        SaveSettings_Magento();
        cWebApi.GetNewShippedOrders(mPersMgr, true);
        // Reload is a no-op once the tab has been loaded, because the flag stays set, so only
        // the start date is refreshed from the fetch.
        LoadSettings_Magento();
        // Setting the editor and magentoDateStart together keeps them equal, so a later save does
        // not treat the fetched date as a user change.
        dateMagentoStartDate.DateTime = cMagento.dateStart;
        magentoDateStart = cMagento.dateStart;

        // The condition is always true, so the elapsed fetch time is traced on every click.
        IdeaBlade.Util.TraceFns.WriteLineIf(true, "Magento. Get New Shipped Orders Time: " + cConvert.ToTimeDuration(dtStart));
    }

    void timer1_Tick(object sender, EventArgs e)
    {
        try
        {
            // The catch resets only the list-count label. The running label keeps its last text.
            labelMagentoUpdateListCount.Text = String.Format("Update List Count: {0}", cMagento.updateListCount);
            labelMagentoStockUpdateRunning.Text = String.Format("Update Running: {0}, time: {1}", cMagento.stockUpdateRunning, cWebApi.timerCountdown);
        }
        catch
        {
            labelMagentoUpdateListCount.Text = "Error getting update list count.";
        }
    }

    #endregion


    #region test

    private void buttonTest_Click(object sender, EventArgs e)
    {
    }    

    #endregion


    #region Prestashop

    /// <summary>
    /// Builds the same cache query and calls the same cWebApi.StockUpdateMulti_Add as the Magento
    /// button. Only the settings-save step differs.
    /// </summary>
    void buttonPrestashopPushQty_Click(object sender, EventArgs e)
    {
        SaveSettings_Prestashop();

        EntityList<Inventory> _itemList = new EntityList<Inventory>();
        RdbQuery _query = new RdbQuery(typeof(Inventory));

        _query.AddClause(cPersistenceHelper.CompanyCodeClause);
        _query.AddClause(InventoryDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
        _query.AddClause(InventoryDataRow.IsWebItemEntityColumn, EntityQueryOp.EQ, true);
        _itemList.ReplaceRange(mPersMgr.GetEntities<Inventory>(_query, QueryStrategy.CacheOnly));

        string msg = "Push quantities for {0} item[s] to the web site?";
        DialogResult _result = DevExpress.XtraEditors.XtraMessageBox.Show(String.Format(msg, _itemList.Count.ToString()), "Confirm", MessageBoxButtons.YesNo);
        if (_result == DialogResult.Yes)
        {
            //full sync
            cWebApi.StockUpdateMulti_Add(mPersMgr, _itemList);
        }
    }

    void buttonPrestashopGetOrders_Click(object sender, EventArgs e)
    {
        DateTime dtStart = DateTime.Now;

        SaveSettings_Prestashop();
        // This is the same cWebApi fetch the Magento button calls, made after the PrestaShop
        // fields are saved.
        cWebApi.GetNewShippedOrders(mPersMgr, true);
        // Reload is a no-op once the tab has been loaded, because the flag stays set, so only
        // the start date is refreshed from the fetch.
        LoadSettings_Prestashop();
        // Keeps the editor and prestashopDateStart equal, so saving does not write the fetched
        // date back as if the user had changed it.
        datePrestashopStartdate.DateTime = cPrestashop.dateStart;
        prestashopDateStart = cPrestashop.dateStart;

        IdeaBlade.Util.TraceFns.WriteLineIf(true, "Prestashop. Get New Shipped Orders Time: " + cConvert.ToTimeDuration(dtStart));
    }    

    #endregion


}

}
