// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class SalesDataRow : Entity
  {
    protected SalesDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(Sales), "Id", typeof(int), true);
    public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(Sales), "CustomerCode", typeof(int?), false);
    public static readonly EntityColumn ReceiptDateTimeEntityColumn = new EntityColumn(typeof(Sales), "ReceiptDateTime", typeof(DateTime), false);
    public static readonly EntityColumn ReceiptNumEntityColumn = new EntityColumn(typeof(Sales), "ReceiptNum", typeof(string), false);
    public static readonly EntityColumn ReceiptTypeEntityColumn = new EntityColumn(typeof(Sales), "ReceiptType", typeof(int), false);
    public static readonly EntityColumn RecHeaderLocationIDEntityColumn = new EntityColumn(typeof(Sales), "RecHeaderLocationID", typeof(int), false);
    public static readonly EntityColumn StoreCreditEntityColumn = new EntityColumn(typeof(Sales), "StoreCredit", typeof(decimal), false);
    public static readonly EntityColumn TenderTypeEntityColumn = new EntityColumn(typeof(Sales), "TenderType", typeof(string), false);

    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual int? CustomerCode
    {
      get { return GetColumnValue<int?>(CustomerCodeEntityColumn); }
      set { SetColumnValue(CustomerCodeEntityColumn, value); }
    }

    public virtual DateTime ReceiptDateTime
    {
      get { return GetColumnValue<DateTime>(ReceiptDateTimeEntityColumn); }
      set { SetColumnValue(ReceiptDateTimeEntityColumn, value); }
    }

    public virtual string ReceiptNum
    {
      get { return GetColumnValue<string>(ReceiptNumEntityColumn); }
      set { SetColumnValue(ReceiptNumEntityColumn, value); }
    }

    public virtual int ReceiptType
    {
      get { return GetColumnValue<int>(ReceiptTypeEntityColumn); }
      set { SetColumnValue(ReceiptTypeEntityColumn, value); }
    }

    public virtual int RecHeaderLocationID
    {
      get { return GetColumnValue<int>(RecHeaderLocationIDEntityColumn); }
      set { SetColumnValue(RecHeaderLocationIDEntityColumn, value); }
    }

    public virtual decimal StoreCredit
    {
      get { return GetColumnValue<decimal>(StoreCreditEntityColumn); }
      set { SetColumnValue(StoreCreditEntityColumn, value); }
    }

    public virtual string TenderType
    {
      get { return GetColumnValue<string>(TenderTypeEntityColumn); }
      set { SetColumnValue(TenderTypeEntityColumn, value); }
    }
  }
}
