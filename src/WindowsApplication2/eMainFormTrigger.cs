/*
 * Main form trigger codes numbered 0 to 19 with no gaps. The explicit 2 and 13 equal their
 * implicit positions, so inserting a member shifts every later value.
 */
namespace WindowsApplication2
{
	public enum eMainFormTrigger
	{
		Pm_Reconnect,
		ResetAsyncCutoffTimes,
		timerControlStart = 2,
		timerControlStop,
		LoginSuccess,
		refreshPermissions,
		CompanySettingsReturn,
		historyCutoffUpdated,
		triggerSetBarButtonEnabled,
		isPriceEditModeChanged,
		LoginUserClosed,
		SwitchUserClosed,
		UserControlChange,
		LoginAttempted = 13,
		AutoLogoff_Start,
		AutoLogoff_Pause,
		AutoLogoff_Reset,
		AutoLogoff_Stop,
		DebugTrackFetch,
		AsyncDebugSingle
	}
}
