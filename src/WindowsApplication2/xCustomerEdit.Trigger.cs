namespace WindowsApplication2
{
    public partial class xCustomerEdit
    {
        /// <summary>Passes a signal of this screen, or of a dialog it opened, on to the main window.</summary>
        private void mainFormTrigger_Handler(evMainForm e)
        {
            MainFormTrigger(e);
        }
    }
}
