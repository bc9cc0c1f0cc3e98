/*
 * Edits one speed menu: its display name, its pages and the item tiles on each page. On load the
 * menu's pages are queried by SpeedMenuId and sorted by Position. Each page gets a tab holding a
 * TileControl of item tiles, plus a header tile in the side tilePageGroup. Header tiles and tabs
 * are matched by their text, and each tile's Tag holds its entity, so page names act as keys. The
 * add, rename, delete and edit handlers change entities and tiles together, and CheckSelectedPage
 * and CheckAllowAddItem then refresh button states and the next item slot. Save reads the tile
 * order back into Col, Row and Position, then saves the menu, the pages and the touched items in
 * one call.
 */
using BackOfficeV1_4.Settings;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using BackOfficeV1_4.Helper_Classes;
using Model;

namespace BackOfficeV1_4.Setup.Speed_Menus
{
    public class xSpeedMenuEditV2 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Used for the page query in LoadData and passed to xSpeedPageItemEdit.
        /// </summary>
        private PersistenceManager mPersMgr;
        /// <summary>
        /// Holds only aSpeedMenu, added in LoadData, so the menu is part of the save list.
        /// </summary>
        private EntityList<SpeedMenu> mSpeedMenu;
        /// <summary>
        /// Pages loaded for the menu plus pages added here; a deleted page stays in this list with
        /// SpeedMenuId cleared, so that change is saved too.
        /// </summary>
        private EntityList<SpeedPage> mSpeedPage;
        /// <summary>
        /// Holds only items added, opened for edit or renumbered in this form. Loaded items join it
        /// through EditSpeedPageItem or the save pass, and the save list is built from it.
        /// </summary>
        private EntityList<SpeedPageItem> mSpeedPageItem;
        /// <summary>
        /// Menu being edited; LoadData reads its SpeedMenuId before the null check in the Load
        /// handler runs, so a menu must be supplied.
        /// </summary>
        private SpeedMenu aSpeedMenu;
        /// <summary>
        /// Set by EditSpeedPageItem and read by aItem_ItemClick right after the call, carrying the
        /// tile colour back alongside the returned text.
        /// </summary>
        private Color updateColor;
        /// <summary>
        /// Set by CheckAllowAddItem and passed to SpeedPageItem.Create; this field receives the
        /// slot within a column, and row receives the column number.
        /// </summary>
        private int col;
        private int row;

        /// <summary>
        /// Tab headers are hidden in InitializeComponent, so pages are switched only through the
        /// header tiles.
        /// </summary>
        private XtraTabControl xtraTabControl1;
        private TileControl tilePageControl;
        /// <summary>
        /// One header tile per page; on save, the order of these tiles becomes each page's
        /// Position.
        /// </summary>
        private TileGroup tilePageGroup;
        private SimpleButton mCancelButton;
        private SimpleButton mSaveButton;
        private SimpleButton buttonAddPage;
        private SimpleButton buttonRenamePage;
        private SimpleButton buttonDeletePage;
        private SimpleButton buttonAddItem;
        private TextEdit textDisplayName;
        private LabelControl labelControl1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only stores the manager and the menu; the lists and tiles are built later, in the Load
        /// handler.
        /// </summary>
        public xSpeedMenuEditV2(PersistenceManager pPersMgr, SpeedMenu aSelected)
        {
            InitializeComponent();
            this.Text = CompanySettings.Default.ProgramName;
            mPersMgr = pPersMgr;
            aSpeedMenu = aSelected;
            cXtraForm.SetupControlMouseMove_Start(this);
        }

        /// <summary>
        /// Shows the editor modally and disposes it afterwards. The result is OK after Save and
        /// Cancel after Close.
        /// </summary>
        public static DialogResult ShowForm(PersistenceManager aPersMgr, SpeedMenu aSelected)
        {
            xSpeedMenuEditV2 aForm = new xSpeedMenuEditV2(aPersMgr, aSelected);
            var result = aForm.ShowDialog();
            aForm.Dispose();
            return result;
        }

        /// <summary>
        /// Order matters: the lists must exist before LoadData fills them, and pages must be loaded
        /// before their tabs and tiles are built.
        /// </summary>
        private void xSpeedMenuEditV2_Load(object sender, EventArgs e)
        {
            ConfigureBindingManagers();
            LoadData();
            SetupInitialSpeedPage();

            if (aSpeedMenu != null)
            {
                textDisplayName.Text = aSpeedMenu.DisplayName;
            }
        }

        /// <summary>
        /// Replaces all three lists with empty ones, so calling it after LoadData would drop the
        /// loaded pages; the handlers call it only when mSpeedPageItem is null.
        /// </summary>
        private void ConfigureBindingManagers()
        {
            mSpeedMenu = new EntityList<SpeedMenu>();
            mSpeedPage = new EntityList<SpeedPage>();
            mSpeedPageItem = new EntityList<SpeedPageItem>();
        }

        private void LoadData()
        {
            mSpeedMenu.Add(aSpeedMenu);

            // Speed Page
            RdbQuery qSpeedPage = new RdbQuery(typeof(SpeedPage));
            // Pages whose SpeedMenuId was cleared by Delete Page no longer match this clause, so
            // they are not loaded again.
            qSpeedPage.AddClause("SpeedMenuId", EntityQueryOp.EQ, aSpeedMenu.SpeedMenuId);
            mSpeedPage.ReplaceRange(mPersMgr.GetEntities<SpeedPage>(qSpeedPage));
        }

        private void SetupInitialSpeedPage()
        {
            // Tabs and tiles are built first, so CheckSelectedPage has a selected tab whose header
            // it can disable.
            SetupPageButtons();
            CheckSelectedPage();
        }

        private void SetupPageButtons()
        {
            // Pages are built in Position order, so tab order and header order follow the saved
            // Position values.
            mSpeedPage.ApplySort("Position", ListSortDirection.Ascending, true);
            TileGroup aItemGroup = null;

            for (int i = 0; i < mSpeedPage.Count; i++)
            {
                XtraTabPage aPage = new XtraTabPage();
                aPage.Text = mSpeedPage[i].PageName;
                aPage.Tooltip = mSpeedPage[i].PageName;
                aPage.Tag = mSpeedPage[i];

                xtraTabControl1.TabPages.Add(aPage);

                TileControl aTilePage = new TileControl();
                aTilePage.Orientation = Orientation.Vertical;
                // Dragging lets the user reorder tiles; the save pass reads the new tile order
                // into Col and Row.
                aTilePage.AllowDrag = true;
                aTilePage.ItemSize = 100;
                aTilePage.IndentBetweenItems = 2;
                aTilePage.Padding = new Padding(1);

                // Each page gets exactly one group, and the save and item handlers read it as
                // Groups[0].
                aTilePage.Groups.Capacity = 1;
                TileGroup pGroupItems = new TileGroup();
                aItemGroup = pGroupItems;
                aTilePage.Groups.Add(pGroupItems);

                aPage.Controls.Add(aTilePage);
                aTilePage.Dock = DockStyle.Fill;

                TileItem aHeader = new TileItem();
                aHeader.Text = mSpeedPage[i].PageName;
                aHeader.ItemSize = TileItemSize.Wide;
                // Header clicks select a tab by comparing texts, so the header text must stay
                // equal to the tab text; Rename Page updates both.
                aHeader.ItemClick += aHeader_ItemClick;
                aHeader.Tag = mSpeedPage[i];

                Color backColor1 = Color.FromArgb(199, 222, 244);
                Color backColor2 = Color.FromArgb(149, 184, 229);
                Color borderColor = Color.FromArgb(113, 147, 207);
                Color foreColor = Color.FromArgb(16, 37, 127);

                aHeader.AppearanceItem.Normal.BackColor = backColor1;
                aHeader.AppearanceItem.Normal.BackColor2 = backColor2;
                aHeader.AppearanceItem.Normal.BorderColor = backColor2;
                aHeader.AppearanceItem.Normal.GradientMode = LinearGradientMode.Vertical;
                aHeader.AppearanceItem.Normal.ForeColor = foreColor;

                tilePageGroup.Items.Add(aHeader);

                // The page's items are copied into a new list and sorted there by
                // SetupItemButtons.
                EntityList<SpeedPageItem> aSpeedPageItems = new EntityList<SpeedPageItem>();
                aSpeedPageItems.ReplaceRange(mSpeedPage[i].SpeedPageItems);
                SetupItemButtons(aItemGroup, aSpeedPageItems);
            }
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            Form1.AutoLogoff_Reset();
            // Nothing is saved here; the dialog just returns Cancel.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// The passes renumber item tiles, renumber pages, and flag pages whose items changed. The
        /// menu name is then copied, and a single save is made. Each pass is wrapped in an empty
        /// catch, so a failure in one pass still lets the later passes and the save run.
        /// </summary>
        private void mSaveButton_Click(object sender, EventArgs e)
        {
            #region Update Page Item Col and Row
            try
            {
                foreach (XtraTabPage aPage1 in xtraTabControl1.TabPages)
                {
                    foreach (Control c in aPage1.Controls)
                    {
                        if (c.GetType() == typeof(TileControl))
                        {
                            TileControl aTileControl = (TileControl)c;
                            TileGroup aTileGroup = (TileGroup)aTileControl.Groups[0];


                            // Items fill a column top to bottom in rows 1 to 4, then move on to
                            // the next column. For example, the 6th tile gets Col 2 and Row 2:
                            // after the 4th tile, row1 resets to 1 and col1 becomes 2.
                            int col1 = 1;
                            int row1 = 1;
                            foreach (TileItem aItem in aTileGroup.Items)
                            {
                                try
                                {
                                    // A tile whose Tag is not a SpeedPageItem throws before the
                                    // counters advance, ends in the empty catch and takes no slot.
                                    SpeedPageItem aSpeedPageItem = (SpeedPageItem)aItem.Tag;
                                    aSpeedPageItem.Col = col1;
                                    aSpeedPageItem.Row = row1;
                                    // Loaded items that were never clicked join the save list
                                    // here, so their new Col and Row are saved.
                                    if (mSpeedPageItem.Contains(aSpeedPageItem) == false)
                                        mSpeedPageItem.Add(aSpeedPageItem);

                                    if (row1 == 4)
                                    {
                                        row1 = 1;
                                        col1++;
                                    }
                                    else
                                        row1++;
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            #endregion

            #region Update Page Position
            try
            {
                // Page Position
                int pagePosition = 1;
                // Positions start at 1 and follow the header tile order; the header of a deleted
                // page is already gone, so that page is not renumbered.
                foreach (TileItem aItem in tilePageGroup.Items)
                {
                    SpeedPage aSpeedPage = (SpeedPage)aItem.Tag;
                    aSpeedPage.Position = pagePosition;
                    pagePosition++;
                }
            }
            catch
            {
            }
            #endregion

            #region Set Modified for Unchanged SpeedPage if SpeedPageItem has changes
            try
            {
                foreach (SpeedPage aSpeedPage in mSpeedPage)
                {
                    // A page that is Unchanged but has an Added or Modified item is flagged with
                    // SetModified, so the page counts as changed together with its items.
                    if (aSpeedPage.RowState == DataRowState.Unchanged)
                    {
                        bool setParentModified = false;
                        foreach (SpeedPageItem aSpeedPageItem in aSpeedPage.SpeedPageItems)
                        {
                            if (aSpeedPageItem.RowState == DataRowState.Added | aSpeedPageItem.RowState == DataRowState.Modified)
                            {
                                setParentModified = true;
                                break;
                            }
                        }

                        if (setParentModified)
                            aSpeedPage.SetModified();
                    }
                }
            }
            catch
            {
            }
            #endregion

            // The display name is read from the text box only at save time; the designer caps its
            // length at 30 characters.
            aSpeedMenu.DisplayName = textDisplayName.Text;

            // The save list holds the menu, every loaded or added page (deleted ones included),
            // and only the items added, edited, cleared or renumbered in this session.
            EntityList<Entity> aEntityList = new EntityList<Entity>();
            aEntityList.AddRange(mSpeedMenu);
            aEntityList.AddRange(mSpeedPage);
            aEntityList.AddRange(mSpeedPageItem);
            // mSpeedMenu always holds the menu, so this condition is true and the save always
            // runs.
            if (aEntityList.Count > 0)
                cPersMgr.SaveAllChanges_General(aEntityList);

            Form1.AutoLogoff_Reset();

            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Only tiles whose text contains a line break after its first character are edited.
        /// BuildButtonText puts one right after the Sku, so an item with an empty Sku, or a tile
        /// with empty text, is ignored.
        /// </summary>
        private void aItem_ItemClick(object sender, TileItemEventArgs e)
        {
            string itemText = e.Item.Text;

            int validButton = itemText.IndexOf("\r\n");

            if (validButton > 0)
            {
                // The clicked tile is looked for in the group of the currently selected tab, which
                // is the only page visible.
                XtraTabPage selected = xtraTabControl1.SelectedTabPage;

                try
                {
                    SpeedPage aSpeedPage = (SpeedPage)selected.Tag;

                    foreach (Control c in selected.Controls)
                    {
                        if (c.GetType() == typeof(TileControl))
                        {
                            TileControl aTileControl = (TileControl)c;
                            TileGroup aTileGroup;

                            if (aTileControl.Groups.Count > 0)
                                aTileGroup = aTileControl.Groups[0];
                            else
                            {
                                aTileGroup = new TileGroup();
                                aTileControl.Groups.Add(aTileGroup);
                            }

                            if (mSpeedPageItem == null)
                                ConfigureBindingManagers();

                            SpeedPageItem aSpeedPageItem = (SpeedPageItem)e.Item.Tag;
                            e.Item.Text = EditSpeedPageItem(aSpeedPageItem);
                            e.Item.AppearanceItem.Normal.BackColor = updateColor;

                            // An empty text means the item now has no ItemNum, for example after
                            // Cancel in the edit dialog. The tile is removed and the item is
                            // detached: Col and Row become 0 and PageId becomes null. The item
                            // stays in mSpeedPageItem, so it is saved in that cleared state.
                            if (e.Item.Text == "")
                            {
                                e.Item.Tag = null;
                                aSpeedPageItem.Col = 0;
                                aSpeedPageItem.Row = 0;
                                aSpeedPageItem.ItemNum = null;
                                aSpeedPageItem.PageId = null;

                                TileItem aTileItem = e.Item;
                                aTileGroup.Items.Remove(aTileItem);
                            }
                        }
                    }
                }
                catch
                {
                }
            }

            // Removing a tile can free a slot, so the Add Item state and the next slot are
            // recomputed.
            CheckAllowAddItem();
        }

        /// <summary>
        /// Selects the first tab whose text equals the header text, then disables that header.
        /// </summary>
        private void aHeader_ItemClick(object sender, TileItemEventArgs e)
        {
            foreach (XtraTabPage page in xtraTabControl1.TabPages)
            {
                if (page.Text == e.Item.Text)
                {
                    xtraTabControl1.SelectedTabPage = page;
                    break;
                }
            }

            CheckSelectedPage();
        }

        /// <summary>
        /// Creates an item at the slot last computed by CheckAllowAddItem and opens the edit
        /// dialog. On OK, a tile is added and the item joins the save list; on any other result,
        /// the new entity is discarded.
        /// </summary>
        private void buttonAddItem_Click(object sender, EventArgs e)
        {
            try
            {
                XtraTabPage selected = xtraTabControl1.SelectedTabPage;

                try
                {
                    SpeedPage aSpeedPage = (SpeedPage)selected.Tag;

                    foreach (Control c in selected.Controls)
                    {
                        if (c.GetType() == typeof(TileControl))
                        {
                            TileControl aTileControl = (TileControl)c;
                            TileGroup aTileGroup;

                            if (aTileControl.Groups.Count > 0)
                                aTileGroup = aTileControl.Groups[0];
                            else
                            {
                                aTileGroup = new TileGroup();
                                aTileControl.Groups.Add(aTileGroup);
                            }

                            if (mSpeedPageItem == null)
                                ConfigureBindingManagers();

                            // The col and row fields are only as current as the last call to
                            // CheckAllowAddItem; the save pass renumbers every tile anyway.
                            SpeedPageItem aSpeedPageItem = SpeedPageItem.Create(Form1.mPersMgr, aSpeedPage.PageId, col, row, cCompany.CompanyCode.Value);
                            DialogResult dr = xSpeedPageItemEdit.ShowForm(mPersMgr, aSpeedPageItem);

                            if (dr == DialogResult.OK)
                            {
                                TileItem aTileItem = new TileItem();
                                aTileItem.Text = (BuildButtonText(aSpeedPageItem));
                                aTileItem.AppearanceItem.Normal.BackColor = BuildButtonColor(aSpeedPageItem);
                                aTileItem.AppearanceItem.Normal.ForeColor = Color.Black;
                                aTileItem.Tag = aSpeedPageItem;
                                aTileItem.ItemClick += aItem_ItemClick;
                                aTileGroup.Items.Add(aTileItem);

                                mSpeedPageItem.Add(aSpeedPageItem);
                            }
                            else
                            {
                                cPersistenceHelper.EntityRemoveFromManager_Basic(aSpeedPageItem);
                                aSpeedPageItem = null;
                            }
                        }
                    }
                }
                catch
                {
                }
            }
            catch
            {
            }

            CheckAllowAddItem();
        }

        /// <summary>
        /// Prompts with the current tab name; an empty result leaves everything unchanged. The tab,
        /// its tooltip, the header tile and the page's PageName are all renamed together.
        /// </summary>
        private void buttonRenamePage_Click(object sender, EventArgs e)
        {

            if (xtraTabControl1.TabPages.Count > 0)
            {
                string name = "";

                try
                {
                    XtraTabPage selected = xtraTabControl1.SelectedTabPage;
                    name = selected.Text;
                }
                catch
                {
                }

                name = xSpeedPageName.ShowForm(name);

                if (name != "")
                {
                    #region Rename pages
                    XtraTabPage aTabPage = xtraTabControl1.SelectedTabPage;
                    SpeedPage aSpeedPage = (SpeedPage)aTabPage.Tag;
                    string selectedPageName = aTabPage.Text;

                    TileItem aUpdatedTileItem = null;


                    // There is no break here, so if several headers share the name, the last match
                    // is renamed.
                    foreach (TileItem t in tilePageGroup.Items)
                    {
                        if (t.Text == selectedPageName)
                            aUpdatedTileItem = t;
                    }

                    if (aUpdatedTileItem != null)
                    {
                        aUpdatedTileItem.Text = name;
                        aTabPage.Text = name;
                        aTabPage.Tooltip = name;
                        aSpeedPage.PageName = name;
                    }

                    #endregion
                }
            }
        }

        /// <summary>
        /// Removes the tab and its header, then unlinks the page from the menu by clearing
        /// SpeedMenuId. The page's items are detached. Those items join the save list only if they
        /// were already in mSpeedPageItem, because the removed tab is no longer walked by the save
        /// pass.
        /// </summary>
        private void buttonDeletePage_Click(object sender, EventArgs e)
        {
            XtraTabPage aTabPage = xtraTabControl1.SelectedTabPage;
            SpeedPage aSpeedPage = (SpeedPage)aTabPage.Tag;
            xtraTabControl1.TabPages.Remove(aTabPage);

            // The tab is already removed, but its Text is still readable and is used to find the
            // matching header tile.
            string selectedPageName = aTabPage.Text;
            TileItem aDeleteTileItem = null;

            foreach (TileItem t in tilePageGroup.Items)
            {
                if (t.Text == selectedPageName)
                    aDeleteTileItem = t;
            }

            if (aDeleteTileItem != null)
            {
                tilePageGroup.Items.Remove(aDeleteTileItem);
                aDeleteTileItem = null;
                aSpeedPage.SpeedMenuId = null;

                EntityList<SpeedPageItem> aSpeedPageItems = new EntityList<SpeedPageItem>();
                aSpeedPageItems.ReplaceRange(aSpeedPage.SpeedPageItems);

                // Loops over a copy, always taking and removing its first entry until the copy is
                // empty.
                while (aSpeedPageItems.Count > 0)
                {
                    SpeedPageItem aSpeedPageItem = aSpeedPageItems[0];
                    aSpeedPageItems.Remove(aSpeedPageItem);
                    aSpeedPageItem.Col = 0;
                    aSpeedPageItem.Row = 0;
                    aSpeedPageItem.ItemNum = null;
                    aSpeedPageItem.PageId = null;
                }
            }

            CheckSelectedPage();
        }

        /// <summary>
        /// An empty name from the prompt means no page is added.
        /// </summary>
        private void buttonAddPage_Click(object sender, EventArgs e)
        {
            string name = xSpeedPageName.ShowForm("");

            if (name != "")
            {
                // The initial Position is the tab count before the add, so a third page starts at
                // 2; Save rewrites it from the header order.
                SpeedPage aSpeedPage = SpeedPage.Create(Form1.mPersMgr, aSpeedMenu.SpeedMenuId, xtraTabControl1.TabPages.Count, cCompany.CompanyCode.Value);
                mSpeedPage.Add(aSpeedPage);

                XtraTabPage aPage = new XtraTabPage();
                aPage.Text = name;
                aPage.Tooltip = name;
                aPage.Tag = aSpeedPage;
                aSpeedPage.PageName = name;

                xtraTabControl1.TabPages.Add(aPage);

                TileControl aTilePage = new TileControl();
                aTilePage.Orientation = Orientation.Vertical;
                // Unlike loaded pages, tiles on a page added here cannot be dragged.
                aTilePage.AllowDrag = false;
                aTilePage.ItemSize = 100;
                aTilePage.IndentBetweenItems = 2;
                aTilePage.Padding = new Padding(1);

                TileGroup pGroupItems = new TileGroup();
                aTilePage.Groups.Add(pGroupItems);
                aPage.Controls.Add(aTilePage);
                aTilePage.Dock = DockStyle.Fill;

                TileItem aHeader = new TileItem();
                aHeader.Text = name;
                aHeader.ItemSize = TileItemSize.Wide;
                aHeader.ItemClick += aHeader_ItemClick;
                aHeader.Tag = aSpeedPage;

                Color backColor1 = Color.FromArgb(199, 222, 244);
                Color backColor2 = Color.FromArgb(149, 184, 229);
                Color borderColor = Color.FromArgb(113, 147, 207);
                Color foreColor = Color.FromArgb(16, 37, 127);

                aHeader.AppearanceItem.Normal.BackColor = backColor1;
                aHeader.AppearanceItem.Normal.BackColor2 = backColor2;
                aHeader.AppearanceItem.Normal.BorderColor = backColor2;
                aHeader.AppearanceItem.Normal.GradientMode = LinearGradientMode.Vertical;
                aHeader.AppearanceItem.Normal.ForeColor = foreColor;

                tilePageGroup.Items.Add(aHeader);

                // The new page is selected, so its header is disabled and Add Item is enabled for
                // it.
                xtraTabControl1.SelectedTabPage = aPage;
                CheckSelectedPage();
            }
        }

        /// <summary>
        /// Builds five lines: Sku, the description cut to 15 characters, Size, Attribute and Price.
        /// For example, "Chocolate Chip Cookie" becomes "Chocolate Chip ". If anything throws, such
        /// as a missing Inventory, the text built so far is returned; a null item gives "".
        /// </summary>
        private string BuildButtonText(SpeedPageItem aItem)
        {
            string buttonText = "";

            if (aItem != null)
            {
                try
                {
                    buttonText += aItem.Inventory.Sku;
                    buttonText += Environment.NewLine;

                    if (aItem.Inventory.Description.Length <= 15)
                    {
                        buttonText += aItem.Inventory.Description;
                    }
                    else
                    {
                        buttonText += aItem.Inventory.Description.Substring(0, 15);
                    }

                    buttonText += Environment.NewLine;

                    buttonText += aItem.Inventory.Size;
                    buttonText += Environment.NewLine;

                    buttonText += aItem.Inventory.Attribute;
                    buttonText += Environment.NewLine;

                    buttonText += aItem.Inventory.Price.ToString();
                }
                catch
                {
                }
            }

            return buttonText;
        }

        /// <summary>
        /// ColorArgb is a packed ARGB integer. A null item, or one with no colour, gets the beige
        /// default, which is also used after a cancelled edit.
        /// </summary>
        private Color BuildButtonColor(SpeedPageItem aItem)
        {
            if (aItem != null)
            {
                if (aItem.ColorArgb != null)
                {
                    Color aColor = Color.FromArgb(aItem.ColorArgb.Value);
                    return aColor;
                }
                else
                {
                    Color aColor = Color.FromArgb(247, 245, 241);    // Beige
                    return aColor;
                }
            }
            else
            {
                Color aColor = Color.FromArgb(247, 245, 241);    // Beige
                return aColor;
            }
        }

        /// <summary>
        /// Tiles are added in ViewIndex order, and each tile's Tag keeps its entity for the click
        /// handler and the save pass.
        /// </summary>
        private void SetupItemButtons(TileGroup pGroup, EntityList<SpeedPageItem> pPageItems)
        {
            pPageItems.ApplySort("ViewIndex", ListSortDirection.Ascending, true);
            DateTime st3 = DateTime.Now;

            for (int i = 0; i < pPageItems.Count; i++)
            {
                string itemText = BuildButtonText(pPageItems[i]);

                TileItem aTileItem = new TileItem();
                aTileItem.Text = itemText;
                aTileItem.ItemClick += aItem_ItemClick;
                aTileItem.AppearanceItem.Normal.BackColor = BuildButtonColor(pPageItems[i]);
                aTileItem.AppearanceItem.Normal.ForeColor = Color.Black;

                aTileItem.Tag = pPageItems[i];

                pGroup.Items.Add(aTileItem);
            }
        }

        /// <summary>
        /// Disables the header whose text equals the selected tab's text, so the current page's
        /// header cannot be clicked, and enables every other header.
        /// </summary>
        private void CheckSelectedPage()
        {
            if (xtraTabControl1.TabPages.Count > 0)
            {
                string selectedPageName = xtraTabControl1.SelectedTabPage.Text;

                foreach (TileItem tile in tilePageGroup.Items)
                {
                    if (tile.Text == selectedPageName)
                        tile.Enabled = false;
                    else
                        tile.Enabled = true;
                }
            }

            CheckAllowAddItem();
        }

        /// <summary>
        /// With no pages, the Add Item, Rename Page and Delete Page buttons are disabled. Otherwise
        /// Add Item is allowed only below 20 tiles, and the slot for the next item is computed.
        /// </summary>
        private void CheckAllowAddItem()
        {
            try
            {
                if (xtraTabControl1.TabPages.Count == 0)
                {
                    buttonAddItem.Enabled = false;
                    buttonRenamePage.Enabled = false;
                    buttonDeletePage.Enabled = false;
                    return;
                }
                else
                {
                    buttonRenamePage.Enabled = true;
                    buttonDeletePage.Enabled = true;
                }

                XtraTabPage selected = xtraTabControl1.SelectedTabPage;

                try
                {
                    SpeedPage aSpeedPage = (SpeedPage)selected.Tag;

                    foreach (Control c in selected.Controls)
                    {
                        if (c.GetType() == typeof(TileControl))
                        {
                            TileControl aTileControl = (TileControl)c;
                            TileGroup aTileGroup;

                            if (aTileControl.Groups.Count > 0)
                                aTileGroup = aTileControl.Groups[0];
                            else
                            {
                                aTileGroup = new TileGroup();
                                aTileControl.Groups.Add(aTileGroup);
                            }

                            if (aTileGroup.Items.Count >= 20)
                                buttonAddItem.Enabled = false;
                            else
                                buttonAddItem.Enabled = true;

                            int items = aTileGroup.Items.Count;
                            // With 5 tiles, col1 starts at 1 and row1 at 1. Because row1 > 0, col1
                            // becomes 2, and row1 is then incremented to 2, so col = 2 and row =
                            // 2. With 0 tiles, both come out as 1.
                            int col1 = (items / 4);
                            int row1 = items - (col1 * 4);
                            if (row1 > 0)
                            {
                                col1++;
                            }

                            if (row1 == 4)
                            {
                                row1 = 0;
                            }
                            else
                                row1++;

                            if (col1 == 0)
                                col1 = 1;

                            col = row1;
                            row = col1;
                        }
                    }
                }
                catch
                {
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shows the edit dialog. Cancel clears ItemNum, and a null ItemNum makes this return "",
        /// which the caller treats as "remove the tile". The item is added to mSpeedPageItem in
        /// either case, so its changes are saved.
        /// </summary>
        private string EditSpeedPageItem(SpeedPageItem pItem)
        {
            DialogResult dr = xSpeedPageItemEdit.ShowForm(mPersMgr, pItem);

            if (dr == DialogResult.Cancel)
            {
                pItem.ItemNum = null;
                updateColor = BuildButtonColor(null);
            }

            if (mSpeedPageItem.Contains(pItem) == false)
                mSpeedPageItem.Add(pItem);

            if (pItem != null)
            {
                if (pItem.ItemNum == null)
                    return "";
            }

            updateColor = BuildButtonColor(pItem);

            return BuildButtonText(pItem);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer layout hides the tab headers and limits the menu name to 30 characters. It
        /// also removes the title-bar control box, so Save and Close are the buttons that end the
        /// dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tilePageControl = new DevExpress.XtraEditors.TileControl();
            this.tilePageGroup = new DevExpress.XtraEditors.TileGroup();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.mSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAddPage = new DevExpress.XtraEditors.SimpleButton();
            this.buttonRenamePage = new DevExpress.XtraEditors.SimpleButton();
            this.buttonDeletePage = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAddItem = new DevExpress.XtraEditors.SimpleButton();
            this.textDisplayName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDisplayName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            this.xtraTabControl1.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 35);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(417, 584);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPageWidth = 60;
            // 
            // tilePageControl
            // 
            this.tilePageControl.BackColor = System.Drawing.Color.FromArgb(207, 221, 238);
            this.tilePageControl.Groups.Add(this.tilePageGroup);
            this.tilePageControl.IndentBetweenItems = 2;
            this.tilePageControl.ItemSize = 50;
            this.tilePageControl.Location = new System.Drawing.Point(431, 36);
            this.tilePageControl.MaxId = 4;
            this.tilePageControl.Name = "tilePageControl";
            this.tilePageControl.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tilePageControl.Padding = new System.Windows.Forms.Padding(5);
            this.tilePageControl.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollBar;
            this.tilePageControl.Size = new System.Drawing.Size(121, 579);
            this.tilePageControl.TabIndex = 2;
            this.tilePageControl.Text = "tileControl2";
            // 
            // tilePageGroup
            // 
            this.tilePageGroup.Name = "tilePageGroup";
            this.tilePageGroup.Text = null;
            // 
            // mCancelButton
            // 
            this.mCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCancelButton.Location = new System.Drawing.Point(573, 65);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(84, 23);
            this.mCancelButton.TabIndex = 5;
            this.mCancelButton.Text = "Close";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // mSaveButton
            // 
            this.mSaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mSaveButton.Location = new System.Drawing.Point(573, 35);
            this.mSaveButton.Name = "mSaveButton";
            this.mSaveButton.Size = new System.Drawing.Size(84, 23);
            this.mSaveButton.TabIndex = 4;
            this.mSaveButton.Text = "Save";
            this.mSaveButton.Click += new System.EventHandler(this.mSaveButton_Click);
            // 
            // buttonAddPage
            // 
            this.buttonAddPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAddPage.Location = new System.Drawing.Point(573, 123);
            this.buttonAddPage.Name = "buttonAddPage";
            this.buttonAddPage.Size = new System.Drawing.Size(84, 23);
            this.buttonAddPage.TabIndex = 6;
            this.buttonAddPage.Text = "Add Page";
            this.buttonAddPage.Click += new System.EventHandler(this.buttonAddPage_Click);
            // 
            // buttonRenamePage
            // 
            this.buttonRenamePage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRenamePage.Location = new System.Drawing.Point(573, 152);
            this.buttonRenamePage.Name = "buttonRenamePage";
            this.buttonRenamePage.Size = new System.Drawing.Size(84, 23);
            this.buttonRenamePage.TabIndex = 7;
            this.buttonRenamePage.Text = "Rename Page";
            this.buttonRenamePage.Click += new System.EventHandler(this.buttonRenamePage_Click);
            // 
            // buttonDeletePage
            // 
            this.buttonDeletePage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDeletePage.Location = new System.Drawing.Point(573, 181);
            this.buttonDeletePage.Name = "buttonDeletePage";
            this.buttonDeletePage.Size = new System.Drawing.Size(84, 23);
            this.buttonDeletePage.TabIndex = 8;
            this.buttonDeletePage.Text = "Delete Page";
            this.buttonDeletePage.Click += new System.EventHandler(this.buttonDeletePage_Click);
            // 
            // buttonAddItem
            // 
            this.buttonAddItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAddItem.Location = new System.Drawing.Point(573, 230);
            this.buttonAddItem.Name = "buttonAddItem";
            this.buttonAddItem.Size = new System.Drawing.Size(84, 23);
            this.buttonAddItem.TabIndex = 9;
            this.buttonAddItem.Text = "Add Item";
            this.buttonAddItem.Click += new System.EventHandler(this.buttonAddItem_Click);
            // 
            // textDisplayName
            // 
            this.textDisplayName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textDisplayName.EditValue = "";
            this.textDisplayName.Location = new System.Drawing.Point(468, 9);
            this.textDisplayName.Name = "textDisplayName";
            this.textDisplayName.Properties.MaxLength = 30;
            this.textDisplayName.Size = new System.Drawing.Size(189, 20);
            this.textDisplayName.TabIndex = 10;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Location = new System.Drawing.Point(373, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(89, 13);
            this.labelControl1.TabIndex = 11;
            this.labelControl1.Text = "Speed Menu Name";
            // 
            // xSpeedMenuEditV2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(669, 629);
            this.ControlBox = false;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.textDisplayName);
            this.Controls.Add(this.buttonAddItem);
            this.Controls.Add(this.buttonDeletePage);
            this.Controls.Add(this.buttonRenamePage);
            this.Controls.Add(this.buttonAddPage);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mSaveButton);
            this.Controls.Add(this.tilePageControl);
            this.Controls.Add(this.xtraTabControl1);
            this.MinimumSize = new System.Drawing.Size(685, 667);
            this.Name = "xSpeedMenuEditV2";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xSpeedMenuEditV2";
            this.Load += new System.EventHandler(this.xSpeedMenuEditV2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDisplayName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
