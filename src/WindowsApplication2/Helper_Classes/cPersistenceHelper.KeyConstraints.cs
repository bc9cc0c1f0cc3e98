/*
 * Finds entity tables whose primary key holds values below zero, and builds SQL check constraints
 * that forbid such values. The types come from the persistence manager's default save order. The
 * first CheckForNegativeIds2 overload walks those types, takes each type's first primary-key
 * column and passes it to the second overload, which runs a pass-through COUNT query and returns
 * one report line when the count is positive. CheckForNegativeIds3 instead looks in the main form
 * manager's cache for key -1 of each type. BuildCheckConstraint_NegPK rewrites a template script
 * from the application settings for each type through BuildCheckConstraint_NegPK2 and sends it to
 * a server schema-update method; the two-argument BuildCheckConstraint_NegPK rewrites the same
 * template from a fixed list of types and key columns. A progress box is shown while each loop
 * runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace WindowsApplication2.Helper_Classes
{
    public partial class cPersistenceHelper
    {


        /// <summary>
        /// Shows a message box that starts with a header line and adds one line for each entity
        /// type whose table has negative key values. If the type list cannot be read, or no table
        /// has such values, the box shows only the header. The database work for each type is done
        /// by the three-argument overload.
        /// </summary>
        public static void CheckForNegativeIds2(PersistenceManager mPersMgr)
        {
            // Each type that is found appends a line that begins with a newline, so the header
            // stays on its own first line.
            string resultStr = "Negative Id Check:";
            List<Type> negativeIdEntities = new List<Type>();

            try
            {
                // Gives the entity types this manager saves, in its default persistence order; the
                // list's count becomes the progress maximum.
                IList<Type> entityTypeList = mPersMgr.DefaultSaveOptions.GetDefaultPersistenceOrder(mPersMgr);
                int curCount = 0;
                int maxcount = entityTypeList.Count;
                Prompts.cProgressBox.Show();
                Prompts.cProgressBox.UpdateProgress(curCount, maxcount, "Checking for Negative Ids");
                string entityOrder = "Entity Order:";
                foreach (Type entityType in entityTypeList)
                {
                    // The counter is raised before the update, so with three types the bar reads 0
                    // at the start and then 1, 2 and 3, ending at the maximum.
                    curCount += 1;
                    Prompts.cProgressBox.UpdateProgress(curCount, maxcount, "Checking for Negative Ids");
                    entityOrder += Environment.NewLine + entityType.Name;


                    // This inner try keeps one failing type from stopping the loop; that type
                    // simply adds nothing to the report.
                    try
                    {
                        string pkCol = "";
                        // The loop stops at the first column flagged as a primary key, so a type
                        // with a composite key is checked on that one column only.
                        foreach (EntityColumn entityColumn in EntityColumn.GetEntityColumns(entityType))
                        {
                            if (entityColumn.IsPrimaryKeyColumn)
                            {
                                pkCol = entityColumn.ColumnName;
                                break;
                            }
                        }
                        // Types with no primary-key column are skipped without any query.
                        if (pkCol != "")
                        {
                            string resultPart = cPersistenceHelper.CheckForNegativeIds2(mPersMgr, entityType, pkCol);
                            // The helper returns either an empty string or a line that begins with
                            // a newline, so appending builds one line per affected type.
                            if (resultPart != "") resultStr += resultPart;
                        }
                    }
                    catch
                    {
                    }

                }
                Prompts.cProgressBox.Close();
            }
            catch
            {
            }
            // The box is shown even when the outer try failed, and then it carries whatever lines
            // were gathered before the failure.
            XtraMessageBox.Show(resultStr);

        }

        /// <summary>
        /// Counts the rows of the type's table whose pkColumn value is below zero. Returns a
        /// newline plus "TypeName Negative Count: n" when the count is positive. Returns an empty
        /// string when the count is zero, when no rows come back, or when anything throws; a throw
        /// is logged first.
        /// </summary>
        public static string CheckForNegativeIds2(IdeaBlade.Persistence.PersistenceManager mPersMgr, Type type, string pkColumn)
        {
            string result = "";
            try
            {
                // A pass-through query needs an entity type to hold its untyped rows; one is
                // obtained from cDynamicEntity.CreateType under this fixed name, starting from a
                // null type.
                string typeName = "CheckForNegativeIds2";
                Type entityType = null;
                entityType = cDynamicEntity.CreateType(entityType, typeName);
                // Closing brackets are doubled so that a name stays inside its [ ] quoting. For
                // example, a]b becomes [a]]b]. The table carries the type's own name, except for
                // the types mapped below.
                string tableName = type.Name;
                // These three types use a table name that differs from the class name. "Zip Codes"
                // contains a space, which the bracket quoting in the query allows.
                if (tableName == "CompanyLocation") tableName = "CompanyAddress";
                if (tableName == "ZipCodes") tableName = "Zip Codes";
                if (tableName == "DiscountLevel") tableName = "DiscountLevels";
                // For a type Customer with key column CustomerCode, this gives SELECT COUNT(*)
                // FROM [Customer] cu WHERE cu.[CustomerCode] < 0. Because the comparison is
                // strict, a key of zero is not counted.
                string queryCmd = "SELECT COUNT(*) FROM [" + tableName.Replace("]", "]]") + "] cu WHERE cu.[" + pkColumn.Replace("]", "]]") + "] < 0";
                // PassthruRdbQuery sends the SQL text to the database as written, and its rows are
                // read back through the dynamic type created above.
                IEntityQuery countQuery = new PassthruRdbQuery(entityType, queryCmd);
                IList<DynamicEntity> negativeCountList = mPersMgr.GetEntities<DynamicEntity>(countQuery);
                // The null and empty checks both lead to an empty result, so the caller adds
                // nothing for that type.
                if (negativeCountList != null)
                {
                    if (negativeCountList.Count > 0)
                    {
                        foreach (DynamicEntity dE in negativeCountList)
                        {
                            // COUNT(*) yields one row with one column, so item 0 of each row is
                            // the count. cConvert turns it into Int64 before the comparison.
                            object objNegativeCount = cItemArray.getItem(dE, 0);
                            Int64 negativeCount = cConvert.ToInt64(objNegativeCount);
                            if (negativeCount > 0)
                            {
                                // The line uses the class name, not the mapped table name, so
                                // ZipCodes is reported as "ZipCodes Negative Count: 2" rather than
                                // as "Zip Codes".
                                result = Environment.NewLine + string.Format("{0} Negative Count: {1}", type.Name, negativeCount);
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                // A failure such as a table missing in the database is logged under this method's
                // name, and the empty result is returned as though no negatives were found.
                cDebug.log_ExMessage(exp, "CheckForNegativeIds2");
            }
            return result;
        }


        /// <summary>
        /// Reports, for each entity type of the main form's persistence manager, whether an entity
        /// with the single key value -1 is present in that manager's cache. It queries no database
        /// and finds no other negative values. The message box is empty when nothing is found.
        /// </summary>
        public static void CheckForNegativeIds3()
        {
            string resultStr = "";
            List<Type> negativeIdEntities = new List<Type>();
            // The box is opened before the try, so the Close call after the try also runs when
            // reading the type list fails.
            Prompts.cProgressBox.Show();
            try
            {
                IList<Type> entityTypeList = xMainForm.mPersMgr.DefaultSaveOptions.GetDefaultPersistenceOrder(xMainForm.mPersMgr);
                int curCount = 0;
                int maxcount = entityTypeList.Count;
                Prompts.cProgressBox.Show();
                Prompts.cProgressBox.UpdateProgress(curCount, maxcount, "Checking for Negative Ids");
                string entityOrder = "Entity Order:";
                foreach (Type entityType in entityTypeList)
                {
                    // The counter is raised before each update, so progress ends at the type
                    // count, as in the first overload.
                    curCount += 1;
                    Prompts.cProgressBox.UpdateProgress(curCount, maxcount, "Checking for Negative Ids");
                    entityOrder += Environment.NewLine + entityType.Name;


                    try
                    {
                        // Builds a one-value key of -1. A type whose key does not take that single
                        // value can throw here, and the catch below skips that type.
                        PrimaryKey NegativeKey = new PrimaryKey(entityType, -1);
                        PrimaryKey[] queryKeys = { NegativeKey };
                        // QueryStrategy.CacheOnly limits the lookup to entities already loaded
                        // into the manager, so rows that exist only in the database are not found.
                        Entity[] entitiesWithNegativeIds = xMainForm.mPersMgr.GetEntities(queryKeys, QueryStrategy.CacheOnly);
                        if (entitiesWithNegativeIds.Count() > 0)
                        {
                            // Each affected type adds a line in the same "Name Negative Count: n"
                            // form that the first overload uses.
                            resultStr += Environment.NewLine + string.Format("{0} Negative Count: {1}", entityType.Name, entitiesWithNegativeIds.Count());
                        }
                    }
                    catch
                    {

                    }

                }
            }
            catch
            {
            }
            Prompts.cProgressBox.Close();
            XtraMessageBox.Show(resultStr);
        }



        /// <summary>
        /// For each type in the default save order, gets a constraint script from
        /// BuildCheckConstraint_NegPK2 and passes it to the server method
        /// Model.DB_Upgrade.UpdateSchema. It adds "type: reply" for each type, then logs and
        /// returns the whole text. The type list is read outside any try, so a failure there
        /// reaches the caller.
        /// </summary>
        public static string BuildCheckConstraint_NegPK(PersistenceManager mPersMgr)
        {
            string resultStr = "BuildCheckConstraint_NegPK Results:";
            // This exact text, trailing newline included, is removed from each server reply so the
            // summary does not repeat it. A reply whose wording differs in any way keeps it.
            string errorStr = "Update DB Error: Could not create constraint or index. See previous errors." + Environment.NewLine;
            IList<Type> entityTypeList = mPersMgr.DefaultSaveOptions.GetDefaultPersistenceOrder(mPersMgr);
            int curCount = 0;
            int maxcount = entityTypeList.Count;
            Prompts.cProgressBox.Show();
            Prompts.cProgressBox.UpdateProgress(curCount, maxcount, "Building Check Constraints");
            string entityOrder = "Entity Order:";
            foreach (Type entityType in entityTypeList)
            {
                curCount += 1;
                Prompts.cProgressBox.UpdateProgress(curCount, maxcount, "Building Check Constraints");
                entityOrder += Environment.NewLine + entityType.Name;
                try
                {
                    // The returned script is empty when the type has no primary-key column.
                    string cmd = cPersistenceHelper.BuildCheckConstraint_NegPK2(mPersMgr, entityType);
                    string wsResult = "";
                    // An empty script is never sent; "Invalid Script" is recorded for that type
                    // instead. The reply is cast to string, so a reply of another type throws, and
                    // the catch below leaves that type out of the summary.
                    if (cmd != "") wsResult = (string)mPersMgr.InvokeServerMethod(Model.DB_Upgrade.UpdateSchema, new object[] { cmd });
                    else wsResult = "Invalid Script";
                    wsResult = wsResult.Replace(errorStr, "");
                    // The Type itself is formatted here, which gives its full name with namespace,
                    // while the other methods report only Name.
                    resultStr += Environment.NewLine + string.Format("{0}: {1}", entityType, wsResult);
                }
                catch
                {

                }
            }
            // The progress box is closed before logging, and the same text is both logged and
            // returned to the caller.
            Prompts.cProgressBox.Close();
            cDebug.log(resultStr, true);
            return resultStr;
        }





        /// <summary>
        /// Rewrites the template script from the application settings for one type by replacing
        /// every "AccountAudit" with that type's table name and every "[Id]" with its key column.
        /// For Customer this turns "AccountAudit" into "Customer" and "[Id]" into "[CustomerCode]".
        /// Because Replace acts on every occurrence, each place where either text appears in the
        /// template changes. Types not listed below get the template back unchanged. The mapping is
        /// a fixed table, whereas the two-argument BuildCheckConstraint_NegPK2 reads the key column
        /// from entity metadata.
        /// </summary>
        public static string BuildCheckConstraint_NegPK(PersistenceManager mPersMgr, Type entityType)
        {
            string result = Settings.AppSettings.Default.CK_AccountAudit_IdIsPositive;

            // Each branch names one table and one key column. Branches that replace "[Id]" with
            // "[Id]" leave the column as it is in the template.
            if (entityType == typeof(Addresses))
            {
                result = result.Replace("AccountAudit", "Addresses");
                result = result.Replace("[Id]", "[AddressId]");
            }
            else if (entityType == typeof(APPayment))
            {
                result = result.Replace("AccountAudit", "APPayment");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(Barcodes))
            {
                result = result.Replace("AccountAudit", "Barcodes");
                result = result.Replace("[Id]", "[ID]");
            }
            else if (entityType == typeof(CashDrawerCount))
            {
                result = result.Replace("AccountAudit", "CashDrawerCount");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(Categories))
            {
                result = result.Replace("AccountAudit", "Categories");
                result = result.Replace("[Id]", "[CategoryCode]");
            }
            else if (entityType == typeof(ChartOfAccounts))
            {
                result = result.Replace("AccountAudit", "ChartOfAccounts");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(COAImport))
            {
                result = result.Replace("AccountAudit", "COAImport");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(CommissionLevels))
            {
                result = result.Replace("AccountAudit", "CommissionLevels");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(Customer))
            {
                result = result.Replace("AccountAudit", "Customer");
                result = result.Replace("[Id]", "[CustomerCode]");
            }
            else if (entityType == typeof(CustomerAddress))
            {
                result = result.Replace("AccountAudit", "CustomerAddress");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(CustomerDiscLvls))
            {
                result = result.Replace("AccountAudit", "CustomerDiscLvls");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(Departments))
            {
                result = result.Replace("AccountAudit", "Departments");
                result = result.Replace("[Id]", "[DepartmentCode]");
            }
            else if (entityType == typeof(DocComment))
            {
                result = result.Replace("AccountAudit", "DocComment");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(Employee))
            {
                result = result.Replace("AccountAudit", "Employee");
                result = result.Replace("[Id]", "[EmployeeId]");
            }
            else if (entityType == typeof(EmployeeAddress))
            {
                result = result.Replace("AccountAudit", "EmployeeAddress");
                result = result.Replace("[Id]", "[ID]");
            }
            else if (entityType == typeof(EmployeeAssignStore))
            {
                result = result.Replace("AccountAudit", "EmployeeAssignStore");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(EmployeeCommissionHistory))
            {
                result = result.Replace("AccountAudit", "EmployeeCommissionHistory");
                result = result.Replace("[Id]", "[ID]");
            }
            else if (entityType == typeof(EmployeeRole))
            {
                result = result.Replace("AccountAudit", "EmployeeRole");
                result = result.Replace("[Id]", "[ID]");
            }
            else if (entityType == typeof(EpsSignature))
            {
                result = result.Replace("AccountAudit", "EpsSignature");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(EstimateDetail))
            {
                result = result.Replace("AccountAudit", "EstimateDetail");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(EstimateHeader))
            {
                result = result.Replace("AccountAudit", "EstimateHeader");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(EstimateWork))
            {
                result = result.Replace("AccountAudit", "EstimateWork");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(ExportFieldOrder))
            {
                result = result.Replace("AccountAudit", "ExportFieldOrder");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(ExportFields))
            {
                result = result.Replace("AccountAudit", "ExportFieldOrders");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(ExportFiles))
            {
                result = result.Replace("AccountAudit", "ExportFiles");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(ExportHistory))
            {
                result = result.Replace("AccountAudit", "ExportHistory");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(ExportLog))
            {
                result = result.Replace("AccountAudit", "ExportLog");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(ExportSet))
            {
                result = result.Replace("AccountAudit", "ExportSet");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(ExportStores))
            {
                result = result.Replace("AccountAudit", "ExportStores");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(ExportVendor))
            {
                result = result.Replace("AccountAudit", "ExportVendor");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(GiftCardCharge))
            {
                result = result.Replace("AccountAudit", "GiftCardCharge");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(GiftCardHeader))
            {
                result = result.Replace("AccountAudit", "GiftCardHeader");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(GiftCardTender))
            {
                result = result.Replace("AccountAudit", "GiftCardTender");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(InvAvgCost))
            {
                result = result.Replace("AccountAudit", "InvAvgCost");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(InvChangeHistory))
            {
                result = result.Replace("AccountAudit", "InvChangeHistory");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(InvCostPriceHistory))
            {
                result = result.Replace("AccountAudit", "InvCostPriceHistory");
                result = result.Replace("[Id]", "[ID]");
            }
            else if (entityType == typeof(Inventory))
            {
                // The table's key column is ItemNum, so the constraint is placed on that column
                // rather than on an Id column.
                result = result.Replace("AccountAudit", "Inventory");
                result = result.Replace("[Id]", "[ItemNum]");
            }
            else if (entityType == typeof(InvKitItems))
            {
                result = result.Replace("AccountAudit", "InvKitItems");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(InvPiTemplate))
            {
                result = result.Replace("AccountAudit", "InvPiTemplate");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(InvQtyAudit))
            {
                result = result.Replace("AccountAudit", "InvQtyAudit");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(InvSN))
            {
                result = result.Replace("AccountAudit", "InvSN");
                result = result.Replace("[Id]", "[InvSNId]");
            }
            else if (entityType == typeof(InvSnAudit))
            {
                result = result.Replace("AccountAudit", "InvSnAudit");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(InvStoreQuantity))
            {
                result = result.Replace("AccountAudit", "InvStoreQuantity");
                result = result.Replace("[Id]", "[ID]");
            }
            else if (entityType == typeof(InvTaxDetail))
            {
                result = result.Replace("AccountAudit", "InvTaxDetail");
                result = result.Replace("[Id]", "[ID]");
            }
            else if (entityType == typeof(InvTaxGroup))
            {
                result = result.Replace("AccountAudit", "InvTaxGroup");
                result = result.Replace("[Id]", "[InvTaxId]");
            }
            else if (entityType == typeof(InvVend))
            {
                result = result.Replace("AccountAudit", "InvVend");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(Loyalty))
            {
                result = result.Replace("AccountAudit", "Loyalty");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(LoyaltyAudit))
            {
                result = result.Replace("AccountAudit", "LoyaltyAudit");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(LoyaltyRule))
            {
                result = result.Replace("AccountAudit", "LoyaltyRule");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(NonInvStorePrice))
            {
                result = result.Replace("AccountAudit", "NonInvStorePrice");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(PackagesGroup))
            {
                result = result.Replace("AccountAudit", "PackagesGroup");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(PackagesItem))
            {
                result = result.Replace("AccountAudit", "PackagesItem");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(PayTemplateDetail))
            {
                result = result.Replace("AccountAudit", "PayTemplateDetail");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(PayTemplateHeader))
            {
                result = result.Replace("AccountAudit", "PayTemplateHeader");
                result = result.Replace("[Id]", "[PayTemplateId]");
            }
            else if (entityType == typeof(POAddress))
            {
                result = result.Replace("AccountAudit", "POAddress");
                result = result.Replace("[Id]", "[ID]");
            }
            else if (entityType == typeof(PODetail))
            {
                result = result.Replace("AccountAudit", "PODetail");
                result = result.Replace("[Id]", "[ID]");
            }
            else if (entityType == typeof(POHeader))
            {
                result = result.Replace("AccountAudit", "POHeader");
                result = result.Replace("[Id]", "[ID]");
            }
            else if (entityType == typeof(ReceivingReverse))
            {
                result = result.Replace("AccountAudit", "ReceivingReverse");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(RequestStockDetail))
            {
                result = result.Replace("AccountAudit", "RequestStockDetail");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(RequestStockHeader))
            {
                result = result.Replace("AccountAudit", "RequestStockHeader");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(RMADetail))
            {
                result = result.Replace("AccountAudit", "RMADetail");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(RMAHeader))
            {
                result = result.Replace("AccountAudit", "RMAHeader");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(Role))
            {
                result = result.Replace("AccountAudit", "Role");
                result = result.Replace("[Id]", "[ID]");
            }
            else if (entityType == typeof(RoleRights))
            {
                result = result.Replace("AccountAudit", "RoleRights");
                result = result.Replace("[Id]", "[AssignId]");
            }
            else if (entityType == typeof(SaleCouponFilter))
            {
                result = result.Replace("AccountAudit", "SaleCouponFilter");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(SaleCouponHeader))
            {
                result = result.Replace("AccountAudit", "SaleCouponHeader");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(SaleCouponItems))
            {
                result = result.Replace("AccountAudit", "SaleCouponItems");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(SaleCouponStore))
            {
                result = result.Replace("AccountAudit", "SaleCouponStore");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(ServiceIntake))
            {
                result = result.Replace("AccountAudit", "ServiceIntake");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(SpeedMenu))
            {
                result = result.Replace("AccountAudit", "SpeedMenu");
                result = result.Replace("[Id]", "[SpeedMenuId]");
            }
            else if (entityType == typeof(SpeedPage))
            {
                result = result.Replace("AccountAudit", "SpeedPage");
                result = result.Replace("[Id]", "[PageId]");
            }
            else if (entityType == typeof(SpeedPageItem))
            {
                result = result.Replace("AccountAudit", "SpeedPageItem");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(Style))
            {
                result = result.Replace("AccountAudit", "Style");
                result = result.Replace("[Id]", "[StyleId]");
            }
            else if (entityType == typeof(StyleAttr))
            {
                result = result.Replace("AccountAudit", "StyleAttr");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(StyleSize))
            {
                result = result.Replace("AccountAudit", "StyleSize");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(StyleTemplate))
            {
                result = result.Replace("AccountAudit", "StyleTemplate");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(StyleTemplateItem))
            {
                result = result.Replace("AccountAudit", "StyleTemplateItem");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(SubCategory))
            {
                result = result.Replace("AccountAudit", "SubCategory");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(TaxCategory))
            {
                result = result.Replace("AccountAudit", "TaxCategory");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(TaxDepartment))
            {
                result = result.Replace("AccountAudit", "TaxDepartment");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(TaxesDetail))
            {
                result = result.Replace("AccountAudit", "TaxesDetail");
                result = result.Replace("[Id]", "[TaxId]");
            }
            else if (entityType == typeof(TaxGroupItems))
            {
                result = result.Replace("AccountAudit", "TaxGroupItems");
                result = result.Replace("[Id]", "[ID]");
            }
            else if (entityType == typeof(TaxGroups))
            {
                result = result.Replace("AccountAudit", "TaxGroups");
                result = result.Replace("[Id]", "[TaxGroupId]");
            }
            else if (entityType == typeof(Tenders))
            {
                result = result.Replace("AccountAudit", "Tenders");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(TenderType))
            {
                result = result.Replace("AccountAudit", "TenderType");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(TransferDefectDetail))
            {
                result = result.Replace("AccountAudit", "TranferDefectDetail");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(TransferDefectHeader))
            {
                result = result.Replace("AccountAudit", "TransferDefectHeader");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(Vendor))
            {
                result = result.Replace("AccountAudit", "Vendor");
                result = result.Replace("[Id]", "[VendorCode]");
            }
            else if (entityType == typeof(VendorAddress))
            {
                result = result.Replace("AccountAudit", "VendorAddress");
                result = result.Replace("[Id]", "[ID]");
            }
            else if (entityType == typeof(VendorContacts))
            {
                result = result.Replace("AccountAudit", "VendorContacts");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(WebOrderDetail))
            {
                result = result.Replace("AccountAudit", "WebOrderDetail");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(WebOrderHeader))
            {
                result = result.Replace("AccountAudit", "WebOrderHeader");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(WkstDailyTotal))
            {
                result = result.Replace("AccountAudit", "WkstDailyTotal");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(WkstMothlyTotal))
            {
                result = result.Replace("AccountAudit", "WkstMothlyTotal");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(WkstWeeklyTotal))
            {
                result = result.Replace("AccountAudit", "WkstWeeklyTotal");
                result = result.Replace("[Id]", "[Id]");
            }
            else if (entityType == typeof(ZoutStore))
            {
                result = result.Replace("AccountAudit", "ZoutStore");
                result = result.Replace("[Id]", "[Id]");
            }

            // The mapped script is returned, or the unchanged template when the type matched no
            // branch.
            return result;
        }



        /// <summary>
        /// Builds the constraint script for one type from the template in the application settings,
        /// using the first primary-key column found in the entity metadata. Only the text
        /// "dbo.AccountAudit", the text "_AccountAudit_" and "[Id]" are rewritten. Returns an empty
        /// string when the type has no primary-key column, which the caller reports as "Invalid
        /// Script".
        /// </summary>
        public static string BuildCheckConstraint_NegPK2(PersistenceManager mPersMgr, Type entityType)
        {
            string result = "";
            string str = Settings.AppSettings.Default.CK_AccountAudit_IdIsPositive;
            // GO is a batch separator understood by SQL tools, not by the server. Every exact
            // newline-GO-carriage-return sequence is removed so that the script can be sent as one
            // command. A GO line with other line endings is not matched.
            str = str.Replace("\nGO\r", "");
            string pkCol = "";
            // As in the negative-Id check, the first column flagged as a key is used, and the loop
            // stops there.
            foreach (EntityColumn entityColumn in EntityColumn.GetEntityColumns(entityType))
            {
                if (entityColumn.IsPrimaryKeyColumn)
                {
                    pkCol = entityColumn.ColumnName;
                    break;
                }
            }
            if (pkCol != "")
            {
                // The table names match the mapping in the three-argument CheckForNegativeIds2,
                // except that Zip Codes gets its brackets here, because the name is put into the
                // script directly.
                string cName = entityType.Name;
                if (cName == "CompanyLocation") cName = "CompanyAddress";
                if (cName == "ZipCodes") cName = "[Zip Codes]";
                if (cName == "DiscountLevel") cName = "DiscountLevels";
                // Two forms of the name are kept. cName2 keeps the brackets for the table
                // reference, and cName becomes an identifier-safe piece for the constraint name.
                // ZipCodes thus gives "dbo.[Zip Codes]" for the table and "_Zip_Codes_" inside the
                // name.
                string cName2 = cName;
                if (cName == "[Zip Codes]") cName = "Zip_Codes";

                // Replacing only "dbo.AccountAudit" and "_AccountAudit_" changes the table
                // reference and the part of the name between underscores, and leaves any other
                // "AccountAudit" text as it is. For Customer with key CustomerCode, the script
                // targets dbo.Customer, its name carries "_Customer_", and "[Id]" becomes
                // "[CustomerCode]".
                str = str.Replace("dbo.AccountAudit", "dbo." + cName2);
                str = str.Replace("_AccountAudit_", "_" + cName + "_");
                str = str.Replace("[Id]", "[" + pkCol + "]");
                result = str;
            }


            // Returns the rewritten script, or the empty string when no key column was found.
            return result;
        }


    }
}
