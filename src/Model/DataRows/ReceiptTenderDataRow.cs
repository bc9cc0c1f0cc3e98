// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class ReceiptTenderDataRow : Entity
  {
    /// <summary>
    /// The protected constructor passes the row builder unchanged to Entity, so only derived
    /// classes create tender rows.
    /// </summary>
    protected ReceiptTenderDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Columns are declared against ReceiptTender rather than this abstract class and are shared by
    /// every row as static objects. Within this class, Id is the only column that passes true as
    /// the last argument.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ReceiptTender), "Id", typeof(long), true);
    /// <summary>
    /// Amount is a nullable decimal, while TillTotal further down is a plain decimal. Callers
    /// reading Amount have to handle null, but TillTotal has no null to handle.
    /// </summary>
    public static readonly EntityColumn AmountEntityColumn = new EntityColumn(typeof(ReceiptTender), "Amount", typeof(decimal?), false);
    public static readonly EntityColumn CheckNumberEntityColumn = new EntityColumn(typeof(ReceiptTender), "CheckNumber", typeof(string), false);
    public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ReceiptTender), "CompanyCode", typeof(long?), false);
    /// <summary>
    /// This column is literally named DateTime, has type DateTime?, and the property below takes
    /// the same name.
    /// </summary>
    public static readonly EntityColumn DateTimeEntityColumn = new EntityColumn(typeof(ReceiptTender), "DateTime", typeof(DateTime?), false);
    public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(ReceiptTender), "EmployeeId", typeof(long?), false);
    /// <summary>
    /// InvGroupId is a non-nullable long here, while ReceivingDetail declares its InvGroupId as
    /// long?.
    /// </summary>
    public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(ReceiptTender), "InvGroupId", typeof(long), false);
    public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(ReceiptTender), "LocationId", typeof(string), false);
    public static readonly EntityColumn OfflineCardTypeEntityColumn = new EntityColumn(typeof(ReceiptTender), "OfflineCardType", typeof(string), false);
    public static readonly EntityColumn ReasonEntityColumn = new EntityColumn(typeof(ReceiptTender), "Reason", typeof(string), false);
    public static readonly EntityColumn ReceiptCustomerCodeEntityColumn = new EntityColumn(typeof(ReceiptTender), "ReceiptCustomerCode", typeof(long?), false);
    public static readonly EntityColumn ReceiptCustomerNameEntityColumn = new EntityColumn(typeof(ReceiptTender), "ReceiptCustomerName", typeof(string), false);
    /// <summary>
    /// ReceiptDateTime is a non-nullable DateTime, while the DateTime and ReceiptTime columns are
    /// nullable.
    /// </summary>
    public static readonly EntityColumn ReceiptDateTimeEntityColumn = new EntityColumn(typeof(ReceiptTender), "ReceiptDateTime", typeof(DateTime), false);
    public static readonly EntityColumn ReceiptNumEntityColumn = new EntityColumn(typeof(ReceiptTender), "ReceiptNum", typeof(long?), false);
    /// <summary>
    /// ReceiptNumFull is a string kept alongside the long? ReceiptNum. The setters store each one
    /// on its own, so setting one never changes the other.
    /// </summary>
    public static readonly EntityColumn ReceiptNumFullEntityColumn = new EntityColumn(typeof(ReceiptTender), "ReceiptNumFull", typeof(string), false);
    public static readonly EntityColumn ReceiptTimeEntityColumn = new EntityColumn(typeof(ReceiptTender), "ReceiptTime", typeof(DateTime?), false);
    public static readonly EntityColumn ReceiptUsernameEntityColumn = new EntityColumn(typeof(ReceiptTender), "ReceiptUsername", typeof(string), false);
    public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(ReceiptTender), "StoreName", typeof(string), false);
    public static readonly EntityColumn TenderIdEntityColumn = new EntityColumn(typeof(ReceiptTender), "TenderId", typeof(long?), false);
    public static readonly EntityColumn TenderTypeEntityColumn = new EntityColumn(typeof(ReceiptTender), "TenderType", typeof(string), false);
    public static readonly EntityColumn TillTotalEntityColumn = new EntityColumn(typeof(ReceiptTender), "TillTotal", typeof(decimal), false);
    public static readonly EntityColumn WkstNameEntityColumn = new EntityColumn(typeof(ReceiptTender), "WkstName", typeof(string), false);

    public virtual long Id
    {
      // Every accessor follows the same get and set pairing on its own column object. Changing a
      // column's declared type means changing both the EntityColumn argument and the generic
      // argument here.
      get { return GetColumnValue<long>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual decimal? Amount
    {
      get { return GetColumnValue<decimal?>(AmountEntityColumn); }
      set { SetColumnValue(AmountEntityColumn, value); }
    }

    public virtual string CheckNumber
    {
      get { return GetColumnValue<string>(CheckNumberEntityColumn); }
      set { SetColumnValue(CheckNumberEntityColumn, value); }
    }

    public virtual long? CompanyCode
    {
      get { return GetColumnValue<long?>(CompanyCodeEntityColumn); }
      set { SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    /// <summary>
    /// In expressions inside this class, the simple name DateTime binds to this property, so code
    /// that needs static members of the System.DateTime type should name that type in full. Type
    /// positions such as typeof(DateTime) still mean the type.
    /// </summary>
    public virtual DateTime? DateTime
    {
      get { return GetColumnValue<DateTime?>(DateTimeEntityColumn); }
      set { SetColumnValue(DateTimeEntityColumn, value); }
    }

    /// <summary>
    /// EmployeeId accepts null here, unlike the non-nullable EmployeeId on ReceiptStaff and
    /// ReceivingHeader.
    /// </summary>
    public virtual long? EmployeeId
    {
      get { return GetColumnValue<long?>(EmployeeIdEntityColumn); }
      set { SetColumnValue(EmployeeIdEntityColumn, value); }
    }

    public virtual long InvGroupId
    {
      get { return GetColumnValue<long>(InvGroupIdEntityColumn); }
      set { SetColumnValue(InvGroupIdEntityColumn, value); }
    }

    public virtual string LocationId
    {
      get { return GetColumnValue<string>(LocationIdEntityColumn); }
      set { SetColumnValue(LocationIdEntityColumn, value); }
    }

    public virtual string OfflineCardType
    {
      get { return GetColumnValue<string>(OfflineCardTypeEntityColumn); }
      set { SetColumnValue(OfflineCardTypeEntityColumn, value); }
    }

    public virtual string Reason
    {
      get { return GetColumnValue<string>(ReasonEntityColumn); }
      set { SetColumnValue(ReasonEntityColumn, value); }
    }

    public virtual long? ReceiptCustomerCode
    {
      get { return GetColumnValue<long?>(ReceiptCustomerCodeEntityColumn); }
      set { SetColumnValue(ReceiptCustomerCodeEntityColumn, value); }
    }

    public virtual string ReceiptCustomerName
    {
      get { return GetColumnValue<string>(ReceiptCustomerNameEntityColumn); }
      set { SetColumnValue(ReceiptCustomerNameEntityColumn, value); }
    }

    public virtual DateTime ReceiptDateTime
    {
      get { return GetColumnValue<DateTime>(ReceiptDateTimeEntityColumn); }
      set { SetColumnValue(ReceiptDateTimeEntityColumn, value); }
    }

    public virtual long? ReceiptNum
    {
      get { return GetColumnValue<long?>(ReceiptNumEntityColumn); }
      set { SetColumnValue(ReceiptNumEntityColumn, value); }
    }

    public virtual string ReceiptNumFull
    {
      get { return GetColumnValue<string>(ReceiptNumFullEntityColumn); }
      set { SetColumnValue(ReceiptNumFullEntityColumn, value); }
    }

    public virtual DateTime? ReceiptTime
    {
      get { return GetColumnValue<DateTime?>(ReceiptTimeEntityColumn); }
      set { SetColumnValue(ReceiptTimeEntityColumn, value); }
    }

    public virtual string ReceiptUsername
    {
      get { return GetColumnValue<string>(ReceiptUsernameEntityColumn); }
      set { SetColumnValue(ReceiptUsernameEntityColumn, value); }
    }

    public virtual string StoreName
    {
      get { return GetColumnValue<string>(StoreNameEntityColumn); }
      set { SetColumnValue(StoreNameEntityColumn, value); }
    }

    public virtual long? TenderId
    {
      get { return GetColumnValue<long?>(TenderIdEntityColumn); }
      set { SetColumnValue(TenderIdEntityColumn, value); }
    }

    public virtual string TenderType
    {
      get { return GetColumnValue<string>(TenderTypeEntityColumn); }
      set { SetColumnValue(TenderTypeEntityColumn, value); }
    }

    /// <summary>
    /// TillTotal is a plain decimal column, set and read like the others, with no calculation in
    /// this class.
    /// </summary>
    public virtual decimal TillTotal
    {
      get { return GetColumnValue<decimal>(TillTotalEntityColumn); }
      set { SetColumnValue(TillTotalEntityColumn, value); }
    }

    public virtual string WkstName
    {
      get { return GetColumnValue<string>(WkstNameEntityColumn); }
      set { SetColumnValue(WkstNameEntityColumn, value); }
    }

    /// <summary>
    /// Employee calls GetParent with its relation on every access and has no setter.
    /// </summary>
    public Employee Employee
    {
      get { return GetParent<Employee>(EntityRelations.Employee_ReceiptTender); }
    }

    /// <summary>
    /// GetChildren returns the related GiftCardCharge rows through the ReceiptTender_GiftCardCharge
    /// relation each time the property is read.
    /// </summary>
    public RelatedEntityList<GiftCardCharge> GiftCardCharges
    {
      get { return GetChildren<GiftCardCharge>(EntityRelations.ReceiptTender_GiftCardCharge); }
    }

    /// <summary>
    /// ReceiptCharges uses its own relation object, separate from the gift card lists.
    /// </summary>
    public RelatedEntityList<ReceiptCharge> ReceiptCharges
    {
      get { return GetChildren<ReceiptCharge>(EntityRelations.ReceiptTender_ReceiptCharge); }
    }

    /// <summary>
    /// ReceiptGiftCards and GiftCardCharges are distinct child lists with different element types
    /// and relations.
    /// </summary>
    public RelatedEntityList<ReceiptGiftCard> ReceiptGiftCards
    {
      get { return GetChildren<ReceiptGiftCard>(EntityRelations.ReceiptTender_ReceiptGiftCard); }
    }

    /// <summary>
    /// ReceiptHeader follows the Parent_Child relation naming also used by
    /// ReceiptStaff.ReceiptHeader, but through ReceiptHeader_ReceiptTender.
    /// </summary>
    public ReceiptHeader ReceiptHeader
    {
      get { return GetParent<ReceiptHeader>(EntityRelations.ReceiptHeader_ReceiptTender); }
    }
  }
}
