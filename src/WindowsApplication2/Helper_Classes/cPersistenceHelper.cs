/*
 * Tries to repair entities that a save rejected, using the database error text stored in each
 * entity's RowError. SaveErrorCorrect walks the failed list once. It logs each entity, then picks
 * a block by the entity's exact runtime type. Each block tests the message for primary key, check
 * constraint, foreign key or unique key wording, then for the constraint name. Repairs include
 * fresh ids from the persistence manager followed by FixTempIds, pointing foreign keys at the
 * current company, employee or store, clearing links to missing parents, saving a parent on its
 * own, or dropping the entity from the manager. The one returned bool is shared by every block and
 * becomes true once any entity takes a repair path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Model;
using IdeaBlade;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using System.Data;
using IdeaBlade.Util;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using WindowsApplication2;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;

namespace WindowsApplication2.Helper_Classes
{
    public partial class cPersistenceHelper
    {

        /// <summary>
        /// Returns true if at least one entity in the list took a repair path. The flag is never
        /// reset, so one repaired entity among many unrepaired ones still yields true. The list is
        /// only enumerated: an empty list returns false without touching the manager. Each type
        /// test compares GetType() for equality, so an instance of a subclass of a listed type
        /// matches no block and is only logged. Exceptions inside each type block are swallowed, so
        /// the method itself returns normally even when individual repairs throw.
        /// </summary>
        public static bool SaveErrorCorrect(PersistenceManager mPersMgr, IList<Entity> entitiesWithErrors)
        {
            // Shared by all type blocks and all iterations. Branches only ever set it to true, so
            // its final value reports whether any branch reached its repair, not whether every
            // entity was handled.
            bool isCorrected = false;

            // Branches that take an entity out of the manager end with continue. This skips every
            // later test for that entity, including the stand-alone Zout check after the else-if
            // chain. Entities that are not removed always fall through to that check.
            foreach (Entity e in entitiesWithErrors)
            {
                string errMsg;

                #region Log Error
                // Logging and the persistence order reset share one try. A failure in either never
                // stops the type-specific repair further down for the same entity.
                try
                {
                    // The message is built in three parts: the runtime type name, then the
                    // RowState, then RowError. For a failed entity it reads like "Entity Save
                    // Error. Type: Model.ReceiptDetail. RowState: Added. Message: <database
                    // text>".
                    errMsg = ("Entity Save Error. Type: " + e.GetType().ToString());
                    // RowState is read in its own try. If reading it throws, the type name and
                    // RowError still reach the log line, with the RowState part left out.
                    try
                    {
                        errMsg = (errMsg + (". RowState: " + e.RowState.ToString()));
                    }
                    catch
                    {
                    }
                    errMsg = errMsg + (". Message: " + e.RowError);
                    // The condition is the constant true, so every failed entity is traced
                    // whatever the debug settings say. Only the EpsSignature and InvStoreQuantity
                    // blocks write extra lines gated by SavingDebug.
                    TraceFns.WriteLineIf(true, errMsg);
                    // The manager's default persistence order is replaced with the result of
                    // FixPersistenceOrder once for every failed entity. This happens before any
                    // type block runs, so it is already in place for the parent saves issued
                    // further down.
                    mPersMgr.DefaultSaveOptions.PersistenceOrder = (FixPersistenceOrder());
                }
                catch
                {
                }
                #endregion

                // From here on, each block tests RowError with string.Contains, which is ordinal
                // and case-sensitive. It first looks for a phrase that names the kind of
                // constraint, then for the constraint name. In each else-if chain only the first
                // matching phrase runs, so a message is repaired at most once per kind within a
                // block.
                if (e.GetType() == typeof(ReceiptHeader))
                {
                    // Each type block has its own empty catch. An exception from a navigation
                    // property, a cast or id generation abandons only this entity's repair.
                    // isCorrected keeps whatever value it had, and the loop moves on to the next
                    // entity.
                    try
                    {
                        ReceiptHeader ent = ((ReceiptHeader)(e));

                        // A check constraint failure is repaired only when the message names
                        // CK_ReceiptHeader_IdIsPositive. Any other check constraint on this type
                        // passes through the chain without changing the entity or the flag.
                        if (ent.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (ent.RowError.Contains("CK_ReceiptHeader_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                // Only a zero or negative Id is replaced. A positive Id that still
                                // failed the check is left unchanged, but FixTempIds still runs
                                // and the entity still counts as corrected.
                                if ((ent.Id <= 0L))
                                {
                                    // GenerateId asks the persistence manager for a new value for
                                    // the given key column of this one entity; the column passed
                                    // is ReceiptHeader's IdEntityColumn.
                                    mPersMgr.GenerateId(ent, Model.ReceiptHeaderDataRow.IdEntityColumn);
                                }
                                // FixTempIds takes the whole manager, not the entity, and is
                                // called only after GenerateId. That ordering holds in all the id
                                // repairs in this method, so the manager-wide call always runs
                                // with the newly generated key already assigned.
                                FixTempIds(mPersMgr);
                                isCorrected = true;
                            }
                        }
                        else if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // A new id is generated only when the message names PK_ReceiptHeader.
                            // For any other primary key message FixTempIds still runs and the
                            // entity is marked corrected without a new key.
                            if (ent.RowError.Contains("PK_ReceiptHeader"))
                            {
                                mPersMgr.GenerateId(ent, Model.ReceiptHeaderDataRow.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            isCorrected = true;
                        }
                        else if (ent.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            // The repair for FK_ReceiptHeader_Customer depends on the customer's
                            // DataRowState. Detached, meaning the row belongs to no table, clears
                            // the receipt's CustomerCode. Added, meaning it has never been stored,
                            // saves the customer on its own first. A customer in any other state
                            // changes nothing, yet the entity is still marked corrected below.
                            if (ent.RowError.Contains("FK_ReceiptHeader_Customer"))
                            {
                                if (ent.Customer.RowState == DataRowState.Detached)
                                {
                                    ent.CustomerCode = null;
                                }
                                else if (ent.Customer.RowState == DataRowState.Added)
                                {
                                    // The customer is wrapped in a one-item list because the save
                                    // helpers take a list. The save is then limited to this parent
                                    // and leaves the failed receipt alone.
                                    EntityList<Customer> entList = new EntityList<Customer>();
                                    entList.Add(ent.Customer);
                                    // This parent save goes through SaveChanges_Basic with true as
                                    // its third argument. Most other parent saves in this method
                                    // go through SaveChanges_Catch instead.
                                    SaveChanges_Basic(mPersMgr, entList, true);
                                }
                            }
                            FixTempIds(mPersMgr);
                            isCorrected = true;
                        }
                        else if (ent.RowError.Contains("Violation of UNIQUE KEY constraint"))
                        {
                        }
                        else
                        {
                            // Every message not matched above lands here. A non-positive Id is
                            // regenerated and FixTempIds runs. The entity counts as corrected even
                            // when its Id was already positive and nothing changed.
                            if ((ent.Id <= 0L))
                            {
                                mPersMgr.GenerateId(ent, Model.ReceiptHeaderDataRow.IdEntityColumn);
                                FixTempIds(mPersMgr);
                            }
                            isCorrected = true;
                        }
                    }
                    catch
                    {
                    }
                }
                else if (e.GetType() == typeof(ReceiptDetail))
                {
                    try
                    {
                        ReceiptDetail ent = ((ReceiptDetail)(e));

                        // The constraint name is tested with "ID" in capitals. Because Contains is
                        // case-sensitive, a message naming CK_ReceiptDetail_IdIsPositive would not
                        // match and would leave the detail untouched.
                        if (ent.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (ent.RowError.Contains("CK_ReceiptDetail_IDIsPositive"))
                            {
                                FixPersistenceOrder();
                                // The if has no braces, so only GenerateId depends on the Id test.
                                // FixTempIds and the flag run for every message naming this check
                                // constraint.
                                if ((ent.Id <= 0L))
                                    mPersMgr.GenerateId(ent, Model.ReceiptDetailDataRow.IdEntityColumn);
                                FixTempIds(mPersMgr);
                                isCorrected = true;
                            }
                        }
                        else if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (ent.RowError.Contains("PK_ReceiptDetail"))
                            {
                                // Primary key clashes on receipt details go through
                                // PrimaryKeyViolation_ReceiptDetail rather than a direct
                                // GenerateId call. That helper receives both the manager and the
                                // entity.
                                PrimaryKeyViolation_ReceiptDetail(mPersMgr, ent);
                            }
                            FixTempIds(mPersMgr);
                            isCorrected = true;
                        }
                        else if (ent.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            // Only FK_ReceiptDetail_Employee is handled among foreign key
                            // failures. Other foreign key names on a detail change nothing and
                            // leave the flag as it was.
                            if (ent.RowError.Contains("FK_ReceiptDetail_Employee"))
                            {
                                // An employee whose CompanyCode differs from the current company
                                // is swapped for the signed-in user's employee id from CommonUser.
                                // An employee of this company is instead saved on its own after
                                // the default persistence order is reset again.
                                if (ent.Employee.CompanyCode != cCompany.CompanyCode)
                                {
                                    ent.EmployeeId = CommonUser.CurrentUser.EmployeeId;
                                }
                                else
                                {
                                    mPersMgr.DefaultSaveOptions.PersistenceOrder = FixPersistenceOrder();
                                    EntityList<Employee> entList = new EntityList<Employee>();
                                    entList.Add(ent.Employee);
                                    // The employee goes to the database through SaveChanges_Catch
                                    // in a one-item list. Only the employee is passed, not the
                                    // detail that referenced it.
                                    SaveChanges_Catch(mPersMgr, entList);
                                }
                                isCorrected = true;
                            }
                        }

                        else
                        {
                            // A detail has no unique key branch, so unique key messages also fall
                            // into this catch-all. Here only a non-positive Id is regenerated, and
                            // no FixTempIds call follows it for details.
                            if ((ent.Id <= 0L))
                                mPersMgr.GenerateId(ent, Model.ReceiptDetailDataRow.IdEntityColumn);
                            isCorrected = true;
                        }
                    }
                    catch
                    {
                    }
                }
                else if (e.GetType() == typeof(ReceiptStaff))
                {
                    try
                    {
                        ReceiptStaff ent = ((ReceiptStaff)(e));
                        // The employee repair repeats the ReceiptDetail one. A foreign-company
                        // employee is replaced by the signed-in user's employee, and a
                        // same-company employee is saved first with the persistence order reset.
                        if (ent.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (ent.RowError.Contains("FK_ReceiptStaff_Employee"))
                            {
                                if (ent.Employee.CompanyCode != cCompany.CompanyCode)
                                {
                                    ent.EmployeeId = CommonUser.CurrentUser.EmployeeId;
                                }
                                else
                                {
                                    mPersMgr.DefaultSaveOptions.PersistenceOrder = FixPersistenceOrder();
                                    EntityList<Employee> entList = new EntityList<Employee>();
                                    entList.Add(ent.Employee);
                                    SaveChanges_Catch(mPersMgr, entList);
                                }
                                isCorrected = true;
                            }
                        }
                        else if (ent.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (ent.RowError.Contains("CK_ReceiptStaff_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                // Id is compared against a decimal zero here, as in the
                                // ReceiptCharge and Barcodes blocks. For a non-positive Id the
                                // branch is taken exactly as with the 0L comparisons elsewhere.
                                if ((ent.Id <= (decimal)(0.00)))
                                {
                                    mPersMgr.GenerateId(ent, Model.ReceiptStaffDataRow.IdEntityColumn);
                                    FixTempIds(mPersMgr);
                                    // Unlike the header and detail blocks, the flag is set only
                                    // inside the Id test. A staff row with a positive Id that
                                    // still failed this check leaves isCorrected unchanged.
                                    isCorrected = true;
                                }
                            }
                        }
                        else if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (ent.RowError.Contains("PK_ReceiptStaff"))
                            {
                                // The staff key is regenerated only when the message names
                                // PK_ReceiptStaff. FixTempIds and the flag follow for any primary
                                // key message.
                                mPersMgr.GenerateId(ent, Model.ReceiptStaffDataRow.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);

                            isCorrected = true;
                        }
                        else
                        {
                            // Catch-all for staff rows: any message not matched above regenerates
                            // a non-positive Id and runs FixTempIds. The entity counts as
                            // corrected whether or not the Id changed.
                            if ((ent.Id <= (decimal)(0.00)))
                            {
                                mPersMgr.GenerateId(ent, Model.ReceiptStaffDataRow.IdEntityColumn);
                                FixTempIds(mPersMgr);
                            }
                            isCorrected = true;
                        }
                    }
                    catch
                    {
                    }
                }
                else if (e.GetType() == typeof(ReceiptTender))
                {
                    try
                    {
                        ReceiptTender ent = ((ReceiptTender)(e));
                        // Foreign key failures on a tender get an empty branch. They are
                        // recognised only so they skip the catch-all at the end and leave the flag
                        // untouched.
                        if (ent.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                        }
                        else if (ent.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (ent.RowError.Contains("CK_ReceiptTender_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                // The tender's charges are copied into their own list before the
                                // Id changes. The loop after GenerateId uses this copy to reach
                                // the same charges and rewrite their TenderID to the new key.
                                EntityList<ReceiptCharge> receiptChargeList = new EntityList<ReceiptCharge>();
                                receiptChargeList.ReplaceRange(ent.ReceiptCharges);
                                #region Replace Local or Temp ID
                                if ((ent.Id <= 0L))
                                {
                                    // As with the staff block, the flag is set only when the Id
                                    // was non-positive and actually replaced. A positive Id
                                    // failing the check is left as it is.
                                    mPersMgr.GenerateId(ent, ReceiptTenderDataRow.IdEntityColumn);
                                    FixTempIds(mPersMgr);
                                    // Mannual Fix ID
                                    foreach (ReceiptCharge o in receiptChargeList)
                                    {
                                        // Each copied charge gets its TenderID set by hand from
                                        // the regenerated Id. For example, a tender moving from -3
                                        // to 1051 leaves every copied charge with TenderID 1051,
                                        // whatever FixTempIds did.
                                        o.TenderID = ent.Id;
                                    }
                                    isCorrected = true;
                                }
                                #endregion
                            }
                        }
                        else if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // A new tender key is generated only when the message names
                            // PK_ReceiptTender. FixTempIds and the flag follow any primary key
                            // message; the charges are not re-pointed in this branch.
                            if (ent.RowError.Contains("PK_ReceiptTender"))
                            {
                                mPersMgr.GenerateId(ent, ReceiptTenderDataRow.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            isCorrected = true;
                        }
                        else
                        {
                            // Catch-all for tenders. Messages matched by none of the tests above
                            // regenerate a non-positive Id, run FixTempIds and mark the entity
                            // corrected.
                            if ((ent.Id <= 0L))
                            {
                                mPersMgr.GenerateId(ent, ReceiptTenderDataRow.IdEntityColumn);
                                FixTempIds(mPersMgr);
                            }
                            isCorrected = true;
                        }
                    }
                    catch
                    {
                    }
                }
                else if (e.GetType() == typeof(ReceiptCharge))
                {
                    try
                    {
                        ReceiptCharge ent = ((ReceiptCharge)(e));

                        if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // The primary key name tested for charges is PK_ReceiptCredit. Any
                            // primary key message on a charge still runs FixTempIds and sets the
                            // flag, with a new Id only when that name appears.
                            if (ent.RowError.Contains("PK_ReceiptCredit"))
                            {
                                mPersMgr.GenerateId(ent, ReceiptChargeDataRow.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            isCorrected = true;
                        }
                        else if (ent.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (ent.RowError.Contains("CK_ReceiptCharge_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                // For the charge check constraint, only a non-positive Id gets a
                                // new key. FixTempIds and the flag apply whenever the message
                                // names CK_ReceiptCharge_IdIsPositive.
                                if ((ent.Id <= (decimal)(0.00))) mPersMgr.GenerateId(ent, ReceiptChargeDataRow.IdEntityColumn);
                                FixTempIds(mPersMgr);
                                isCorrected = true;
                            }
                        }
                        else
                        {
                            // Charges have no foreign key branch, so foreign key messages fall
                            // into this catch-all. Only the Id is regenerated, and only when it is
                            // not positive.
                            if ((ent.Id <= (decimal)(0.00)))
                            {
                                mPersMgr.GenerateId(ent, ReceiptChargeDataRow.IdEntityColumn);
                                FixTempIds(mPersMgr);
                            }
                            isCorrected = true;
                        }
                    }
                    catch
                    {
                    }
                }
                else if (e.GetType() == typeof(ReceiptPackItem))
                {
                    try
                    {
                        ReceiptPackItem ent = ((ReceiptPackItem)(e));

                        // Pack items follow the general pattern: primary key, then check
                        // constraint, then a catch-all. There is no foreign key handling of their
                        // own, so those messages reach the catch-all as well.
                        if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (ent.RowError.Contains("PK_ReceiptPackItem"))
                            {
                                mPersMgr.GenerateId(ent, ReceiptPackItemDataRow.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            isCorrected = true;
                        }
                        else if (ent.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (ent.RowError.Contains("CK_ReceiptPackItem_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                // The braceless if makes GenerateId alone conditional. FixTempIds
                                // and the flag run for every message naming
                                // CK_ReceiptPackItem_IdIsPositive.
                                if ((ent.Id <= 0L))
                                    mPersMgr.GenerateId(ent, ReceiptPackItemDataRow.IdEntityColumn);
                                FixTempIds(mPersMgr);
                                isCorrected = true;
                            }
                        }
                        else
                        {
                            if ((ent.Id <= 0L))
                            {
                                mPersMgr.GenerateId(ent, ReceiptPackItemDataRow.IdEntityColumn);
                                FixTempIds(mPersMgr);
                            }
                            isCorrected = true;
                        }
                    }
                    catch
                    {
                    }
                }
                else if (e.GetType() == typeof(AccountAudit))
                {
                    try
                    {
                        AccountAudit ent = ((AccountAudit)(e));

                        if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // The audit key is regenerated only when the message names
                            // PK_AccountAudit. Any primary key message still runs FixTempIds and
                            // marks the entity corrected.
                            if (ent.RowError.Contains("PK_AccountAudit"))
                            {
                                mPersMgr.GenerateId(ent, AccountAuditDataRow.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            isCorrected = true;
                        }
                        else if (ent.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            // Both capitalisations of the constraint name are accepted because
                            // Contains compares case-sensitively. A message with either
                            // "IdIsPositive" or "IDIsPositive" takes this repair.
                            if (ent.RowError.Contains("CK_AccountAudit_IdIsPositive") ||
                                ent.RowError.Contains("CK_AccountAudit_IDIsPositive"))
                            {
                                FixPersistenceOrder();
                                if ((ent.Id <= 0L)) mPersMgr.GenerateId(ent, AccountAuditDataRow.IdEntityColumn);
                                FixTempIds(mPersMgr);
                                isCorrected = true;
                            }
                        }
                        else if (ent.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (ent.RowError.Contains("FK_AccountAudit_CompanyInfo"))
                            {
                                // A company foreign key failure is answered by stamping the
                                // current company code from cCompany onto the audit row. No lookup
                                // checks that the old company existed.
                                ent.CompanyCode = cCompany.CompanyCode;
                                isCorrected = true;
                            }
                        }
                        else
                        {
                            // Account audits reach this catch-all for any other wording, including
                            // foreign key names other than FK_AccountAudit_CompanyInfo. Those are
                            // caught by the earlier else-if and never get here.
                            if ((ent.Id <= 0L))
                            {
                                mPersMgr.GenerateId(ent, AccountAuditDataRow.IdEntityColumn);
                                FixTempIds(mPersMgr);
                            }
                            isCorrected = true;
                        }
                    }
                    catch
                    {
                    }
                }
                else if (e.GetType() == typeof(Addresses))
                {
                    try
                    {
                        Addresses ent = ((Addresses)(e));

                        if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (ent.RowError.Contains("PK_Addresses"))
                            {
                                // Addresses are keyed by AddressId, so GenerateId targets
                                // AddressIdEntityColumn here and in the check and catch-all
                                // branches below.
                                mPersMgr.GenerateId(ent, AddressesDataRow.AddressIdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            isCorrected = true;
                        }
                        else if (ent.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (ent.RowError.Contains("CK_Addresses_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                // The check repair compares AddressId rather than an Id property.
                                // A positive AddressId is left alone while FixTempIds and the flag
                                // still run.
                                if ((ent.AddressId <= 0L)) mPersMgr.GenerateId(ent, AddressesDataRow.AddressIdEntityColumn);
                                FixTempIds(mPersMgr);
                                isCorrected = true;
                            }
                        }
                        else if (ent.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            // The zip code constraint name contains a space. With an empty Zip the
                            // ZipId link is cleared. With a newly Added zip code row, that row is
                            // saved on its own first. A zip code in any other state leaves both
                            // the entity and the flag unchanged.
                            if (ent.RowError.Contains("FK_Addresses_Zip Codes"))
                            {
                                if (ent.Zip == "")
                                {
                                    ent.ZipId = null;
                                    isCorrected = true;
                                }
                                else if (ent.ZipCodes.RowState == DataRowState.Added)
                                {
                                    EntityList<ZipCodes> entList = new EntityList<ZipCodes>();
                                    entList.Add(ent.ZipCodes);
                                    SaveChanges_Catch(mPersMgr, entList);
                                    isCorrected = true;
                                }
                            }
                            // This is a plain if, not an else-if. A message naming both the zip
                            // code and the company constraints gets both repairs, and the company
                            // code is always set to cCompany.CompanyCode when named.
                            if (ent.RowError.Contains("FK_Addresses_CompanyInfo"))
                            {
                                ent.CompanyCode = cCompany.CompanyCode;
                                isCorrected = true;
                            }
                        }
                        else
                        {
                            // Catch-all for addresses: unmatched messages regenerate a
                            // non-positive AddressId, run FixTempIds and mark the entity
                            // corrected.
                            if ((ent.AddressId <= 0L))
                            {
                                mPersMgr.GenerateId(ent, AddressesDataRow.AddressIdEntityColumn);
                                FixTempIds(mPersMgr);
                            }
                            isCorrected = true;
                        }

                    }
                    catch
                    {
                    }
                }
                else if (e.GetType() == typeof(Barcodes))
                {
                    try
                    {
                        Barcodes ent = ((Barcodes)(e));
                        if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // The barcode key is regenerated only for PK_Barcodes messages.
                            // Barcodes have no check constraint branch, so check messages fall
                            // into the catch-all below.
                            if (ent.RowError.Contains("PK_Barcodes"))
                            {
                                mPersMgr.GenerateId(ent, BarcodesDataRow.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            isCorrected = true;
                        }
                        else if (ent.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            // The company link is repaired by assigning the current company code.
                            // The inventory link is decided by whether the related item's Sku is
                            // empty.
                            if (ent.RowError.Contains("FK_Barcodes_CompanyInfo"))
                            {
                                ent.CompanyCode = cCompany.CompanyCode;
                                isCorrected = true;
                            }
                            else if (ent.RowError.Contains("FK_Barcodes_Inventory"))
                            {
                                // If the linked inventory item has an empty Sku, the barcode is
                                // taken out of the manager through cEntity.RemoveFromManager_Basic
                                // and the loop moves on. Any other Sku causes the item to be saved
                                // on its own.
                                if (ent.Inventory.Sku == "")
                                {
                                    cEntity.RemoveFromManager_Basic(ent);
                                    isCorrected = true;
                                    continue;
                                }
                                else
                                {
                                    EntityList<Inventory> entList = new EntityList<Inventory>();
                                    entList.Add(ent.Inventory);
                                    SaveChanges_Catch(mPersMgr, entList);
                                    isCorrected = true;
                                }
                            }
                        }
                        else
                        {
                            // Unmatched barcode messages regenerate a non-positive Id through the
                            // decimal comparison and mark the entity corrected.
                            if ((ent.Id <= (decimal)(0.00)))
                            {
                                mPersMgr.GenerateId(ent, BarcodesDataRow.IdEntityColumn);
                                FixTempIds(mPersMgr);
                            }
                            isCorrected = true;
                        }
                    }
                    catch
                    {
                    }
                }
                else if (e.GetType() == typeof(CashDrawerAudit))
                {
                    try
                    {
                        CashDrawerAudit ent = ((CashDrawerAudit)(e));
                        if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (ent.RowError.Contains("PK_CashDrawerAudit"))
                            {
                                mPersMgr.GenerateId(ent, CashDrawerAuditDataRow.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            isCorrected = true;
                        }
                        else if (ent.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            // Three foreign keys are recognised. The company link takes the
                            // current company code. The location and employee links each decide
                            // between dropping the audit row and saving the parent first.
                            if (ent.RowError.Contains("FK_CashDrawerAudit_CompanyInfo"))
                            {
                                ent.CompanyCode = cCompany.CompanyCode;
                                isCorrected = true;
                            }
                            else if (ent.RowError.Contains("FK_CashDrawerAudit_CompanyAddress"))
                            {
                                // A location with an empty StoreName makes the drawer audit leave
                                // the manager. Any other name saves that CompanyLocation on its
                                // own, and the audit stays for later.
                                if (ent.CompanyLocation.StoreName == "")
                                {
                                    cEntity.RemoveFromManager_Basic(ent);
                                    isCorrected = true;
                                    continue;
                                }
                                else
                                {
                                    EntityList<CompanyLocation> entList = new EntityList<CompanyLocation>();
                                    entList.Add(ent.CompanyLocation);                                
                                    SaveChanges_Catch(mPersMgr, entList);
                                    isCorrected = true;
                                }
                            }
                            else if (ent.RowError.Contains("FK_CashDrawerAudit_Employee"))
                            {
                                // An employee with an empty UserName removes the drawer audit.
                                // Otherwise the employee is saved first through SaveChanges_Catch.
                                if (ent.Employee.UserName == "")
                                {
                                    cEntity.RemoveFromManager_Basic(ent);
                                    isCorrected = true;
                                    continue;
                                }
                                else
                                {
                                    EntityList<Employee> entList = new EntityList<Employee>();
                                    entList.Add(ent.Employee);                                
                                    SaveChanges_Catch(mPersMgr, entList);
                                    isCorrected = true;
                                }
                            }
                        }
                        else
                        {
                            // Catch-all for cash drawer audits: a non-positive Id is regenerated
                            // with FixTempIds, and the flag is set in every case.
                            if ((ent.Id <= 0L))
                            {
                                mPersMgr.GenerateId(ent, CashDrawerAuditDataRow.IdEntityColumn);
                                FixTempIds(mPersMgr);
                            }
                            isCorrected = true;
                        }
                    }
                    catch
                    {
                    }
                }
                else if (e.GetType() == typeof(Categories))
                {
                    try
                    {
                        Categories ent = ((Categories)(e));
                        // Categories are keyed by CategoryCode. Only primary key and company
                        // foreign key messages are handled; any other error leaves the category as
                        // logged and the flag unchanged.
                        if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (ent.RowError.Contains("PK_Categories"))
                            {
                                mPersMgr.GenerateId(ent, CategoriesDataRow.CategoryCodeEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            isCorrected = true;
                        }
                        else if (ent.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (ent.RowError.Contains("FK_Categories_CompanyInfo"))
                            {
                                ent.CompanyCode = cCompany.CompanyCode;
                                isCorrected = true;
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                else if (e.GetType() == typeof(COAExport))
                {
                    try
                    {
                        COAExport ent = ((COAExport)(e));
                        if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // For COA exports the flag is set only when the message names
                            // PK_COAExport. A primary key message with another name does nothing
                            // and leaves the flag unchanged.
                            if (ent.RowError.Contains("PK_COAExport"))
                            {
                                mPersMgr.GenerateId(ent, COAExportDataRow.IdEntityColumn);
                                FixTempIds(mPersMgr);
                                isCorrected = true;
                            }
                        }
                        else if (ent.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            // Each foreign key test below is a separate if, so a message naming
                            // several constraints gets each matching repair. A link is cleared
                            // only when cModelHelper.isNullEntity reports the related entity as a
                            // null entity; a real parent leaves the link and the flag as they are.
                            if (ent.RowError.Contains("FK_COAExport_ChartOfAccounts"))
                            {
                                if (cModelHelper.isNullEntity(ent.ChartOfAccounts))
                                {
                                    ent.COAId = null;
                                    isCorrected = true;
                                }
                            }
                            if (ent.RowError.Contains("FK_COAExport_COAImport"))
                            {
                                if (cModelHelper.isNullEntity(ent.COAImport))
                                {
                                    ent.COAImportId = null;
                                    isCorrected = true;
                                }
                            }
                            // The company constraint is recognised but has an empty body. Neither
                            // the entity nor the flag changes for it.
                            if (ent.RowError.Contains("FK_COAExport_CompanyInfo"))
                            {
                            }
                            // The export set link follows the same rule as the chart of accounts
                            // and import links: ExportSetId is set to null only when ExportSet is
                            // a null entity.
                            if (ent.RowError.Contains("FK_COAExport_ExportSet"))
                            {
                                if (cModelHelper.isNullEntity(ent.ExportSet))
                                {
                                    ent.ExportSetId = null;
                                    isCorrected = true;
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                else if (e.GetType() == typeof(CommissionLevels))
                {
                    try
                    {
                        CommissionLevels ent = ((CommissionLevels)(e));
                        if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // Contains matches substrings, so PK_Commission also matches any
                            // longer constraint name that starts with it. FixTempIds and the flag
                            // follow every primary key message.
                            if (ent.RowError.Contains("PK_Commission"))
                            {
                                mPersMgr.GenerateId(ent, CommissionLevelsDataRow.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            isCorrected = true;
                        }
                        else
                        {
                            // Commission levels have no check or foreign key branches. Every
                            // non-primary-key message lands in this catch-all and may regenerate a
                            // non-positive Id.
                            if ((ent.Id <= 0L))
                            {
                                mPersMgr.GenerateId(ent, CommissionLevelsDataRow.IdEntityColumn);
                                FixTempIds(mPersMgr);
                            }
                            isCorrected = true;
                        }
                    }
                    catch
                    {
                    }
                }
                else if (e.GetType() == typeof(CompanyLocation))
                {
                    try
                    {
                        CompanyLocation ent = ((CompanyLocation)(e));
                        if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // Locations are keyed by LocationId, and the primary key name tested
                            // is PK_CompanyAddress. This is the only error kind handled for
                            // locations.
                            if (ent.RowError.Contains("PK_CompanyAddress"))
                            {
                                mPersMgr.GenerateId(ent, CompanyLocationDataRow.LocationIdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            isCorrected = true;
                        }
                    }
                    catch
                    {
                    }
                }
                else if (e.GetType() == typeof(Customer))
                {
                    try
                    {
                        Customer ent = ((Customer)(e));
                        if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (ent.RowError.Contains("PK_Customer"))
                            {
                                // Customers are keyed by CustomerCode, which GenerateId fills
                                // through CustomerCodeEntityColumn in every customer id repair.
                                mPersMgr.GenerateId(ent, CustomerDataRow.CustomerCodeEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            isCorrected = true;
                        }
                        else if (ent.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (ent.RowError.Contains("CK_Customer_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                // The customer's receipt headers are copied before the code
                                // changes, so they can be re-pointed by hand afterward. The Count
                                // test skips the copy for a customer with no receipts, and the
                                // list then stays empty.
                                EntityList<ReceiptHeader> receiptHeaderList = new EntityList<ReceiptHeader>();
                                if ((ent.ReceiptHeaders.Count > 0))
                                    receiptHeaderList.ReplaceRange(ent.ReceiptHeaders);
                                // Only a non-positive CustomerCode is replaced. A positive code
                                // that failed the check keeps its value, and the headers are then
                                // set to that same code.
                                if ((ent.CustomerCode <= 0L)) mPersMgr.GenerateId(ent, CustomerDataRow.CustomerCodeEntityColumn);
                                FixTempIds(mPersMgr);
                                foreach (ReceiptHeader receiptHeader in receiptHeaderList)
                                {
                                    // Each copied header gets the new CustomerCode. For example, a
                                    // customer moved from -1 to 880 leaves every copied receipt
                                    // header with CustomerCode 880.
                                    receiptHeader.CustomerCode = ent.CustomerCode;
                                }
                                isCorrected = true;
                            }
                        }
                        else if (ent.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (ent.RowError.Contains("FK_Customer_Addresses"))
                            {
                                // The test is on the customer's own Address1. An empty first
                                // address line clears AddressId. Any other value saves the linked
                                // Addresses entity first, through SaveChanges_Catch.
                                if (ent.Address1 == "")
                                {
                                    ent.AddressId = null;
                                    isCorrected = true;
                                }
                                else
                                {
                                    EntityList<Addresses> entList = new EntityList<Addresses>();
                                    entList.Add(ent.Addresses);
                                    SaveChanges_Catch(mPersMgr, entList);
                                    isCorrected = true;
                                }
                            }
                        }
                        else
                        {
                            // Unmatched customer messages regenerate a non-positive CustomerCode
                            // and run FixTempIds. Unlike the check branch, receipt headers are not
                            // re-pointed here.
                            if ((ent.CustomerCode <= 0L))
                            {
                                mPersMgr.GenerateId(ent, CustomerDataRow.CustomerCodeEntityColumn);
                                FixTempIds(mPersMgr);
                            }

                            isCorrected = true;
                        }
                    }
                    catch
                    {
                    }
                }
                else if (e.GetType() == typeof(CustomerAddress))
                {
                    try
                    {
                        CustomerAddress ent = ((CustomerAddress)(e));
                        if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (ent.RowError.Contains("PK_CustomerAddress"))
                            {
                                // Customer address rows use an Id column of their own. That
                                // column, not AddressId, is regenerated on a PK_CustomerAddress
                                // clash.
                                mPersMgr.GenerateId(ent, CustomerAddressDataRow.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            isCorrected = true;
                        }
                        else if (ent.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (ent.RowError.Contains("FK_CustomerAddress_Addresses"))
                            {
                                // Address1 is read from the CustomerAddress row itself. When it is
                                // empty the AddressId link is cleared; otherwise the linked
                                // Addresses entity is saved first.
                                if (ent.Address1 == "")
                                {
                                    ent.AddressId = null;
                                    isCorrected = true;
                                }
                                else
                                {
                                    EntityList<Addresses> entList = new EntityList<Addresses>();
                                    entList.Add(ent.Addresses);
                                    SaveChanges_Catch(mPersMgr, entList);
                                    isCorrected = true;
                                }
                            }
                            else if (ent.RowError.Contains("FK_CustomerAddress_CompanyInfo"))
                            {
                                // The company property on this type is spelled Companycode, and it
                                // takes the current company code.
                                ent.Companycode = cCompany.CompanyCode;
                                isCorrected = true;
                            }
                            else if (ent.RowError.Contains("FK_CustomerAddress_Customer"))
                            {
                                // When the customer's Last_FirstName is exactly a comma followed
                                // by a space, this address row is dropped from the manager instead
                                // of saving the customer. The loop then moves to the next entity.
                                if (ent.Customer.Last_FirstName == ", ")
                                {
                                    cEntity.RemoveFromManager_Basic(ent);
                                    isCorrected = true;
                                    continue;
                                }
                                else
                                {
                                    EntityList<Customer> entList = new EntityList<Customer>();
                                    entList.Add(ent.Customer);

                                    SaveChanges_Catch(mPersMgr, entList);
                                    isCorrected = true;
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                else if (e.GetType() == typeof(CustomerDiscLvls))
                {
                    try
                    {
                        CustomerDiscLvls ent = ((CustomerDiscLvls)(e));
                        // For customer discount levels only primary key messages are handled.
                        // Other errors are logged and leave the entity and the flag unchanged.
                        if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (ent.RowError.Contains("PK_CustomerDiscLvls"))
                            {
                                mPersMgr.GenerateId(ent, CustomerDiscLvlsDataRow.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            isCorrected = true;
                        }
                    }
                    catch
                    {
                    }
                }
                else if (e.GetType() == typeof(DB_Upgrade))
                {
                    try
                    {
                        DB_Upgrade ent = ((DB_Upgrade)(e));
                        if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // A DB_Upgrade row only has its primary key repaired; a new Id is
                            // generated when PK_DB_Upgrade is named.
                            if (ent.RowError.Contains("PK_DB_Upgrade"))
                            {
                                mPersMgr.GenerateId(ent, DB_UpgradeDataRow.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            isCorrected = true;
                        }
                    }
                    catch
                    {
                    }
                }
                else if (e.GetType() == typeof(DB_Version))
                {
                    try
                    {
                        DB_Version ent = ((DB_Version)(e));
                        if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // DB_Version is handled exactly like DB_Upgrade: only primary key
                            // messages, with a new key when PK_DB_Version appears.
                            if (ent.RowError.Contains("PK_DB_Version"))
                            {
                                mPersMgr.GenerateId(ent, DB_VersionDataRow.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            isCorrected = true;
                        }
                    }
                    catch
                    {
                    }
                }
                else if (e.GetType() == typeof(Departments))
                {
                    try
                    {
                        Departments ent = ((Departments)(e));
                        if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // Departments are keyed by DepartmentCode, which is regenerated for
                            // PK_Departments messages. No other error kind is handled.
                            if (ent.RowError.Contains("PK_Departments"))
                            {
                                mPersMgr.GenerateId(ent, DepartmentsDataRow.DepartmentCodeEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            isCorrected = true;
                        }
                    }
                    catch
                    {
                    }
                }
                else if (e.GetType() == typeof(DiscountLevel))
                {
                    try
                    {
                        DiscountLevel ent = ((DiscountLevel)(e));
                        if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // The constraint name tested is the plural PK_DiscountLevels, while
                            // the type is DiscountLevel.
                            if (ent.RowError.Contains("PK_DiscountLevels"))
                            {
                                mPersMgr.GenerateId(ent, DiscountLevelDataRow.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            isCorrected = true;
                        }
                    }
                    catch
                    {
                    }
                }
                else if (e.GetType() == typeof(Employee))
                {
                    try
                    {
                        Employee ent = ((Employee)(e));
                        if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // Employees are keyed by EmployeeId. Only primary key clashes are
                            // repaired here, even though other blocks save employees as parents.
                            if (ent.RowError.Contains("PK_Employee"))
                            {
                                mPersMgr.GenerateId(ent, EmployeeDataRow.EmployeeIdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            isCorrected = true;
                        }
                    }
                    catch
                    {
                    }
                }
                else if (e.GetType() == typeof(EmployeeAddress))
                {
                    try
                    {
                        EmployeeAddress ent = ((EmployeeAddress)(e));
                        if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // Employee address rows only get primary key repairs, keyed on their
                            // Id column.
                            if (ent.RowError.Contains("PK_EmployeeAddress"))
                            {
                                mPersMgr.GenerateId(ent, EmployeeAddressDataRow.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            isCorrected = true;
                        }
                    }
                    catch
                    {
                    }
                }
                else if (e.GetType() == typeof(EmployeeCommissionHistory))
                {
                    try
                    {
                        EmployeeCommissionHistory ent = ((EmployeeCommissionHistory)(e));
                        if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // Commission history rows get a new Id for
                            // PK_EmployeeCommissionHistory. FixTempIds and the flag follow any
                            // primary key message.
                            if (ent.RowError.Contains("PK_EmployeeCommissionHistory"))
                            {
                                mPersMgr.GenerateId(ent, EmployeeCommissionHistoryDataRow.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            isCorrected = true;
                        }
                        else if (ent.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (ent.RowError.Contains("FK_EmployeeCommissionHistory_Employee"))
                            {
                                // An employee with an empty UserName removes the history row.
                                // Otherwise the employee is saved on its own first, and the
                                // history row stays in the manager.
                                if (ent.Employee.UserName == "")
                                {
                                    cEntity.RemoveFromManager_Basic(ent);
                                    isCorrected = true;
                                    continue;
                                }
                                else
                                {
                                    EntityList<Model.Employee> entList = new EntityList<Model.Employee>();
                                    entList.Add(ent.Employee);

                                    SaveChanges_Catch(mPersMgr, entList);
                                    isCorrected = true;
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                else if (e.GetType() == typeof(EmployeeRole))
                {
                    try
                    {
                        EmployeeRole ent = ((EmployeeRole)(e));
                        if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // Employee roles are handled only for primary key messages.
                            if (ent.RowError.Contains("PK_EmployeeRole"))
                            {
                                mPersMgr.GenerateId(ent, EmployeeRoleDataRow.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            isCorrected = true;
                        }
                    }
                    catch
                    {
                    }
                }
                else if (e.GetType() == typeof(EpsSignature))
                {
                    try
                    {
                        EpsSignature ent = ((EpsSignature)(e));

                        // EpsSignature sorts the message into a kind through cRowErrorType helpers
                        // rather than inline phrase checks. Unlike every other block, it logs
                        // exceptions from its repairs through TraceFns when SavingDebug is on.
                        if (cRowErrorType.isPrimaryKey(ent))
                        {
                            if (ent.RowError.Contains("PK_EpsSignature"))
                            {
                                // GenPrimaryKey_EpsSignature supplies the key for both the primary
                                // key and check constraint cases. No FixTempIds call follows in
                                // either case.
                                GenPrimaryKey_EpsSignature(mPersMgr, ent);
                                isCorrected = true;
                            }
                        }
                        else if (cRowErrorType.isCheckConstraint(ent))
                        {
                            if (ent.RowError.Contains("CK_EpsSignature_IsPositive"))
                            {
                                GenPrimaryKey_EpsSignature(mPersMgr, ent);
                                isCorrected = true;
                            }
                        }
                        else if (cRowErrorType.isForeignKeyOrReference(ent))
                        {
                            if (ent.RowError.Contains("FK_EpsSignature_CompanyInfo"))
                            {
                                // The company branch only reads the company code into a local. No
                                // field changes and the flag is not set.
                                Int64? companyCode = ent.CompanyInfo.CompanyCode;
                            }
                            else if (ent.RowError.Contains("FK_EpsSignature_InvGroup"))
                            {
                                // A related InvGroup with no CompanyCode makes the signature leave
                                // the manager through EntityRemoveFromManager, a different helper
                                // from cEntity.RemoveFromManager_Basic used by most blocks.
                                // Otherwise the group is saved first.
                                Int64? companyCode = ent.InvGroup.CompanyCode;
                                if (companyCode == null)
                                {
                                    EntityRemoveFromManager(ent);
                                    isCorrected = true;
                                    continue;
                                }
                                else
                                {
                                    // The list is typed as the base Entity class, so the same
                                    // pattern holds the InvGroup here and the ReceiptCharge in the
                                    // next branch.
                                    EntityList<IdeaBlade.Persistence.Entity> entList = new EntityList<IdeaBlade.Persistence.Entity>();
                                    entList.Add(ent.InvGroup);
                                    SaveChanges_Catch(mPersMgr, entList);
                                    isCorrected = true;
                                }
                            }
                            else if (ent.RowError.Contains("FK_EpsSignature_ReceiptCharge"))
                            {
                                // A related ReceiptCharge with no CompanyCode removes the
                                // signature. Any other charge is saved on its own, leaving the
                                // signature in the manager.
                                Int64? companyCode = ent.ReceiptCharge.CompanyCode;
                                if (companyCode == null)
                                {
                                    EntityRemoveFromManager(ent);
                                    isCorrected = true;
                                    continue;
                                }
                                else
                                {
                                    EntityList<IdeaBlade.Persistence.Entity> entList = new EntityList<IdeaBlade.Persistence.Entity>();
                                    entList.Add(ent.ReceiptCharge);

                                    SaveChanges_Catch(mPersMgr, entList);
                                    isCorrected = true;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Only this block reports its own exceptions. The message includes the
                        // entity type and the exception text, and is written only when SavingDebug
                        // is on.
                        TraceFns.WriteLineIf(Settings.DebugSettings.Default.SavingDebug, "Could not fix Entity of Type: " + e.GetType().ToString() + ". Error: " + ex.Message);
                    }
                }
                else if (e.GetType() == typeof(EstimateDetail))
                {
                    try
                    {
                        EstimateDetail ent = ((EstimateDetail)(e));

                        if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (ent.RowError.Contains("PK_EstimateDetail"))
                            {
                                // Estimate detail keys are regenerated for PK_EstimateDetail.
                                // Estimate details have no check or catch-all branch, so unmatched
                                // messages leave the flag unchanged.
                                mPersMgr.GenerateId(ent, EstimateDetailDataRow.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            isCorrected = true;
                        }
                        else if (ent.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            // The company link takes the current company code. The estimate header
                            // and inventory links each choose between dropping the detail and
                            // saving the parent first.
                            if (ent.RowError.Contains("FK_EstimateDetail_CompanyInfo"))
                            {
                                ent.CompanyCode = cCompany.CompanyCode;
                                isCorrected = true;
                            }
                            else if (ent.RowError.Contains("FK_EstimateDetail_EstimateHeader"))
                            {
                                // A header whose EstimateNum_Full is empty makes the detail leave
                                // the manager. Otherwise the EstimateHeader is saved on its own.
                                if (ent.EstimateHeader.EstimateNum_Full == "")
                                {
                                    cEntity.RemoveFromManager_Basic(ent);
                                    isCorrected = true;
                                    continue;
                                }
                                else
                                {
                                    EntityList<EstimateHeader> entList = new EntityList<EstimateHeader>();
                                    entList.Add(ent.EstimateHeader);                                
                                    SaveChanges_Catch(mPersMgr, entList);
                                    isCorrected = true;
                                }
                            }
                            else if (ent.RowError.Contains("FK_EstimateDetail_Inventory"))
                            {
                                // An inventory item with an empty Sku removes the estimate detail.
                                // Any other item is saved first through SaveChanges_Catch.
                                if (ent.Inventory.Sku == "")
                                {
                                    cEntity.RemoveFromManager_Basic(ent);
                                    isCorrected = true;
                                    continue;
                                }
                                else
                                {
                                    EntityList<Inventory> entList = new EntityList<Inventory>();
                                    entList.Add(ent.Inventory);
                                    SaveChanges_Catch(mPersMgr, entList);
                                    isCorrected = true;
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                else if (e.GetType() == typeof(EstimateHeader))
                {
                    try
                    {
                        EstimateHeader ent = ((EstimateHeader)(e));

                        if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (ent.RowError.Contains("PK_EstimateHeader"))
                            {
                                // Estimate headers get a new Id on PK_EstimateHeader. There is no
                                // check or catch-all branch for them.
                                mPersMgr.GenerateId(ent, EstimateHeaderDataRow.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            isCorrected = true;
                        }
                        else if (ent.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (ent.RowError.Contains("FK_EstimateHeader_CompanyInfo"))
                            {
                                ent.CompanyCode = cCompany.CompanyCode;
                                isCorrected = true;
                            }
                            else if (ent.RowError.Contains("FK_EstimateHeader_Customer"))
                            {
                                // A customer whose Last_FirstName is exactly a comma and a space
                                // is unlinked by clearing CustomerCode, and the estimate stays.
                                // Any other customer is saved first.
                                if (ent.CustomerLast_FirstName == ", ")
                                {
                                    ent.CustomerCode = null;
                                    isCorrected = true;
                                }
                                else
                                {
                                    EntityList<Customer> entList = new EntityList<Customer>();
                                    entList.Add(ent.Customer);
                                    SaveChanges_Catch(mPersMgr, entList);
                                    isCorrected = true;
                                }
                            }
                            else if (ent.RowError.Contains("FK_EstimateHeader_Employee"))
                            {
                                // The same comma-and-space test is applied to EmployeeUserName. On
                                // a match the estimate is reassigned to the signed-in user's
                                // employee id.
                                if (ent.EmployeeUserName == ", ")
                                {
                                    ent.EmployeeId = CommonUser.CurrentUser.EmployeeId;
                                    isCorrected = true;
                                }
                                else
                                {
                                    EntityList<Employee> entList = new EntityList<Employee>();
                                    entList.Add(ent.Employee);
                                    SaveChanges_Catch(mPersMgr, entList);
                                    isCorrected = true;
                                }
                            }
                            else if (ent.RowError.Contains("FK_EstimateHeader_ServiceObject"))
                            {
                                // A ServiceObject with no CompanyCode is unlinked by nulling
                                // ServiceObjectId. Otherwise the service object is saved on its
                                // own first.
                                Int64? companyCode = ent.ServiceObject.CompanyCode;
                                if (companyCode == null)
                                {
                                    ent.ServiceObjectId = null;
                                    isCorrected = true;
                                }
                                else
                                {
                                    EntityList<ServiceObject> entList = new EntityList<ServiceObject>();
                                    entList.Add(ent.ServiceObject);
                                    SaveChanges_Catch(mPersMgr, entList);
                                    isCorrected = true;
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                else if (e.GetType() == typeof(EstimateWork))
                {
                    try
                    {
                        EstimateWork ent = ((EstimateWork)(e));
                        if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (ent.RowError.Contains("PK_EstimateWork"))
                            {
                                // Estimate work rows follow the estimate detail pattern: primary
                                // key repair, then three foreign keys, and no catch-all.
                                mPersMgr.GenerateId(ent, EstimateWorkDataRow.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            isCorrected = true;
                        }
                        else if (ent.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (ent.RowError.Contains("FK_EstimateWork_CompanyInfo"))
                            {
                                ent.CompanyCode = cCompany.CompanyCode;
                                isCorrected = true;
                            }
                            else if (ent.RowError.Contains("FK_EstimateWork_EstimateHeader"))
                            {
                                // An estimate header with an empty EstimateNum_Full removes the
                                // work row. Otherwise the header is saved first.
                                if (ent.EstimateHeader.EstimateNum_Full == "")
                                {
                                    cEntity.RemoveFromManager_Basic(ent);
                                    isCorrected = true;
                                    continue;
                                }
                                else
                                {
                                    EntityList<EstimateHeader> entList = new EntityList<EstimateHeader>();
                                    entList.Add(ent.EstimateHeader);
                                    SaveChanges_Catch(mPersMgr, entList);
                                    isCorrected = true;
                                }
                            }
                            else if (ent.RowError.Contains("FK_EstimateWork_ServiceItem"))
                            {
                                // A service item with an empty ServiceNum removes the work row.
                                // Any other service item is saved on its own.
                                if (ent.ServiceItem.ServiceNum == "")
                                {
                                    cEntity.RemoveFromManager_Basic(ent);
                                    isCorrected = true;
                                    continue;
                                }
                                else
                                {
                                    EntityList<ServiceItem> entList = new EntityList<ServiceItem>();
                                    entList.Add(ent.ServiceItem);
                                    SaveChanges_Catch(mPersMgr, entList);
                                    isCorrected = true;
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                else if (e.GetType() == typeof(InvAvgCost))
                {
                    try
                    {
                        InvAvgCost ent = (InvAvgCost)(e);
                        if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // Average cost rows take a new Id for PK_InvAvgCost, followed by
                            // FixTempIds.
                            if (ent.RowError.Contains("PK_InvAvgCost"))
                            {
                                mPersMgr.GenerateId(ent, InvAvgCostDataRow.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            isCorrected = true;
                        }
                        else if (ent.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (ent.RowError.Contains("CK_InvAvgCost_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                // Only a non-positive Id is replaced here. FixTempIds and the flag
                                // run whenever CK_InvAvgCost_IdIsPositive is named.
                                if ((ent.Id <= 0L)) mPersMgr.GenerateId(ent, InvAvgCostDataRow.IdEntityColumn);
                                FixTempIds(mPersMgr);
                                isCorrected = true;
                            }
                        }
                        else if (ent.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (ent.RowError.Contains("FK_InvAvgCost_CompanyInfo"))
                            {
                                ent.CompanyCode = cCompany.CompanyCode;
                                isCorrected = true;
                            }
                            else if (ent.RowError.Contains("FK_InvAvgCost_Inventory"))
                            {
                                // ItemNum is cleared in three cases: there is no Inventory at all,
                                // it is a null entity, or the item belongs to another company. An
                                // item of the current company leaves the row and the flag
                                // unchanged.
                                if (ent.Inventory == null)
                                {
                                    ent.ItemNum = null;
                                    isCorrected = true;
                                }
                                else if (ent.Inventory.IsNullEntity)
                                {
                                    ent.ItemNum = null;
                                    isCorrected = true;
                                }
                                else
                                {
                                    if (ent.Inventory.CompanyCode != cCompany.CompanyCode)
                                    {
                                        ent.ItemNum = null;
                                        isCorrected = true;
                                    }
                                }

                            }
                            else if (ent.RowError.Contains("FK_InvAvgCost_InvStoreQuantity"))
                            {
                                // A store quantity row with no CompanyCode removes the cost row.
                                // Otherwise the InvStoreQuantity is saved first.
                                var companyCode = ent.InvStoreQuantity.CompanyCode;
                                if (companyCode == null)
                                {
                                    cEntity.RemoveFromManager_Basic(ent);
                                    isCorrected = true;
                                    continue;
                                }
                                else
                                {
                                    EntityList<InvStoreQuantity> entList = new EntityList<InvStoreQuantity>();
                                    entList.Add(ent.InvStoreQuantity);

                                    SaveChanges_Catch(mPersMgr, entList);
                                    isCorrected = true;
                                }
                            }
                            else if (ent.RowError.Contains("FK_InvAvgCost_ReceivingDetail"))
                            {
                                // A receiving detail with a null ReceivingNum removes the cost row
                                // and moves on. Otherwise that ReceivingDetail is saved on its
                                // own.
                                var receivingNum = ent.ReceivingDetail.ReceivingNum;
                                if (receivingNum == null)
                                {
                                    cEntity.RemoveFromManager_Basic(ent);
                                    isCorrected = true;
                                    continue;
                                }
                                else
                                {
                                    EntityList<ReceivingDetail> entList = new EntityList<ReceivingDetail>();
                                    entList.Add(ent.ReceivingDetail);

                                    SaveChanges_Catch(mPersMgr, entList);
                                    isCorrected = true;
                                }
                            }
                        }
                        else
                        {
                            // Catch-all for average cost rows: a non-positive Id is regenerated
                            // with FixTempIds, and the flag is set regardless.
                            if ((ent.Id <= 0L))
                            {
                                mPersMgr.GenerateId(ent, InvAvgCostDataRow.IdEntityColumn);
                                FixTempIds(mPersMgr);
                            }
                            isCorrected = true;
                        }

                    }
                    catch
                    {
                    }
                }
                else if (e.GetType() == typeof(InvChangeHistory))
                {
                    try
                    {
                        InvChangeHistory ent = (InvChangeHistory)(e);

                        if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (ent.RowError.Contains("PK_InvChangeHistory"))
                            {
                                // The key comes from GenPrimaryKey_InvChangeHistory. The flag is
                                // set only when the message names PK_InvChangeHistory, and other
                                // primary key messages do nothing.
                                GenPrimaryKey_InvChangeHistory(mPersMgr, ent);
                                FixTempIds(mPersMgr);
                                isCorrected = true;
                            }
                        }
                        else if (ent.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (ent.RowError.Contains("FK_InvChangeHistory_CompanyInfo"))
                            {
                                // Company link failures on change history take the current company
                                // code unconditionally.
                                ent.CompanyCode = cCompany.CompanyCode;
                                isCorrected = true;
                            }
                            else if (ent.RowError.Contains("FK_InvChangeHistory_Employee"))
                            {

                                // An employee with no CompanyCode is replaced by
                                // cEmployee.EmployeeId. An employee that has one leaves the row
                                // and the flag unchanged.
                                var employeeCompanyCode = ent.Employee.CompanyCode;
                                if (employeeCompanyCode == null)
                                {
                                    ent.EmployeeId = cEmployee.EmployeeId;
                                    isCorrected = true;
                                }
                            }
                            else if (ent.RowError.Contains("FK_InvChangeHistory_Inventory"))
                            {
                                // An inventory item with no CompanyCode clears ItemNum. Otherwise
                                // no repair is attempted for this link.
                                var inventoryCompanyCode = ent.Inventory.CompanyCode;
                                if (inventoryCompanyCode == null)
                                {
                                    ent.ItemNum = null;
                                    isCorrected = true;
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                else if (e.GetType() == typeof(Inventory))
                {
                    try
                    {
                        Inventory ent = (Inventory)(e);

                        if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (ent.RowError.Contains("PK_Inventory"))
                            {
                                // GenPrimaryKey_Inventory supplies the key for both primary key
                                // and check constraint messages. FixTempIds and the flag follow
                                // either way, even when the constraint name does not match.
                                GenPrimaryKey_Inventory(mPersMgr, ent);
                            }
                            FixTempIds(mPersMgr);
                            isCorrected = true;
                        }
                        else if (ent.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (ent.RowError.Contains("CK_Inventory_IdIsPositive"))
                            {
                                GenPrimaryKey_Inventory(mPersMgr, ent);
                            }
                            FixTempIds(mPersMgr);
                            isCorrected = true;
                        }
                        else if (ent.RowError.Contains("Cannot insert duplicate key row in object"))
                        {
                            if (ent.RowError.Contains("IX_Inventory"))
                            {
                                // The new Sku comes from cInventory.GenerateNewSku2 for the item's
                                // own CompanyInfo, with a normal query strategy. The old Sku is
                                // kept so matching barcodes can be found.
                                var newSku = cInventory.GenerateNewSku2(mPersMgr, ent.CompanyInfo, null, QueryStrategy.Normal);
                                string oldSku = ent.Sku;
                                EntityList<Barcodes> barCodes = new EntityList<Barcodes>();
                                // Barcodes for this ItemNum are read with QueryStrategy.CacheOnly,
                                // so only barcodes already held by the manager are considered and
                                // the database is not queried.
                                barCodes.ReplaceRange(cBarcode.getByItemNum(mPersMgr, ent.ItemNum, QueryStrategy.CacheOnly));
                                // With exactly one barcode it is replaced whatever its value. With
                                // several, only the first equal to the old Sku changes, and with
                                // none only the Sku changes. For example, barcodes {A1, oldSku,
                                // oldSku} leave A1 and the third unchanged and give the second the
                                // new Sku.
                                if ((barCodes.Count == 1))
                                {
                                    barCodes[0].Barcode = newSku;
                                }
                                else
                                {
                                    foreach (var code in barCodes)
                                    {
                                        if (code.Barcode == oldSku)
                                        {
                                            code.Barcode = newSku;
                                            break;
                                        }
                                    }
                                }
                                ent.Sku = newSku;
                                isCorrected = true;
                            }
                        }
                        else if (cRowErrorType.isForeignKeyOrReference(ent))
                        {
                            if (ent.RowError.Contains("FK_Inventory_CompanyInfo"))
                            {
                                // The company code is rewritten, and the flag set, only when it
                                // differs from the current company. A matching code leaves both
                                // untouched.
                                if (ent.CompanyCode != cCompany.CompanyCode)
                                {
                                    ent.CompanyCode = cCompany.CompanyCode;
                                    isCorrected = true;
                                }
                            }
                            else if (ent.RowError.Contains("FK_Inventory_Departments") && !ent.RowError.Contains("FK_Inventory_Departments1"))
                            {
                                // This branch works on the category link, CategoryCode and
                                // Categories; the Departments1 branch further down works on
                                // DepartmentCode. CategoryCode is cleared when the category is
                                // missing, a null entity, has no CompanyCode, or is Deleted or
                                // Detached.
                                if (ent.Categories == null & ent.CategoryCode != null)
                                {
                                    ent.CategoryCode = null;
                                    isCorrected = true;
                                }
                                else if (ent.Categories.IsNullEntity)
                                {
                                    ent.CategoryCode = null;
                                    isCorrected = true;
                                }
                                else
                                {
                                    if (ent.Categories.CompanyCode == null)
                                    {
                                        ent.CategoryCode = null;
                                        isCorrected = true;
                                    }
                                    else
                                    {
                                        // Deleted and Detached are checked with a single |, so
                                        // both comparisons run. Either state clears CategoryCode;
                                        // a live category keeps the link and does not set the
                                        // flag.
                                        if (ent.Categories.RowState == DataRowState.Deleted | ent.Categories.RowState == DataRowState.Detached)
                                        {
                                            ent.CategoryCode = null;
                                            isCorrected = true;
                                        }
                                    }

                                }
                            }
                            else if (ent.RowError.Contains("FK_Inventory_Departments1"))
                            {
                                // This is reached for messages naming the
                                // FK_Inventory_Departments1 constraint.
                                if (ent.Departments == null & ent.DepartmentCode != null)
                                {
                                    ent.DepartmentCode = null;
                                    isCorrected = true;
                                }
                                else if (ent.Departments.IsNullEntity)
                                {
                                    // The department branch has no Deleted or Detached test. A
                                    // department with a CompanyCode keeps its DepartmentCode in
                                    // every row state.
                                    ent.DepartmentCode = null;
                                    isCorrected = true;
                                }
                                else
                                {
                                    if (ent.Departments.CompanyCode == null)
                                    {
                                        ent.DepartmentCode = null;
                                        isCorrected = true;
                                    }
                                }

                            }
                            else if (ent.RowError.Contains("FK_Inventory_Inventory"))
                            {
                                // getStyleParentItem receives 0 when StyleParentItemNum is null,
                                // so the lookup always gets a number. The parent link is cleared
                                // when the lookup finds nothing, a null entity, or an item with no
                                // CompanyCode.
                                var otherItem = cInventory.getStyleParentItem(ent.StyleParentItemNum == null ? 0 : (long)ent.StyleParentItemNum);
                                if (otherItem == null & ent.StyleParentItemNum != null)
                                {
                                    ent.StyleParentItemNum = null;
                                    isCorrected = true;
                                }
                                else if (otherItem.IsNullEntity)
                                {
                                    ent.StyleParentItemNum = null;
                                    isCorrected = true;
                                }
                                else
                                {
                                    if (otherItem.CompanyCode == null)
                                    {
                                        ent.StyleParentItemNum = null;
                                        isCorrected = true;
                                    }
                                }
                            }
                            else if (ent.RowError.Contains("FK_Inventory_Vendor"))
                            {
                                // VendorCode is cleared when the vendor is a null entity or has no
                                // CompanyCode. A vendor with a CompanyCode keeps the link and
                                // leaves the flag unchanged.
                                if (ent.VendorInfo == null & ent.VendorCode == null)
                                {
                                    ent.VendorCode = null;
                                    isCorrected = true;
                                }
                                else if (ent.VendorInfo.IsNullEntity)
                                {
                                    ent.VendorCode = null;
                                    isCorrected = true;
                                }
                                else
                                {
                                    if (ent.VendorInfo.CompanyCode == null)
                                    {
                                        ent.VendorCode = null;
                                        isCorrected = true;
                                    }
                                }
                            }
                            else if (ent.RowError.Contains("FK_InvVend_Inventory"))
                            {

                            }
                        }
                    }
                    catch
                    {
                    }
                }
                else if (e.GetType() == typeof(InvGroup))
                {
                    try
                    {
                        InvGroup ent = (InvGroup)(e);
                        if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (ent.RowError.Contains("PK_InvGroup"))
                            {
                                // Inventory groups are keyed by InvGroupId and only get primary
                                // key repairs.
                                mPersMgr.GenerateId(ent, InvGroupDataRow.InvGroupIdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            isCorrected = true;
                        }
                    }
                    catch
                    {
                    }
                }
                else if (e.GetType() == typeof(InvPiTemplate))
                {
                    try
                    {
                        InvPiTemplate ent = (InvPiTemplate)(e);
                        if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (ent.RowError.Contains("PK_InvPiTemplate"))
                            {
                                mPersMgr.GenerateId(ent, InvPiTemplateDataRow.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            isCorrected = true;
                        }
                        else if (ent.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            // Price template rows take the current company code on a company
                            // foreign key failure. No other foreign key is handled for them.
                            if (ent.RowError.Contains("FK_InvPiTemplate_CompanyInfo"))
                            {
                                ent.CompanyCode = cCompany.CompanyCode;
                                isCorrected = true;
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                else if (e.GetType() == typeof(InvQtyAudit))
                {
                    try
                    {
                        InvQtyAudit ent = (InvQtyAudit)(e);

                        if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (ent.RowError.Contains("PK_InvQtyAudit"))
                            {
                                // Primary key repair goes through PrimaryKeyViolation_InvQtyAudit,
                                // without a FixTempIds call. The flag is set for any primary key
                                // message, named or not.
                                PrimaryKeyViolation_InvQtyAudit(mPersMgr, ent);
                            }
                            isCorrected = true;
                        }
                        else if (ent.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (ent.RowError.Contains("CK_InvQtyAudit_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                // The check constraint repair regenerates a non-positive Id but
                                // does not call FixTempIds, unlike this block's catch-all below.
                                if ((ent.Id <= 0L))
                                    mPersMgr.GenerateId(ent, InvQtyAuditDataRow.IdEntityColumn);
                                isCorrected = true;
                            }
                        }
                        else if (ent.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (ent.RowError.Contains("FK_InvQtyAudit_CompanyInfo"))
                            {
                                ent.CompanyCode = cCompany.CompanyCode;
                                isCorrected = true;
                            }
                            else if (ent.RowError.Contains("FK_InvQtyAudit_Employee"))
                            {
                                // An employee with an empty UserName is replaced by writing the
                                // signed-in user's employee id into ModifiedBy. Any other employee
                                // is saved on its own first.
                                if (ent.Employee.UserName == "")
                                {
                                    ent.ModifiedBy = CommonUser.CurrentUser.EmployeeId;
                                    isCorrected = true;
                                }
                                else
                                {
                                    EntityList<Employee> entList = new EntityList<Employee>();
                                    entList.Add(ent.Employee);
                                    SaveChanges_Catch(mPersMgr, entList);
                                    isCorrected = true;
                                }
                            }
                            else if (ent.RowError.Contains("FK_InvQtyAudit_InvStoreQuantity"))
                            {
                                // A store quantity row with no CompanyCode removes the quantity
                                // audit and moves on. Otherwise the InvStoreQuantity is saved
                                // first.
                                var companyCode = ent.InvStoreQuantity.CompanyCode;
                                if (companyCode == null)
                                {
                                    cEntity.RemoveFromManager_Basic(ent);
                                    isCorrected = true;
                                    continue;
                                }
                                else
                                {
                                    EntityList<InvStoreQuantity> entList = new EntityList<InvStoreQuantity>();
                                    entList.Add(ent.InvStoreQuantity);
                                    SaveChanges_Catch(mPersMgr, entList);
                                    isCorrected = true;
                                }
                            }
                        }
                        else
                        {
                            // Unmatched quantity audit messages regenerate a non-positive Id and,
                            // unlike the check branch, call FixTempIds as well.
                            if ((ent.Id <= 0L))
                            {
                                mPersMgr.GenerateId(ent, InvQtyAuditDataRow.IdEntityColumn);
                                FixTempIds(mPersMgr);
                            }
                            isCorrected = true;
                        }
                    }
                    catch
                    {
                    }
                }
                else if (e.GetType() == typeof(InvSN))
                {
                    try
                    {
                        InvSN ent = (InvSN)(e);
                        if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (ent.RowError.Contains("PK_InvSN"))
                            {
                                // Serial number rows are keyed by InvSNId, which is regenerated
                                // for PK_InvSN.
                                mPersMgr.GenerateId(ent, InvSNDataRow.InvSNIdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            isCorrected = true;
                        }
                        else if (ent.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            // Serial numbers carry eight foreign key cases. Apart from the company
                            // link, each one either drops the serial row when its parent looks
                            // empty or saves that parent first.
                            if (ent.RowError.Contains("FK_InvSN_CompanyInfo"))
                            {
                                ent.CompanyCode = cCompany.CompanyCode;
                                isCorrected = true;
                            }
                            else if (ent.RowError.Contains("FK_InvSN_Customer"))
                            {
                                // A customer whose Last_FirstName is exactly a comma and a space
                                // removes the serial row. Any other customer is saved on its own.
                                if (ent.Customer.Last_FirstName == ", ")
                                {
                                    cEntity.RemoveFromManager_Basic(ent);
                                    isCorrected = true;
                                    continue;
                                }
                                else
                                {
                                    EntityList<Customer> entList = new EntityList<Customer>();
                                    entList.Add(ent.Customer);
                                    SaveChanges_Catch(mPersMgr, entList);
                                    isCorrected = true;
                                }
                            }
                            else if (ent.RowError.Contains("FK_InvSN_InvStoreQuantity"))
                            {
                                // A store quantity row with no CompanyCode is treated as absent.
                                var companyCode = ent.InvStoreQuantity.CompanyCode;
                                if (companyCode == null)
                                {
                                    cEntity.RemoveFromManager_Basic(ent);
                                    isCorrected = true;
                                    continue;
                                }
                                else
                                {
                                    EntityList<InvStoreQuantity> entList = new EntityList<InvStoreQuantity>();
                                    entList.Add(ent.InvStoreQuantity);
                                    SaveChanges_Catch(mPersMgr, entList);
                                    isCorrected = true;
                                }
                            }
                            else if (ent.RowError.Contains("FK_InvSN_ReceiptDetail") && !ent.RowError.Contains("FK_InvSN_ReceiptDetail1"))
                            {
                                // The exclusion on the test above keeps this branch to the
                                // ReceiptDetail link; messages naming FK_InvSN_ReceiptDetail1
                                // reach the next branch, which uses ReceiptDetail_1. A detail with
                                // a null ItemNum removes the serial row.
                                var itemNum = ent.ReceiptDetail.ItemNum;
                                if (itemNum == null)
                                {
                                    cEntity.RemoveFromManager_Basic(ent);
                                    isCorrected = true;
                                    continue;
                                }
                                else
                                {
                                    EntityList<ReceiptDetail> entList = new EntityList<ReceiptDetail>();
                                    entList.Add(ent.ReceiptDetail);
                                    SaveChanges_Catch(mPersMgr, entList);
                                    isCorrected = true;
                                }
                            }
                            else if (ent.RowError.Contains("FK_InvSN_ReceiptDetail1"))
                            {
                                // The second receipt detail link is read through ReceiptDetail_1.
                                // A null ItemNum removes the serial row; otherwise that detail is
                                // saved first.
                                var itemNum = ent.ReceiptDetail_1.ItemNum;
                                if (itemNum == null)
                                {
                                    cEntity.RemoveFromManager_Basic(ent);
                                    isCorrected = true;
                                    continue;
                                }
                                else
                                {
                                    EntityList<ReceiptDetail> entList = new EntityList<ReceiptDetail>();
                                    entList.Add(ent.ReceiptDetail_1);
                                    SaveChanges_Catch(mPersMgr, entList);
                                    isCorrected = true;
                                }
                            }
                            else if (ent.RowError.Contains("FK_InvSN_ReceivingDetail"))
                            {
                                // A receiving detail with a null ItemNum removes the serial row.
                                // Otherwise the ReceivingDetail is saved on its own.
                                var itemNum = ent.ReceivingDetail.ItemNum;
                                if (itemNum == null)
                                {
                                    cEntity.RemoveFromManager_Basic(ent);
                                    isCorrected = true;
                                    continue;
                                }
                                else
                                {
                                    EntityList<ReceivingDetail> entList = new EntityList<ReceivingDetail>();
                                    entList.Add(ent.ReceivingDetail);

                                    SaveChanges_Catch(mPersMgr, entList);
                                    isCorrected = true;
                                }
                            }
                            else if (ent.RowError.Contains("FK_InvSN_ServiceObject"))
                            {
                                // A service object with no CompanyCode removes the serial row;
                                // otherwise the ServiceObject is saved first.
                                var companyCode = ent.ServiceObject.CompanyCode;
                                if (companyCode == null)
                                {
                                    cEntity.RemoveFromManager_Basic(ent);
                                    isCorrected = true;
                                    continue;
                                }
                                else
                                {
                                    EntityList<ServiceObject> entList = new EntityList<ServiceObject>();
                                    entList.Add(ent.ServiceObject);
                                    SaveChanges_Catch(mPersMgr, entList);
                                    isCorrected = true;
                                }
                            }
                            else if (ent.RowError.Contains("FK_InvSN_SODetail"))
                            {
                                // The sales order detail link is judged by CompanyCode. A null
                                // value drops the serial row, and any value saves the SODetail
                                // first.
                                var companyCode = ent.SODetail.CompanyCode;
                                if (companyCode == null)
                                {
                                    cEntity.RemoveFromManager_Basic(ent);
                                    isCorrected = true;
                                    continue;
                                }
                                else
                                {
                                    EntityList<SODetail> entList = new EntityList<SODetail>();
                                    entList.Add(ent.SODetail);

                                    SaveChanges_Catch(mPersMgr, entList);
                                    isCorrected = true;
                                }
                            }
                            else if (ent.RowError.Contains("FK_InvSN_TransferDetail"))
                            {
                                // A transfer detail with no CompanyCode removes the serial row;
                                // otherwise the TransferDetail is saved on its own.
                                var companyCode = ent.TransferDetail.CompanyCode;
                                if (companyCode == null)
                                {
                                    cEntity.RemoveFromManager_Basic(ent);
                                    isCorrected = true;
                                    continue;
                                }
                                else
                                {
                                    EntityList<TransferDetail> entList = new EntityList<TransferDetail>();
                                    entList.Add(ent.TransferDetail);
                                    SaveChanges_Catch(mPersMgr, entList);
                                    isCorrected = true;
                                }
                            }

                        }
                    }
                    catch
                    {
                    }
                }
                else if (e.GetType() == typeof(InvStoreQuantity))
                {
                    try
                    {
                        InvStoreQuantity ent = (InvStoreQuantity)(e);

                        // For a duplicate on IX_InvStoreQuantity the row is traced with its
                        // LocationId and ItemNum when SavingDebug is on. It is then removed from
                        // the manager and the loop moves on.
                        if (ent.RowError.Contains("Violation of UNIQUE KEY constraint"))
                        {
                            if (ent.RowError.Contains("IX_InvStoreQuantity"))
                            {
                                TraceFns.WriteLineIf(Settings.DebugSettings.Default.SavingDebug, "Removing InvStoreQuantity from PersistenceManager");
                                string errMsg1 = "LocationId = " + ent.LocationId + " ItemNum: " + ent.ItemNum.ToString();
                                TraceFns.WriteLineIf(Settings.DebugSettings.Default.SavingDebug, errMsg1);
                                cEntity.RemoveFromManager_Basic(ent);
                                isCorrected = true;
                                continue;
                            }
                        }
                        else if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // The primary key name tested carries a _1 suffix. A message with
                            // another name still runs FixTempIds and sets the flag, without a new
                            // Id.
                            if (ent.RowError.Contains("PK_InvStoreQuantity_1"))
                            {
                                mPersMgr.GenerateId(ent, InvStoreQuantityDataRow.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            isCorrected = true;
                        }
                        else if (cRowErrorType.isForeignKeyOrReference(ent))
                        {
                            // Every path through this inventory branch removes the quantity row
                            // from the manager and continues. Before that, the company checks and,
                            // when reached, a lookup by ItemNum with QueryStrategy.Normal are
                            // evaluated.
                            if (ent.RowError.Contains("FK_InvStoreQuantity_Inventory"))
                            {
                                if (ent.Inventory.IsNullEntity)
                                {
                                    EntityRemoveFromManager(ent);
                                    isCorrected = true;
                                    continue;
                                }
                                else
                                {
                                    if (ent.Inventory.CompanyCode == null)
                                    {
                                        EntityRemoveFromManager(ent);
                                        isCorrected = true;
                                        continue;
                                    }
                                    else
                                    {
                                        // The query matches Inventory on ItemNum alone, with no
                                        // company clause, and may read from the database as well
                                        // as the cache.
                                        RdbQuery qry = new RdbQuery(typeof(Model.Inventory));
                                        qry.AddClause(InventoryDataRow.ItemNumEntityColumn, EntityQueryOp.EQ, ent.ItemNum);
                                        Inventory inv = mPersMgr.GetEntity<Inventory>(qry, QueryStrategy.Normal);
                                        if (inv.IsNullEntity)
                                        {
                                            EntityRemoveFromManager(ent);
                                            isCorrected = true;
                                            continue;
                                        }
                                        else
                                        {
                                            if (inv.CompanyCode != cCompany.CompanyCode)
                                            {
                                                EntityRemoveFromManager(ent);
                                                isCorrected = true;
                                                continue;
                                            }
                                            else
                                            {
                                                EntityRemoveFromManager(ent);
                                                isCorrected = true;
                                                continue;
                                            }
                                        }
                                    }
                                }
                            }
                            else if (ent.RowError.Contains("FK_InvStoreQuantity_CompanyAddress1"))
                            {
                                // The location branch has the same shape as the inventory one:
                                // every outcome removes the quantity row. A lookup by LocationId
                                // with QueryStrategy.Normal is evaluated when the cached location
                                // has a CompanyCode.
                                if (ent.CompanyLocation.IsNullEntity)
                                {
                                    EntityRemoveFromManager(ent);
                                    isCorrected = true;
                                    continue;
                                }
                                else
                                {
                                    if (ent.CompanyLocation.CompanyCode == null)
                                    {
                                        EntityRemoveFromManager(ent);
                                        isCorrected = true;
                                        continue;
                                    }
                                    else
                                    {
                                        RdbQuery qry = new RdbQuery(typeof(Model.CompanyLocation));
                                        qry.AddClause(CompanyLocationDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, ent.LocationId);
                                        CompanyLocation loc = mPersMgr.GetEntity<CompanyLocation>(qry, QueryStrategy.Normal);
                                        if (loc.IsNullEntity)
                                        {
                                            EntityRemoveFromManager(ent);
                                            isCorrected = true;
                                            continue;
                                        }
                                        else
                                        {
                                            if (loc.CompanyCode != cCompany.CompanyCode)
                                            {
                                                EntityRemoveFromManager(ent);
                                                isCorrected = true;
                                                continue;
                                            }
                                            else
                                            {
                                                EntityRemoveFromManager(ent);
                                                isCorrected = true;
                                                continue;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else if (ent.RowError.Contains("conflicted with the CHECK constraint") )
                        {
                            // A quantity row failing CK_InvStoreQuantity_IdIsPositive gets a new
                            // Id only when its Id is not positive. FixTempIds and the flag follow
                            // either way.
                            if (ent.RowError.Contains("CK_InvStoreQuantity_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                if ((ent.Id <= 0L))
                                    mPersMgr.GenerateId(ent, InvStoreQuantityDataRow.IdEntityColumn);
                                FixTempIds(mPersMgr);
                                isCorrected = true;
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                else if (e.GetType() == typeof(InvVend))
                {
                    try
                    {
                        InvVend ent = (InvVend)(e);
                        if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (ent.RowError.Contains("PK_InvVend"))
                            {
                                // A new key is generated only for rows still in the Added state. A
                                // primary key clash on a row in any other state leaves the row and
                                // the flag unchanged, and FixTempIds is not called in this branch.
                                if (ent.RowState == DataRowState.Added)
                                {
                                    GenPrimaryKey_InvVend(mPersMgr, ent);
                                    isCorrected = true;
                                }
                            }
                        }
                        else if (ent.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (ent.RowError.Contains("CK_InvVend_IdIsPositive"))
                            {
                                // For the check constraint, GenPrimaryKey_InvVend runs only when
                                // the name matches. FixTempIds and the flag follow any check
                                // constraint message.
                                GenPrimaryKey_InvVend(mPersMgr, ent);
                            }
                            FixTempIds(mPersMgr);
                            isCorrected = true;
                        }
                        else if (cRowErrorType.isForeignKeyOrReference(ent))
                        {
                            if (ent.RowError.Contains("FK_InvVend_CompanyInfo"))
                            {
                                // The company code is passed through cConvert.ToInt64 before
                                // assignment, unlike the direct assignments in other blocks.
                                ent.CompanyCode = cConvert.ToInt64(cCompany.CompanyCode);
                                isCorrected = true;
                            }
                            else if (ent.RowError.Contains("FK_InvVend_Inventory"))
                            {
                                // A link to a missing item or to one from another company removes
                                // the vendor-item row. An item of the current company leaves the
                                // row in place without setting the flag.
                                if (ent.Inventory.IsNullEntity)
                                {
                                    EntityRemoveFromManager(ent);
                                    isCorrected = true;
                                    continue;
                                }
                                else
                                {
                                    if (ent.Inventory.CompanyCode != cCompany.CompanyCode)
                                    {
                                        EntityRemoveFromManager(ent);
                                        isCorrected = true;
                                        continue;
                                    }
                                }
                            }
                            else if (ent.RowError.Contains("FK_InvVend_Vendor"))
                            {
                                // The vendor link uses the same rule: a null entity or a vendor
                                // from another company removes the row, and a same-company vendor
                                // leaves everything unchanged.
                                if (ent.Vendor.IsNullEntity)
                                {
                                    EntityRemoveFromManager(ent);
                                    isCorrected = true;
                                    continue;
                                }
                                else
                                {
                                    if (ent.Vendor.CompanyCode != cCompany.CompanyCode)
                                    {
                                        EntityRemoveFromManager(ent);
                                        isCorrected = true;
                                        continue;
                                    }
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                else if (e.GetType() == typeof(PODetail))
                {
                    try
                    {
                        PODetail ent = (PODetail)(e);
                        if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // The primary key name for PO details is PK_Purchase_order_detail.
                            if (ent.RowError.Contains("PK_Purchase_order_detail"))
                            {
                                mPersMgr.GenerateId(ent, PODetailDataRow.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            isCorrected = true;
                        }
                        else if (ent.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (ent.RowError.Contains("CK_PODetail_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                if ((ent.Id <= 0L)) mPersMgr.GenerateId(ent, PODetailDataRow.IdEntityColumn);
                                FixTempIds(mPersMgr);
                                isCorrected = true;
                            }
                        }
                        else if (ent.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (ent.RowError.Contains("FK_PODetail_Inventory"))
                            {
                                // Only an inventory item with an empty Sku is handled, by removing
                                // the PO detail. Any other item leaves the detail and the flag
                                // unchanged.
                                if (ent.Inventory.Sku == "")
                                {
                                    cEntity.RemoveFromManager_Basic(ent);
                                    isCorrected = true;
                                    continue;
                                }
                            }
                            else if (ent.RowError.Contains("FK_PODetail_POHeader1"))
                            {
                                // The persistence order is reset only when the detail has a POId.
                                if (ent.POId != null)
                                {
                                    mPersMgr.DefaultSaveOptions.PersistenceOrder = FixPersistenceOrder();
                                }
                                // The detail is dropped when its header has no CompanyCode or is a
                                // null entity; the single | evaluates both tests. Otherwise the
                                // header is saved on its own first.
                                if (ent.POHeader.CompanyCode == null | ent.POHeader.IsNullEntity)
                                {
                                    cEntity.RemoveFromManager_Basic(ent);
                                    isCorrected = true;
                                    continue;
                                }
                                else
                                {
                                    EntityList<POHeader> entList = new EntityList<POHeader>();
                                    entList.Add(ent.POHeader);
                                    SaveChanges_Catch(mPersMgr, entList);
                                    isCorrected = true;
                                }

                            }
                        }
                        else
                        {
                            // Catch-all for PO details: a non-positive Id is regenerated with
                            // FixTempIds, and the flag is set whatever happened.
                            if ((ent.Id <= 0L))
                            {
                                mPersMgr.GenerateId(ent, PODetailDataRow.IdEntityColumn);
                                FixTempIds(mPersMgr);
                            }
                            isCorrected = true;
                        }
                    }
                    catch
                    {
                    }
                }
                else if (e.GetType() == typeof(POHeader))
                {
                    try
                    {
                        POHeader ent = (POHeader)(e);

                        if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // The header key name is PK_Purchase_order_header. FixTempIds and the
                            // flag follow any primary key message.
                            if (ent.RowError.Contains("PK_Purchase_order_header"))
                            {
                                mPersMgr.GenerateId(ent, POHeaderDataRow.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            isCorrected = true;
                        }
                        else if (ent.RowError.Contains("Violation of UNIQUE KEY constraint"))
                        {
                            if (ent.RowError.Contains("IX_POHeader"))
                            {
                                // Both detail collections, PODetails and PODetails_1, are copied
                                // before PONum changes. The copies let the details be renumbered
                                // to the new value afterward.
                                EntityList<PODetail> entListDetails = new EntityList<PODetail>();
                                entListDetails.ReplaceRange(ent.PODetails);
                                EntityList<PODetail> entListDetails2 = new EntityList<PODetail>();
                                entListDetails2.ReplaceRange(ent.PODetails_1);
                                EntityList<POHeader> entList = new EntityList<POHeader>();
                                // The query is cache-only. It looks for headers at the same
                                // LocationId with PONum at or above the failing one, filtered by
                                // CompanyCodeClause; rows not yet loaded into the manager are not
                                // seen.
                                RdbQuery dbQuery = new RdbQuery(typeof(POHeader));
                                dbQuery.AddClause(CompanyCodeClause);
                                dbQuery.AddClause("LocationId", EntityQueryOp.EQ, ent.LocationId);
                                dbQuery.AddClause("PONum", EntityQueryOp.GE, ent.PONum);
                                entList.ReplaceRange(mPersMgr.GetEntities<POHeader>(dbQuery, QueryStrategy.CacheOnly));
                                // The new number starts one above the failing one and is pushed
                                // past every PONum found, whatever their order. For example, PONum
                                // 100 with cached numbers 100 and 103 gives 101, then 104.
                                Int64 invNum = ent.PONum + 1;
                                foreach (POHeader o in entList)
                                {
                                    if (invNum <= o.PONum) invNum = o.PONum + 1;
                                }
                                ent.PONum = invNum;
                                foreach (PODetail detail in entListDetails)
                                {
                                    // Only details still in the Added state take the new PONum.
                                    // Details already saved keep their number, and this holds for
                                    // both copied collections.
                                    if (detail.RowState == DataRowState.Added)
                                    {
                                        detail.PONum = ent.PONum;
                                    }
                                }
                                foreach (PODetail detail in entListDetails2)
                                {
                                    if (detail.RowState == DataRowState.Added)
                                    {
                                        detail.PONum = ent.PONum;
                                    }
                                }
                                isCorrected = true;
                            }
                        }
                        else if (ent.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (ent.RowError.Contains("CK_POHeader_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                if ((ent.Id <= 0L)) mPersMgr.GenerateId(ent, POHeaderDataRow.IdEntityColumn);
                                FixTempIds(mPersMgr);
                                isCorrected = true;
                            }
                        }
                        else if (ent.RowError.Contains("conflicted with the FOREIGN KEY constrain"))
                        {
                            // The phrase tested above stops at "constrain", which still matches
                            // messages containing "constraint". For FK_POHeader_SOHeader: an empty
                            // SONum clears SOId, and a Detached sales order is re-attached with
                            // AddToManager. In every case the SOHeader is then added to a list and
                            // saved.
                            if (ent.RowError.Contains("FK_POHeader_SOHeader"))
                            {
                                mPersMgr.DefaultSaveOptions.PersistenceOrder = FixPersistenceOrder();
                                EntityList<SOHeader> entList = new EntityList<SOHeader>();
                                if ((ent.SONum == ""))
                                {
                                    ent.SOId = null;
                                }
                                else if (ent.SOHeader.RowState == DataRowState.Detached)
                                {
                                    SOHeader SO1 = ent.SOHeader;
                                    SO1.AddToManager();
                                }
                                entList.Add(ent.SOHeader);
                                SaveChanges_Catch(mPersMgr, entList);
                                isCorrected = true;
                            }
                            else if (ent.RowError.Contains("FK_POHeader_Addresses"))
                            {
                                var lookedUpAddress = GetAddress_Single(mPersMgr, ent.AddressId, QueryStrategy.Normal);
                                // The address link is cleared when the linked Addresses entity has
                                // no CompanyCode. Otherwise that address is saved on its own
                                // first.
                                if (ent.Addresses.CompanyCode == null)
                                {
                                    ent.AddressId = null;
                                    isCorrected = true;
                                }
                                else
                                {
                                    EntityList<Addresses> entList = new EntityList<Addresses>();
                                    entList.Add(ent.Addresses);

                                    SaveChanges_Catch(mPersMgr, entList);
                                    isCorrected = true;
                                }
                            }
                            else if (ent.RowError.Contains("FK_POHeader_CompanyInfo"))
                            {
                                // The company code is reset to the current company only when the
                                // linked Addresses entity has no CompanyCode. Otherwise the header
                                // and the flag are left unchanged.
                                if (ent.Addresses.CompanyCode == null)
                                {
                                    ent.CompanyCode = cCompany.CompanyCode;
                                    isCorrected = true;
                                }
                            }
                            else if (ent.RowError.Contains("FK_POHeader_Employee"))
                            {
                                // An employee with an empty UserName is replaced by the signed-in
                                // user's employee id. Otherwise the employee is saved first.
                                if (ent.Employee.UserName == "")
                                {
                                    ent.EmployeeId = CommonUser.CurrentUser.EmployeeId;
                                    isCorrected = true;
                                }
                                else
                                {
                                    EntityList<Employee> entList = new EntityList<Employee>();
                                    entList.Add(ent.Employee);

                                    SaveChanges_Catch(mPersMgr, entList);
                                    isCorrected = true;
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                else if (e.GetType() == typeof(ReceivingDetail))
                {
                    try
                    {
                        ReceivingDetail ent = (ReceivingDetail)(e);
                        if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (ent.RowError.Contains("PK_ReceivingDetail"))
                            {
                                // Receiving detail keys are regenerated for PK_ReceivingDetail,
                                // followed by FixTempIds.
                                mPersMgr.GenerateId(ent, ReceivingDetailDataRow.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            isCorrected = true;
                        }
                        else if (ent.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (ent.RowError.Contains("CK_ReceivingDetail_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                if ((ent.Id <= 0L))
                                    mPersMgr.GenerateId(ent, ReceivingDetailDataRow.IdEntityColumn);
                                FixTempIds(mPersMgr);
                                isCorrected = true;
                            }
                        }
                        else if (ent.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (ent.RowError.Contains("FK_ReceivingDetail_Inventory"))
                            {
                                // Only an inventory item with an empty Sku is handled, by removing
                                // the receiving detail. Other items leave it and the flag
                                // unchanged.
                                if (ent.Inventory.Sku == "")
                                {
                                    cEntity.RemoveFromManager_Basic(ent);
                                    isCorrected = true;
                                    continue;
                                }
                            }
                            else if (ent.RowError.Contains("FK_ReceivingDetail_ReceivingHeader"))
                            {
                                // A receiving header with a null ReceivingNum removes the detail.
                                // Otherwise the ReceivingHeader is saved first.
                                var receivingNum = ent.ReceivingHeader.ReceivingNum;
                                if (receivingNum == null)
                                {
                                    cEntity.RemoveFromManager_Basic(ent);
                                    isCorrected = true;
                                    continue;
                                }
                                else
                                {
                                    EntityList<ReceivingHeader> entList = new EntityList<ReceivingHeader>();
                                    entList.Add(ent.ReceivingHeader);

                                    SaveChanges_Catch(mPersMgr, entList);
                                    isCorrected = true;
                                }
                            }
                        }
                        else
                        {
                            // Catch-all for receiving details: unmatched messages regenerate a
                            // non-positive Id and set the flag.
                            if ((ent.Id <= 0L))
                            {
                                mPersMgr.GenerateId(ent, ReceivingDetailDataRow.IdEntityColumn);
                                FixTempIds(mPersMgr);
                            }
                            isCorrected = true;
                        }
                    }
                    catch
                    {
                    }
                }
                else if (e.GetType() == typeof(ReceivingHeader))
                {
                    try
                    {
                        ReceivingHeader ent = (ReceivingHeader)(e);

                        if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (ent.RowError.Contains("PK_ReceivingHeader"))
                            {
                                // Receiving header keys are regenerated for PK_ReceivingHeader.
                                mPersMgr.GenerateId(ent, ReceivingHeaderDataRow.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            isCorrected = true;
                        }
                        else if (ent.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (ent.RowError.Contains("CK_ReceivingHeader_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                if ((ent.Id <= 0L))
                                    mPersMgr.GenerateId(ent, ReceivingHeaderDataRow.IdEntityColumn);
                                FixTempIds(mPersMgr);
                                isCorrected = true;
                            }
                        }
                        else if (ent.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {

                            // A location with an empty StoreName is replaced by the store number
                            // from CompanySettings.Default.CurrentStoreNum. Any other store name
                            // leaves the header and the flag unchanged.
                            if (ent.RowError.Contains("FK_ReceivingHeader_CompanyAddress"))
                            {
                                if (ent.CompanyLocation.StoreName == "")
                                {
                                    ent.LocationId = CompanySettings.Default.CurrentStoreNum;
                                    isCorrected = true;
                                }
                            }
                            else if (ent.RowError.Contains("FK_ReceivingHeader_Employee"))
                            {
                                // This employee test checks for a null UserName, not an empty one.
                                // Only then is the signed-in user's employee id assigned.
                                if (ent.Employee.UserName == null)
                                {
                                    ent.EmployeeId = CommonUser.CurrentUser.EmployeeId;
                                    isCorrected = true;
                                }
                            }
                        }
                        else if (ent.RowError.Contains("Violation of UNIQUE KEY constraint"))
                        {
                            // Unlike the PO header case, the query uses QueryStrategy.Normal and
                            // has no company clause. Renumbering happens only when at least one
                            // header is returned; with no results the flag stays unchanged.
                            if (ent.RowError.Contains("IX_ReceivingHeader"))
                            {
                                // The receiving details are copied before ReceivingNum changes, so
                                // the Added ones can be renumbered after the new value is chosen.
                                EntityList<ReceivingDetail> entListDetails = new EntityList<ReceivingDetail>();
                                entListDetails.ReplaceRange(ent.ReceivingDetails);
                                EntityList<ReceivingHeader> entList = new EntityList<ReceivingHeader>();
                                RdbQuery dbQuery = new RdbQuery(typeof(Model.ReceivingHeader));
                                dbQuery.AddClause("LocationId", EntityQueryOp.EQ, ent.LocationId);
                                dbQuery.AddClause("ReceivingNum", EntityQueryOp.GE, ent.ReceivingNum);
                                entList.ReplaceRange(mPersMgr.GetEntities<ReceivingHeader>(dbQuery, QueryStrategy.Normal));
                                if ((entList.Count > 0))
                                {
                                    // The new number ends above every ReceivingNum returned,
                                    // whatever their order. For example, a failing 50 with results
                                    // 50 then 52 becomes 51, then 53; with 52 before 50 it becomes
                                    // 53 and stays there.
                                    Int64 invNum = cConvert.ToInt64(ent.ReceivingNum);
                                    foreach (ReceivingHeader h in entList)
                                    {
                                        if (h.ReceivingNum >= invNum)
                                            invNum = cConvert.ToInt64(h.ReceivingNum) + 1;
                                    }
                                    ent.ReceivingNum = invNum;
                                    foreach (ReceivingDetail detail in entListDetails)
                                    {
                                        // Only Added details take the new ReceivingNum; details
                                        // already stored keep theirs.
                                        if (detail.RowState == DataRowState.Added)
                                        {
                                            detail.ReceivingNum = ent.ReceivingNum;
                                        }
                                    }
                                    isCorrected = true;
                                }
                            }
                        }
                        else
                        {
                            // Catch-all for receiving headers: a non-positive Id is regenerated
                            // with FixTempIds, and the flag is set.
                            if ((ent.Id <= 0L))
                            {
                                mPersMgr.GenerateId(ent, ReceivingHeaderDataRow.IdEntityColumn);
                                FixTempIds(mPersMgr);
                            }
                            isCorrected = true;
                        }
                    }
                    catch
                    {
                    }
                }
                else if (e.GetType() == typeof(RequestStockDetail))
                {
                    try
                    {
                        RequestStockDetail ent = (RequestStockDetail)(e);

                        if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (ent.RowError.Contains("PK_RequestStockDetail"))
                            {
                                // Stock request detail keys are regenerated for
                                // PK_RequestStockDetail, followed by FixTempIds.
                                mPersMgr.GenerateId(ent, RequestStockDetailDataRow.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            isCorrected = true;
                        }
                        else if (ent.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (ent.RowError.Contains("FK_RequestStockDetail_RequestStockHeader"))
                            {
                                // An Added request header is saved first through SaveChanges_Basic
                                // with true. A Detached one is unlinked by nulling
                                // RequestHeaderId. The flag is set whatever the header's state.
                                if (ent.RequestStockHeader.RowState == DataRowState.Added)
                                {
                                    EntityList<RequestStockHeader> entList = new EntityList<RequestStockHeader>();
                                    entList.Add(ent.RequestStockHeader);

                                    SaveChanges_Basic(mPersMgr, entList, true);
                                }
                                else if (ent.RequestStockHeader.RowState == DataRowState.Detached)
                                {
                                    ent.RequestHeaderId = null;
                                }
                                isCorrected = true;
                            }
                        }
                        else
                        {
                            // Catch-all for stock request details: a non-positive Id is
                            // regenerated with FixTempIds.
                            if ((ent.Id <= 0L))
                            {
                                mPersMgr.GenerateId(ent, RequestStockDetailDataRow.IdEntityColumn);
                                FixTempIds(mPersMgr);
                            }
                            isCorrected = true;
                        }
                    }
                    catch
                    {
                    }
                }
                else if (e.GetType() == typeof(RequestStockHeader))
                {
                    try
                    {
                        RequestStockHeader ent = (RequestStockHeader)(e);
                        if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (ent.RowError.Contains("PK_RequestStockHeader"))
                            {
                                // The details are copied before GenerateId, so each can be given
                                // the new header Id afterward. This re-pointing happens only when
                                // the message names PK_RequestStockHeader.
                                EntityList<RequestStockDetail> entListDetails = new EntityList<RequestStockDetail>();
                                entListDetails.ReplaceRange(ent.RequestStockDetails);
                                mPersMgr.GenerateId(ent, RequestStockHeaderDataRow.IdEntityColumn);
                                foreach (RequestStockDetail detail in entListDetails)
                                {
                                    detail.RequestHeaderId = ent.Id;
                                }
                            }
                            FixTempIds(mPersMgr);
                            isCorrected = true;
                        }
                        else
                        {
                            // The catch-all repeats the same sequence, but only for a non-positive
                            // Id. It copies the details, generates the key, rewrites each detail's
                            // RequestHeaderId, then calls FixTempIds.
                            if ((ent.Id <= 0L))
                            {
                                EntityList<RequestStockDetail> entListDetails = new EntityList<RequestStockDetail>();
                                entListDetails.ReplaceRange(ent.RequestStockDetails);
                                mPersMgr.GenerateId(ent, RequestStockHeaderDataRow.IdEntityColumn);
                                foreach (RequestStockDetail detail in entListDetails)
                                {
                                    detail.RequestHeaderId = ent.Id;
                                }
                                FixTempIds(mPersMgr);
                            }
                            isCorrected = true;
                        }
                    }
                    catch
                    {
                    }
                }
                else if (e.GetType() == typeof(RoleRights))
                {
                    try
                    {
                        RoleRights ent = (RoleRights)(e);
                        if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (ent.RowError.Contains("PK_RoleRights"))
                            {
                                // Role rights are keyed by AssignId and only get primary key
                                // repairs.
                                mPersMgr.GenerateId(ent, RoleRightsDataRow.AssignIdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            isCorrected = true;
                        }
                    }
                    catch
                    {
                    }
                }
                else if (e.GetType() == typeof(ServiceCharge))
                {
                    try
                    {
                        ServiceCharge ent = (ServiceCharge)(e);
                        if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (ent.RowError.Contains("PK_ServiceCharge"))
                            {
                                // Service charge keys are regenerated for PK_ServiceCharge,
                                // followed by FixTempIds.
                                mPersMgr.GenerateId(ent, ServiceChargeDataRow.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            isCorrected = true;
                        }
                        else if (ent.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (ent.RowError.Contains("CK_ServiceCharge_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                if ((ent.Id <= 0L))
                                    mPersMgr.GenerateId(ent, ServiceChargeDataRow.IdEntityColumn);
                                FixTempIds(mPersMgr);
                                isCorrected = true;
                            }
                        }
                        else if (ent.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (ent.RowError.Contains("FK_ServiceCharge_CompanyInfo"))
                            {
                                // The company code is reset only when the related CompanyInfo has
                                // a null CompanyName. A named company leaves the charge and the
                                // flag unchanged.
                                if (ent.CompanyInfo.CompanyName == null)
                                {
                                    ent.CompanyCode = cCompany.CompanyCode;
                                    isCorrected = true;
                                }
                            }
                            else if (ent.RowError.Contains("FK_ServiceCharge_ServiceTender"))
                            {
                                // A service tender with a null Amount removes the charge and moves
                                // on. Otherwise the ServiceTender is saved first.
                                if (ent.ServiceTender.Amount == null)
                                {
                                    cEntity.RemoveFromManager_Basic(ent);
                                    isCorrected = true;
                                    continue;
                                }
                                else
                                {
                                    EntityList<ServiceTender> entList = new EntityList<ServiceTender>();
                                    entList.Add(ent.ServiceTender);

                                    SaveChanges_Catch(mPersMgr, entList);
                                    isCorrected = true;
                                }
                            }
                        }
                        else
                        {
                            // Catch-all for service charges: a non-positive Id is regenerated with
                            // FixTempIds.
                            if ((ent.Id <= 0L))
                            {
                                mPersMgr.GenerateId(ent, ServiceChargeDataRow.IdEntityColumn);
                                FixTempIds(mPersMgr);
                            }
                            isCorrected = true;
                        }
                    }
                    catch
                    {
                    }
                }
                else if (e.GetType() == typeof(ServiceDetail))
                {
                    try
                    {
                        ServiceDetail ent = (ServiceDetail)(e);

                        if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (ent.RowError.Contains("PK_ServiceDetail"))
                            {
                                // Service detail keys are regenerated for PK_ServiceDetail.
                                mPersMgr.GenerateId(ent, ServiceDetailDataRow.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            isCorrected = true;
                        }
                        else if (ent.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (ent.RowError.Contains("CK_ServiceDetail_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                if ((ent.Id <= 0L))
                                    mPersMgr.GenerateId(ent, ServiceDetailDataRow.IdEntityColumn);
                                FixTempIds(mPersMgr);
                                isCorrected = true;
                            }
                        }
                        else if (ent.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            // The foreign key names for this type use the plural ServiceDetails.
                            // The company repair runs only when the CompanyInfo has a null
                            // CompanyName.
                            if (ent.RowError.Contains("FK_ServiceDetails_CompanyInfo"))
                            {
                                if (ent.CompanyInfo.CompanyName == null)
                                {
                                    ent.CompanyCode = cCompany.CompanyCode;
                                    isCorrected = true;
                                }
                            }
                            else if (ent.RowError.Contains("FK_ServiceDetails_ServiceHeader"))
                            {
                                // A service header with an empty ServiceNum_Wkst removes the
                                // detail. Otherwise the ServiceHeader is saved on its own first.
                                if (ent.ServiceHeader.ServiceNum_Wkst == "")
                                {
                                    cEntity.RemoveFromManager_Basic(ent);
                                    isCorrected = true;
                                    continue;
                                }
                                else
                                {
                                    EntityList<ServiceHeader> entList = new EntityList<ServiceHeader>();
                                    entList.Add(ent.ServiceHeader);

                                    SaveChanges_Catch(mPersMgr, entList);
                                    isCorrected = true;
                                }
                            }
                        }
                        else
                        {
                            // Catch-all for service details: a non-positive Id is regenerated with
                            // FixTempIds, and the flag is set.
                            if ((ent.Id <= 0L))
                            {
                                mPersMgr.GenerateId(ent, ServiceDetailDataRow.IdEntityColumn);
                                FixTempIds(mPersMgr);
                            }
                            isCorrected = true;
                        }
                    }
                    catch
                    {
                    }
                }
                else if (e.GetType() == typeof(ServiceHeader))
                {
                    try
                    {
                        ServiceHeader ent = (ServiceHeader)(e);
                        if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (ent.RowError.Contains("PK_ServiceHeader"))
                            {
                                // Service header keys are regenerated for PK_ServiceHeader.
                                mPersMgr.GenerateId(ent, ServiceHeaderDataRow.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            isCorrected = true;
                        }
                        else if (ent.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (ent.RowError.Contains("CK_ServiceHeader_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                if ((ent.Id <= 0L))
                                    mPersMgr.GenerateId(ent, ServiceHeaderDataRow.IdEntityColumn);
                                FixTempIds(mPersMgr);
                                isCorrected = true;
                            }
                        }
                        else if (ent.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (ent.RowError.Contains("FK_ServiceHeader_CompanyInfo"))
                            {
                                // As for service details, the company code is reset only when the
                                // related CompanyInfo has a null CompanyName.
                                if (ent.CompanyInfo.CompanyName == null)
                                {
                                    ent.CompanyCode = cCompany.CompanyCode;
                                    isCorrected = true;
                                }
                            }
                            else if (ent.RowError.Contains("FK_ServiceHeader_Customer"))
                            {
                                // A customer with no CompanyCode is unlinked by nulling
                                // CustomerCode, and the service header stays. Otherwise the
                                // customer is saved first.
                                var companyCode = ent.Customer.CompanyCode;
                                if (companyCode == null)
                                {
                                    ent.CustomerCode = null;
                                    isCorrected = true;
                                }
                                else
                                {
                                    EntityList<Customer> entList = new EntityList<Customer>();
                                    entList.Add(ent.Customer);
                                    SaveChanges_Catch(mPersMgr, entList);
                                    isCorrected = true;
                                }
                            }

                            else if (ent.RowError.Contains("FK_ServiceHeader_Employee"))
                            {
                                // An employee with a null UserName is replaced by the signed-in
                                // user's employee id. Otherwise the employee is saved on its own.
                                if (ent.Employee.UserName == null)
                                {
                                    ent.EmployeeId = CommonUser.CurrentUser.EmployeeId;
                                    isCorrected = true;
                                }
                                else
                                {
                                    EntityList<Employee> entList = new EntityList<Employee>();
                                    entList.Add(ent.Employee);

                                    SaveChanges_Catch(mPersMgr, entList);
                                    isCorrected = true;
                                }
                            }
                            else if (ent.RowError.Contains("FK_ServiceHeader_EstimateHeader"))
                            {
                                // An estimate header with no CompanyCode is unlinked by nulling
                                // EstimateHeaderId. Otherwise the estimate header is saved first.
                                var companyCode = ent.EstimateHeader.CompanyCode;
                                if (companyCode == null)
                                {
                                    ent.EstimateHeaderId = null;
                                    isCorrected = true;
                                }
                                else
                                {
                                    EntityList<EstimateHeader> entList = new EntityList<EstimateHeader>();
                                    entList.Add(ent.EstimateHeader);

                                    SaveChanges_Catch(mPersMgr, entList);
                                    isCorrected = true;
                                }
                            }
                            else if (ent.RowError.Contains("FK_ServiceHeader_ServiceObject"))
                            {
                                // A service object with no CompanyCode is unlinked by nulling
                                // ServiceObjectId. Otherwise the service object is saved first.
                                var serviceObjectCompanyCode = ent.ServiceObject.CompanyCode;
                                if (serviceObjectCompanyCode == null)
                                {
                                    ent.ServiceObjectId = null;
                                    isCorrected = true;
                                }
                                else
                                {
                                    EntityList<ServiceObject> entList = new EntityList<ServiceObject>();
                                    entList.Add(ent.ServiceObject);
                                    SaveChanges_Catch(mPersMgr, entList);
                                    isCorrected = true;
                                }
                            }
                        }
                        else
                        {
                            // Catch-all for service headers: a non-positive Id is regenerated with
                            // FixTempIds, and the flag is set.
                            if ((ent.Id <= 0L))
                            {
                                mPersMgr.GenerateId(ent, ServiceHeaderDataRow.IdEntityColumn);
                                FixTempIds(mPersMgr);
                            }
                            isCorrected = true;
                        }
                    }
                    catch
                    {
                    }
                }
                else if (e.GetType() == typeof(ServiceItem))
                {
                    try
                    {
                        ServiceItem ent = (ServiceItem)(e);

                        if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (ent.RowError.Contains("PK_ServiceItem"))
                            {
                                // Service item keys are regenerated for PK_ServiceItem.
                                mPersMgr.GenerateId(ent, ServiceItemDataRow.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            isCorrected = true;
                        }
                        else if (ent.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (ent.RowError.Contains("CK_ServiceItem_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                if ((ent.Id <= 0L))
                                    mPersMgr.GenerateId(ent, ServiceItemDataRow.IdEntityColumn);
                                FixTempIds(mPersMgr);
                                isCorrected = true;
                            }
                        }
                        else if (ent.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (ent.RowError.Contains("FK_ServiceItem_CompanyInfo"))
                            {
                                // Only the company link is handled for service items, and only
                                // when the related CompanyInfo has a null CompanyName.
                                if (ent.CompanyInfo.CompanyName == null)
                                {
                                    ent.CompanyCode = cCompany.CompanyCode;
                                    isCorrected = true;
                                }
                            }
                        }
                        else
                        {
                            // Catch-all for service items: a non-positive Id is regenerated with
                            // FixTempIds.
                            if ((ent.Id <= 0L))
                            {
                                mPersMgr.GenerateId(ent, ServiceItemDataRow.IdEntityColumn);
                                FixTempIds(mPersMgr);
                            }
                            isCorrected = true;
                        }
                    }
                    catch
                    {
                    }
                }
                else if (e.GetType() == typeof(ServiceObject))
                {
                    try
                    {
                        ServiceObject ent = (ServiceObject)(e);
                        if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (ent.RowError.Contains("PK_ServiceObject"))
                            {
                                // Service object keys are regenerated for PK_ServiceObject.
                                mPersMgr.GenerateId(ent, ServiceObjectDataRow.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            isCorrected = true;
                        }
                        else if (ent.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (ent.RowError.Contains("CK_ServiceObject_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                if ((ent.Id <= 0L))
                                    mPersMgr.GenerateId(ent, ServiceObjectDataRow.IdEntityColumn);
                                FixTempIds(mPersMgr);
                                isCorrected = true;
                            }
                        }
                        else if (ent.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (ent.RowError.Contains("FK_ServiceObject_CompanyInfo"))
                            {
                                if (ent.CompanyInfo.CompanyName == null)
                                {
                                    ent.CompanyCode = cCompany.CompanyCode;
                                    isCorrected = true;
                                }
                            }
                            else if (ent.RowError.Contains("FK_ServiceObject_Customer"))
                            {
                                // A customer with no CompanyCode is unlinked by nulling
                                // CustomerCode on the service object. Otherwise the customer is
                                // saved first.
                                var companyCode = ent.Customer.CompanyCode;
                                if (companyCode == null)
                                {
                                    ent.CustomerCode = null;
                                    isCorrected = true;
                                }
                                else
                                {
                                    EntityList<Customer> entList = new EntityList<Customer>();
                                    entList.Add(ent.Customer);

                                    SaveChanges_Catch(mPersMgr, entList);
                                    isCorrected = true;
                                }
                            }
                        }
                        else
                        {
                            // Catch-all for service objects: a non-positive Id is regenerated with
                            // FixTempIds.
                            if ((ent.Id <= 0L))
                            {
                                mPersMgr.GenerateId(ent, ServiceObjectDataRow.IdEntityColumn);
                                FixTempIds(mPersMgr);
                            }
                            isCorrected = true;
                        }
                    }
                    catch
                    {
                    }
                }
                else if (e.GetType() == typeof(ServiceTender))
                {
                    try
                    {
                        ServiceTender ent = (ServiceTender)(e);
                        if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (ent.RowError.Contains("PK_ServiceTender"))
                            {
                                // Service tender keys are regenerated for PK_ServiceTender.
                                mPersMgr.GenerateId(ent, ServiceTenderDataRow.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            isCorrected = true;
                        }
                        else if (ent.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (ent.RowError.Contains("CK_ServiceTender_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                if ((ent.Id <= 0L))
                                    mPersMgr.GenerateId(ent, ServiceTenderDataRow.IdEntityColumn);
                                FixTempIds(mPersMgr);
                                isCorrected = true;
                            }
                        }
                        else if (ent.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (ent.RowError.Contains("FK_ServiceTender_Employee"))
                            {
                                // An employee with an empty UserName is replaced by the signed-in
                                // user's employee id; otherwise the employee is saved first.
                                if (ent.Employee.UserName == "")
                                {
                                    ent.EmployeeId = CommonUser.CurrentUser.EmployeeId;
                                    isCorrected = true;
                                }
                                else
                                {
                                    EntityList<Employee> entList = new EntityList<Employee>();
                                    entList.Add(ent.Employee);

                                    SaveChanges_Catch(mPersMgr, entList);
                                    isCorrected = true;
                                }
                            }
                            else if (ent.RowError.Contains("FK_ServiceTender_ServiceHeader"))
                            {
                                // A service header with no CompanyCode removes the tender and
                                // moves on. Otherwise the ServiceHeader is saved on its own.
                                var headerCompanyCode = ent.ServiceHeader.CompanyCode;
                                if (headerCompanyCode == null)
                                {
                                    cEntity.RemoveFromManager_Basic(ent);
                                    isCorrected = true;
                                    continue;
                                }
                                else
                                {
                                    EntityList<ServiceHeader> entList = new EntityList<ServiceHeader>();
                                    entList.Add(ent.ServiceHeader);
                                    SaveChanges_Catch(mPersMgr, entList);
                                    isCorrected = true;
                                }
                            }

                        }
                        else
                        {
                            // Catch-all for service tenders: a non-positive Id is regenerated with
                            // FixTempIds.
                            if ((ent.Id <= 0L))
                            {
                                mPersMgr.GenerateId(ent, ServiceTenderDataRow.IdEntityColumn);
                                FixTempIds(mPersMgr);
                            }
                            isCorrected = true;
                        }
                    }
                    catch
                    {
                    }
                }
                else if (e.GetType() == typeof(ServiceWork))
                {
                    try
                    {
                        ServiceWork ent = (ServiceWork)(e);
                        if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (ent.RowError.Contains("PK_ServiceWork"))
                            {
                                // Service work keys are regenerated for PK_ServiceWork.
                                mPersMgr.GenerateId(ent, ServiceWorkDataRow.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            isCorrected = true;
                        }
                        else if (ent.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (ent.RowError.Contains("CK_ServiceWork_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                if ((ent.Id <= 0L))
                                    mPersMgr.GenerateId(ent, ServiceWorkDataRow.IdEntityColumn);
                                FixTempIds(mPersMgr);
                                isCorrected = true;
                            }
                        }
                        else if (ent.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (ent.RowError.Contains("FK_ServiceWork_ServiceItem"))
                            {
                                // The service item's CompanyCode, held in ritemNum, decides the
                                // outcome. Null removes the work row; any value saves the
                                // ServiceItem first.
                                var ritemNum = ent.ServiceItem.CompanyCode;
                                if (ritemNum == null)
                                {
                                    cEntity.RemoveFromManager_Basic(ent);
                                    isCorrected = true;
                                    continue;
                                }
                                else
                                {
                                    EntityList<ServiceItem> entList = new EntityList<ServiceItem>();
                                    entList.Add(ent.ServiceItem);

                                    SaveChanges_Catch(mPersMgr, entList);
                                    isCorrected = true;
                                }
                            }
                            else if (ent.RowError.Contains("FK_ServiceTender_ServiceHeader"))
                            {
                                // The constraint name tested here is
                                // FK_ServiceTender_ServiceHeader. When it appears, the work row's
                                // ServiceHeader decides between removing the row and saving that
                                // header first.
                                var headerCompanyCode = ent.ServiceHeader.CompanyCode;
                                if (headerCompanyCode == null)
                                {
                                    cEntity.RemoveFromManager_Basic(ent);
                                    isCorrected = true;
                                    continue;
                                }
                                else
                                {
                                    EntityList<ServiceHeader> entList = new EntityList<ServiceHeader>();
                                    entList.Add(ent.ServiceHeader);
                                    SaveChanges_Catch(mPersMgr, entList);
                                    isCorrected = true;
                                }
                            }

                        }
                        else
                        {
                            // Catch-all for service work rows: a non-positive Id is regenerated
                            // with FixTempIds.
                            if ((ent.Id <= 0L))
                            {
                                mPersMgr.GenerateId(ent, ServiceWorkDataRow.IdEntityColumn);
                                FixTempIds(mPersMgr);
                            }
                            isCorrected = true;
                        }
                    }
                    catch
                    {
                    }
                }
                else if (e.GetType() == typeof(SODetail))
                {
                    try
                    {
                        SODetail ent = (SODetail)(e);
                        if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (ent.RowError.Contains("PK_SODetail"))
                            {
                                // Sales order detail keys are regenerated for PK_SODetail.
                                mPersMgr.GenerateId(ent, SODetailDataRow.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            isCorrected = true;
                        }
                        else if (ent.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (ent.RowError.Contains("CK_SODetail_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                // If the detail's SOHeader is Detached, the detail is removed and
                                // the local ent set to null. Otherwise a non-positive Id is
                                // regenerated. FixTempIds and the flag run after either branch,
                                // and there is no continue.
                                if (ent.SOHeader.RowState == DataRowState.Detached)
                                {
                                    cEntity.RemoveFromManager_Basic(ent);
                                    ent = null;
                                }
                                else
                                    if ((ent.Id <= 0L)) mPersMgr.GenerateId(ent, SODetailDataRow.IdEntityColumn);
                                FixTempIds(mPersMgr);
                                isCorrected = true;
                            }
                        }
                        else if (ent.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (ent.RowError.Contains("FK_SODetail_SOHeader"))
                            {
                                // For FK_SODetail_SOHeader the persistence order is reset and
                                // three lists are prepared: the header, its details and its
                                // payments.
                                mPersMgr.DefaultSaveOptions.PersistenceOrder = FixPersistenceOrder();
                                EntityList<SOHeader> entListHeaders = new EntityList<SOHeader>();
                                EntityList<SODetail> entListDetails = new EntityList<SODetail>();
                                EntityList<SOPayment> entListPayments = new EntityList<SOPayment>();
                                // An SOHeader with an empty SoNumFull removes this detail without
                                // a continue, so the flag is still set below.
                                if ((ent.SOHeader.SoNumFull == ""))
                                {
                                    cEntity.RemoveFromManager_Basic(ent);
                                }
                                else
                                {
                                    // A Detached header is put back into the manager with
                                    // AddToManager before it is saved.
                                    if (ent.SOHeader.RowState == DataRowState.Detached)
                                    {
                                        SOHeader SO1 = ent.SOHeader;
                                        SO1.AddToManager();
                                    }
                                    entListHeaders.Add(ent.SOHeader);
                                    if ((entListHeaders.Count > 0))
                                    {
                                        // Details and payments are copied before the save. Each
                                        // copied child can then be pointed at whatever Id the
                                        // header holds once SaveChanges_Catch returns.
                                        entListDetails.ReplaceRange(entListHeaders[0].SODetails);
                                        entListPayments.ReplaceRange(entListHeaders[0].SOPayments);
                                    }
                                    SaveChanges_Catch(mPersMgr, entListHeaders);
                                    if ((entListHeaders.Count > 0))
                                    {
                                        // Every copied detail and payment gets
                                        // entListHeaders[0].Id as its SOId. For example, a header
                                        // saved as 412 leaves all its details and payments with
                                        // SOId 412.
                                        foreach (SODetail od in entListDetails)
                                        {
                                            od.SOId = entListHeaders[0].Id;
                                        }
                                        foreach (SOPayment payment in entListPayments)
                                        {
                                            payment.SOId = entListHeaders[0].Id;
                                        }
                                    }
                                }
                                isCorrected = true;
                            }
                        }
                        else
                        {
                            // Catch-all for sales order details: a non-positive Id is regenerated
                            // with FixTempIds.
                            if ((ent.Id <= 0L))
                            {
                                mPersMgr.GenerateId(ent, SODetailDataRow.IdEntityColumn);
                                FixTempIds(mPersMgr);
                            }
                            isCorrected = true;
                        }
                    }
                    catch
                    {
                    }
                }
                else if (e.GetType() == typeof(SOHeader))
                {
                    try
                    {
                        SOHeader ent = (SOHeader)(e);

                        if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (ent.RowError.Contains("PK_SOHeader"))
                            {
                                // Sales order header keys are regenerated for PK_SOHeader.
                                mPersMgr.GenerateId(ent, SOHeaderDataRow.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            isCorrected = true;
                        }
                        else if (ent.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (ent.RowError.Contains("CK_SOHeader_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                // A Detached header is removed and the local ent cleared.
                                // Otherwise a non-positive Id is regenerated. FixTempIds and the
                                // flag follow both paths.
                                if (ent.RowState == DataRowState.Detached)
                                {
                                    cEntity.RemoveFromManager_Basic(ent);
                                    ent = null;
                                }
                                else if ((ent.Id <= 0L)) mPersMgr.GenerateId(ent, SOHeaderDataRow.IdEntityColumn);
                                FixTempIds(mPersMgr);
                                isCorrected = true;
                            }
                        }
                        else if (ent.RowError.Contains("conflicted with the FOREIGN KEY constrain"))
                        {
                            // These are separate ifs. FK_SOHeader_Addresses clears the ship-to
                            // address link. FK_POHeader_SOHeader, a constraint on purchase order
                            // headers, resets the persistence order and saves this order's
                            // POHeaders.
                            if (ent.RowError.Contains("FK_SOHeader_Addresses"))
                            {
                                ent.ShipToAddressId = null;
                                isCorrected = true;
                            }
                            if (ent.RowError.Contains("FK_POHeader_SOHeader"))
                            {
                                mPersMgr.DefaultSaveOptions.PersistenceOrder = FixPersistenceOrder();
                                EntityList<POHeader> entList = new EntityList<POHeader>();
                                // All purchase orders linked to this sales order are copied into
                                // the list and saved together through SaveChanges_Catch.
                                entList.ReplaceRange(ent.POHeaders);
                                SaveChanges_Catch(mPersMgr, entList);
                                isCorrected = true;
                            }
                        }
                        else
                        {
                            // Catch-all for sales order headers: a non-positive Id is regenerated
                            // with FixTempIds.
                            if ((ent.Id <= 0L))
                            {
                                mPersMgr.GenerateId(ent, SOHeaderDataRow.IdEntityColumn);
                                FixTempIds(mPersMgr);
                            }
                            isCorrected = true;
                        }
                    }
                    catch
                    {
                    }
                }
                else if (e.GetType() == typeof(SOPayment))
                {
                    try
                    {
                        SOPayment ent = (SOPayment)(e);
                        if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (ent.RowError.Contains("PK_SOPayment"))
                            {
                                // Payment keys are regenerated for PK_SOPayment.
                                mPersMgr.GenerateId(ent, SOPaymentDataRow.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            isCorrected = true;
                        }
                        else if (ent.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (ent.RowError.Contains("CK_SOPayment_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                if ((ent.Id <= 0L)) mPersMgr.GenerateId(ent, SOPaymentDataRow.IdEntityColumn);
                                FixTempIds(mPersMgr);
                                isCorrected = true;
                            }
                        }
                        else if (ent.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (ent.RowError.Contains("FK_SOPayment_SOHeader"))
                            {
                                // A sales order with no CompanyCode removes the payment and moves
                                // on. Otherwise the SOHeader is saved first.
                                var headerCompanyCode = ent.SOHeader.CompanyCode;
                                if (headerCompanyCode == null)
                                {
                                    cEntity.RemoveFromManager_Basic(ent);
                                    isCorrected = true;
                                    continue;
                                }
                                else
                                {
                                    EntityList<SOHeader> entList = new EntityList<SOHeader>();
                                    entList.Add(ent.SOHeader);

                                    SaveChanges_Catch(mPersMgr, entList);
                                    isCorrected = true;
                                }
                            }
                        }

                        else
                        {
                            // Catch-all for payments: a non-positive Id is regenerated with
                            // FixTempIds.
                            if ((ent.Id <= 0L))
                            {
                                mPersMgr.GenerateId(ent, SOPaymentDataRow.IdEntityColumn);
                                FixTempIds(mPersMgr);
                            }
                            isCorrected = true;
                        }
                    }
                    catch
                    {
                    }
                }
                else if (e.GetType() == typeof(TimeClock))
                {
                    try
                    {
                        TimeClock ent = (TimeClock)(e);
                        if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (ent.RowError.Contains("PK_TimeClock"))
                            {
                                // Time clock rows only get primary key repairs.
                                mPersMgr.GenerateId(ent, TimeClockDataRow.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            isCorrected = true;
                        }
                    }
                    catch
                    {
                    }
                }
                else if (e.GetType() == typeof(TransferDefectDetail))
                {
                    try
                    {
                        TransferDefectDetail ent = (TransferDefectDetail)(e);
                        if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (ent.RowError.Contains("PK_TransferDefectDetail"))
                            {
                                // Transfer defect detail rows only get primary key repairs.
                                mPersMgr.GenerateId(ent, TransferDefectDetailDataRow.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            isCorrected = true;
                        }
                    }
                    catch
                    {
                    }
                }
                else if (e.GetType() == typeof(TransferDefectHeader))
                {
                    try
                    {
                        TransferDefectHeader ent = (TransferDefectHeader)(e);
                        if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // The details are copied before the key test. Afterward they are all
                            // re-pointed at ent.Id, even when the message did not name
                            // PK_TransferDefectHeader and the Id did not change.
                            EntityList<TransferDefectDetail> entListDetails = new EntityList<TransferDefectDetail>();
                            entListDetails.ReplaceRange(ent.TransferDefectDetails);
                            if (ent.RowError.Contains("PK_TransferDefectHeader"))
                            {
                                mPersMgr.GenerateId(ent, TransferDefectHeaderDataRow.IdEntityColumn);
                            }
                            foreach (TransferDefectDetail detail in entListDetails)
                            {
                                detail.TDHeaderId = ent.Id;
                            }

                            FixTempIds(mPersMgr);
                            isCorrected = true;
                        }
                    }
                    catch
                    {
                    }
                }
                else if (e.GetType() == typeof(TransferDetail))
                {
                    try
                    {
                        TransferDetail ent = (TransferDetail)(e);
                        if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (ent.RowError.Contains("PK_TransferDetail"))
                            {
                                // Transfer detail keys are regenerated for PK_TransferDetail.
                                mPersMgr.GenerateId(ent, TransferDetailDataRow.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            isCorrected = true;
                        }
                        else if (ent.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (ent.RowError.Contains("CK_TransferDetail_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                if ((ent.Id <= 0L))
                                    mPersMgr.GenerateId(ent, TransferDetailDataRow.IdEntityColumn);
                                FixTempIds(mPersMgr);
                                isCorrected = true;
                            }
                        }
                        else if (ent.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (ent.RowError.Contains("FK_TransferDetail_TransferHeader"))
                            {
                                // outID holds the transfer header's CompanyCode. Null removes the
                                // detail; any value saves the TransferHeader first.
                                var outID = ent.TransferHeader.CompanyCode;
                                if (outID == null)
                                {
                                    cEntity.RemoveFromManager_Basic(ent);
                                    isCorrected = true;
                                    continue;
                                }
                                else
                                {
                                    EntityList<TransferHeader> entList = new EntityList<TransferHeader>();
                                    entList.Add(ent.TransferHeader);

                                    SaveChanges_Catch(mPersMgr, entList);
                                    isCorrected = true;
                                }
                            }
                            // This is a separate if, so a message naming both the header and
                            // inventory constraints reaches it when the first branch did not
                            // continue. cInventory.isNullEntity decides between removing the
                            // detail and saving the item.
                            if (ent.RowError.Contains("FK_TransferDetail_Inventory"))
                            {
                                if (cInventory.isNullEntity(ent.Inventory))
                                {
                                    cEntity.RemoveFromManager_Basic(ent);
                                    isCorrected = true;
                                    continue;
                                }
                                else
                                {
                                    EntityList<Inventory> entList = new EntityList<Inventory>();
                                    entList.Add(ent.Inventory);
                                    SaveChanges_Catch(mPersMgr, entList);
                                    isCorrected = true;
                                }

                            }
                        }

                        else
                        {
                            // Catch-all for transfer details: a non-positive Id is regenerated
                            // with FixTempIds.
                            if ((ent.Id <= 0L))
                            {
                                mPersMgr.GenerateId(ent, TransferDetailDataRow.IdEntityColumn);
                                FixTempIds(mPersMgr);
                            }
                            isCorrected = true;
                        }
                    }
                    catch
                    {
                    }
                }
                else if (e.GetType() == typeof(TransferHeader))
                {
                    try
                    {
                        TransferHeader ent = (TransferHeader)(e);
                        if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (ent.RowError.Contains("PK_TransferHeader"))
                            {
                                // Transfer header keys come from GenPrimaryKey_TransferHeader. The
                                // flag is set only when the message names PK_TransferHeader.
                                GenPrimaryKey_TransferHeader(mPersMgr, ent);
                                FixTempIds(mPersMgr);
                                isCorrected = true;
                            }
                        }
                        else if (ent.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (ent.RowError.Contains("CK_TransferHeader_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                // Transfer headers are keyed by TransferId. Only a non-positive
                                // value is replaced, and only then are FixTempIds run and the flag
                                // set.
                                if ((ent.TransferId <= 0L))
                                {
                                    GenPrimaryKey_TransferHeader(mPersMgr, ent);
                                    FixTempIds(mPersMgr);
                                    isCorrected = true;
                                }
                            }
                        }
                        else if (ent.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                        {
                            if (ent.RowError.Contains("FK_TransferHeader_POHeader"))
                            {
                                // A purchase order with no CompanyCode is unlinked through
                                // cTransferHeader.Set_PoHeaderId with null. Otherwise the POHeader
                                // is saved first.
                                var poCompanyCode = ent.POHeader.CompanyCode;
                                if (poCompanyCode == null)
                                {
                                    cTransferHeader.Set_PoHeaderId(ent, null);
                                    isCorrected = true;
                                }
                                else
                                {
                                    EntityList<POHeader> entList = new EntityList<POHeader>();
                                    entList.Add(ent.POHeader);

                                    SaveChanges_Catch(mPersMgr, entList);
                                    isCorrected = true;
                                }
                            }
                            else if (ent.RowError.Contains("FK_TransferHeader_SOHeader"))
                            {
                                // A sales order with no CompanyCode is unlinked by nulling SOId.
                                // Otherwise the SOHeader is saved on its own.
                                var soCompanyCode = ent.SOHeader.CompanyCode;
                                if (soCompanyCode == null)
                                {
                                    ent.SOId = null;
                                    isCorrected = true;
                                }
                                else
                                {
                                    EntityList<SOHeader> entList = new EntityList<SOHeader>();
                                    entList.Add(ent.SOHeader);
                                    SaveChanges_Catch(mPersMgr, entList);
                                    isCorrected = true;
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                else if (e.GetType() == typeof(ZipCodes))
                {
                    try
                    {
                        ZipCodes ent = (ZipCodes)(e);

                        if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            // Two quoted forms of the same constraint name are accepted, in square
                            // brackets or in single quotes. The name contains a space, and both
                            // forms get the same repair.
                            if (ent.RowError.Contains("[PK_ID Codes]"))
                            {
                                mPersMgr.GenerateId(ent, ZipCodesDataRow.IdEntityColumn);
                            }
                            else if (ent.RowError.Contains("'PK_ID Codes'"))
                            {
                                mPersMgr.GenerateId(ent, ZipCodesDataRow.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            isCorrected = true;
                        }
                        else if (ent.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (ent.RowError.Contains("[CK_Zip Codes_IdIsPositive]"))
                            {
                                FixPersistenceOrder();
                                // The zip code's Addresseses are copied before the Id changes.
                                // Each address's ZipId is then set to the new Id by hand.
                                EntityList<Addresses> entList = new EntityList<Addresses>();
                                entList.ReplaceRange(ent.Addresseses);
                                if ((ent.Id <= 0L)) mPersMgr.GenerateId(ent, ZipCodesDataRow.IdEntityColumn);
                                FixTempIds(mPersMgr);
                                foreach (Addresses o in entList)
                                {
                                    o.ZipId = ent.Id;
                                }
                                isCorrected = true;
                            }
                            else if (ent.RowError.Contains("'CK_Zip Codes_IdIsPositive'"))
                            {
                                // This branch repeats the bracketed case for the single-quoted
                                // form of the check constraint name.
                                FixPersistenceOrder();
                                EntityList<Addresses> entList = new EntityList<Addresses>();
                                entList.ReplaceRange(ent.Addresseses);
                                if ((ent.Id <= 0L)) mPersMgr.GenerateId(ent, ZipCodesDataRow.IdEntityColumn);
                                FixTempIds(mPersMgr);
                                foreach (Addresses o in entList)
                                {
                                    o.ZipId = ent.Id;
                                }
                                isCorrected = true;
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                // This is a plain if, not part of the else-if chain, so it is evaluated for every
                // entity that did not hit a continue. Only a Zout passes the type test.
                if (e.GetType() == typeof(Zout))
                {
                    try
                    {
                        Zout ent = (Zout)(e);
                        if (ent.RowError.Contains("Violation of PRIMARY KEY constraint"))
                        {
                            if (ent.RowError.Contains("PK_Zout"))
                            {
                                mPersMgr.GenerateId(ent, ZoutDataRow.IdEntityColumn);
                            }
                            FixTempIds(mPersMgr);
                            isCorrected = true;
                        }
                        else if (ent.RowError.Contains("conflicted with the CHECK constraint"))
                        {
                            if (ent.RowError.Contains("CK_Zout_IdIsPositive"))
                            {
                                FixPersistenceOrder();
                                // The Zout check repair replaces a non-positive Id. FixTempIds and
                                // the flag follow whenever CK_Zout_IdIsPositive is named.
                                if ((ent.Id <= 0L)) mPersMgr.GenerateId(ent, ZoutDataRow.IdEntityColumn);
                                FixTempIds(mPersMgr);
                                isCorrected = true;
                            }
                        }
                        else
                        {
                            // Catch-all for Zout rows: a non-positive Id is regenerated with
                            // FixTempIds, and the flag is set.
                            if ((ent.Id <= 0L))
                            {
                                mPersMgr.GenerateId(ent, ZoutDataRow.IdEntityColumn);
                                FixTempIds(mPersMgr);
                            }
                            isCorrected = true;
                        }
                    }
                    catch
                    {
                    }
                }
            }
            // The result is true if any entity reached a repair in any block, even when later
            // entities threw or matched nothing.
            return isCorrected;
        }
    }
}
