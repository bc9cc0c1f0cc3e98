namespace BackOfficeV1_4.Helper_Classes
{
	/// <summary>
	/// cancel is 0, so a default value means the dialog was cancelled.
	/// </summary>
	public enum ResultEnum
	{
		cancel,
		toGrid,
		toReport
	}
}
