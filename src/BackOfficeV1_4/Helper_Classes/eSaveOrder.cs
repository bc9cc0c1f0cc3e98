namespace BackOfficeV1_4.Helper_Classes
{
    /// <summary>
    /// Which kind of entity a save writes first, before the rest of the list (a header whose
    /// number its lines and the stock changes refer to).
    /// </summary>
    public enum eSaveOrder
    {
        TransferHeader
    }
}
