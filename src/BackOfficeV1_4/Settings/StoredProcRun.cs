// The record of which stored-procedure scripts have run on the local and the remote database;
// the technician's database check resets both so that every script runs again.
namespace BackOfficeV1_4.Settings {

    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class StoredProcRunLocal : global::System.Configuration.ApplicationSettingsBase {
        private static StoredProcRunLocal defaultInstance = ((StoredProcRunLocal)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new StoredProcRunLocal())));
        public static StoredProcRunLocal Default { get { return defaultInstance; } }
    }

    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class StoredProcRunRemote : global::System.Configuration.ApplicationSettingsBase {
        private static StoredProcRunRemote defaultInstance = ((StoredProcRunRemote)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new StoredProcRunRemote())));
        public static StoredProcRunRemote Default { get { return defaultInstance; } }
    }
}
