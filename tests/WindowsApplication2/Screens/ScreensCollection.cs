using Xunit;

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
