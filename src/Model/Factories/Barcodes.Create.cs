// Factories of the Barcodes entity: a new Barcodes, added to the manager, its columns set from the arguments.
using System;
using IdeaBlade.Persistence;

namespace Model
{
  public partial class Barcodes
  {
    public static Barcodes Create(PersistenceManager pm, string barcode, long companyCode, long itemNum)
    {
      Barcodes entity = pm.CreateEntity<Barcodes>();
      pm.GenerateId(entity, IdEntityColumn);
      entity.SetColumnValue(BarcodeEntityColumn, barcode);
      entity.SetColumnValue(CompanyCodeEntityColumn, companyCode);
      entity.SetColumnValue(ItemNumEntityColumn, itemNum);
      entity.SetColumnValue(CreateDateEntityColumn, DateTime.Now);
      entity.SetColumnValue(ModifyDateEntityColumn, DateTime.Now);
      entity.AddToManager();
      return entity;
    }
  }
}
