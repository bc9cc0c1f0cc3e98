/*
 * Holds one transfer line as seen from one store, for display with in and out quantities. The
 * detail-based constructor picks whether the line counts as stock leaving the source store or
 * arriving at the destination. It also builds a combined item text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Model;

namespace BackOfficeV1_4.InvForms.Transfers {
    public class TransferQty {
        /// <summary>
        /// Gives empty strings and zero quantities. StoreGrid and ItemDescrip stay null.
        /// </summary>
        public TransferQty() {
            this.Attribute = string.Empty;
            this.TransferDate = DateTime.Today;
            this.Description = string.Empty;
            this.ItemNumber = string.Empty;
            this.QtyIn = 0;
            this.QtyOut = 0;
            this.Size = string.Empty;
            this.StoreDestination = string.Empty;
            this.StoreSource = string.Empty;
            this.TransferNum = string.Empty;
        }
        /// <summary>
        /// Attribute and ItemNumber are not set here, so they stay null.
        /// </summary>
        public TransferQty(TransferDetail aDetail, bool isSource) {
            this.TransferDate = aDetail.TransferDateTime;

            this.Description = aDetail.Description;
                this.ItemDescrip = aDetail.Sku;

            // Only one quantity is filled. The other stays null, and StoreGrid names the store on
            // that side.
            if (isSource) {
                // aDetail must really be a TransferDetailDataRow, or this cast throws
                // InvalidCastException.
                this.QtyOut = ((TransferDetailDataRow)aDetail).Quantity;
                this.StoreGrid = aDetail.StoreNameSource;
            }
            else {
                this.QtyIn = ((TransferDetailDataRow)aDetail).Quantity;
                this.StoreGrid = aDetail.StoreNameDestination;
            }

            this.Size = aDetail.Size;
            this.StoreDestination = aDetail.StoreNameDestination;
            this.StoreSource = aDetail.StoreNameSource;
            this.TransferNum = aDetail.TransferNum;

            // For Sku " A1 " and Description "Shirt", the result is "A1 Shirt". A null Description
            // leaves a trailing space.
            this.ItemDescrip = (aDetail.Sku?.Trim() ?? string.Empty) + " " + aDetail.Description?.Trim();
        }

        public DateTime? TransferDate { get; set; }
        public string TransferNum { get; set; }
        public string ItemNumber { get; set; }
        public string Description { get; set; }
        public string Attribute { get; set; }
        public string Size { get; set; }
        public long? QtyIn { get; set; }
        public long? QtyOut { get; set; }
        public string StoreDestination { get; set; }
        public string StoreSource { get; set; }
        public string StoreGrid { get; set; }
        public string ItemDescrip { get; set; }
    }
}
