namespace WindowsApplication2.User_Controls
{
    public partial class xInventoryList_UC
    {
        /// <summary>Passes a signal of this screen, or of a dialog it opened, on to the main window.</summary>
        private void mainFormTrigger_Handler(evMainForm e)
        {
            MainFormTrigger(e);
        }
    }
}
