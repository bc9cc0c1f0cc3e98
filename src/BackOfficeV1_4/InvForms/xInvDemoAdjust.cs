using IdeaBlade.Persistence;

namespace BackOfficeV1_4.InvForms
{
    /// <summary>
    /// The inventory tile's way into the demo quantity adjustment: a store is chosen and its demo
    /// quantities are edited in xInvDemoQtyAdjust.
    /// </summary>
    public static class xInvDemoAdjust
    {
        public static void ShowForm(PersistenceManager pPersMgr)
        {
            xInvDemoQtyAdjust.ShowForm();
        }
    }
}
