/*
 * Pairs a store group id with that location's on-hand quantity.
 */
namespace BackOfficeV1_4.Helper_Classes.InvClasses {
	public class cQtyStoreOnHand {
		public cQtyStoreOnHand(long invGroupId, long locationOHQty) {
			InvGroupId = invGroupId;
			LocationOHQty = locationOHQty;
		}

		public long InvGroupId { get; set; }

		public long LocationOHQty { get; set; }
	}
}
