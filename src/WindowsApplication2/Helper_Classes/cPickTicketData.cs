/*
 * Wraps purchase, receipt, receiving, service, sales or transfer detail entities in one row type
 * that exposes the same text properties whatever the source. A static BuildList overload for each
 * detail type confirms the current user once and then constructs one row per detail. Each
 * constructor stores its detail, keeps the detail's Id as RecordId and calls LoadItemLocation,
 * which fills six location values and their labels from the item's store quantity found in the
 * persistence manager's cache. Sales and transfer rows also copy CurrentOnHand from the shared
 * cInvStoreQuantity.currentOnHand map, keyed by detail Id, so that map must be filled before those
 * lists are built.
 */
using System;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// Each constructor sets one detail property and leaves the others null. The getters test the
    /// details in a fixed order, so the one that is set decides where every value comes from.
    /// </summary>
    public class cPickTicketData
    {
        /// <summary>
        /// The purchase detail's own InvGroupId selects which store's location record is looked up
        /// for the item.
        /// </summary>
        public cPickTicketData(PersistenceManager pPersMgr, PODetail pDetail)
        {
            this.PODetail = pDetail;
            this.ReceiptDetail = null;
            this.ServiceDetail = null;
            this.SODetail = null;
            this.TransferDetail = null;
            this.RecordId = cConvert.ToString(PODetail.Id);
            LoadItemLocation(pPersMgr, this.PODetail.ItemNum, this.PODetail.InvGroupId);
        }
        /// <summary>
        /// Receipt rows take ItemNumber from the receipt's Barcode rather than an item number
        /// field.
        /// </summary>
        public cPickTicketData(PersistenceManager pPersMgr, ReceiptDetail pDetail)
        {
            this.ReceiptDetail = pDetail;
            this.ServiceDetail = null;
            this.SODetail = null;
            this.TransferDetail = null;
            this.RecordId = cConvert.ToString(ReceiptDetail.Id);
            LoadItemLocation(pPersMgr, this.ReceiptDetail.ItemNum, this.ReceiptDetail.InvGroupId);
        }
        /// <summary>
        /// Receiving rows take ItemNumber from the linked Inventory's Sku.
        /// </summary>
        public cPickTicketData(PersistenceManager pPersMgr, ReceivingDetail pDetail)
        {
            this.ReceiptDetail = null;
            this.ReceivingDetail = pDetail;
            this.ServiceDetail = null;
            this.SODetail = null;
            this.TransferDetail = null;
            this.RecordId = cConvert.ToString(ReceivingDetail.Id);
            LoadItemLocation(pPersMgr, this.ReceivingDetail.ItemNum, this.ReceivingDetail.InvGroupId);
        }
        /// <summary>
        /// The group id is read through ServiceHeader before LoadItemLocation is entered. A detail
        /// whose header fails to load therefore throws here, outside that method's catch, and the
        /// exception reaches the BuildList caller.
        /// </summary>
        public cPickTicketData(PersistenceManager pPersMgr, ServiceDetail pDetail)
        {
            this.ServiceDetail = pDetail;
            this.SODetail = null;
            this.TransferDetail = null;
            this.RecordId = cConvert.ToString(ServiceDetail.Id);
            LoadItemLocation(pPersMgr, this.ServiceDetail.ItemNum, this.ServiceDetail.ServiceHeader.InvGroupId);
        }
        /// <summary>
        /// Like the service row, the group id is read through the header (SOHeader) before the
        /// location lookup.
        /// </summary>
        public cPickTicketData(PersistenceManager pPersMgr, SODetail pDetail)
        {
            this.ServiceDetail = null;
            this.SODetail = pDetail;
            this.TransferDetail = null;
            this.RecordId = cConvert.ToString(SODetail.Id);

            // CurrentOnHand is set only when the shared map already holds this detail's Id. With
            // no entry it stays null, unlike the string getters, which fall back to an empty
            // string.
            if (cInvStoreQuantity.currentOnHand.ContainsKey(pDetail.Id))
                this.CurrentOnHand = cConvert.ToString(cInvStoreQuantity.currentOnHand[pDetail.Id]);


            LoadItemLocation(pPersMgr, this.SODetail.ItemNum, this.SODetail.SOHeader.InvGroupId);
        }

        /// <summary>
        /// showDestination is passed through from BuildList and decides which side of the transfer
        /// supplies the location data.
        /// </summary>
        public cPickTicketData(PersistenceManager pPersMgr, TransferDetail pDetail, bool showDestination)
        {
            this.ServiceDetail = null;
            this.SODetail = null;
            this.TransferDetail = pDetail;
            this.RecordId = cConvert.ToString(TransferDetail.Id);

            // The source group is used by default. When showDestination is true the destination
            // group replaces it, so the same transfer line shows either the source or the
            // destination locations.
            long? invgroup = this.TransferDetail.TransferHeader.InvGroupIdSource;
            if (showDestination)
                invgroup = this.TransferDetail.TransferHeader.InvGroupIdDest;

            // This is the same shared on-hand lookup as sales rows, keyed by the transfer detail's
            // Id, not by the item.
            if (cInvStoreQuantity.currentOnHand.ContainsKey(pDetail.Id))
                this.CurrentOnHand = cConvert.ToString(cInvStoreQuantity.currentOnHand[pDetail.Id]);
            
            LoadItemLocation(pPersMgr, this.TransferDetail.ItemNum, invgroup);
        }


        /// <summary>
        /// Builds one line per purchase detail, in list order. The current user is confirmed before
        /// any line is built. Any exception is passed on to the caller, so a partial list is never
        /// returned.
        /// </summary>
        public static List<cPickTicketData> BuildList(PersistenceManager pPersMgr, EntityList<PODetail> detailList)
        {
            List<cPickTicketData> TempDetailData = new List<cPickTicketData>();

            // The confirmation runs even for an empty list, which then comes back empty.
            cEmployee.ConfirmCurrentUser(pPersMgr);


            foreach (PODetail detail in detailList)
            {
                TempDetailData.Add(new cPickTicketData(pPersMgr, detail));
            }

                

            return TempDetailData;
        }

        /// <summary>
        /// Same as the purchase version, for receipt details: any exception is passed on to the
        /// caller.
        /// </summary>
        public static List<cPickTicketData> BuildList(PersistenceManager pPersMgr, EntityList<ReceiptDetail> detailList)
        {
            List<cPickTicketData> TempDetailData = new List<cPickTicketData>();

            cEmployee.ConfirmCurrentUser(pPersMgr);

            foreach (ReceiptDetail detail in detailList)
            {
                TempDetailData.Add(new cPickTicketData(pPersMgr, detail));
            }


            return TempDetailData;
        }

        /// <summary>
        /// Same as the purchase version, for receiving details: any exception is passed on to the
        /// caller.
        /// </summary>
        public static List<cPickTicketData> BuildList(PersistenceManager pPersMgr, EntityList<ReceivingDetail> detailList)
        {
            List<cPickTicketData> TempDetailData = new List<cPickTicketData>();

            cEmployee.ConfirmCurrentUser(pPersMgr);


            foreach (ReceivingDetail detail in detailList)
            {
                TempDetailData.Add(new cPickTicketData(pPersMgr, detail));
            }


            return TempDetailData;
        }

        /// <summary>
        /// Same as the purchase version, for service details: any exception is passed on to the
        /// caller.
        /// </summary>
        public static List<cPickTicketData> BuildList(PersistenceManager pPersMgr, EntityList<ServiceDetail> detailList)
        {
            List<cPickTicketData> TempDetailData = new List<cPickTicketData>();

            cEmployee.ConfirmCurrentUser(pPersMgr);


            foreach (ServiceDetail detail in detailList)
            {
                TempDetailData.Add(new cPickTicketData(pPersMgr, detail));
            }


            return TempDetailData;
        }

        /// <summary>
        /// Same as the purchase version, for sales details: any exception is passed on to the caller.
        /// </summary>
        public static List<cPickTicketData> BuildList(PersistenceManager pPersMgr, EntityList<SODetail> detailList)
        {
            List<cPickTicketData> TempDetailData = new List<cPickTicketData>();

            cEmployee.ConfirmCurrentUser(pPersMgr);


            foreach (SODetail detail in detailList)
            {
                TempDetailData.Add(new cPickTicketData(pPersMgr, detail));
            }


            return TempDetailData;
        }

        /// <summary>
        /// This is the transfer counterpart of the other overloads. The user is confirmed once, and
        /// the same showDestination flag is applied to every line, so one list never mixes source
        /// and destination locations. Exceptions from a constructor reach the caller.
        /// </summary>
        public static List<cPickTicketData> BuildList(PersistenceManager pPersMgr, EntityList<TransferDetail> detailList, bool showDestination)
        {
            List<cPickTicketData> TempDetailData = new List<cPickTicketData>();



            cEmployee.ConfirmCurrentUser(pPersMgr);

            foreach (TransferDetail detail in detailList)
            {
                TempDetailData.Add(new cPickTicketData(pPersMgr, detail, showDestination));



            }


            return TempDetailData;
        }

        /// <summary>
        /// Fills ItemLoc1 to ItemLoc6 and their labels for one item in one inventory group. It is
        /// public, so calling it again on an existing row refreshes the locations.
        /// </summary>
        public void LoadItemLocation(PersistenceManager pPersMgr, long? pItemNum, long? pInvGroupId)
        {
            try
            {
                // The labels are cleared first so that an empty location never shows a label left
                // over from an earlier call or from a failed lookup.
                this.ItemLoc1Label = "";
                this.ItemLoc2Label = "";
                this.ItemLoc3Label = "";
                this.ItemLoc4Label = "";
                this.ItemLoc5Label = "";
                this.ItemLoc6Label = "";


                // QueryStrategy.CacheOnly means only records already in the persistence manager's
                // cache are found. If the store quantity was not loaded earlier, the result is
                // null and nothing below runs.
                InvStoreQuantity invStoreQty = cInvStoreQuantity.GetInvStoreQuantity_ItemStoreSingle(pPersMgr, pItemNum, pInvGroupId, QueryStrategy.CacheOnly);

                // On a null result the ItemLoc values are not assigned and keep whatever they held
                // before, while every label stays empty.
                if (invStoreQty != null)
                {
                    // A label is built only for a non-empty location, from the company-wide label
                    // plus a colon. For example, a company label of "Aisle" with a location of
                    // "A3" gives ItemLoc1Label "Aisle:" next to ItemLoc1 "A3".
                    this.ItemLoc1 = cConvert.ToString(invStoreQty.ItemLoc1);
                    if (this.ItemLoc1 != "")
                        this.ItemLoc1Label = cCompany.ItemLoc1Label + ":";

                    this.ItemLoc2 = cConvert.ToString(invStoreQty.ItemLoc2);
                    if (this.ItemLoc2 != "")
                        this.ItemLoc2Label = cCompany.ItemLoc2Label + ":";

                    this.ItemLoc3 = cConvert.ToString(invStoreQty.ItemLoc3);
                    if (this.ItemLoc3 != "")
                        this.ItemLoc3Label = cCompany.ItemLoc3Label + ":";

                    this.ItemLoc4 = cConvert.ToString(invStoreQty.ItemLoc4);
                    if (this.ItemLoc4 != "")
                        this.ItemLoc4Label = cCompany.ItemLoc4Label + ":";

                    this.ItemLoc5 = cConvert.ToString(invStoreQty.ItemLoc5);
                    if (this.ItemLoc5 != "")
                        this.ItemLoc5Label = cCompany.ItemLoc5Label + ":";

                    this.ItemLoc6 = cConvert.ToString(invStoreQty.ItemLoc6);
                    if (this.ItemLoc6 != "")
                        this.ItemLoc6Label = cCompany.ItemLoc6Label + ":";
                }

            }
            catch
            {
                // Any failure in the lookup or conversion is swallowed. Fields assigned before the
                // failure keep their new values and the remaining ones keep their cleared or
                // earlier state, so construction still succeeds.
                ;
            }

        }





        /// <summary>
        /// These hold the wrapped entities. Any of them can be set afterwards, and when more than
        /// one is non-null the getters' test order decides which one wins.
        /// </summary>
        public PODetail PODetail { get; set; }
        public ReceiptDetail ReceiptDetail { get; set; }
        public ReceivingDetail ReceivingDetail { get; set; }
        public ServiceDetail ServiceDetail { get; set; }
        public SODetail SODetail { get; set; }
        public TransferDetail TransferDetail { get; set; }

        public int tempId { get; set; }
        /// <summary>
        /// Holds the wrapped detail's Id as a string, set by every constructor.
        /// </summary>
        public string RecordId { get; set; }


        /// <summary>
        /// The details are tested in the order receipt, receiving, service, sales, transfer,
        /// purchase, and the first non-null one supplies the value. The field used differs by type:
        /// receipt uses Barcode, receiving uses Inventory.Sku, transfer uses Sku, and the others
        /// use ItemNumber.
        /// </summary>
        public string ItemNumber
        {
            get
            {
                string result = "";
                try
                {
                    if (ReceiptDetail != null)
                        result = ReceiptDetail.Barcode;
                    else if (ReceivingDetail != null)
                        result = ReceivingDetail.Inventory.Sku;
                    else if (ServiceDetail != null)
                        result = ServiceDetail.ItemNumber;
                    else if (SODetail != null)
                        result = SODetail.ItemNumber;
                    else if (TransferDetail != null)
                        result = TransferDetail.Sku;
                    else if (PODetail != null)
                        result = PODetail.ItemNumber;

                }
                catch
                {
                    // An exception, such as a null Inventory on a receiving detail, leaves result
                    // as the empty string it started with.
                    ;
                }

                return result;
            }
        }

        /// <summary>
        /// Reads Description straight from whichever detail is set, in the same order as
        /// ItemNumber.
        /// </summary>
        public string Description
        {
            get
            {
                string result = "";
                try
                {
                    if (ReceiptDetail != null)
                        result = ReceiptDetail.Description;
                    else if (ReceivingDetail != null)
                        result = ReceivingDetail.Description;
                    else if (ServiceDetail != null)
                        result = ServiceDetail.Description;
                    else if (SODetail != null)
                        result = SODetail.Description;
                    else if (TransferDetail != null)
                        result = TransferDetail.Description;
                    else if (PODetail != null)
                        result = PODetail.Description;

                
                }
                catch
                {
                    ;
                }

                return result;
            }
        }


        /// <summary>
        /// The purchase detail supplies Description2 from its own field. Every other type goes
        /// through its linked Inventory, where a missing Inventory throws and the getter returns an
        /// empty string.
        /// </summary>
        public string Description2
        {
            get
            {
                string result = "";
                try
                {
                        if (ReceiptDetail != null)
                            result = ReceiptDetail.Inventory.Description2;
                        else if (ReceivingDetail != null)
                            result = ReceivingDetail.Inventory.Description2;
                        else if (ServiceDetail != null)
                            result = ServiceDetail.Inventory.Description2;
                        else if (SODetail != null)
                            result = SODetail.Inventory.Description2;
                        else if (TransferDetail != null)
                            result = TransferDetail.Inventory.Description2;
                        else if (PODetail != null)
                            result = PODetail.Description2;

                }
                catch
                {
                    ;
                }

                return result;
            }
        }

        /// <summary>
        /// Every type, including purchase, reads Description3 through Inventory, so a detail
        /// without a loaded Inventory yields an empty string.
        /// </summary>
        public string Description3
        {
            get
            {
                string result = "";
                try
                {
                    if (ReceiptDetail != null)
                        result = ReceiptDetail.Inventory.Description3;
                    else if (ReceivingDetail != null)
                        result = ReceivingDetail.Inventory.Description3;
                    else if (ServiceDetail != null)
                        result = ServiceDetail.Inventory.Description3;
                    else if (SODetail != null)
                        result = SODetail.Inventory.Description3;
                    else if (TransferDetail != null)
                        result = TransferDetail.Inventory.Description3;
                    else if (PODetail != null)
                        result = PODetail.Inventory.Description3;


                }
                catch
                {
                    ;
                }

                return result;
            }
        }
        /// <summary>
        /// Reads Description4 through each detail's Inventory, with the same empty-string fallback
        /// as Description3.
        /// </summary>
        public string Description4
        {
            get
            {
                string result = "";
                try
                {
                    if (ReceiptDetail != null)
                        result = ReceiptDetail.Inventory.Description4;
                    else if (ReceivingDetail != null)
                        result = ReceivingDetail.Inventory.Description4;
                    else if (ServiceDetail != null)
                        result = ServiceDetail.Inventory.Description4;
                    else if (SODetail != null)
                        result = SODetail.Inventory.Description4;
                    else if (TransferDetail != null)
                        result = TransferDetail.Inventory.Description4;
                    else if (PODetail != null)
                        result = PODetail.Inventory.Description4;


                }
                catch
                {
                    ;
                }

                return result;
            }
        }
        /// <summary>
        /// Transfer rows read Size from the transfer detail itself. The other types read it from
        /// their Inventory.
        /// </summary>
        public string Size
        {
            get
            {
                string result = "";
                try
                {
                    if (ReceiptDetail != null)
                        result = ReceiptDetail.Inventory.Size;
                    else if (ReceivingDetail != null)
                        result = ReceivingDetail.Inventory.Size;
                    else if (ServiceDetail != null)
                        result = ServiceDetail.Inventory.Size;
                    else if (SODetail != null)
                        result = SODetail.Inventory.Size;
                    else if (TransferDetail != null)
                        result = TransferDetail.Size;
                    else if (PODetail != null)
                        result = PODetail.Inventory.Size;


                }
                catch
                {
                    ;
                }

                return result;
            }
        }
        /// <summary>
        /// As with Size, transfer rows read Attribute directly from the detail and the rest read it
        /// through Inventory.
        /// </summary>
        public string Attribute
        {
            get
            {
                string result = "";
                try
                {
                    if (ReceiptDetail != null)
                        result = ReceiptDetail.Inventory.Attribute;
                    else if (ReceivingDetail != null)
                        result = ReceivingDetail.Inventory.Attribute;
                    else if (ServiceDetail != null)
                        result = ServiceDetail.Inventory.Attribute;
                    else if (SODetail != null)
                        result = SODetail.Inventory.Attribute;
                    else if (TransferDetail != null)
                        result = TransferDetail.Attribute;
                    else if (PODetail != null)
                        result = PODetail.Inventory.Attribute;


                }
                catch
                {
                    ;
                }

                return result;
            }
        }


        /// <summary>
        /// Unlike Attribute, transfer rows read Attribute2 through Inventory like the other types.
        /// </summary>
        public string Attribute2
        {
            get
            {
                string result = "";
                try
                {
                    if (ReceiptDetail != null)
                        result = ReceiptDetail.Inventory.Attribute2;
                    else if (ReceivingDetail != null)
                        result = ReceivingDetail.Inventory.Attribute2;
                    else if (ServiceDetail != null)
                        result = ServiceDetail.Inventory.Attribute2;
                    else if (SODetail != null)
                        result = SODetail.Inventory.Attribute2;
                    else if (TransferDetail != null)
                        result = TransferDetail.Inventory.Attribute2;
                    else if (PODetail != null)
                        result = PODetail.Inventory.Attribute2;


                }
                catch
                {
                    ;
                }

                return result;
            }
        }

        /// <summary>
        /// Purchase rows show QtyReceiveTemp instead of a Quantity field. Every other type formats
        /// its own Quantity through cConvert.ToString.
        /// </summary>
        public string Quantity
        {
            get
            {
                string result = "";
                try
                {
                    if (ReceiptDetail != null)
                        result = cConvert.ToString(ReceiptDetail.Quantity);
                    else if (ReceivingDetail != null)
                        result = cConvert.ToString(ReceivingDetail.Quantity);
                    else if (ServiceDetail != null)
                        result = cConvert.ToString(ServiceDetail.Quantity);
                    else if (SODetail != null)
                        result = cConvert.ToString(SODetail.Quantity);
                    else if (TransferDetail != null)
                        result = cConvert.ToString(TransferDetail.Quantity);
                    else if (PODetail != null)
                        result = cConvert.ToString(PODetail.QtyReceiveTemp);


                }
                catch
                {
                    // A conversion or navigation failure leaves Quantity as an empty string
                    // instead of propagating.
                    ;
                }

                return result;
            }
        }

        /// <summary>
        /// This is filled only by the sales and transfer constructors from the shared on-hand map.
        /// For other row types it stays null unless a caller sets it.
        /// </summary>
        public string CurrentOnHand { get; set; }
        /// <summary>
        /// Location values come from the cached store quantity record. Each one's label is
        /// non-empty only when the value itself is non-empty after the last LoadItemLocation call.
        /// </summary>
        public string ItemLoc1 { get; set; }
        public string ItemLoc1Label { get; set; }
        public string ItemLoc2 { get; set; }
        public string ItemLoc2Label { get; set; }
        public string ItemLoc3{ get; set; }
        public string ItemLoc3Label { get; set; }
        public string ItemLoc4 { get; set; }
        public string ItemLoc4Label { get; set; }
        public string ItemLoc5 { get; set; }
        public string ItemLoc5Label { get; set; }
        public string ItemLoc6 { get; set; }
        public string ItemLoc6Label { get; set; }





    }


}
