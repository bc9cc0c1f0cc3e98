/*
 * Runs a price-change import from a CSV file through a wizard whose pages are tabs with hidden
 * headers: preview, manual column mapping, comparison with current inventory, and a final save.
 * Opening the form, or Clear and Retry, asks for a file and tries to read it straight into
 * PriceChangeImportRecord by header name. If that yields nothing, the manual page splits the raw
 * file into twelve columns and the user picks a header for each column in twelve combo boxes.
 * Finalize Mapping writes those headers and rows to a temporary CSV, which the preview page reads
 * back and deletes. The compare page builds PriceImportDeltas, a change list and running counters,
 * and Save Pending writes the confirmed rows and history. Each step starts when code sets
 * SelectedTabPage, which runs xtraTabControl1_SelectedPageChanged.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BackOfficeV1_4;
using BackOfficeV1_4.Helper_Classes;
using ExceptionHandlingUtility;
using Model.UnmappedModels;
using CsvHelper;
using System.Globalization;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace BackOfficeV1_4.InvForms.PriceChangeCSVImport {
	public partial class xPriceChangeCSVImporter : XtraForm {

		/// <summary>
		/// Candidate header names used by SafeMap. ResetState sets this to an empty list.
		/// </summary>
		private List<string> _availableHeaders;
		private List<string> _importedRowsRaw;
		private List<string> _importHeaders;
		private List<PriceChangeImportRecord> _priceChangeImportRecords;
		private List<TwelveColumnImport> _twelveColumnImports;
		private List<PriceImportDeltas> _priceImportDeltas;
		/// <summary>
		/// Inventory entities of rows that GetImportDeltas confirmed, shown on the last page. Only
		/// ResetState replaces this list.
		/// </summary>
		private EntityList<Inventory> _inventoryItemsWithChanges;
		private bool _requiresManualIntervention;
		/// <summary>
		/// Path chosen in the file dialog, or an empty string when the dialog was cancelled. In
		/// that case File.Exists fails and both readers return empty lists.
		/// </summary>
		private string _fileName;
		/// <summary>
		/// Holds the text last chosen in each combo box, set by its SelectedIndexChanged handler.
		/// </summary>
		private string _one, _two, _three, _four, _five, _six, _seven, _eight, _nine, _ten, _eleven, _twelve;
		/// <summary>
		/// Path of the CSV written by Finalize Mapping. It stays null until a mapping is made, and
		/// in that case the preview page reads nothing and deletes nothing, because
		/// File.Exists(null) is false.
		/// </summary>
		private string _tempMappedFileName;
		/// <summary>
		/// Running totals shown in the compare page boxes. GetImportDeltas and each ConfirmChange
		/// edit add to them, and only Clear and Retry sets them back to zero.
		/// </summary>
		private int _countToImport;
		private int _countToReject;
		/// <summary>
		/// One ChangeObject per changed field of each row confirmed while building deltas. Save
		/// Pending turns the entries of items that are still confirmed into history records.
		/// </summary>
		private List<ChangeObject> _changes;
		
		const string _comma = ",";
		/// <summary>
		/// Header written for a column left unmapped, so every column of the temporary file still
		/// has a header.
		/// </summary>
		const string _doNotMapConst = "DO_NOT_MAP";


		public xPriceChangeCSVImporter() {
			InitializeComponent();
			// With tab headers hidden, the user cannot click between pages, so a page changes only
			// when code sets SelectedTabPage.
			this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
		}

		/// <summary>
		/// State is cleared and the file is chosen before any buttons or pages are set up.
		/// </summary>
		private void xPriceChangeCSVImporter_Load(object sender, EventArgs e) {
			ResetState();
			_fileName = GetFileName();
			this.btnSavePending.Visible = false;
			this.btnFinalizeMapping.Visible = false;
			this.btnPreviewInventory.Visible = false;
			this.btnReject.Visible = true;
			this.btnReset.Visible = true;
			this.btnCompare.Visible = true;
			this.lblInstructions.Text = "Preview Imported file and check mappings";
			var importRecords = AttemptToAutoMapCSV(_fileName);
			// A non-empty list from the automatic reader counts as success. Otherwise the manual
			// page is selected, and its page-change case loads the mapping grid from the raw file.
			if(importRecords != null && importRecords.Any()) { // we're good to go!
				_requiresManualIntervention = false;
				_priceChangeImportRecords = importRecords;
				bsPreview.DataSource = _priceChangeImportRecords;
				gcPreview.DataSource = bsPreview;
				gridView1.RefreshData();
				xtraTabControl1.SelectedTabPage = tabPagePreview;
			} else {
				_requiresManualIntervention = true;
				xtraTabControl1.SelectedTabPage = tabPageManual;
			}
		}

		private static string RemoveSpaces(string str) {
			return str.Replace(" ", string.Empty);
		}

		private static string RemoveUnderScores(string str) {
			return str.Replace("_", string.Empty);
		}

		private static string RemoveDoubleQuotes(string str) {
			return str.Replace("\"", string.Empty);
		}

		private static string RemoveSingleQuotes(string str) {
			return str.Replace("'", string.Empty);
		}

		/// <summary>
		/// Key used to compare header names: double quotes, underscores and spaces are removed,
		/// then the text is lowercased. For example, "Price Level 1", "price_level1" and
		/// "PRICELEVEL1" all become "pricelevel1". Single quotes are kept, and a null input throws.
		/// </summary>
		private static string NormalizeString(string input) {
			return RemoveSpaces(RemoveUnderScores(RemoveDoubleQuotes(input))).ToLower();
		}

		/// <summary>
		/// Reads the raw file for the manual mapping grid, giving one TwelveColumnImport per line
		/// that has cells. A missing file gives an empty list. Any exception is logged, and the
		/// rows built before it are returned.
		/// </summary>
		private List<TwelveColumnImport> AttemptToAssesMappings(string fileName) {
			List<TwelveColumnImport> recordList = new List<TwelveColumnImport>();
			if(!File.Exists(fileName))
				return recordList;
			try {
				List<string> rows = File.ReadAllLines(fileName)?.ToList();
				string headerStr = rows?.FirstOrDefault();
				// The first line is parsed as CSV to test whether it is a header. For an empty
				// file headerStr is null, the StringReader constructor throws
				// ArgumentNullException, and the catch below returns an empty list.
				List<string> headers = (new CsvParser(new StringReader(headerStr), CultureInfo.InvariantCulture).Read() ?? new string[0]).ToList();
				// IsHeaderNotData also fills the combo boxes from the header cells it recognises.
				// The first line is removed only when it counts as a header; otherwise it appears
				// in the grid as data.
				if(IsHeaderNotData(headers)) {
					rows?.Remove(headerStr);
				}
				foreach(var rawImport in rows) {
					// Cells are read with CsvHelper, as in the automatic mapping, so a quoted cell
					// may hold commas; a blank line gives no cells. Double quotes left are removed
					// afterwards, cell by cell.
					var split = new CsvParser(new StringReader(rawImport), CultureInfo.InvariantCulture).Read() ?? new string[0];
					List<string> trimmedString = new List<string>();
					for(int index = 0; index < split.Count(); index++) {
						trimmedString.Add(RemoveDoubleQuotes(split[index]));
					}

					// Cells after the twelfth are dropped, and missing cells become empty strings.
					// For example, a line "A1,5.00" gives Col_1 "A1", Col_2 "5.00" and ten empty
					// columns.
					if(trimmedString.Any()) {
						var record = new TwelveColumnImport();
						var len = trimmedString.Count();
						record.Col_1 = len >= 1 ? trimmedString[0] : string.Empty;
						record.Col_2 = len >= 2 ? trimmedString[1] : string.Empty;
						record.Col_3 = len >= 3 ? trimmedString[2] : string.Empty;
						record.Col_4 = len >= 4 ? trimmedString[3] : string.Empty;
						record.Col_5 = len >= 5 ? trimmedString[4] : string.Empty;
						record.Col_6 = len >= 6 ? trimmedString[5] : string.Empty;
						record.Col_7 = len >= 7 ? trimmedString[6] : string.Empty;
						record.Col_8 = len >= 8 ? trimmedString[7] : string.Empty;
						record.Col_9 = len >= 9 ? trimmedString[8] : string.Empty;
						record.Col_10 = len >= 10 ? trimmedString[9] : string.Empty;
						record.Col_11 = len >= 11 ? trimmedString[10] : string.Empty;
						record.Col_12 = len >= 12 ? trimmedString[11] : string.Empty;
						recordList.Add(record);
					}
				}
			} catch(Exception e) {
				cDebug.log_Exception(e);
			}

			return recordList;
		}

		/// <summary>
		/// Compares each cell of the first line with PriceChangeImportRecord.GetAvailableHeaders by
		/// normalized form. A match is written into the combo box at the same position, for the
		/// first twelve cells only; later matches count as hits but set no box. The method returns
		/// true only with two or more hits. For example, a line whose second and fifth cells match
		/// gives 2 and counts as a header. A line with one match returns false, but the box for
		/// that match is still set.
		/// </summary>
		private bool IsHeaderNotData(List<string> headers) {
			var availableHeaders = PriceChangeImportRecord.GetAvailableHeaders();
			int hits = 0;
			for(int index = 0; index < headers.Count(); index++) {
				var header = availableHeaders?.FirstOrDefault(c => NormalizeString(c) == NormalizeString(headers[index]));
				if(header != null) {
					hits++;
					switch(index) {
						case 0:
							this.comboBox1.Text = header;
							break;
						case 1:
							this.comboBox2.Text = header;
							break;
						case 2:
							this.comboBox3.Text = header;
							break;
						case 3:
							this.comboBox4.Text = header;
							break;
						case 4:
							this.comboBox5.Text = header;
							break;
						case 5:
							this.comboBox6.Text = header;
							break;
						case 6:
							this.comboBox7.Text = header;
							break;
						case 7:
							this.comboBox8.Text = header;
							break;
						case 8:
							this.comboBox9.Text = header;
							break;
						case 9:
							this.comboBox10.Text = header;
							break;
						case 10:
							this.comboBox11.Text = header;
							break;
						case 11:
							this.comboBox12.Text = header;
							break;
					}
				}
			}

			return hits > 1;
		}

		/// <summary>
		/// Reads the file with CsvHelper in the invariant culture and maps each row to
		/// PriceChangeImportRecord by matching header names to property names. Columns with a
		/// header that matches no property are not read.
		/// </summary>
		private List<PriceChangeImportRecord> AttemptToAutoMapCSV(string fileName) {
			List<PriceChangeImportRecord> recordList = new List<PriceChangeImportRecord>();
			if(!File.Exists(fileName))
				return recordList;
			try {
				using(var reader = new StreamReader(fileName)) {
					using(var csv = new CsvReader(reader, CultureInfo.InvariantCulture)) {
						// Clearing these handlers stops CsvHelper from throwing when a header or
						// field is absent, so a property with no column keeps its default value.
						csv.Configuration.HeaderValidated = null;
						csv.Configuration.MissingFieldFound = null;
						var records = csv.GetRecords<PriceChangeImportRecord>();
						// ToList enumerates the rows here, so any parse or conversion failure
						// happens inside the try. recordList then keeps its empty initial value
						// and the failure is logged.
						recordList = records?.ToList();
					}
				}
			} catch(Exception e) {
				cDebug.log_Exception(e);
			}

			return recordList;
		}

		/// <summary>
		/// Returns the chosen path, or an empty string if the dialog closes with any result other
		/// than OK or Yes.
		/// </summary>
		private static string GetFileName() {
			var fileLocation = new OpenFileDialog();
			fileLocation.DefaultExt = ".csv";
			fileLocation.Filter = "CSV Files (*.csv)|*.csv";
			fileLocation.RestoreDirectory = true;
			DialogResult result = fileLocation.ShowDialog();
			if(result == DialogResult.OK || result == DialogResult.Yes) {
				return fileLocation.FileName;
			}

			return string.Empty;
		}

		/// <summary>
		/// Follows the same flow as loading the form, but also zeroes both counters and shows the
		/// zeros. The combo boxes and the temporary file name are left as they are.
		/// </summary>
		private void btnReset_Click(object sender, EventArgs e) {
			ResetState();
			_countToReject = 0;
			_countToImport = 0;
			this.txtConfirmedImports.Text = _countToImport.ToString();
			this.txtRejectedImports.Text = _countToReject.ToString();
			_fileName = GetFileName();
			var importRecords = AttemptToAutoMapCSV(_fileName);
			if(importRecords != null && importRecords.Any()) { // we're good to go!
				_requiresManualIntervention = false;
				_priceChangeImportRecords = importRecords;
				bsPreview.DataSource = _priceChangeImportRecords;
				gcPreview.DataSource = bsPreview;
				gridView1.RefreshData();
				xtraTabControl1.SelectedTabPage = tabPagePreview;
			} else {
				_requiresManualIntervention = true;
				xtraTabControl1.SelectedTabPage = tabPageManual;
			}
		}

		/// <summary>
		/// Replaces the working lists with new empty ones. Counters, file names, _changes, the
		/// combo boxes and the manual flag are not changed.
		/// </summary>
		private void ResetState() {
			_availableHeaders = new List<string>();
			_importedRowsRaw = new List<string>();
			_importHeaders = new List<string>();
			_priceChangeImportRecords = new List<PriceChangeImportRecord>();
			_twelveColumnImports = new List<TwelveColumnImport>();
			_inventoryItemsWithChanges = new EntityList<Inventory>();
			_priceImportDeltas = new List<PriceImportDeltas>();
		}

		/// <summary>
		/// Closes without saving anything.
		/// </summary>
		private void btnReject_Click(object sender, EventArgs e) {
			ResetState();
			Close();
		}

		private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) {

		}

		/// <summary>
		/// Drives the steps. Each case sets which buttons are visible for that step and loads that
		/// page's data, so selecting a page in code also reloads it.
		/// </summary>
		private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e) {
			switch(e.Page.Name) {
				case "tabPagePreview": {
						this.btnSavePending.Visible = false;
						this.btnCompare.Visible = true;
						this.btnReject.Visible = true;
						this.btnReset.Visible = true;
						this.btnFinalizeMapping.Visible = false;
						this.btnPreviewInventory.Visible = false;
						// Reads the temporary mapped file, if any, and deletes it once it is read.
						// If the file yields records, they replace _priceChangeImportRecords;
						// otherwise the records already held, for example from loading the form,
						// are shown again.
						var importRecords = AttemptToAutoMapCSV(_tempMappedFileName);
						if(!string.IsNullOrWhiteSpace(_tempMappedFileName) && File.Exists(_tempMappedFileName)) {
							File.Delete(_tempMappedFileName);
						}

						if(importRecords != null && importRecords.Any()) { // we're good to go!
							_priceChangeImportRecords = importRecords;
							_requiresManualIntervention = false;
							xtraTabControl1.SelectedTabPage = tabPagePreview;
						}
						bsPreview.DataSource = _priceChangeImportRecords;
						gcPreview.DataSource = bsPreview;
						gridView1.RefreshData();
						this.lblInstructions.Text = "Preview Mapped Import";
						this.lblStepInProcess.Text = "Preview";
						break;
					}
				case "tabPageManual": {
						this.btnSavePending.Visible = false;
						this.btnCompare.Visible = false;
						this.btnReject.Visible = true;
						this.btnReset.Visible = true;
						this.btnFinalizeMapping.Visible = true;
						this.btnPreviewInventory.Visible = false;
						// Re-reads the raw file each time this page is shown, so rows edited
						// earlier in the mapping grid are replaced by the file's contents.
						_twelveColumnImports = AttemptToAssesMappings(_fileName);
						bsMapping.DataSource = _twelveColumnImports;
						gcMapping.DataSource = bsMapping;
						gridView2.RefreshData();
						this.lblInstructions.Text = "Manual Mapping Required, please select at least one identity column and one column to update";
						this.lblStepInProcess.Text = "Map Columns";
						break;
					}
				case "tabPageCompare": {

						this.btnSavePending.Visible = false;
						this.btnFinalizeMapping.Visible = false;
						this.btnReject.Visible = true;
						this.btnReset.Visible = true;
						this.btnCompare.Visible = false;
						this.btnPreviewInventory.Visible = true;
						// Deltas and the change list are rebuilt each time this page is shown. The
						// confirm and reject counters keep growing across visits because they are
						// not cleared here.
						_priceImportDeltas = GetImportDeltas();
						bsCompare.DataSource = _priceImportDeltas;
						this.txtConfirmedImports.Text = _countToImport.ToString();
						this.txtRejectedImports.Text = _countToReject.ToString();
						gridView3.RefreshData();
						this.lblInstructions.Text = "Compare Property Changes";
						this.lblStepInProcess.Text = "Compare";
						break;
					}
				case "tabPageViewInventory": {
						this.btnCompare.Visible = false;
						this.btnPreviewInventory.Visible = false;
						this.btnFinalizeMapping.Visible = false;
						this.btnReject.Visible = true;
						this.btnReset.Visible = true;
						this.btnSavePending.Visible = true;
						// Shows the stored values of the matched items. The imported values are
						// applied only in btnSavePending_Click.
						bsViewInventory.DataSource = _inventoryItemsWithChanges;
						gridView4.RefreshData();
						this.lblInstructions.Text = "Finalize Import and Exit";
						this.lblStepInProcess.Text = "Final Step";
						break;
					}
			}
		}

		/// <summary>
		/// Loads all active inventory for the current company once. Each import record is then
		/// matched to an item by Sku, ignoring case and outer spaces, with a barcode query as a
		/// fallback, and a delta row of previous and imported values is built. Rows are then
		/// classified and counted. Only matched rows with changes are confirmed and recorded in
		/// _changes. A record whose processing throws is logged and left out of the returned list.
		/// </summary>
		private List<PriceImportDeltas> GetImportDeltas() {
			var itemsQuery = new RdbQuery(typeof(Inventory));
			itemsQuery.AddClause(InventoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
			// Inactive below 1 keeps only active items.
			itemsQuery.AddClause(InventoryDataRow.InactiveEntityColumn, EntityQueryOp.LT, 1);
			EntityList<Inventory> inventoryItems = cPersMgr.GetEntities<Inventory>(itemsQuery, cCompany.DefaultStrategy);
			List<PriceImportDeltas> rtnList = new List<PriceImportDeltas>();
			_changes = new List<ChangeObject>();
			foreach(var record in _priceChangeImportRecords) {
				try {
					Inventory currentItem = null;
					string itemNumberKey = record.ItemNumber?.ToLower()?.Trim();
					// Both lookups run only when an item number is present. A record with only a
					// barcode therefore stays unmatched and falls into the REQ_NEW_INV case below.
					if(!string.IsNullOrWhiteSpace(itemNumberKey)) {
						currentItem = inventoryItems.Find(i => i.Sku.ToLower().Trim() == itemNumberKey);
						if(currentItem == null) {
							var barcodesQuery = new RdbQuery(typeof(Barcodes));
							barcodesQuery.AddClause(BarcodesDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
							barcodesQuery.AddClause(BarcodesDataRow.InactiveEntityColumn, EntityQueryOp.LT, 1);
							barcodesQuery.AddClause(BarcodesDataRow.BarcodeEntityColumn, EntityQueryOp.EQ, record.Barcode);
							var barcodesResult = cPersMgr.GetEntities<Barcodes>(barcodesQuery, cCompany.DefaultStrategy);
							var barcodes = barcodesResult?.ToList();
							if(barcodes != null && barcodes.Any()) {
								// The first barcode returned picks the item, and that item is then
								// looked up in the list already loaded. A barcode whose item is
								// not in that list gives no match.
								currentItem = inventoryItems.Find(i => i.ItemNum == barcodes?.FirstOrDefault()?.ItemNum);
							}
						}
					}

					PriceImportDeltas deltas = new PriceImportDeltas();
					// Id 0 marks an unmatched row. Select All uses Id to confirm only matched
					// rows, and Save Pending uses it to load the item.
					deltas.Id = currentItem != null ? currentItem.ItemNum : 0;
					deltas.Barcode = record.Barcode;
					deltas.ItemNumber = record.ItemNumber;

					// For an unmatched row every previous value is 0.00. An imported nullable
					// value that is null also becomes 0.00, so an empty cell is compared as zero.
					deltas.Prev_MinPrice = currentItem?.MinPrice ?? 0.00M;
					deltas.MinPrice = record.MinPrice;

					deltas.Prev_Cost = currentItem?.Cost ?? 0.00M;
					deltas.MSRP = record.MSRP ?? 0.00M;


					deltas.Prev_MSRP = currentItem?.Msrp ?? 0.00M;
					deltas.Cost = record.Cost ?? 0.00M;


					deltas.Prev_Cost = currentItem?.Cost ?? 0.00M;
					deltas.Price = record.Price ?? 0.00M;


					deltas.Prev_Price = currentItem?.Price ?? 0.00M;
					deltas.PriceLevel1 = record.PriceLevel1 ?? 0.00M;


					deltas.Prev_PriceLevel1 = currentItem?.PriceLevel1 ?? 0.00M;
					deltas.PriceLevel2 = record.PriceLevel2 ?? 0.00M;

					deltas.Prev_PriceLevel2 = currentItem?.PriceLevel2 ?? 0.00M;
					deltas.PriceLevel3 = record.PriceLevel3 ?? 0.00M;

					deltas.Prev_PriceLevel3 = currentItem?.PriceLevel3 ?? 0.00M;
					deltas.PriceLevel4 = record.PriceLevel4 ?? 0.00M;

					deltas.Prev_PriceLevel4 = currentItem?.PriceLevel4 ?? 0.00M;
					deltas.PriceLevel5 = record.PriceLevel5 ?? 0.00M;

					deltas.Prev_PriceLevel5 = currentItem?.PriceLevel5 ?? 0.00M;
					// Each record lands in exactly one branch and adds one to one counter. A blank
					// item number with no match is relabelled REQ_NEW_INV and rejected. Changes
					// with no match are rejected. Changes with a match are confirmed, and the item
					// and its per-field changes are recorded. A row with no changes is rejected.
					if(string.IsNullOrWhiteSpace(record.ItemNumber) && currentItem == null) {
						record.ItemNumber = "REQ_NEW_INV";
						_countToReject++;
						deltas.ConfirmChange = false;
					} else if(deltas.ImportHasChanges && currentItem == null) {
						deltas.ConfirmChange = false;
						_countToReject++;
					} else if(deltas.ImportHasChanges) {
						deltas.ConfirmChange = true;
						_countToImport++;
						if(_inventoryItemsWithChanges == null)
							_inventoryItemsWithChanges = new EntityList<Inventory>();
						if(_changes == null)
							_changes = new List<ChangeObject>();
						// _inventoryItemsWithChanges is cleared only by ResetState, so items added
						// on earlier visits to the compare page remain in it.
						_inventoryItemsWithChanges.Add(currentItem);

						// These FieldName strings become the field names in history; the price
						// levels use the "PriceLevel_1" style. Entries are made only for rows
						// confirmed here, so a row confirmed later only by ticking its box gets no
						// history entry.
						if(deltas.Cost_HasChanged)
							_changes.Add(new ChangeObject { ItemNum = currentItem.ItemNum, FieldName = "Cost", FieldValue_Old = deltas.Prev_Cost, FieldValue_New = deltas.Cost });
						if(deltas.Price_HasChanged)
							_changes.Add(new ChangeObject { ItemNum = currentItem.ItemNum, FieldName = "Price", FieldValue_Old = deltas.Prev_Price, FieldValue_New = deltas.Price });
						if(deltas.MinPrice_HasChanged)
							_changes.Add(new ChangeObject { ItemNum = currentItem.ItemNum, FieldName = "MinPrice", FieldValue_Old = deltas.Prev_MinPrice, FieldValue_New = deltas.MinPrice });
						if(deltas.MSRP_HasChanged)
							_changes.Add(new ChangeObject { ItemNum = currentItem.ItemNum, FieldName = "MSRP", FieldValue_Old = deltas.Prev_MSRP, FieldValue_New = deltas.MSRP });
						if(deltas.PriceLevel1_HasChanged)
							_changes.Add(new ChangeObject { ItemNum = currentItem.ItemNum, FieldName = "PriceLevel_1", FieldValue_Old = deltas.Prev_PriceLevel1, FieldValue_New = deltas.PriceLevel1 });
						if(deltas.PriceLevel2_HasChanged)
							_changes.Add(new ChangeObject { ItemNum = currentItem.ItemNum, FieldName = "PriceLevel_2", FieldValue_Old = deltas.Prev_PriceLevel2, FieldValue_New = deltas.PriceLevel2 });
						if(deltas.PriceLevel3_HasChanged)
							_changes.Add(new ChangeObject { ItemNum = currentItem.ItemNum, FieldName = "PriceLevel_3", FieldValue_Old = deltas.Prev_PriceLevel3, FieldValue_New = deltas.PriceLevel3 });
						if(deltas.PriceLevel4_HasChanged)
							_changes.Add(new ChangeObject { ItemNum = currentItem.ItemNum, FieldName = "PriceLevel_4", FieldValue_Old = deltas.Prev_PriceLevel4, FieldValue_New = deltas.PriceLevel4 });
						if(deltas.PriceLevel5_HasChanged)
							_changes.Add(new ChangeObject { ItemNum = currentItem.ItemNum, FieldName = "PriceLevel_5", FieldValue_Old = deltas.Prev_PriceLevel5, FieldValue_New = deltas.PriceLevel5 });
					} else {
						_countToReject++;
						deltas.ConfirmChange = false;
					}
					rtnList.Add(deltas);
				} catch(Exception e) {
					cDebug.log_Exception(e);
				}
			}
			return rtnList;
		}

		/// <summary>
		/// Stores the choice and clears the same header from the other boxes, so a header is mapped
		/// to at most one column. The other eleven handlers work the same way.
		/// </summary>
		private void comboBox1_SelectedIndexChanged(object sender, EventArgs e) {
			this._one = comboBox1.Text;
			CheckForUseAndSwap(_one, comboBox1);
		}

		private void comboBox2_SelectedIndexChanged(object sender, EventArgs e) {
			this._two = comboBox2.Text;
			CheckForUseAndSwap(_two, comboBox2);
		}

		private void comboBox3_SelectedIndexChanged(object sender, EventArgs e) {
			this._three = comboBox3.Text;
			CheckForUseAndSwap(_three, comboBox3);
		}

		private void comboBox4_SelectedIndexChanged(object sender, EventArgs e) {
			this._four = comboBox4.Text;
			CheckForUseAndSwap(_four, comboBox4);
		}

		private void comboBox5_SelectedIndexChanged(object sender, EventArgs e) {
			this._five = comboBox5.Text;
			CheckForUseAndSwap(_five, comboBox5);
		}

		private void comboBox6_SelectedIndexChanged(object sender, EventArgs e) {
			this._six = comboBox6.Text;
			CheckForUseAndSwap(_six, comboBox6);
		}

		private void comboBox7_SelectedIndexChanged(object sender, EventArgs e) {
			this._seven = comboBox7.Text;
			CheckForUseAndSwap(_seven, comboBox7);
		}

		private void comboBox8_SelectedIndexChanged(object sender, EventArgs e) {
			this._eight = comboBox8.Text;
			CheckForUseAndSwap(_eight, comboBox8);
		}

		private void comboBox9_SelectedIndexChanged(object sender, EventArgs e) {
			this._nine = comboBox9.Text;
			CheckForUseAndSwap(_nine, comboBox9);
		}

		private void comboBox10_SelectedIndexChanged(object sender, EventArgs e) {
			this._ten = comboBox10.Text;
			CheckForUseAndSwap(_ten, comboBox10);
		}

		private void comboBox11_SelectedIndexChanged(object sender, EventArgs e) {
			this._eleven = comboBox11.Text;
			CheckForUseAndSwap(_eleven, comboBox11);
		}

		private void comboBox12_SelectedIndexChanged(object sender, EventArgs e) {
			this._twelve = comboBox12.Text;
			CheckForUseAndSwap(_twelve, comboBox12);
		}

		/// <summary>
		/// Uses control Name to skip the box that made the choice; every other box showing the same
		/// text is emptied. For example, choosing Cost in comboBox3 while comboBox1 shows Cost
		/// leaves comboBox1 empty. An empty choice only empties boxes that are already empty.
		/// </summary>
		private void CheckForUseAndSwap(string field, ComboBox comboBox) {
			if(comboBox1.Name != comboBox.Name) {
				if(comboBox1.Text == field) {
					comboBox1.Text = string.Empty;
				}
			}
			if(comboBox2.Name != comboBox.Name) {
				if(comboBox2.Text == field) {
					comboBox2.Text = string.Empty;
				}
			}
			if(comboBox3.Name != comboBox.Name) {
				if(comboBox3.Text == field) {
					comboBox3.Text = string.Empty;
				}
			}
			if(comboBox4.Name != comboBox.Name) {
				if(comboBox4.Text == field) {
					comboBox4.Text = string.Empty;
				}
			}
			if(comboBox5.Name != comboBox.Name) {
				if(comboBox5.Text == field) {
					comboBox5.Text = string.Empty;
				}
			}
			if(comboBox6.Name != comboBox.Name) {
				if(comboBox6.Text == field) {
					comboBox6.Text = string.Empty;
				}
			}
			if(comboBox7.Name != comboBox.Name) {
				if(comboBox7.Text == field) {
					comboBox7.Text = string.Empty;
				}
			}
			if(comboBox8.Name != comboBox.Name) {
				if(comboBox8.Text == field) {
					comboBox8.Text = string.Empty;
				}
			}
			if(comboBox9.Name != comboBox.Name) {
				if(comboBox9.Text == field) {
					comboBox9.Text = string.Empty;
				}
			}
			if(comboBox10.Name != comboBox.Name) {
				if(comboBox10.Text == field) {
					comboBox10.Text = string.Empty;
				}
			}
			if(comboBox11.Name != comboBox.Name) {
				if(comboBox11.Text == field) {
					comboBox11.Text = string.Empty;
				}
			}
			if(comboBox12.Name != comboBox.Name) {
				if(comboBox12.Text == field) {
					comboBox12.Text = string.Empty;
				}
			}
		}

		/// <summary>
		/// Returns the entry of _availableHeaders whose normalized form equals the text's, or
		/// DO_NOT_MAP when none matches, including when the list is empty.
		/// </summary>
		private string SafeMap(string text) {
			var newText = _availableHeaders.FirstOrDefault(i => NormalizeString(i) == NormalizeString(text));
			return string.IsNullOrWhiteSpace(newText) ? _doNotMapConst : newText;
		}

		/// <summary>
		/// Builds a single header row from the twelve boxes, in column order, each passed through
		/// SafeMap and serialized by GetRowDataAsCSV.
		/// </summary>
		private string BuildCSV() {
			TwelveColumnImport record = new TwelveColumnImport {
				Col_1 = SafeMap(comboBox1.Text),
				Col_2 = SafeMap(comboBox2.Text),
				Col_3 = SafeMap(comboBox3.Text),
				Col_4 = SafeMap(comboBox4.Text),
				Col_5 = SafeMap(comboBox5.Text),
				Col_6 = SafeMap(comboBox6.Text),
				Col_7 = SafeMap(comboBox7.Text),
				Col_8 = SafeMap(comboBox8.Text),
				Col_9 = SafeMap(comboBox9.Text),
				Col_10 = SafeMap(comboBox10.Text),
				Col_11 = SafeMap(comboBox11.Text),
				Col_12 = SafeMap(comboBox12.Text)
			};

			return record.GetRowDataAsCSV();
		}

		/// <summary>
		/// Writes the header and every raw row, re-serialized with GetRowDataAsCSV, to a new
		/// GUID-named file in the data folder. Only then does it switch to the preview page, whose
		/// handler needs the file to exist, reads it with the automatic reader and deletes it.
		/// </summary>
		private void btnFinalizeMapping_Click(object sender, EventArgs e) {
			var headers = BuildHeader();

			List<string> rows = new List<string>();
			rows.Add(headers);
			foreach(var importRecord in _twelveColumnImports) {
				rows.Add(importRecord.GetRowDataAsCSV());
			}

			// Each mapping gets a fresh GUID name, so a new attempt never reuses an earlier file.
			_tempMappedFileName = $"{cFolder.DataFolder}\\{Guid.NewGuid()}.csv";
			File.WriteAllLines(_tempMappedFileName, rows);
			xtraTabControl1.SelectedTabPage = tabPagePreview;
		}

		/// <summary>
		/// Joins the twelve box texts with commas, putting DO_NOT_MAP in place of each empty box.
		/// The result always has twelve fields and eleven commas. For example, if only boxes 1 and
		/// 2 hold H1 and H2, the result is "H1,H2" followed by ten DO_NOT_MAP fields.
		/// </summary>
		private string BuildHeader() {
			var header = new StringBuilder();
			if(string.IsNullOrEmpty(comboBox1.Text)) {
				header.Append(_doNotMapConst);
			} else {
				header.Append(comboBox1.Text);
			}
			header.Append(_comma);

			if(string.IsNullOrEmpty(comboBox2.Text)) {
				header.Append(_doNotMapConst);
			} else {
				header.Append(comboBox2.Text);
			}
			header.Append(_comma);

			if(string.IsNullOrEmpty(comboBox3.Text)) {
				header.Append(_doNotMapConst);
			} else {
				header.Append(comboBox3.Text);
			}
			header.Append(_comma);

			if(string.IsNullOrEmpty(comboBox4.Text)) {
				header.Append(_doNotMapConst);
			} else {
				header.Append(comboBox4.Text);
			}
			header.Append(_comma);

			if(string.IsNullOrEmpty(comboBox5.Text)) {
				header.Append(_doNotMapConst);
			} else {
				header.Append(comboBox5.Text);
			}
			header.Append(_comma);

			if(string.IsNullOrEmpty(comboBox6.Text)) {
				header.Append(_doNotMapConst);
			} else {
				header.Append(comboBox6.Text);
			}
			header.Append(_comma);

			if(string.IsNullOrEmpty(comboBox7.Text)) {
				header.Append(_doNotMapConst);
			} else {
				header.Append(comboBox7.Text);
			}
			header.Append(_comma);

			if(string.IsNullOrEmpty(comboBox8.Text)) {
				header.Append(_doNotMapConst);
			} else {
				header.Append(comboBox8.Text);
			}
			header.Append(_comma);

			if(string.IsNullOrEmpty(comboBox9.Text)) {
				header.Append(_doNotMapConst);
			} else {
				header.Append(comboBox9.Text);
			}
			header.Append(_comma);

			if(string.IsNullOrEmpty(comboBox10.Text)) {
				header.Append(_doNotMapConst);
			} else {
				header.Append(comboBox10.Text);
			}
			header.Append(_comma);

			if(string.IsNullOrEmpty(comboBox11.Text)) {
				header.Append(_doNotMapConst);
			} else {
				header.Append(comboBox11.Text);
			}
			header.Append(_comma);

			if(string.IsNullOrEmpty(comboBox12.Text)) {
				header.Append(_doNotMapConst);
			} else {
				header.Append(comboBox12.Text);
			}

			return header.ToString();
		}

		/// <summary>
		/// Empties all twelve boxes, so each column would be written as DO_NOT_MAP until a header
		/// is chosen again.
		/// </summary>
		private void btnClearHeaders_Click(object sender, EventArgs e) {
			comboBox1.Text =
				comboBox2.Text =
					comboBox3.Text =
						comboBox4.Text =
							comboBox5.Text =
								comboBox6.Text =
									comboBox7.Text =
										comboBox8.Text =
											comboBox9.Text =
												comboBox10.Text =
													comboBox11.Text =
														comboBox12.Text = string.Empty;
		}

		/// <summary>
		/// Wired to the Compare Changes button. Selecting the compare page runs GetImportDeltas
		/// through the page handler.
		/// </summary>
		private void btnConfirm_Click(object sender, EventArgs e) {
			xtraTabControl1.SelectedTabPage = tabPageCompare;
		}

		/// <summary>
		/// Unconfirms every row without changing the counters or the history list.
		/// </summary>
		private void btnDeselectAll_Click(object sender, EventArgs e) {
			foreach(var deltas in _priceImportDeltas) {
				deltas.ConfirmChange = false;
			}

			gridView3.RefreshData();
		}

		/// <summary>
		/// The counters are not changed here.
		/// </summary>
		private void btnSelectAll_Click(object sender, EventArgs e) {
			foreach(var deltas in _priceImportDeltas) {
				// Select All confirms only matched rows that actually have changes. Other rows
				// stay unconfirmed.
				deltas.ConfirmChange = deltas.ImportHasChanges && deltas.Id != 0;
			}
			gridView3.RefreshData();
		}

		/// <summary>
		/// Each edit of a ConfirmChange cell adds one to a counter according to the new value:
		/// ticking adds to imports, unticking adds to rejects. For example, ticking and then
		/// unticking one row raises each counter by 1. The boxes show new totals only when the
		/// compare page is shown again.
		/// </summary>
		private void gridView3_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) {
			if(e.Column.FieldName == "ConfirmChange") {
				if(!bool.Parse(e.Value.ToString())) {
					_countToReject++;
				} else {
					_countToImport++;
				}
			}
		}

		/// <summary>
		/// Moves to the last page, which shows the matched items.
		/// </summary>
		private void btnPreviewInventory_Click(object sender, EventArgs e) {
			xtraTabControl1.SelectedTabPage = tabPageViewInventory;
		}

		/// <summary>
		/// For each confirmed row, loads the active item for the company by its Id and copies only
		/// the fields marked as changed, then saves the whole batch. History built from _changes
		/// for confirmed items is saved next. The form closes in every outcome, so any retry starts
		/// from a new form.
		/// </summary>
		private void btnSavePending_Click(object sender, EventArgs e) {
			try {
				EntityList<Inventory> inventory = new EntityList<Inventory>();
				foreach(var deltas in _priceImportDeltas) {
					if(deltas.ConfirmChange) {
						var query = new RdbQuery(typeof(Inventory));
						query.AddClause(InventoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
						query.AddClause(InventoryDataRow.ItemNumEntityColumn, EntityQueryOp.EQ, deltas.Id);
						query.AddClause(InventoryDataRow.InactiveEntityColumn, EntityQueryOp.LT, 1);

						// StrategyVar is used for this load, while GetImportDeltas reads with
						// DefaultStrategy.
						var item = cPersMgr.GetEntity<Inventory>(query, cCompany.StrategyVar);
						if(deltas.MSRP_HasChanged)
							item.Msrp = deltas.MSRP;

						if(deltas.MinPrice_HasChanged)
							item.MinPrice = deltas.MinPrice;

						if(deltas.Cost_HasChanged)
							item.Cost = deltas.Cost;

						if(deltas.Price_HasChanged)
							item.Price = deltas.Price;

						if(deltas.PriceLevel1_HasChanged)
							item.PriceLevel1 = deltas.PriceLevel1;

						if(deltas.PriceLevel2_HasChanged)
							item.PriceLevel2 = deltas.PriceLevel2;

						if(deltas.PriceLevel3_HasChanged)
							item.PriceLevel3 = deltas.PriceLevel3;

						if(deltas.PriceLevel4_HasChanged)
							item.PriceLevel4 = deltas.PriceLevel4;

						if(deltas.PriceLevel5_HasChanged)
							item.PriceLevel5 = deltas.PriceLevel5;
						
						inventory.Add(item);
					}
				}

				// Inventory is saved before history. The history list comes from the compare step
				// and only entries for items on confirmed rows are saved.
				var result = cPersMgr.SaveChanges_base(inventory, false);
				var history = new EntityList<Entity>();
				var confirmedItems = new HashSet<long>(_priceImportDeltas.Where(d => d.ConfirmChange).Select(d => d.Id));
				foreach(var change in _changes) {
					if(!confirmedItems.Contains(change.ItemNum))
						continue;
					// Old and new values are stored as the text of their ToString output.
					var hist = InvChangeHistory.Create(Form1.mPersMgr, cCompany.CompanyCode,
						cEmployee.currentUser.EmployeeId, change.ItemNum, change.FieldName, change.FieldValue_Old.ToString(),
						change.FieldValue_New.ToString(), DateTime.Now);
					hist.EmployeeId = cEmployee.EmployeeId;
					history.Add(hist);
				}
				var result2 = cPersMgr.SaveChanges_base(history,true);
				// A failed, cancelled or empty inventory save, and NoOperation or Cancelled from the
				// history save, are treated as failure.
				if(result.Ok && result != SaveResult.NoOperation && result2 != SaveResult.NoOperation && result2 != SaveResult.Cancelled) {
					XtraMessageBox.Show("Import Completed Successfully!");
					Close();
				} else {
					var errors = string.Empty;
					// Lists every entity with errors from both saves, one per line, in a single
					// message.
					foreach(var entityWithError in result.EntitiesWithErrors) {
						errors += $"{entityWithError}\r\n";
					}
					foreach(var entityWithError in result2.EntitiesWithErrors) {
						errors += $"{entityWithError}\r\n";
					}
					XtraMessageBox.Show($"Import Completed With Errors!\r\n {errors}");
					Close();
				}
			} catch(Exception ex) {
				cDebug.log_Exception(ex);
				XtraMessageBox.Show("No Records Saved!");
				Close();
			}
		}
	}
}
