/*
 * Pairs an optional detail id with its own EntityList of InvSN rows, keeping a set of serial rows
 * grouped under that id.
 */
using IdeaBlade.Persistence;
using Model;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cInvSnTemp
    {
        public cInvSnTemp()
        {
            detailId = null;
            InvSn = new IdeaBlade.Persistence.EntityList<Model.InvSN>();
        }

        /// <summary>
        /// ReplaceRange fills a new list, so adding or removing rows in snList later leaves InvSn
        /// unchanged.
        /// </summary>
        public cInvSnTemp(long? pDetailId, EntityList<InvSN> snList)
        {
            detailId = pDetailId;
            InvSn = new EntityList<InvSN>();
            InvSn.ReplaceRange(snList);
        }

        public long? detailId { get; set; }


        public EntityList<InvSN> InvSn { get; set; }


    }
}
