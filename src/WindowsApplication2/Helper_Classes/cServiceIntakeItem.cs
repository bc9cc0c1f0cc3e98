/*
 * Holds the four ServiceIntake values, not including the Id, that cServiceIntake copies onto a
 * replacement entity after deleting the original row.
 */
using Model;

namespace WindowsApplication2.Helper_Classes {
    public class cServiceIntakeItem {
        public cServiceIntakeItem(ServiceIntake pItem) {
            CompanyCode = pItem.CompanyCode;
            Inactive = pItem.Inactive;
            ServiceHeaderId = pItem.ServiceHeaderId;
            ServiceObjectId = pItem.ServiceObjectId;
        }

        public long? CompanyCode { get; set; }
        public long? ServiceHeaderId { get; set; }
        public long? ServiceObjectId { get; set; }
        public bool? Inactive { get; set; }
    }
}
