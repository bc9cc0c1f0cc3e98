using Xunit;

// Mono's WinForms and its drawing libraries (libgdiplus, pango) are not safe to use from several
// test threads at once: screens and printed reports drawn side by side crash the runner now and
// then. The tests therefore run one at a time (they take about a second in all).
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests.WindowsApplication2.Screens
{
    /// <summary>
    /// Screens run one at a time, on their own: Mono's WinForms and its drawing libraries are not
    /// safe to use from several test threads at once.
    /// </summary>
    [CollectionDefinition("Screens", DisableParallelization = true)]
    public class ScreensCollection
    {
    }
}
