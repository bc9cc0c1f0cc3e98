/*
 * Sorts failed saves into kinds by looking for fixed database error-message fragments in an
 * entity's RowError text, and pulls the value out of a column-unique error message. Each
 * is-predicate does a single ordinal, case-sensitive substring test, and isForeignKeyOrReference
 * combines three of them. The column-unique pair works on a raw error string rather than an
 * entity: isColumnConstrainedUnique recognises the message, and ColumnConstrainedUnique_ID strips
 * its fixed wording.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using System;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using WindowsApplication2.Helper_Classes;

namespace WindowsApplication2.Helper_Classes
{
    public class cRowErrorType
    {

        /// <summary>
        /// Matched with string.Contains, so each fragment must appear in the error text exactly as
        /// written, including case.
        /// </summary>
        public const string PrimaryKey = "Violation of PRIMARY KEY constraint";
        public const string CheckConstraint = "conflicted with the CHECK constraint";
        public const string UniqueKey = "Violation of UNIQUE KEY constraint";
        public const string ForeignKey = "conflicted with the FOREIGN KEY constraint";
        /// <summary>
        /// The plain ForeignKey fragment is not a substring of this one, because "SAME TABLE" sits
        /// between "FOREIGN KEY" and "constraint". Same-table conflicts therefore need their own
        /// check.
        /// </summary>
        public const string ForeignKeySameTable = "conflicted with the FOREIGN KEY SAME TABLE constraint";
        public const string ReferenceConstraint = "The UPDATE statement conflicted with the REFERENCE constraint";

        /// <summary>
        /// These five pieces are the fixed wording of the column-unique message. Pieces 01 and 02
        /// identify the message, and all five are removed to leave the value.
        /// </summary>
        private const string columnConstrained00 = "Save failed - ";
        private const string columnConstrained01 = "Column '";
        private const string columnConstrained02 = "' is constrained to be unique.";
        private const string columnConstrained03 = "Value '";
        private const string columnConstrained04 = "' is already present.";

        /// <summary>
        /// Foreign-key constraint names for the Barcodes, Inventory and InvVend relations, kept
        /// alongside the generic fragments above.
        /// </summary>
        public const string FK_Barcodes_CompanyInfo = "FK_Barcodes_CompanyInfo";
        public const string FK_Barcodes_Inventory = "FK_Barcodes_Inventory";
        public const string FK_Inventory_CompanyInfo = "FK_Inventory_CompanyInfo";
        public const string FK_Inventory_Departments = "FK_Inventory_Departments";
        public const string FK_Inventory_Departments1 = "FK_Inventory_Departments1";
        public const string FK_Inventory_Inventory = "FK_Inventory_Inventory";
        public const string FK_Inventory_Vendor = "FK_Inventory_Vendor";
        public const string FK_InvVend_Inventory = "FK_InvVend_Inventory";

        // Determine Validity Errors
        public static bool isPrimaryKey(IdeaBlade.Persistence.Entity vEntity)
        {
            // True when the entity's RowError text contains the primary-key violation fragment
            // anywhere in it.
            return vEntity.RowError.Contains(PrimaryKey);
        }

        public static bool isCheckConstraint(IdeaBlade.Persistence.Entity vEntity)
        {
            return vEntity.RowError.Contains(CheckConstraint);
        }

        public static bool isUniqueKey(IdeaBlade.Persistence.Entity vEntity)
        {
            return vEntity.RowError.Contains(UniqueKey);
        }

        public static bool isForeignKey(IdeaBlade.Persistence.Entity vEntity)
        {
            return vEntity.RowError.Contains(ForeignKey);
        }

        public static bool isForeignKeySameTable(IdeaBlade.Persistence.Entity vEntity)
        {
            return vEntity.RowError.Contains(ForeignKeySameTable);
        }

        public static bool isReferenceConstraint(IdeaBlade.Persistence.Entity vEntity)
        {
            return vEntity.RowError.Contains(ReferenceConstraint);
        }

        public static bool isForeignKeyOrReference(IdeaBlade.Persistence.Entity vEntity)
        {
            // Treats a plain foreign-key conflict, a REFERENCE conflict from an UPDATE, or a
            // same-table foreign-key conflict as one kind of error. All three are needed because
            // none of the fragments contains another.
            return isForeignKey(vEntity) || isReferenceConstraint(vEntity) || isForeignKeySameTable(vEntity);
        }

        public static bool isColumnConstrainedUnique(string vError)
        {
            // Both pieces must be present. The column name between them can be anything.
            return vError.Contains(columnConstrained01) && vError.Contains(columnConstrained02);
        }

        public static string ColumnConstrainedUnique_ID(string vError)
        {
            // Example: "Save failed - Column 'Id' is constrained to be unique. Value '-12' is
            // already present." becomes "Id -12" after the removals and Trim. That text is then
            // passed to cString.RemoveNonNumeric. The removals run in this order and each one
            // removes every occurrence of its piece.
            string rID = vError;

            try
            {
                rID = rID.Replace(columnConstrained00, "");
                rID = rID.Replace(columnConstrained01, "");
                rID = rID.Replace(columnConstrained02, "");
                rID = rID.Replace(columnConstrained03, "");
                rID = rID.Replace(columnConstrained04, "");
                rID = rID.Trim();
                rID = cString.RemoveNonNumeric(rID);
            }
            catch (System.Exception)
            {
                // Any exception yields an empty string. For example, a null vError makes the first
                // Replace throw.
                rID = "";
            }

            return rID;
        }

    }
}
