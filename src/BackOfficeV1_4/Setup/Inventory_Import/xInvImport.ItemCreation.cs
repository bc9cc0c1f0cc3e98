/*
 * Turns one parsed import row into database entities and returns the ones it created or changed. A
 * row either attaches extra barcodes to an existing item, or resolves and creates the item's
 * department, category, subcategory and vendor, then the inventory item itself with its barcodes
 * and vendor link. Lookups run against form-level caches (mDepartment, mCategory, mSubCategory,
 * mVendor, mBarcodesBS), and new entities are appended to them so later rows in the same run reuse
 * them. Shared counters (processedCount, tempCount, inventoryCreated, inventorySkipped) track
 * progress, and the progress helpers turn two counts into a percentage on the form's progress
 * bars.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using BackOfficeV1_4.Helper_Classes;

using CsvHelper;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

using IdeaBlade.Persistence;
using IdeaBlade.Util;

using Model;

namespace BackOfficeV1_4.Setup.Inventory_Import
{
	public partial class xInvImport : XtraForm
	{
		/// <summary>
		/// Handles one row and returns every entity it created or modified, including those from a
		/// recursive call for a style parent. A failure inside the main branch is logged and the
		/// row goes to mImportErrorList. Entities added to returnEnt before the failure are still
		/// returned, because the return sits outside the try.
		/// </summary>
		private EntityList<Entity> ProcessCreateItem_Single(cDataImportConvert vData)
		{
			EntityList<Entity> returnEnt = new EntityList<Entity>();
			// The count is raised before any work, so the confirm bar counts rows started. A
			// recursive parent call counts as a row too.
			processedCount++;
			SetProcessConfirm(processedCount, processedTotal);
			// Alternate-barcode rows create no item. If the existing main item is inactive it is
			// reactivated and returned so the change is kept; lookup errors are only logged.
			if (vData.addAltBarcode)
			{
				try
				{
					Inventory tempInv = cInventory.getItemByNum(vData.mainItemNum);
					if (!cInventory.isNullEntity(tempInv))
					{
						if (tempInv.Inactive == true)
						{
							tempInv.Inactive = false;
							returnEnt.Add(tempInv);
						}
					}
				}
				catch (Exception exception)
				{
					cDebug.DefaultExceptionLogging(exception, cDebug.LogSeverity.Low);
				}
				// The barcodes created in this branch are not put in returnEnt; they are kept only
				// through AddBarcode's append to mBarcodes.
				if (vData.mainItemNum.HasValue)
				{
					AddBarcode(vData.mainItemNum, vData.ItemNumber);
				}
				if (vData.Barcode != "" && vData.Barcode != null)
				{
					AddBarcode(vData.mainItemNum, vData.Barcode);
				}
				if (vData.Barcode2 != "" && vData.Barcode2 != null)
				{
					AddBarcode(vData.mainItemNum, vData.Barcode2);
				}
				if (vData.Barcode3 != "" && vData.Barcode3 != null)
				{
					AddBarcode(vData.mainItemNum, vData.Barcode3);
				}
				if (vData.Barcode4 != "" && vData.Barcode4 != null)
				{
					AddBarcode(vData.mainItemNum, vData.Barcode4);
				}
			}
			else
			{
				try
				{
					// A department is matched by name lowercased, trimmed and cut to 30 characters
					// against the cached descriptions, lowercased and trimmed the same way. For
					// example " Shoes " matches "shoes". A null Department throws here and sends
					// the row to the error list.
					long? departmentCode = vData.DepartmentCode;
					if (!departmentCode.HasValue)
					{
						bool isNewDept = true;
						var deptName = vData.Department.ToLower().Trim();
						if (deptName.Length > 30) deptName = deptName.Substring(0, 30);
						Departments tempDept = mDepartment.FirstOrDefault((Departments x) => x.Description.ToLower().Trim() == deptName );
						// A match counts only if its CompanyCode has a value; otherwise a new
						// department is created. departmentCode is reused as a scratch flag in the
						// category and vendor lookups below.
						if (tempDept != null)
						{
							departmentCode = tempDept.CompanyCode;
							if (departmentCode.HasValue)
							{
								isNewDept = false;
								vData.DepartmentCode = tempDept.DepartmentCode;
							}
						}
						if (isNewDept)
						{
							// The new department keeps the full, untruncated name. Adding it to
							// mDepartment lets later rows with the same name find it instead of
							// creating a duplicate.
							Departments newDepartment = Model.Departments.Create(Form1.mPersMgr, vData.Department, cConvert.ToInt64(cCompany.CompanyCode));
							tempCount++;
							newDepartment.Inactive = false;
							vData.DepartmentCode = newDepartment.DepartmentCode;
							mDepartment.Add(newDepartment);
							returnEnt.Add(newDepartment);
						}
					}
					// The category is created under the department code resolved above, so the
					// department step must run first. An empty category name clears any
					// CategoryCode from the row.
					if (vData.Category != "" && vData.Category != null)
					{
						if ((vData.CategoryCode == null | vData.CategoryCode == ""))
						{
							bool isNewCatg = true;
							var catgName = vData.Category.ToLower().Trim();
							if (catgName.Length > 30) catgName = catgName.Substring(0, 30);
							Categories tempCatg = mCategory.Find((Categories x) => x.Description.ToLower().Trim() == catgName);
							if (tempCatg != null)
							{
								departmentCode = tempCatg.CompanyCode;
								if (departmentCode.HasValue)
								{
									isNewCatg = false;
									vData.CategoryCode = tempCatg.CategoryCode;
								}
							}
							if (isNewCatg)
							{
								Categories newCatg = Model.Categories.Create(Form1.mPersMgr, vData.Category, 0, cConvert.ToInt64(vData.DepartmentCode), cConvert.ToInt64(cCompany.CompanyCode));
								tempCount++;
								newCatg.Inactive = false;
								vData.CategoryCode = newCatg.CategoryCode;
								mCategory.Add(newCatg);
								returnEnt.Add(newCatg);
							}
						}
					}
					else
					{
						vData.CategoryCode = null;
					}
					// The subcategory has its own try, so a failure here is logged and the row
					// still continues.
					if (vData.SubCategory != "" && vData.SubCategory != null)
					{
						long? subCatgCode = vData.SubCatgCode;
						if (!subCatgCode.HasValue)
						{
							try
							{
								bool isNewCatg = true;
								var subCatgName = vData.SubCategory.ToLower().Trim();
								if (subCatgName.Length > 30) subCatgName = subCatgName.Substring(0, 30);
								SubCategory tempSubCatg = mSubCategory.Find((SubCategory x) => x.Description.ToLower().Trim() == subCatgName);
								if (tempSubCatg != null)
								{
									subCatgCode = tempSubCatg.CompanyCode;
									if (subCatgCode.HasValue)
									{
										isNewCatg = false;
										// A matched subcategory is referenced by its Id, not by a
										// code.
										vData.SubCatgCode = tempSubCatg.Id;
									}
								}
								if (isNewCatg)
								{
									// The still-null SubCatgCode is passed to Create. The new
									// subcategory is tied to the category code resolved just
									// above.
									SubCategory newSubCatg = SubCategory.Create(Form1.mPersMgr, vData.SubCatgCode);
									newSubCatg.CategoryCode = vData.CategoryCode;
									newSubCatg.Description = vData.SubCategory;
									newSubCatg.CompanyCode = cConvert.ToInt64(cCompany.CompanyCode);
									vData.SubCatgCode = newSubCatg.Id;
									mSubCategory.Add(newSubCatg);
									returnEnt.Add(newSubCatg);
								}
							}
							catch (Exception exception1)
							{
								cDebug.DefaultExceptionLogging(exception1, cDebug.LogSeverity.Low);
							}
						}
					}
					// The abbreviated vendor name is used only when Vendor is exactly "". A null
					// Vendor falls through to the "-No Vendor-" default instead, so every row ends
					// up with some vendor.
					if (vData.VendorAbvName != "" & vData.Vendor == "")
					{
						vData.Vendor = vData.VendorAbvName;
					}
					if ((vData.Vendor == null | vData.Vendor == ""))
					{
						vData.Vendor = "-No Vendor-";
					}
					if ((vData.VendorCode == null | vData.VendorCode == ""))
					{
						bool isNewVend = true;
						var vendName = vData.Vendor.ToLower().Trim();
						if (vendName.Length > 30) vendName = vendName.Substring(0, 30);
						// Vendors are matched on their Company field, using the same lowercase,
						// trim and 30-character rule.
						Vendor tempVend = mVendor.Find((Vendor x) => x.Company.ToLower().Trim() == vendName);
						if (tempVend != null)
						{
							departmentCode = tempVend.CompanyCode;
							if (departmentCode.HasValue)
							{
								vData.VendorCode = tempVend.VendorCode;
								isNewVend = false;
							}
						}
						if (isNewVend)
						{
							Vendor newVend = Model.Vendor.Create(Form1.mPersMgr, vData.Vendor, "", cConvert.ToInt64(cCompany.CompanyCode));
							tempCount++;
							newVend.Inactive = false;
							vData.VendorCode = newVend.VendorCode;
							mVendor.Add(newVend);
							returnEnt.Add(newVend);
						}
					}
					// An item is created only when the row has no ItemNum.
					if (!vData.ItemNum.HasValue)
					{
						bool isNewItem = true;
						var itemNumber = vData.ItemNumber.ToLower().Trim();
						if (itemNumber.Length > 30) itemNumber = itemNumber.Substring(0, 30);
						Inventory tempInventory = null;
						// If the style parent SKU differs from this SKU and does not exist yet, a
						// parent row is built and processed first through a recursive call. Its
						// entities are merged into this result, so the parent exists before the
						// link step near the end.
						if (vData.StyleParentSku != "" && vData.StyleParentSku != vData.ItemNumber)
						{
							tempInventory = cInventory.CheckSkuExists_item(Form1.mPersMgr, null, vData.StyleParentSku);
							if (tempInventory == null)
							{
								cDataImportConvert vInvent = cDataImportConvert.BuildParent(vData);
								returnEnt.AddRange(ProcessCreateItem_Single(vInvent));
							}
						}
						// The existence check uses the lowercased, truncated SKU. When it finds a
						// match nothing is created, but the row is still marked successful below.
						long? skus = cInventory.checkSkuExists_PassThruQuery(itemNumber);
						if (skus.HasValue) isNewItem = false;
						if (isNewItem)
						{
							cDebug.log_InvImportFull("Creating Inventory Item for Sku: " + vData.ItemNumber);
							// Numeric and text fields are copied only when not "". A non-numeric
							// Min or Max makes Convert.ToInt32 throw, which sends the row to
							// mImportErrorList.
							Inventory newItem = Model.Inventory.Create(Form1.mPersMgr, vData.Description, vData.ItemNumber, cConvert.ToInt64(cCompany.CompanyCode), false, cEmployee.EmployeeId);
							tempCount++;
							newItem.Status = "Normal Sales";
							newItem.IsWebOnly = false;
							newItem.Size = vData.Size;
							newItem.Attribute = vData.Attribute;
							newItem.Attribute2 = vData.Attribute2;
							newItem.IsFlashItem = vData.IsFlashItem;
							newItem.IsWebItem = false;
							newItem.IsWebOnly = false;
							newItem.InitialPriceLocked = false;
							if (vData.Description2 != "")
							{
								newItem.Description2 = vData.Description2;
							}
							if (vData.Description3 != "")
							{
								newItem.Description3 = vData.Description3;
							}
							if (vData.Description4 != "")
							{
								newItem.Description4 = vData.Description4;
							}
							if (vData.DepartmentCode.HasValue)
							{
								newItem.DepartmentCode = Convert.ToInt64(vData.DepartmentCode);
							}
							if (vData.CategoryCode != "")
							{
								newItem.CategoryCode = vData.CategoryCode;
							}
							if (vData.SubCatgCode.HasValue)
							{
								newItem.SubCategoryId = vData.SubCatgCode;
							}
							if (vData.Min != "")
							{
								newItem.Min = Convert.ToInt32(vData.Min);
							}
							if (vData.Max != "")
							{
								newItem.Max = Convert.ToInt32(vData.Max);
							}
							if (vData.Cost != "")
							{
								newItem.Cost = cConvert.ToDecimal(vData.Cost);
							}
							if (vData.Price != "")
							{
								newItem.Price = cConvert.ToDecimal(vData.Price);
								newItem.InitialPrice = cConvert.ToDecimal(vData.Price);
							}
							if (vData.MSRP != "")
							{
								newItem.Msrp = cConvert.ToDecimal(vData.MSRP);
							}
							if (vData.MinPrice != "")
							{
								newItem.MinPrice = cConvert.ToDecimal(vData.MinPrice);
							}
							if (vData.PriceLevel1 != "")
							{
								newItem.PriceLevel1 = cConvert.ToDecimal(vData.PriceLevel1);
							}
							if (vData.PriceLevel2 != "")
							{
								newItem.PriceLevel2 = cConvert.ToDecimal(vData.PriceLevel2);
							}
							if (vData.PriceLevel3 != "")
							{
								newItem.PriceLevel3 = cConvert.ToDecimal(vData.PriceLevel3);
							}
							if (vData.PriceLevel4 != "")
							{
								newItem.PriceLevel4 = cConvert.ToDecimal(vData.PriceLevel4);
							}
							if (vData.PriceLevel5 != "")
							{
								newItem.PriceLevel5 = cConvert.ToDecimal(vData.PriceLevel5);
							}
							// Setting VendorCode also creates the item–vendor link. That link
							// comes back from CreateInvVend only when the vendor code is in
							// mVendor.
							if (vData.VendorCode != "")
							{
								newItem.VendorCode = vData.VendorCode;
								returnEnt.Add(CreateInvVend(newItem, vData));
							}
							if (vData.VendorItemNum != "")
							{
								newItem.VendorItemNum = vData.VendorItemNum;
							}
							if (vData.MfgPartNum != "")
							{
								newItem.MfgPartNum = vData.MfgPartNum;
								// The manufacturer part number is also registered as a barcode,
								// ahead of the SKU barcode. Its result is not added to returnEnt.
								AddBarcode(newItem, vData.MfgPartNum);
							}
							// The item's own SKU becomes its first barcode. If that barcode
							// already exists in mBarcodesBS, the item is not added to mInventory
							// here and counts as skipped, and the item is not returned below.
							var temp = this.AddBarcode(newItem);
							bool itemAdded = temp.Item1;
							if (itemAdded)
							{
								mInventory.Add(newItem);
								returnEnt.Add(temp.Item2);
								inventoryCreated++;
							}
							else
							{
								inventorySkipped++;
							}
							// The extra barcodes are attempted even when the item was skipped.
							// Each one is returned only if it was newly created.
							if (vData.Barcode != "" && vData.Barcode != null)
							{
								temp = AddBarcode(newItem, vData.Barcode);
								if (temp.Item1) returnEnt.Add(temp.Item2);
							}
							if (vData.Barcode2 != "" && vData.Barcode2 != null)
							{
								temp = AddBarcode(newItem, vData.Barcode2);
								if (temp.Item1) returnEnt.Add(temp.Item2);
							}
							if (vData.Barcode3 != "" && vData.Barcode3 != null)
							{
								temp = AddBarcode(newItem, vData.Barcode3);
								if (temp.Item1) returnEnt.Add(temp.Item2);
							}
							if (vData.Barcode4 != "" && vData.Barcode4 != null)
							{
								temp = AddBarcode(newItem, vData.Barcode4);
								if (temp.Item1) returnEnt.Add(temp.Item2);
							}
							if (vData.LastSaleDate.HasValue) newItem.LastSold = vData.LastSaleDate;
							// Only the exact string "False" makes the item non-taxable; "false",
							// "" or null all give taxable.
							if (vData.IsTaxable == "False") newItem.IsTaxable = false; else newItem.IsTaxable = true;
							if (vData.UDF1 != "")
							{
								newItem.Udf1 = vData.UDF1;
							}
							if (vData.UDF2 != "")
							{
								newItem.Udf2 = vData.UDF2;
							}
							if (vData.UDF3 != "")
							{
								newItem.Udf3 = vData.UDF3;
							}
							if (vData.UDF4 != "")
							{
								newItem.Udf4 = vData.UDF4;
							}
							if (vData.UDF5 != "")
							{
								newItem.Udf5 = vData.UDF5;
							}
							if (vData.LongNotes != "")
							{
								newItem.Notes = vData.LongNotes;
							}
							if (vData.NotesInternal != "")
							{
								newItem.NotesInternal = (vData.NotesInternal);
							}
							// The parent is looked up again here because the recursive call above
							// may have just created it. The parent is flagged as a style main
							// item, and this item takes its ItemNum.
							if (vData.StyleParentSku != "" && vData.StyleParentSku != newItem.Sku)
							{
								tempInventory = cInventory.CheckSkuExists_item(Form1.mPersMgr, null, vData.StyleParentSku);
								if (tempInventory != null)
								{
									tempInventory.IsStyleMainItem = true;
									newItem.StyleParentItemNum = tempInventory.ItemNum;
								}
							}
							// Only an item that was added after its SKU barcode was created is
							// returned; a skipped item is left out.
							if (itemAdded) returnEnt.Add(newItem);
						}
					}
					// The row is recorded as successful both when a new item was made and when one
					// already existed.
					mImported.Add(vData);
					vData.CreateSuccessful = true;
				}
				catch (Exception exception)
				{
					cDebug.DefaultExceptionLogging(exception, cDebug.LogSeverity.Low);
					mImportErrorList.Add(vData);
				}
			}
			return returnEnt;
		}

		/// <summary>
		/// Sets the conversion progress bar to count1 as a percentage of count2. For example 37 of
		/// 150 gives 24.67, which cConvert.ToInt turns into an integer. A count2 of zero throws on
		/// the division, which is caught and logged, and the bar is left unchanged.
		/// </summary>
		private void SetProcessStatus(string status1, int count1, int count2)
		{
			try
			{
				// The designer's placeholder text is replaced with "0% Complete" the first time.
				if ((labelProgress.Text == "labelProgress"))
				{
					labelProgress.Text = "0% Complete";
					panelProcessing.Refresh();
				}
				decimal i1 = cConvert.ToDecimal(count1);
				decimal i2 = cConvert.ToDecimal(count2);
				decimal rslt = (i1 / i2);
				rslt *= 100;
				var intRslt = cConvert.ToInt(rslt);
				// The label and panel are redrawn only when the integer percentage changes, so
				// most rows cost no repaint.
				if (progressConvert.Position != intRslt)
				{
					progressConvert.Position = intRslt;
					labelProgress.Text = intRslt + "% Complete";
					panelProcessing.Refresh();
				}
			}
			catch (Exception exception)
			{
				cDebug.DefaultExceptionLogging(exception, cDebug.LogSeverity.Low);
			}
		}

		/// <summary>
		/// The same percentage logic as SetProcessStatus, for the confirm-stage bar. Here the
		/// placeholder replacement does not refresh the panel on its own.
		/// </summary>
		private void SetProcessConfirm(int count1, int count2)
		{
			try
			{
				if ((labelStatus_Confirm.Text == "labelProgress") )
				{
					labelStatus_Confirm.Text = "0% Complete";
				}
				decimal i1 = cConvert.ToDecimal(count1);
				decimal i2 = cConvert.ToDecimal(count2);
				decimal rslt = (i1 / i2);
				rslt *= 100;
				var intRslt = cConvert.ToInt(rslt);
				if (progressConfirm.Position != intRslt)
				{
					progressConfirm.Position = intRslt;
					labelStatus_Confirm.Text = intRslt + "% Complete";
					panelProcessing_Confirm.Refresh();
				}
			}
			catch (Exception exception)
			{
				cDebug.DefaultExceptionLogging(exception, cDebug.LogSeverity.Low);
			}
		}

		/// <summary>
		/// Registers the item's own SKU as a barcode. It returns false with no entity when that SKU
		/// is already in mBarcodesBS (Find gives an index ≥ 0) or the item is a null entity.
		/// Otherwise it returns true and the new barcode, which is also appended to mBarcodes.
		/// </summary>
		private Tuple<bool, Barcodes> AddBarcode(Inventory aInv)
		{
			int barcodeExists = mBarcodesBS.Find("Barcode", aInv.Sku);
			if (barcodeExists >= 0 || cInventory.isNullEntity(aInv))
			{
				return new Tuple<bool, Barcodes>(false, null);
			}
			else
			{
				cDebug.log_InvImportFull("Creating Barcode for Sku: " + aInv.Sku);
				Barcodes bc = Barcodes.Create(Form1.mPersMgr, aInv.Sku,
					cConvert.ToInt64(cCompany.CompanyCode), aInv.ItemNum);
				bc.Inactive = false;
				tempCount++;
				mBarcodes.Add(bc);
				return (new Tuple<bool, Barcodes>(true, bc));
			}
	}

		/// <summary>
		/// Attaches a barcode to an item known only by its number. Unlike the other overloads it
		/// has no null-entity check, and only an existing barcode stops it.
		/// </summary>
		private Tuple<bool, Barcodes> AddBarcode(long? itemNum, string aBarcode)
		{
			int barcodeExists = mBarcodesBS.Find("Barcode", aBarcode);
			if (barcodeExists >= 0)
			{
				return new Tuple<bool, Barcodes>(false, null);
			}
			else
			{
				cDebug.log_InvImportFull("Creating Barcode for Sku: " + aBarcode);
				Barcodes bc = Barcodes.Create(Form1.mPersMgr, aBarcode,
					cConvert.ToInt64(cCompany.CompanyCode), cConvert.ToInt64(itemNum));
				bc.Inactive = false;
				tempCount++;
				mBarcodes.Add(bc);
				return new Tuple<bool, Barcodes>(true, bc);
			}
		}

		/// <summary>
		/// The barcode text comes from aBarcode, while the log line shows the item's SKU.
		/// Duplicates in mBarcodesBS and null items are refused as in the SKU overload.
		/// </summary>
		private Tuple<bool, Barcodes> AddBarcode(Inventory aInv, string aBarcode)
		{
			int barcodeExists = mBarcodesBS.Find("Barcode", aBarcode);
			if (barcodeExists >= 0 || cInventory.isNullEntity(aInv))
			{
				return new Tuple<bool, Barcodes>(false, null);
			}
			else
			{
				cDebug.log_InvImportFull("Creating Barcode for Sku: " + aInv.Sku);
				Barcodes bc = Barcodes.Create(Form1.mPersMgr, aBarcode,
					cConvert.ToInt64(cCompany.CompanyCode), aInv.ItemNum);
				bc.Inactive = false;
				tempCount++;
				mBarcodes.Add(bc);
				return (new Tuple<bool, Barcodes>(true, bc));
			}
		}

		/// <summary>
		/// Builds the item–vendor link only for a non-empty vendor code that exists in mVendor. It
		/// returns null when the code is missing or unknown, or when creation throws. Vendor item
		/// number and cost are copied only when they are non-null and non-empty.
		/// </summary>
		private InvVend CreateInvVend(Inventory aInv, cDataImportConvert aItem)
		{
			if (aItem.VendorCode != "")
			{
				try
				{
					List<Vendor> aList = mVendor.FindAll((Vendor x) => x.VendorCode == aItem.VendorCode);
					if (aList.Count > 0)
					{
						InvVend returnEnt = InvVend.Create(Form1.mPersMgr, cConvert.ToInt64(cCompany.CompanyCode), cConvert.ToInt64(aInv.ItemNum), aItem.VendorCode);
						if (aItem.VendorItemNum != null & aItem.VendorItemNum != "") returnEnt.VendorItemName = aItem.VendorItemNum;
						if (aItem.Cost != null & aItem.Cost != "") returnEnt.VendorCost = cConvert.ToDecimal(aItem.Cost);
						mInvVend.Add(returnEnt);
						tempCount++;
						return returnEnt;
					}
				}
				catch
				{
					return null;
				}
			}
			return null;
		}

		/// <summary>
		/// All result columns are hidden first. Each of the 25 column editors then re-shows the
		/// column its text names, so only columns chosen in the editors stay visible.
		/// </summary>
		private void SetResultsColumns()
		{
			foreach (DevExpress.XtraGrid.Columns.GridColumn a in mImportedGV.Columns)
			{
				a.Visible = false;
			}
			setResultsColumnVisible(mCol01Edit.Text);
			setResultsColumnVisible(mCol02Edit.Text);
			setResultsColumnVisible(mCol03Edit.Text);
			setResultsColumnVisible(mCol04Edit.Text);
			setResultsColumnVisible(mCol05Edit.Text);
			setResultsColumnVisible(mCol06Edit.Text);
			setResultsColumnVisible(mCol07Edit.Text);
			setResultsColumnVisible(mCol08Edit.Text);
			setResultsColumnVisible(mCol09Edit.Text);
			setResultsColumnVisible(mCol10Edit.Text);
			setResultsColumnVisible(mCol11Edit.Text);
			setResultsColumnVisible(mCol12Edit.Text);
			setResultsColumnVisible(mCol13Edit.Text);
			setResultsColumnVisible(mCol14Edit.Text);
			setResultsColumnVisible(mCol15Edit.Text);
			setResultsColumnVisible(mCol16Edit.Text);
			setResultsColumnVisible(mCol17Edit.Text);
			setResultsColumnVisible(mCol18Edit.Text);
			setResultsColumnVisible(mCol19Edit.Text);
			setResultsColumnVisible(mCol20Edit.Text);
			setResultsColumnVisible(mCol21Edit.Text);
			setResultsColumnVisible(mCol22Edit.Text);
			setResultsColumnVisible(mCol23Edit.Text);
			setResultsColumnVisible(mCol24Edit.Text);
			setResultsColumnVisible(mCol25Edit.Text);
		}
	}
}
