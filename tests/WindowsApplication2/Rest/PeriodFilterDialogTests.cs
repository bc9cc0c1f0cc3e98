using System.Linq;
using System.Windows.Forms;
using WindowsApplication2.Filter_Forms;
using Xunit;

namespace Tests.WindowsApplication2.Rest
{
    /// <summary>
    /// The time-period filter that reports and lists ask before they run (last 30/60/90/120 days or a
    /// range): closed with its close box, it answers "cancelled" as its Cancel button does.
    /// </summary>
    [Collection("Screens")]
    public class PeriodFilterDialogTests
    {
        [Fact]
        public void ClosingThePeriodFilterWithTheCloseBoxCancels()
        {
            int choice;
            using (var closeBox = new Timer { Interval = 200 })
            {
                closeBox.Tick += (s, e) => { foreach (xFilterForm4a f in Application.OpenForms.OfType<xFilterForm4a>().ToArray()) f.Close(); };
                closeBox.Start();
                choice = xFilterForm4a.ShowForm();
            }
            Assert.Equal(0, choice);
        }
    }
}
