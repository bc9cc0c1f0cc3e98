using System;
using System.Collections.Generic;
using Model;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// A copy of an estimate header's values and of its child rows (lines, work, and the receipts,
    /// service orders and sales orders made from it), taken before the header is deleted so that
    /// it can be created again under a new id with the same children.
    /// </summary>
    public class cEstimateHeaderItem
    {
        public cEstimateHeaderItem(EstimateHeader pHeader)
        {
            CompanyCode = pHeader.CompanyCode;
            CustomerCode = pHeader.CustomerCode;
            EmployeeId = pHeader.EmployeeId;
            EstimateDate = pHeader.EstimateDate;
            EstimateNum = pHeader.EstimateNum;
            ExpireDate = pHeader.ExpireDate;
            InvGroupId = pHeader.InvGroupId;
            IsConverted = pHeader.IsConverted;
            LocationId = pHeader.LocationId;
            ServiceObjectId = pHeader.ServiceObjectId;
            SubTotal = pHeader.SubTotal;
            Tax = pHeader.Tax;
            Total = pHeader.Total;
            EstimateDetails = new List<EstimateDetail>(pHeader.EstimateDetails);
            EstimateWorks = new List<EstimateWork>(pHeader.EstimateWorks);
            ReceiptHeaders = new List<ReceiptHeader>(pHeader.ReceiptHeaders);
            ServiceHeaders = new List<ServiceHeader>(pHeader.ServiceHeaders);
            SOHeaders = new List<SOHeader>(pHeader.SOHeaders);
        }

        public long? CompanyCode { get; set; }
        public long? CustomerCode { get; set; }
        public long EmployeeId { get; set; }
        public DateTime EstimateDate { get; set; }
        public string EstimateNum { get; set; }
        public DateTime ExpireDate { get; set; }
        public int InvGroupId { get; set; }
        public bool IsConverted { get; set; }
        public int LocationId { get; set; }
        public int? ServiceObjectId { get; set; }
        public decimal SubTotal { get; set; }
        public decimal Tax { get; set; }
        public decimal Total { get; set; }

        public List<EstimateDetail> EstimateDetails { get; private set; }
        public List<EstimateWork> EstimateWorks { get; private set; }
        public List<ReceiptHeader> ReceiptHeaders { get; private set; }
        public List<ServiceHeader> ServiceHeaders { get; private set; }
        public List<SOHeader> SOHeaders { get; private set; }
    }
}
