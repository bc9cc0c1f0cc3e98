/*
 * Imports voucher types and voucher documents from import records into the voucher store, turning
 * each record into a result object that gives its number or name, a Guid, an error message and
 * whether it was saved. Types need to be imported first, because a document is only accepted when
 * its VoucherType text matches the DisplayName of a type returned by GetVoucherTypeData. Company
 * code, location and employee come from the shared static cCompany and cEmployee state. Both
 * loaders log a service exception and hand back an empty list, so a failed read looks like no data
 * to the import methods.
 */
using BackOfficeV1_4.Helper_Classes;
using BackOfficeV1_4.Vouchers.ImportModels;
using Model.UnmappedModels;
using Model.UnmappedModels.Vouchers;
using System;
using System.Collections.Generic;
using System.Linq;
using static BackOfficeV1_4.Helper_Classes.cCompany;


namespace BackOfficeV1_4.Vouchers
{
    public static class VouchersImportAdapter
    {

        /// <summary>
        /// An existing voucher number is only reported back as a failure, and the stored record is
        /// not changed. Duplicate detection sees only what the caller's docs list holds, and vState
        /// is the state each new document starts in. Returns null when import is null.
        /// </summary>
        public static VoucherDocImportResult AddOrUpdateVoucherDocFromImportObject(VoucherDoc_Import import, List<VoucherDoc> docs, VoucherState vState)
        {
            if (import != null)
            {
                // check if it already exists
                var v = docs.Where(doc => 
                    doc.VoucherNumber.ToLower() == import.VoucherNumber.ToLower())?.FirstOrDefault();

                if (v == null)
                {
                    // value must be greater than 0
                    if (import.MaxValue <= 0)
                    {
                        // This Guid is freshly generated and refers to no stored record; it only
                        // gives the failed result an identity.
                        return new VoucherDocImportResult
                        {
                            VoucherNumber = import.VoucherNumber,
                            Guid = Guid.NewGuid(),
                            Error = "MaxValue must be greater than $0.00.",
                            ImportSucceeded = false
                        };
                    }

                    //check if the voucher type exists
                    var voucherTypes = GetVoucherTypeData();
                    // Matches DisplayName ignoring case but does not check company code, whereas
                    // AddOrUpdateVoucherType also requires the current CompanyCode. A null import
                    // type matches only a type whose DisplayName is also null.
                    var voucherType = voucherTypes.FirstOrDefault(i => i.DisplayName?.ToLower() == import.VoucherType?.ToLower());

                    if (voucherType == null)
                    {
                        return new VoucherDocImportResult
                        {
                            VoucherNumber = import.VoucherNumber,
                            Guid = Guid.NewGuid(),
                            Error = "Import Record has no associated type in the database. Be sure to import types first.",
                            ImportSucceeded = false
                        };
                    }

                    // A missing company code becomes 0. The barcode is the voucher number with
                    // hyphens removed, so "AB-100-7" becomes "AB1007".
                    var vDoc = new VoucherDoc()
                    {
                        // core structure
                        ValueMax = import.MaxValue,
                        CompanyCode = cCompany.CompanyCode ?? 0,
                        CreateDate = DateTime.Now,
                        EmployeeId = long.Parse(BackOfficeV1_4.Helper_Classes.cEmployee.EmployeeId.ToString() ?? "0"),

                        // core receipt
                        VoucherNumber = import.VoucherNumber,
                        VoucherBarcode = import.VoucherNumber.Replace("-", string.Empty),
                        VoucherDescription = import.VoucherDescription,
                        VoucherType_Guid = voucherType.Guid,
                        VoucherProvider = import.VoucherProvider,
                        VoucherSubscriber = import.VoucherSubscriber,
                        VoucherState_Guid = vState.Guid
                    };

                    // insert to database
                    var guid = VoucherManagementService.InsertVoucherDoc(vDoc);

                    // The insert signals failure by returning Guid.Empty, and that empty Guid is
                    // passed through in the failed result.
                    if (guid != Guid.Empty)
                    {
                        return new VoucherDocImportResult
                        {
                            VoucherNumber = vDoc.VoucherNumber,
                            Guid = guid,
                            Error = string.Empty,
                            ImportSucceeded = true
                        };
                    }
                    else
                    {
                        return new VoucherDocImportResult
                        {
                            VoucherNumber = vDoc.VoucherNumber,
                            Guid = guid,
                            Error = "Import Record VoucherNumber either already exists or there was an issue in conversion",
                            ImportSucceeded = false
                        };
                    }
                }
                else
                {
                    // Reports the Guid carried on the import record, or Guid.Empty when it has
                    // none, rather than the Guid of the matching stored document.
                    return new VoucherDocImportResult
                    {
                        VoucherNumber = import.VoucherNumber,
                        Guid = import.VoucherDoc_Guid ?? Guid.Empty,
                        Error = "Import Record VoucherNumber already exists",
                        ImportSucceeded = false
                    };
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Creates a voucher type unless one with the same DisplayName, ignoring case, already
        /// exists for the current company; in that case the existing type's Guid is returned with
        /// ImportSucceeded false. Any exception, including a Provider_Guid string that Guid.Parse
        /// rejects, is logged and returned as a failed result with the exception message and
        /// Guid.Empty.
        /// </summary>
        public static VoucherTypeImportResult AddOrUpdateVoucherType(VoucherType_Import voucherType_Import)
        {
            VoucherTypeImportResult returnValue;

            try
            {
                var types = GetVoucherTypeData();
                var matchingTypes = types != null ? types.Where(i => i.DisplayName?.ToLower() == voucherType_Import.DisplayName?.ToLower()
                                                                && i.CompanyCode == cCompany.CompanyCode) : null;

                if (matchingTypes.Any())
                {
                    var vt = matchingTypes.FirstOrDefault();
                    returnValue = new VoucherTypeImportResult
                    {
                        DisplayName = vt.DisplayName,
                        ImportSucceeded = false,
                        Error = "Voucher Type already exists under that name",
                        Guid = vt.Guid
                    };
                }
                else
                {
                    // Provider_Guid is turned into a string and parsed back into a Guid.
                    // LocationId comes from the shared company state.
                    var newVoucher = new VoucherType()
                    {
                        CompanyCode = cCompany.CompanyCode ?? 0,
                        Provider_Guid = Guid.Parse(voucherType_Import.Provider_Guid.ToString()),
                        ManagerReqOnRedeem = voucherType_Import.ManagerReqToRedeem,
                        ManagerReqOnModify = voucherType_Import.ManagerReqToModify,
                        ManagerReqOnVoid = voucherType_Import.ManagerReqToVoid,
                        DisplayName = voucherType_Import.DisplayName,
                        Filters = voucherType_Import.Filters,
                        LocationId = cCompany.LocationId
                    };

                    var guid = VoucherManagementService.InsertVoucherType(newVoucher);

                    if (guid != Guid.Empty)
                    {
                        // The result reports newVoucher.Guid, not the guid value that the insert
                        // returned.
                        returnValue = new VoucherTypeImportResult
                        {
                            DisplayName = newVoucher.DisplayName,
                            ImportSucceeded = true,
                            Error = string.Empty,
                            Guid = newVoucher.Guid
                        };
                    }
                    else
                    {
                        returnValue = new VoucherTypeImportResult
                        {
                            DisplayName = newVoucher.DisplayName,
                            ImportSucceeded = false,
                            Error = "Voucher Type did not save",
                            Guid = newVoucher.Guid
                        };
                    }
                }
            }
            catch (Exception e)
            {
                cDebug.log_Exception(e);
                returnValue = new VoucherTypeImportResult
                {
                    DisplayName = voucherType_Import.DisplayName,
                    ImportSucceeded = false,
                    Error = e.Message,
                    Guid = Guid.Empty
                };
            }

            return returnValue;
        }

        /// <summary>
        /// On an exception this logs it and returns an empty list. AddOrUpdateVoucherType then
        /// treats every name as new, and document import reports each record as having no type.
        /// </summary>
        public static List<VoucherType> GetVoucherTypeData()
        {
            var records = new List<VoucherType>();

            try
            {
                records = VoucherManagementService.GetAllVoucherTypes();
            }
            catch (Exception e)
            {
                cDebug.log_Exception(e);
            }

            return records;
        }

        /// <summary>
        /// Follows the same pattern for voucher documents. A failed read yields an empty list, and
        /// if that list is passed as docs, every voucher number looks new.
        /// </summary>
        public static List<VoucherDoc> GetVoucherDocData()
        {
            var records = new List<VoucherDoc>();

            try
            {
                records = VoucherManagementService.GetAllVoucherDocs();
            }
            catch (Exception e)
            {
                cDebug.log_Exception(e);
            }

            return records;
        }
    }
}
