/*
 * Turns transfer headers into flat grid rows. buildList makes one row per header, in list order.
 * Each row copies the header's columns once, when it is built, so later edits to the header only
 * show after the list is rebuilt.
 */
using System;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using Model;

namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>
    /// One row of the transfer list: the values the grid shows, read once from the transfer
    /// header, which stays attached so the list can reload the row by its TransferId.
    /// </summary>
    public class TransferHeader_s
    {
        public TransferHeader_s(TransferHeader pHeader)
        {
            TransferHeader = pHeader;
            // A null or null-entity header still gives a row that keeps the reference. Every other
            // property stays at its default: TransferId 0, strings null, dates DateTime.MinValue,
            // flags false.
            if (pHeader == null || pHeader.IsNullEntity) return;
            TransferHeaderDataRow row = pHeader;
            TransferId = row.TransferId;
            TransferNum = row.TransferNum;
            TransferDateTime = row.TransferDateTime;
            StoreNameSource = row.StoreNameSource;
            // The source store name is a column of the row, but the destination name is looked up
            // through cInvGroup by the destination group id.
            StoreNameDestination = cInvGroup.getStoreName(row.InvGroupIdDest);
            CurrentStatus = row.CurrentStatus;
            IsShipped = row.IsShipped;
            ShipTimeStamp = row.ShipTimeStamp;
            IsReceived = row.IsReceived;
            ReceiveTimeStamp = row.ReceiveTimeStamp;
            Comment = row.Comment;
        }

        public TransferHeader TransferHeader { get; set; }
        public long TransferId { get; set; }
        public string TransferNum { get; set; }
        public DateTime TransferDateTime { get; set; }
        public string StoreNameSource { get; set; }
        public string StoreNameDestination { get; set; }
        public string CurrentStatus { get; set; }
        public bool IsShipped { get; set; }
        public DateTime ShipTimeStamp { get; set; }
        public bool IsReceived { get; set; }
        public DateTime ReceiveTimeStamp { get; set; }
        public string Comment { get; set; }

        public static List<TransferHeader_s> buildList(EntityList<TransferHeader> pList)
        {
            List<TransferHeader_s> list = new List<TransferHeader_s>();
            foreach (TransferHeader header in pList)
                list.Add(new TransferHeader_s(header));
            return list;
        }
    }
}
