namespace WindowsApplication2
{
    public partial class xPurchaseOrderEditForm
    {
        /// <summary>Signals to the main window (auto-logoff and the like), passed on from the dialogs this form opens.</summary>
        public event MainFormTrigger MainFormTrigger = delegate { };

        /// <summary>Passes a signal of this screen, or of a dialog it opened, on to the main window.</summary>
        private void mainFormTrigger_Handler(evMainForm e)
        {
            MainFormTrigger(e);
        }
    }
}
