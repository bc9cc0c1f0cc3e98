/*
 * Holds one transfer record and fills it from a raw row of values, such as one returned by
 * SQL_Transfer_Script.SELECT_ALL or GET_LATEST_ONE. The row constructor reads the base columns
 * first, then this table's columns in that script's column order, so the reading order and the
 * script must change together. Unlike SerialNumber.Create, a failure does not give null. The
 * object exists anyway and the exception goes to the logger.
 */
using System;
using RTModels.BaseModel;
using RTModels.Interface;

namespace RTModels
{
    /// <summary>
    /// A stock transfer between two stores, as kept in the local store's Transfers table and in
    /// the central database. Columns follow the base columns in the order of
    /// <see cref="SqlScripts.Table.SQL_Transfer_Script"/>.
    /// </summary>
    public class Transfer : RTModelBase
    {
        public string TransferNumber { get; set; }
        public DateTime? TransferDate { get; set; }
        public long Employee_Id { get; set; }
        public long Dest_InvGroup_Id { get; set; }
        public long Source_InvGroup_Id { get; set; }
        public string Comment { get; set; }
        public bool IsCancelled { get; set; }
        public long SalesOrder_Id { get; set; }
        public bool IsShipped { get; set; }
        public DateTime? ShippedOn { get; set; }
        public bool IsPurchaseOrderHold { get; set; }
        public long ShipUser { get; set; }
        public bool IsReceived { get; set; }
        public DateTime? ReceivedOn { get; set; }
        public long ReceivedUser { get; set; }
        public long WebOrder_Id { get; set; }
        public long PurchaseOrder_Id { get; set; }
        public bool IsDefective { get; set; }
        public decimal Freight { get; set; }
        public decimal TotalCost { get; set; }
        public string Notes { get; set; }
        public string ShipStationRef { get; set; }
        public string ShipStationTrackingNumber { get; set; }
        public string ShipStationUrl { get; set; }
        public string ShipStationCarrier { get; set; }
        public long Service_Id { get; set; }

        /// <summary>
        /// Builds an empty record: strings and dates are null, ids and amounts zero, flags false.
        /// </summary>
        public Transfer() { }

        /// <summary>
        /// Reads one row of the Transfers table; a row that cannot be read leaves the defaults and
        /// is reported to the logger.
        /// </summary>
        public Transfer(object[] data, ILoggingService logger)
        {
            // A null row leaves every field at its default and logs nothing. An empty array is not
            // checked here and goes on to ReadBase.
            if (data == null) return;
            try
            {
                ReadBase(data);
                // Index of the first column after the base ones; each read uses i and then moves
                // it on by one.
                int i = BaseColumnCount;
                TransferNumber = ToStr(data, i++);
                TransferDate = ToDate(data, i++);
                Employee_Id = ToLong(data, i++);
                Dest_InvGroup_Id = ToLong(data, i++);
                Source_InvGroup_Id = ToLong(data, i++);
                Comment = ToStr(data, i++);
                IsCancelled = ToBool(data, i++);
                SalesOrder_Id = ToLong(data, i++);
                IsShipped = ToBool(data, i++);
                ShippedOn = ToDate(data, i++);
                IsPurchaseOrderHold = ToBool(data, i++);
                ShipUser = ToLong(data, i++);
                IsReceived = ToBool(data, i++);
                ReceivedOn = ToDate(data, i++);
                ReceivedUser = ToLong(data, i++);
                WebOrder_Id = ToLong(data, i++);
                PurchaseOrder_Id = ToLong(data, i++);
                IsDefective = ToBool(data, i++);
                // Freight and TotalCost are read as decimal, matching the table's decimal(18,2)
                // columns.
                Freight = ToDecimal(data, i++);
                TotalCost = ToDecimal(data, i++);
                Notes = ToStr(data, i++);
                ShipStationRef = ToStr(data, i++);
                ShipStationTrackingNumber = ToStr(data, i++);
                ShipStationUrl = ToStr(data, i++);
                ShipStationCarrier = ToStr(data, i++);
                Service_Id = ToLong(data, i++);
            }
            catch (Exception ex)
            {
                // Fields read before the failing column keep their read values and later ones keep
                // their defaults, so a partly filled record can come back.
                Report(logger, ex);
            }
        }
    }
}
