namespace BackOfficeV1_4.Filters
{
    /// <summary>What a filter dialog was closed with: nothing chosen, cancelled, or run the report.</summary>
    public enum Actions
    {
        None,
        Cancel,
        ToReport
    }
}
