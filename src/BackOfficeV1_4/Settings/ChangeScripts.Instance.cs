// The one shared instance behind ChangeScripts.Default, which changescripts.settings.cs reads.
namespace BackOfficeV1_4.Settings {
    internal sealed partial class ChangeScripts {
        private static ChangeScripts defaultInstance = ((ChangeScripts)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new ChangeScripts())));
    }
}
