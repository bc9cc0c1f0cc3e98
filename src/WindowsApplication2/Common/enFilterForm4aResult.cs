namespace WindowsApplication2
{
    /// <summary>
    /// The answer of the date filter prompt (Filter_Forms.xFilterForm4a.ShowForm): cancelled, or
    /// the button chosen: the last 30, 60, 90 or 120 days, or the saved custom range.
    /// </summary>
    public enum enFilterForm4aResult
    {
        Cancel = 0,
        Btn1 = 1,
        Btn2 = 2,
        Btn3 = 3,
        Btn4 = 4,
        Btn5 = 5
    }
}
