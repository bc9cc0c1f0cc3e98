// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class PayTemplateHeaderDataRow : Entity
  {
    protected PayTemplateHeaderDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(PayTemplateHeader), "Id", typeof(int), true);
    public static readonly EntityColumn PayTemplateIdEntityColumn = new EntityColumn(typeof(PayTemplateHeader), "PayTemplateId", typeof(int), false);

    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual int PayTemplateId
    {
      get { return GetColumnValue<int>(PayTemplateIdEntityColumn); }
      set { SetColumnValue(PayTemplateIdEntityColumn, value); }
    }
  }
}
