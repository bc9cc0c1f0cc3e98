/*
 * Renumbers WebOrderHeader rows whose Id is negative. It counts them in the database and asks the
 * user. If the user agrees, it deletes each header and recreates it under a newly generated Id,
 * moving its POHeader, TransferHeader and WebOrderDetail children to that Id before saving. It
 * then applies a schema update built by BuildCheckConstraint_NegPK. cWebOrderHeaderItem snapshots
 * a header's fields and child lists so they can still be read after the entity is deleted. getList
 * separately loads one customer's web orders for the current company through the main form's
 * persistence manager.
 */
using DevExpress.XtraWizard;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace WindowsApplication2.Helper_Classes
{
    public class cWebOrderHeader
    {
        /// <summary>
        /// Reports how many headers have a negative Id. If there are any, it offers to renumber
        /// them; if there are none, it runs the Id check-constraint routine. Any exception is shown
        /// to the user as a message box.
        /// </summary>
        public static void CheckNegativeSavedIds(PersistenceManager pPersMgr)
        {
            try
            {
                EntityList<WebOrderHeader> listWrk = new EntityList<WebOrderHeader>();

                RdbQuery qry = new RdbQuery(typeof(WebOrderHeader));
                // Strictly less than zero, so a header with Id 0 is not counted.
                qry.AddClause(WebOrderHeaderDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // DataSourceOnly makes the count come from the database rather than from entities
                // already held in the manager's cache.
                listWrk.ReplaceRange(pPersMgr.GetEntities<WebOrderHeader>(qry, QueryStrategy.DataSourceOnly));

                string vMsg = string.Format("WebOrderHeader Negative Id Count: {0}", listWrk.Count);
                if (listWrk.Count > 0)
                {
                    vMsg = vMsg + Environment.NewLine + "Do you want to clear these negative ids?";
                    DialogResult vChoice = DevExpress.XtraEditors.XtraMessageBox.Show(vMsg, "", MessageBoxButtons.YesNo);
                    // Choosing No leaves the rows unchanged. ClearNegativeSavedIds logs its own
                    // failures instead of showing them here.
                    if (vChoice == DialogResult.Yes) ClearNegativeSavedIds(pPersMgr);
                }
                else
                {
                    // Runs only when no negative Ids were found, before the count message (which
                    // then reads 0) is shown.
                    cModelHelper.CheckCheckConstraint(pPersMgr, "WebOrderHeader", "Id");
                    DevExpress.XtraEditors.XtraMessageBox.Show(vMsg);
                }
            }
            catch (Exception ex1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Exception Message: {0}", ex1.Message));
            }
        }

        /// <summary>
        /// The Yes path of CheckNegativeSavedIds. It snapshots and deletes every negative-Id
        /// header, builds replacements with generated Ids, moves the children to them, saves, and
        /// then sends the check-constraint SQL to the server. Errors are logged rather than
        /// rethrown.
        /// </summary>
        private static void ClearNegativeSavedIds(PersistenceManager pPersMgr)
        {
            try
            {
                EntityList<WebOrderHeader> listWrk = new EntityList<WebOrderHeader>();
                List<cWebOrderHeaderItem> itemListWrk = new List<cWebOrderHeaderItem>();
                EntityList<IdeaBlade.Persistence.Entity> saveEnities = new EntityList<IdeaBlade.Persistence.Entity>();

                RdbQuery qry = new RdbQuery(typeof(WebOrderHeader));
                qry.AddClause(WebOrderHeaderDataRow.IdEntityColumn, EntityQueryOp.LT, 0);
                // The spans fetch each header's related POHeaders, TransferHeaders and
                // WebOrderDetails in the same query. This makes them available to the snapshot
                // constructor.
                qry.AddSpan(EntityRelations.WebOrderHeader_POHeader);
                qry.AddSpan(EntityRelations.WebOrderHeader_TransferHeader);
                qry.AddSpan(EntityRelations.WebOrderHeader_WebOrderDetail);
                listWrk.ReplaceRange(pPersMgr.GetEntities<WebOrderHeader>(qry, QueryStrategy.DataSourceOnly));

                // Takes headers from the front until the list is empty. Each one is snapshotted
                // before Delete, so its values and child lists can still be read when its
                // replacement is built.
                while (listWrk.Count > 0)
                {
                    WebOrderHeader item = listWrk[0];
                    listWrk.Remove(item);

                    itemListWrk.Add(new cWebOrderHeaderItem(item));
                    item.Delete();
                }

                SaveResult vSaveResult = null;

                foreach (cWebOrderHeaderItem item in itemListWrk)
                {
                    // The replacement gets its Id from the manager's id generator and is added to
                    // the manager. Every field except Id is then copied from the snapshot.
                    WebOrderHeader newItem = (WebOrderHeader)pPersMgr.CreateEntity(typeof(WebOrderHeader));
                    pPersMgr.GenerateId(newItem, WebOrderHeaderDataRow.IdEntityColumn);
                    newItem.AddToManager();

                    newItem.BillingAddressId = item.BillingAddressId;
                    newItem.BillingCustomerName = item.BillingCustomerName;
                    newItem.BillingPhone = item.BillingPhone;
                    newItem.CardNumberLast4 = item.CardNumberLast4;
                    newItem.CardType = item.CardType;
                    newItem.CompanyCode = item.CompanyCode;
                    newItem.Currency = item.Currency;
                    newItem.CustomerAddress1 = item.CustomerAddress1;
                    newItem.CustomerAddress2 = item.CustomerAddress2;
                    newItem.CustomerCity = item.CustomerCity;
                    newItem.CustomerCode = item.CustomerCode;
                    newItem.CustomerCountry = item.CustomerCountry;
                    newItem.CustomerEmail = item.CustomerEmail;
                    newItem.CustomerName = item.CustomerName;
                    newItem.CustomerPhone = item.CustomerPhone;
                    newItem.CustomerState = item.CustomerState;
                    newItem.CustomerWebID = item.CustomerWebID;
                    newItem.CustomerZip = item.CustomerZip;
                    newItem.EmployeeId = item.EmployeeId;
                    newItem.InvGroupId = item.InvGroupId;
                    newItem.IsAssigned = item.IsAssigned;
                    newItem.IsShipDirect = item.IsShipDirect;
                    newItem.IsShipped = item.IsShipped;
                    newItem.Locale = item.Locale;
                    newItem.NameOnCard = item.NameOnCard;
                    newItem.OrderDate = item.OrderDate;
                    newItem.OrderGUID = item.OrderGUID;
                    newItem.OrderNotes = item.OrderNotes;
                    newItem.OrderNumber = item.OrderNumber;
                    newItem.PaymentMethod = item.PaymentMethod;
                    newItem.PickTicketPrinted = item.PickTicketPrinted;
                    newItem.ReadyToShip = item.ReadyToShip;
                    newItem.ShippedOn = item.ShippedOn;
                    newItem.ShippedVia = item.ShippedVia;
                    newItem.ShippingAddressId = item.ShippingAddressId;
                    newItem.ShippingCost = item.ShippingCost;
                    newItem.ShippingCustomerName = item.ShippingCustomerName;
                    newItem.ShippingMethod = item.ShippingMethod;
                    newItem.ShippingPhone = item.ShippingPhone;
                    newItem.ShippingTrackingNumber = item.ShippingTrackingNumber;
                    newItem.SubTotal = item.SubTotal;
                    newItem.Tax = item.Tax;
                    newItem.Total = item.Total;
                    newItem.WebCustomerId = item.WebCustomerId;
                    // Replacements, and the children changed below, are collected in saveEnities
                    // for the first save.
                    saveEnities.Add(newItem);

                    foreach (POHeader anItem in item.POHeaders)
                    {
                        // Points each child at the replacement header's Id. This is why the Id
                        // must be generated before these loops run.
                        anItem.WebOrderId = newItem.Id;
                        saveEnities.Add(anItem);
                    }

                    foreach (TransferHeader anItem in item.TransferHeaders)
                    {
                        anItem.WebOrderId = newItem.Id;
                        saveEnities.Add(anItem);
                    }

                    foreach (WebOrderDetail anItem in item.WebOrderDetails)
                    {
                        anItem.WebOrderHeaderId = newItem.Id;
                        saveEnities.Add(anItem);
                    }

                }
                // Saves the new headers and their repointed children first. The deleted originals
                // are not in saveEnities.
                vSaveResult = cPersistenceHelper.SaveChanges_Basic(pPersMgr, saveEnities, true);

                // A second save that passes only the manager, made after the children have been
                // moved off the original headers.
                vSaveResult = cPersistenceHelper.SaveChanges_Basic(pPersMgr);

                // Builds the check-constraint text for WebOrderHeader's negative primary key. The
                // server-side DB_Upgrade.UpdateSchema then runs it, and its returned string is not
                // examined.
                string vCheckConstraint = cPersistenceHelper.BuildCheckConstraint_NegPK(pPersMgr, typeof(WebOrderHeader));
                string vUpdateResult = (string)pPersMgr.InvokeServerMethod(new ServerRpcPersistenceDelegate(DB_Upgrade.UpdateSchema), new object[] { vCheckConstraint });

            }
            catch (Exception ex1)
            {
                cDebug.log_ExMessage(ex1, "ClearNegativeSavedIds WebOrderHeader");
            }
        }
        /// <summary>
        /// Returns web order headers that match the current cCompany.CompanyCode and the given
        /// customer code. It uses xMainForm.mPersMgr, and QueryStrategy.Normal lets the manager
        /// answer from its cache as well as the database.
        /// </summary>
        public static EntityList<WebOrderHeader> getList(long customerCode)
        {
            EntityList<WebOrderHeader> listWrk = new EntityList<WebOrderHeader>();

            RdbQuery qry = new RdbQuery(typeof(WebOrderHeader));
            qry.AddClause(WebOrderHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            qry.AddClause(WebOrderHeaderDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, customerCode);
            listWrk.ReplaceRange(xMainForm.mPersMgr.GetEntities<WebOrderHeader>(qry, QueryStrategy.Normal));
            return listWrk;
        }
    }
    /// <summary>
    /// A field-for-field snapshot of a WebOrderHeader, including its child lists but not its Id.
    /// This lets ClearNegativeSavedIds delete the original and still fill a replacement that
    /// receives a fresh Id.
    /// </summary>
    public class cWebOrderHeaderItem
    {
        public System.Nullable<long> BillingAddressId;
        public string BillingCustomerName;
        public string BillingPhone;
        public string CardNumberLast4;
        public string CardType;
        public System.Nullable<long> CompanyCode;
        public string Currency;
        public string CustomerAddress1;
        public string CustomerAddress2;
        public string CustomerCity;
        public System.Nullable<long> CustomerCode;
        public string CustomerCountry;
        public string CustomerEmail;
        public string CustomerName;
        public string CustomerPhone;
        public string CustomerState;
        public string CustomerWebID;
        public string CustomerZip;
        public System.Nullable<long> EmployeeId;
        public System.Nullable<long> InvGroupId;
        public System.Nullable<bool> IsAssigned;
        public System.Nullable<bool> IsShipDirect;
        public System.Nullable<bool> IsShipped;
        public string Locale;
        public string NameOnCard;
        public System.Nullable<System.DateTime> OrderDate;
        public string OrderGUID;
        public string OrderNotes;
        public string OrderNumber;
        public string PaymentMethod;
        public System.Nullable<bool> PickTicketPrinted;
        /// <summary>
        /// The three child lists are built by cList.AddRange from the header's relation collections
        /// while the header is still undeleted. The later loops repoint their entities.
        /// </summary>
        public List<Model.POHeader> POHeaders;
        public System.Nullable<bool> ReadyToShip;
        public System.Nullable<long> ShippingAddressId;
        public System.Nullable<System.DateTime> ShippedOn;
        public string ShippedVia;
        public System.Nullable<decimal> ShippingCost;
        public string ShippingCustomerName;
        public string ShippingMethod;
        public string ShippingPhone;
        public string ShippingTrackingNumber;
        public System.Nullable<decimal> SubTotal;
        public System.Nullable<decimal> Tax;
        public System.Nullable<decimal> Total;
        public List<Model.TransferHeader> TransferHeaders;
        public string WebCustomerId;
        public List<Model.WebOrderDetail> WebOrderDetails;
        /// <summary>
        /// Copies every field, plus the three child lists, from the given header. Call it before
        /// item.Delete().
        /// </summary>
        public cWebOrderHeaderItem(WebOrderHeader item)
        {
            BillingAddressId = item.BillingAddressId;
            BillingCustomerName = item.BillingCustomerName;
            BillingPhone = item.BillingPhone;
            CardNumberLast4 = item.CardNumberLast4;
            CardType = item.CardType;
            CompanyCode = item.CompanyCode;
            Currency = item.Currency;
            CustomerAddress1 = item.CustomerAddress1;
            CustomerAddress2 = item.CustomerAddress2;
            CustomerCity = item.CustomerCity;
            CustomerCode = item.CustomerCode;
            CustomerCountry = item.CustomerCountry;
            CustomerEmail = item.CustomerEmail;
            CustomerName = item.CustomerName;
            CustomerPhone = item.CustomerPhone;
            CustomerState = item.CustomerState;
            CustomerWebID = item.CustomerWebID;
            CustomerZip = item.CustomerZip;
            EmployeeId = item.EmployeeId;
            InvGroupId = item.InvGroupId;
            IsAssigned = item.IsAssigned;
            IsShipDirect = item.IsShipDirect;
            IsShipped = item.IsShipped;
            Locale = item.Locale;
            NameOnCard = item.NameOnCard;
            OrderDate = item.OrderDate;
            OrderGUID = item.OrderGUID;
            OrderNotes = item.OrderNotes;
            OrderNumber = item.OrderNumber;
            PaymentMethod = item.PaymentMethod;
            PickTicketPrinted = item.PickTicketPrinted;
            POHeaders = cList.AddRange(item.POHeaders);
            ReadyToShip = item.ReadyToShip;
            ShippedOn = item.ShippedOn;
            ShippedVia = item.ShippedVia;
            ShippingAddressId = item.ShippingAddressId;
            ShippingCost = item.ShippingCost;
            ShippingCustomerName = item.ShippingCustomerName;
            ShippingMethod = item.ShippingMethod;
            ShippingPhone = item.ShippingPhone;
            ShippingTrackingNumber = item.ShippingTrackingNumber;
            SubTotal = item.SubTotal;
            Tax = item.Tax;
            Total = item.Total;
            TransferHeaders = cList.AddRange(item.TransferHeaders);
            WebCustomerId = item.WebCustomerId;
            WebOrderDetails = cList.AddRange(item.WebOrderDetails);
        }
    }
}
