/*
 * Pairs a location id with a workstation name. Both are set by the constructor and can be changed
 * afterwards.
 */
namespace BackOfficeV1_4
{
    public class cWkstName
    {
        public cWkstName(string locationId, string wkstName)
        {
            this.LocationId = locationId;
            this.WkstName = wkstName;
        }

        public string LocationId
        {
            get;
            set;
        }

        public string WkstName
        {
            get;
            set;
        }
    }
}
