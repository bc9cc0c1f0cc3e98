// The store back-office program's copy of the head-office program's class of the same name (src/BackOfficeV1_4/Helper_Classes), which its export set screen lists the stores with.
using Model;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// One store's row in the export set screen: whether the export set includes that store.
    /// </summary>
    public class cExportStoreTemp
    {
        public cExportStoreTemp(ExportStores exportStore)
        {
            InvGroupId = exportStore.InvGroupId;
            InvGroup store = exportStore.PersistenceManager == null ? null
                : exportStore.PersistenceManager.GetEntities<InvGroup>().Find(x => x.InvGroupId == exportStore.InvGroupId);
            DisplayName = store == null ? null : store.DisplayName;
            Include = exportStore.Include;
        }

        public cExportStoreTemp(InvGroup invGroup)
        {
            InvGroupId = invGroup.InvGroupId;
            DisplayName = invGroup.DisplayName;
        }

        public long? InvGroupId { get; set; }
        public string DisplayName { get; set; }
        public bool Include { get; set; }
    }
}
