namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>
    /// Rights checked through cEmployee.hasRight that are not among cSecRights' names; the text
    /// follows the same "BackOffice - area - right" pattern as the stored right descriptions.
    /// </summary>
    public static class cEmployeeRights
    {
        public const string General_AssignOrdersToStores = "BackOffice - General - Assign Orders To Stores";
    }
}
