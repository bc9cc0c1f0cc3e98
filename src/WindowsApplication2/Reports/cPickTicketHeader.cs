/*
 * Builds the header of a pick ticket from any of six document types. Each constructor sets a title
 * from the document's number and a store name. It then passes the detail list and the persistence
 * manager to cPickTicketData.BuildList, and SetDetails stores the resulting lines with their
 * count. The transfer constructor can switch to the destination store: it looks that store up by
 * id and passes the same flag to BuildList.
 */
using System;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// The header of a pick (or placement) ticket: the document's title, its store and line count,
    /// and one cPickTicketData line per detail with the item's bin locations.
    /// </summary>
    public class cPickTicketHeader
    {
        /// <summary>
        /// pHeader must not be null in any constructor, because its fields are read directly.
        /// </summary>
        public cPickTicketHeader(PersistenceManager pPersMgr, POHeader pHeader, EntityList<PODetail> detailList)
        {
            DocName = "Purchase Order: " + pHeader.PoNumFull;
            StoreName = pHeader.StoreName;
            SetDetails(cPickTicketData.BuildList(pPersMgr, detailList));
        }
        public cPickTicketHeader(PersistenceManager pPersMgr, ReceiptHeader pHeader, EntityList<ReceiptDetail> detailList)
        {
            DocName = "Receipt: " + pHeader.ReceiptNumFull;
            StoreName = pHeader.StoreName;
            SetDetails(cPickTicketData.BuildList(pPersMgr, detailList));
        }
        public cPickTicketHeader(PersistenceManager pPersMgr, ReceivingHeader pHeader, EntityList<ReceivingDetail> detailList)
        {
            DocName = "Receiving: " + pHeader.ReceivingNum;
            StoreName = pHeader.StoreName;
            SetDetails(cPickTicketData.BuildList(pPersMgr, detailList));
        }
        public cPickTicketHeader(PersistenceManager pPersMgr, ServiceHeader pHeader, EntityList<ServiceDetail> detailList)
        {
            DocName = "Service Order: " + pHeader.ServiceNum_Wkst;
            StoreName = pHeader.StoreName;
            SetDetails(cPickTicketData.BuildList(pPersMgr, detailList));
        }
        public cPickTicketHeader(PersistenceManager pPersMgr, SOHeader pHeader, EntityList<SODetail> detailList)
        {
            DocName = "Sales Order: " + pHeader.SoNumFull;
            // Sales orders take InvGroupName as the store name, where the other documents use
            // StoreName.
            StoreName = pHeader.InvGroupName;
            SetDetails(cPickTicketData.BuildList(pPersMgr, detailList));
        }
        /// <summary>
        /// showDestination picks the receiving store's bin locations (and names that store) instead
        /// of the sending store's.
        /// </summary>
        public cPickTicketHeader(PersistenceManager pPersMgr, TransferHeader pHeader, EntityList<TransferDetail> detailList, bool showDestination)
        {
            DocName = "Transfer: " + pHeader.TransferNum;
            StoreName = pHeader.StoreNameSource;
            // The source store name stays when no destination id is set.
            if (showDestination && pHeader.InvGroupIdDest != null)
            {
                // A store that is not found comes back as null or as the null entity, and either
                // case keeps the source name.
                InvGroup dest = pPersMgr.GetEntity<InvGroup>(new PrimaryKey(typeof(InvGroup), pHeader.InvGroupIdDest));
                if (dest != null && !dest.IsNullEntity)
                    StoreName = dest.DisplayName;
            }
            // The flag goes to BuildList whether or not the store lookup above found a name.
            SetDetails(cPickTicketData.BuildList(pPersMgr, detailList, showDestination));
        }

        /// <summary>
        /// Stores the lines and their count together; for example three lines give LineCount "3".
        /// details must not be null.
        /// </summary>
        void SetDetails(List<cPickTicketData> details)
        {
            PickTicketDetails = details;
            LineCount = details.Count.ToString();
        }

        /// <summary>
        /// Assigned only through SetDetails.
        /// </summary>
        public List<cPickTicketData> PickTicketDetails { get; private set; }
        public string DocName { get; set; }
        public string StoreName { get; set; }
        public string LineCount { get; set; }
    }
}
