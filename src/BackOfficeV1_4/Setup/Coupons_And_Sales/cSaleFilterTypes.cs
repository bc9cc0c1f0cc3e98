/*
 * Wraps one description string, set through either constructor or the Description property.
 */
namespace BackOfficeV1_4.Setup.Coupons_And_Sales
{
    public class cSaleFilterTypes
    {
        string description;
        public cSaleFilterTypes()
        {
            // Starts empty rather than null, so Description returns an empty string until
            // assigned.
            description = "";
        }

        public cSaleFilterTypes(string pDescription)
        {
            description = pDescription;
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }
    }
}
