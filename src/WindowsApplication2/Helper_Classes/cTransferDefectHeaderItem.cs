/*
 * Holds a snapshot of a TransferDefectHeader: its company, employee, source and destination
 * inventory groups, received flag, location, timestamp and transaction number, plus its own list
 * of the header's details. The header clean-up rebuilds a header from these values and moves the
 * listed details to the new header.
 */
using IdeaBlade.Persistence;
using Model;
using System;

namespace WindowsApplication2.Helper_Classes
{
    public class cTransferDefectHeaderItem
    {
        /// <summary>
        /// The header must not be null. The detail entities go into a separate list, so the
        /// snapshot keeps them after the header is deleted.
        /// </summary>
        public cTransferDefectHeaderItem(Model.TransferDefectHeader pItem)
        {
            CompanyCode = pItem.CompanyCode;
            EmployeeId = pItem.EmployeeId;
            InvGroupIdDestination = pItem.InvGroupIdDestination;
            InvGroupIdSource = pItem.InvGroupIdSource;
            IsReceived = pItem.IsReceived;
            LocationId = pItem.LocationId;
            TimeStamp = pItem.TimeStamp;
            TransNum = pItem.TransNum;

            //-- Note: Applies Copy Constructor --
            TransferDefectDetails = new EntityList<Model.TransferDefectDetail>();
            TransferDefectDetails.ReplaceRange(pItem.TransferDefectDetails);
        }
        public string LocationId { get; set; }
        public long? TransNum { get; set; }
        public long? InvGroupIdSource { get; set; }
        public long? InvGroupIdDestination { get; set; }
        public long? EmployeeId { get; set; }
        public DateTime? TimeStamp { get; set; }
        public long? CompanyCode { get; set; }
        public bool? IsReceived { get; set; }
        public EntityList<TransferDefectDetail> TransferDefectDetails { get; set; }
    }
}
