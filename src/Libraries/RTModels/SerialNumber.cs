/*
 * Holds one serial-numbered unit and builds it from a raw row of values, such as one returned by
 * SQL_SERIALNUMBERS_Scripts.SELECT_ALL or GET_LATEST_ONE. Create first lets the base class read
 * the shared columns. It then reads this table's own columns in the same order as that script's
 * column list, so the two must change together. Any exception while reading is reported through
 * the logger and turns into a null result, so callers must check for null.
 */
using System;
using RTModels.BaseModel;
using RTModels.Interface;

namespace RTModels
{
    /// <summary>
    /// A serial number of an item, as kept in the SerialNumbers table.
    /// </summary>
    public class SerialNumber : RTModelBase
    {
        public string InvQty_Key { get; set; }
        public long InvQty_Id { get; set; }
        public string SN { get; set; }
        public bool IsSold { get; set; }
        public long ReceiveDetail_Id { get; set; }
        public long ItemNum { get; set; }
        public string Description { get; set; }
        public long ReceiptDetail_Id { get; set; }
        public long SalesOrderDetail_Id { get; set; }
        public long TransferItemDetail_Id { get; set; }
        public bool InTransit { get; set; }
        public long ReceiptDetailIdReturn { get; set; }
        public string Customer_Key { get; set; }
        public long Customer_Id { get; set; }
        public long ServiceObject_Id { get; set; }
        public DateTime? PIVerifyDate { get; set; }

        /// <summary>
        /// Every field keeps its default: null strings and dates, zero ids, false flags.
        /// </summary>
        public SerialNumber() { }

        /// <summary>
        /// Reads one row of the SerialNumbers table. Gives null for a missing row or one that
        /// cannot be read (that one is reported to the logger).
        /// </summary>
        public static SerialNumber Create(object[] data, ILoggingService logger)
        {
            // An empty array counts as missing, so ReadBase never sees it.
            if (data == null || data.Length == 0) return null;
            try
            {
                var sn = new SerialNumber();
                sn.ReadBase(data);
                // This table's columns start right after the base ones. Each read takes index i
                // and then moves it on by one, so adding or removing a column in the middle shifts
                // every later read.
                int i = BaseColumnCount;
                sn.InvQty_Key = ToStr(data, i++);
                sn.InvQty_Id = ToLong(data, i++);
                sn.SN = ToStr(data, i++);
                sn.IsSold = ToBool(data, i++);
                sn.ReceiveDetail_Id = ToLong(data, i++);
                sn.ItemNum = ToLong(data, i++);
                sn.Description = ToStr(data, i++);
                sn.ReceiptDetail_Id = ToLong(data, i++);
                sn.SalesOrderDetail_Id = ToLong(data, i++);
                sn.TransferItemDetail_Id = ToLong(data, i++);
                sn.InTransit = ToBool(data, i++);
                sn.ReceiptDetailIdReturn = ToLong(data, i++);
                sn.Customer_Key = ToStr(data, i++);
                sn.Customer_Id = ToLong(data, i++);
                sn.ServiceObject_Id = ToLong(data, i++);
                sn.PIVerifyDate = ToDate(data, i++);
                return sn;
            }
            catch (Exception ex)
            {
                Report(logger, ex);
                return null;
            }
        }
    }
}
