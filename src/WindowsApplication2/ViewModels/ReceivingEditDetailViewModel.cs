/*
 * Wraps a PODetail, passing most properties straight through to the entity and adding pricing
 * values. The constructor reads the inventory item's PMargin0 as a percentage, stores it as a
 * fraction in PreferedMarginPerc, and starts NewPrice at the current retail price. PreferedMargin,
 * PreferedPrice, EffectiveMargin and EffectiveMarginPerc are recomputed from these on every read.
 * Setters write into the wrapped PODetail, so edits change the entity itself.
 */
using Model;

namespace WindowsApplication2.ViewModels
{
    public class ReceivingEditDetailViewModel
    {
        private PODetail _poDetail;

        public ReceivingEditDetailViewModel(PODetail detail)
        {
            _poDetail = detail;

            // A PMargin0 of 35 becomes 0.35; a missing inventory item gives 0.
            PreferedMarginPerc = (detail?.Inventory?.PMargin0 ?? 0) / 100;
            // Starting at the current retail price means EffectiveMargin first reflects the
            // existing price until the user enters a new one.
            NewPrice = RetailPrice;
        }

        public PODetail PODetail
        {
            get { return _poDetail; }
            set { _poDetail = value; }
        }

        /// <summary>
        /// These pass-through members read PODetail directly, so they need it to be set.
        /// </summary>
        public long Id
        {
            get { return _poDetail.Id; }
        }

        public long? ItemNum
        {
            get { return _poDetail.ItemNum; }
            set { _poDetail.ItemNum = value; }
        }

        public long? InvGroupId
        {
            get { return _poDetail.InvGroupId; }
            set { _poDetail.InvGroupId = value; }
        }

        public string ItemNumber
        {
            get { return _poDetail.ItemNumber; }
        }

        public string Description
        {
            get { return _poDetail.Description; }
            set { _poDetail.Description = value; }
        }

        public decimal? Cost
        {
            get { return _poDetail.Cost; }
            set { _poDetail.Cost = value; }
        }

        public decimal? Quantity
        {
            get { return _poDetail.Quantity; }
            set { _poDetail.Quantity = value; }
        }

        public decimal? ExtCost
        {
            get { return _poDetail.ExtCost; }
            set { _poDetail.ExtCost = value; }
        }

        public decimal? QtyFullfiled
        {
            get { return _poDetail.QtyFullfiled; }
            set { _poDetail.QtyFullfiled = value; }
        }

        public decimal? QtyReceiveTemp
        {
            get { return _poDetail.QtyReceiveTemp; }
            set { _poDetail.QtyReceiveTemp = value; }
        }

        public decimal? QtyDue
        {
            get { return _poDetail.QtyDue; }
            set { _poDetail.QtyDue = value; }
        }

        public string ReceiveNotes
        {
            get { return _poDetail.ReceiveNotes; }
            set { _poDetail.ReceiveNotes = value; }
        }

        public string VendorItemNumber
        {
            get { return _poDetail.VendorItemNumber; }
        }

        public string ItemSize
        {
            get { return _poDetail.ItemSize; }
        }

        public string ItemAttribute
        {
            get { return _poDetail.ItemAttribute; }
        }

        public decimal RetailPrice
        {
            get { return _poDetail.RetailPrice; }
        }
        
        public Inventory Inventory
        {
            get { return _poDetail.Inventory; }
            set { _poDetail.Inventory = value; }
        }

        public decimal NewPrice { get; set; }

        public decimal PreferedMarginPerc { get; set; }

        public decimal PreferedMargin
        {
            // The margin is taken on retail price, not cost: retail 20.00 × 0.35 = 7.00, rounded
            // to cents.
            get { return decimal.Round(this.RetailPrice * this.PreferedMarginPerc, 2); }
        }

        public decimal PreferedPrice
        {
            // Cost 12.00 plus that 7.00 gives 19.00; a null cost counts as 0.
            get { return (this.Cost ?? 0) + this.PreferedMargin; }
        }

        public decimal EffectiveMargin
        {
            // NewPrice 20.00 minus cost 12.00 gives 8.00.
            get { return this.NewPrice - (this.Cost ?? 0); }
        }

        public decimal EffectiveMarginPerc
        {
            get
            {
                // The divisor is RetailPrice, not NewPrice, so 8.00 / 20.00 gives 0.4, rounded to
                // six places. A zero retail price returns 0 instead of dividing by zero.
                if (this.RetailPrice == 0)
                    return 0;
                else
                    return decimal.Round(this.EffectiveMargin / this.RetailPrice, 6);
            }
        }
    }
}
