/*
 * Nine navigation commands numbered 0 to 8; an unassigned value reads as PREVIOUS_ITEM.
 */
namespace BackOfficeV1_4.InvForms
{
    public enum InventoryNavigationEnum
    {
        PREVIOUS_ITEM,
        PREVIOUS_PAGE,
        NEXT_ITEM,
        NEXT_PAGE,
        FIRST_PAGE,
        LAST_PAGE,
        EXIT_WITH_ROLLBACK,
        EXIT_WITH_SAVE,
        CREATE_PO,
    }

}
