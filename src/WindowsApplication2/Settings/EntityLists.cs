// Settings group "EntityLists": lists of entities shared between the main form and the screens
// while the program runs (not saved).
namespace WindowsApplication2.Settings {

    public sealed partial class EntityLists : global::System.Configuration.ApplicationSettingsBase {

        private static EntityLists defaultInstance = ((EntityLists)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new EntityLists())));

        public static EntityLists Default {
            get { return defaultInstance; }
        }

        /// <summary>The receipts of the latest background refresh.</summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::IdeaBlade.Persistence.EntityList<global::Model.ReceiptHeader> ReceiptHeaders {
            get { return ((global::IdeaBlade.Persistence.EntityList<global::Model.ReceiptHeader>)(this["ReceiptHeaders"])); }
            set { this["ReceiptHeaders"] = value; }
        }

        /// <summary>The company's vendors, read on first use.</summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::IdeaBlade.Persistence.EntityList<global::Model.Vendor> Vendor {
            get {
                if (this["Vendor"] == null)
                    this["Vendor"] = global::WindowsApplication2.Helper_Classes.cPersistenceHelper.GetVendor_All(global::IdeaBlade.Persistence.PersistenceManager.DefaultManager);
                return ((global::IdeaBlade.Persistence.EntityList<global::Model.Vendor>)(this["Vendor"]));
            }
            set { this["Vendor"] = value; }
        }
    }
}
