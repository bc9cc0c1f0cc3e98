/*
 * Holds one item line of a transfer and fills it from a raw row of values, reading them in the
 * column order of SQL_TransferItemDetail_Script after the base columns. A read failure is logged
 * and leaves a partly filled object rather than throwing.
 */
using System;
using RTModels.BaseModel;
using RTModels.Interface;

namespace RTModels
{
    /// <summary>
    /// One item line of a <see cref="Transfer"/>, as kept in the TransferItemDetails table.
    /// </summary>
    public class TransferItemDetail : RTModelBase
    {
        public long ItemNum { get; set; }
        public int Quantity { get; set; }
        public int OriginalQuantity { get; set; }
        public bool StyleMainItemHandled { get; set; }
        public decimal Cost { get; set; }
        public int ReservedQuantity { get; set; }
        public string ItemDimensions { get; set; }
        public decimal ItemWeight { get; set; }
        public long Transfer_Id { get; set; }

        /// <summary>Name of the record kind; not a table column.</summary>
        public string DocType { get; set; } = typeof(TransferItemDetail).Name;

        /// <summary>
        /// Only DocType gets a value, from its initializer; every column field keeps its default.
        /// </summary>
        public TransferItemDetail() { }

        public TransferItemDetail(object[] data, ILoggingService logger)
        {
            // A null row returns with only DocType set and nothing logged, because the initializer
            // fills DocType before this body runs.
            if (data == null) return;
            try
            {
                ReadBase(data);
                int i = BaseColumnCount;
                ItemNum = ToLong(data, i++);
                // Quantity and the other counts are read as int, matching the table's int columns.
                Quantity = ToInt(data, i++);
                OriginalQuantity = ToInt(data, i++);
                StyleMainItemHandled = ToBool(data, i++);
                Cost = ToDecimal(data, i++);
                ReservedQuantity = ToInt(data, i++);
                ItemDimensions = ToStr(data, i++);
                ItemWeight = ToDecimal(data, i++);
                Transfer_Id = ToLong(data, i++);
            }
            catch (Exception ex)
            {
                Report(logger, ex);
            }
        }
    }
}
