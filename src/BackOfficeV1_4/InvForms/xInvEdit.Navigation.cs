namespace BackOfficeV1_4.InvForms
{
    /// <summary>
    /// What the item screen was closed with, read by the inventory list and the add-item path after
    /// the dialog: saved, cancelled (roll back), or move to the previous or next item.
    /// </summary>
    public partial class xInvEdit
    {
        public InventoryNavigationEnum CustDialogResult { get; private set; } = InventoryNavigationEnum.EXIT_WITH_ROLLBACK;
    }
}
