// The store back-office program's copy of the head-office program's class of the same name (src/BackOfficeV1_4/CustForms), which its loyalty history report builds its rows from.
using Model;
using System;

namespace WindowsApplication2.LoyaltyForms
{
    /// <summary>
    /// A report row for one LoyaltyAudit entry. The entry's FieldId picks which pair of columns
    /// takes its old, change and new values (0 the earned pair, 1 the redeemed pair), and the
    /// constructors differ only in how they fill the other pair. With any other FieldId, all six
    /// point values stay null.
    /// </summary>
    public class cLoyaltyAudit
    {
        /// <summary>
        /// Sets the untouched pair to zero, so an earned row's PointsBalance is just its new earned
        /// value, and a redeemed row's balance is its new redeemed value negated.
        /// </summary>
        public cLoyaltyAudit(LoyaltyAudit aItem)
        {
            // aItem.Loyalty is read for the lookup and descriptions, so every entry needs its
            // account reachable.
            LoyaltyId = aItem.LoyaltyId; ;
            LookupId = aItem.Loyalty.LookupId;
            Description01 = aItem.Loyalty.Description01;
            Description02 = aItem.Loyalty.Description02;
            Description03 = aItem.Loyalty.Description03;

            if (aItem.FieldId == 0)
            {
                this.PointsEarned_old = aItem.ValueOld;
                this.PointsEarned_change = aItem.ValueChange;
                this.PointsEarned_new = aItem.ValueNew;

                this.PointsRedeemed_old = 0;
                this.PointsRedeemed_change = 0;
                this.PointsRedeemed_new = 0;
            }
            else if (aItem.FieldId == 1)
            {
                this.PointsEarned_old = 0;
                this.PointsEarned_change = 0;
                this.PointsEarned_new = 0;

                this.PointsRedeemed_old = aItem.ValueOld;
                this.PointsRedeemed_change = aItem.ValueChange;
                this.PointsRedeemed_new = aItem.ValueNew;
            }


            TimeStamp = aItem.TimeStamp;
            DocNumFull = aItem.DocNumFull;
        }

        /// <summary>
        /// Carries the untouched pair over from previous, using its _old value as both old and new
        /// with a change of 0. For example, if previous has PointsRedeemed_old 20 and this entry
        /// takes earned from 100 by 5 to 105, the row reads redeemed 20, 0, 20 and a balance of 85.
        /// previous is read only when FieldId is 0 or 1.
        /// </summary>
        public cLoyaltyAudit(LoyaltyAudit aItem, cLoyaltyAudit previous)
        {
            LoyaltyId = aItem.LoyaltyId; ;
            LookupId = aItem.Loyalty.LookupId;
            Description01 = aItem.Loyalty.Description01;
            Description02 = aItem.Loyalty.Description02;
            Description03 = aItem.Loyalty.Description03;

            if (aItem.FieldId == 0)
            {
                this.PointsEarned_old = aItem.ValueOld;
                this.PointsEarned_change = aItem.ValueChange;
                this.PointsEarned_new = aItem.ValueNew;

                this.PointsRedeemed_old = previous.PointsRedeemed_old;
                this.PointsRedeemed_change = 0;
                this.PointsRedeemed_new = previous.PointsRedeemed_old;
            }
            else if (aItem.FieldId == 1)
            {
                this.PointsEarned_old = previous.PointsEarned_old;
                this.PointsEarned_change = 0;
                this.PointsEarned_new = previous.PointsEarned_old;

                this.PointsRedeemed_old = aItem.ValueOld;
                this.PointsRedeemed_change = aItem.ValueChange;
                this.PointsRedeemed_new = aItem.ValueNew;
            }


            TimeStamp = aItem.TimeStamp;
            DocNumFull = aItem.DocNumFull;
        }

        /// <summary>
        /// Fills the untouched pair from the account's current PointsEarned or PointsRedeemed
        /// total, taken as both old and new with a change of 0.
        /// </summary>
        public cLoyaltyAudit(LoyaltyAudit aItem, Loyalty previous)
        {
            LoyaltyId = aItem.LoyaltyId; ;
            LookupId = aItem.Loyalty.LookupId;
            Description01 = aItem.Loyalty.Description01;
            Description02 = aItem.Loyalty.Description02;
            Description03 = aItem.Loyalty.Description03;

            if (aItem.FieldId == 0)
            {
                this.PointsEarned_old = aItem.ValueOld;
                this.PointsEarned_change = aItem.ValueChange;
                this.PointsEarned_new = aItem.ValueNew;

                this.PointsRedeemed_old = previous.PointsRedeemed;
                this.PointsRedeemed_change = 0;
                this.PointsRedeemed_new = previous.PointsRedeemed;
            }
            else if (aItem.FieldId == 1)
            {
                this.PointsEarned_old = previous.PointsEarned;
                this.PointsEarned_change = 0;
                this.PointsEarned_new = previous.PointsEarned;

                this.PointsRedeemed_old = aItem.ValueOld;
                this.PointsRedeemed_change = aItem.ValueChange;
                this.PointsRedeemed_new = aItem.ValueNew;
            }

            TimeStamp = aItem.TimeStamp;
            DocNumFull = aItem.DocNumFull;
        }

        public long? LoyaltyId { get; set; }
        public string LookupId { get; set; }
        public long? PointsEarned_old { get; set; }
        public long? PointsEarned_change { get; set; }
        public long? PointsEarned_new { get; set; }
        public long? PointsRedeemed_old { get; set; }
        public long? PointsRedeemed_change { get; set; }
        public long? PointsRedeemed_new { get; set; }
        public DateTime? TimeStamp { get; set; }
        public string DocNumFull { get; set; }
        /// <summary>
        /// Earned new minus redeemed new. Casting a null long? throws InvalidOperationException,
        /// which is caught and logged. So a row with either value null, such as one whose FieldId
        /// was neither 0 nor 1, shows a balance of 0 rather than failing the report.
        /// </summary>
        public long PointsBalance
        {
            get
            {
                long data = 0;

                try
                {
                    data = (long)this.PointsEarned_new - (long)PointsRedeemed_new;
                }
                catch (Exception ex)
                {
                    WindowsApplication2.Helper_Classes.cDebug.log_ExMessage(ex, "cLoyaltyAudit.PointsBalance");
                }


                return data;
            }
        }
        public string Description01 { get; set; }
        public string Description02 { get; set; }
        public string Description03 { get; set; }

        /// <summary>
        /// LookupId, followed by each description that is neither null nor empty on its own line,
        /// indented by two spaces. With LookupId "A7" and only Description02 "Gold" set, it gives
        /// "A7", a newline, then "  Gold".
        /// </summary>
        public string ReportText
        {
            get
            {
                string data = LookupId;
                if (Description01 != "" && Description01 != null) data += Environment.NewLine + "  " + Description01;
                if (Description02 != "" && Description02 != null) data += Environment.NewLine + "  " + Description02;
                if (Description03 != "" && Description03 != null) data += Environment.NewLine + "  " + Description03;



                return data;
            }
        }
    }
}
