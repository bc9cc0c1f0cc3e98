/*
 * Holds a loyalty account's company code, lookup id, three descriptions and points counts as
 * public fields, copied one by one in the constructor from a Loyalty model object.
 */
namespace WindowsApplication2.Helper_Classes {
    using Model;

    public class cLoyaltyItem {
        public long? CompanyCode;
        public string Description01;
        public string Description02;
        public string Description03;
        public string LookupId;
        public int? PointsBalance;
        public int? PointsEarned;
        public int? PointsRedeemed;

        public cLoyaltyItem(Loyalty item) {
            this.CompanyCode = item.CompanyCode;
            this.Description01 = item.Description01;
            this.Description02 = item.Description02;
            this.Description03 = item.Description03;
            this.LookupId = item.LookupId;
            // The points values are stored as read, and nothing checks that they agree with each
            // other.
            this.PointsBalance = item.PointsBalance;
            this.PointsEarned = item.PointsEarned;
            this.PointsRedeemed = item.PointsRedeemed;
        }
    }
}
