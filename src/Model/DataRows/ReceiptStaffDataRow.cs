// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class ReceiptStaffDataRow : Entity
  {
    /// <summary>
    /// The protected constructor passes the row builder unchanged to Entity, so only derived
    /// classes can create these rows.
    /// </summary>
    protected ReceiptStaffDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Each static column object is built once for the type and shared by every row. Its name
    /// string is repeated by the ColumnNames constants below, so the two must change together.
    /// Within this class, Id is the only column that passes true as the last argument.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ReceiptStaff), "Id", typeof(long), true);
    /// <summary>
    /// CommissionEarned, CommMultiplyer and EmpSpiffAmt are nullable decimals and can read back as
    /// null. CommWeight is a plain decimal.
    /// </summary>
    public static readonly EntityColumn CommissionEarnedEntityColumn = new EntityColumn(typeof(ReceiptStaff), "CommissionEarned", typeof(decimal?), false);
    public static readonly EntityColumn CommLevelEntityColumn = new EntityColumn(typeof(ReceiptStaff), "CommLevel", typeof(string), false);
    public static readonly EntityColumn CommMultiplyerEntityColumn = new EntityColumn(typeof(ReceiptStaff), "CommMultiplyer", typeof(decimal?), false);
    public static readonly EntityColumn CommWeightEntityColumn = new EntityColumn(typeof(ReceiptStaff), "CommWeight", typeof(decimal), false);
    public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(ReceiptStaff), "CreateDate", typeof(DateTime), false);
    public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(ReceiptStaff), "EmployeeId", typeof(long), false);
    public static readonly EntityColumn EmpSpiffAmtEntityColumn = new EntityColumn(typeof(ReceiptStaff), "EmpSpiffAmt", typeof(decimal?), false);
    public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(ReceiptStaff), "LocationId", typeof(string), false);
    public static readonly EntityColumn ReceiptNumEntityColumn = new EntityColumn(typeof(ReceiptStaff), "ReceiptNum", typeof(long?), false);

    public virtual long Id
    {
      // Each property reads and writes through its shared column object, so the value lives in the
      // row held by Entity rather than in a field of this class. The generic type in
      // GetColumnValue must match the type given to the column.
      get { return GetColumnValue<long>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual decimal? CommissionEarned
    {
      get { return GetColumnValue<decimal?>(CommissionEarnedEntityColumn); }
      set { SetColumnValue(CommissionEarnedEntityColumn, value); }
    }

    public virtual string CommLevel
    {
      get { return GetColumnValue<string>(CommLevelEntityColumn); }
      set { SetColumnValue(CommLevelEntityColumn, value); }
    }

    public virtual decimal? CommMultiplyer
    {
      get { return GetColumnValue<decimal?>(CommMultiplyerEntityColumn); }
      set { SetColumnValue(CommMultiplyerEntityColumn, value); }
    }

    public virtual decimal CommWeight
    {
      get { return GetColumnValue<decimal>(CommWeightEntityColumn); }
      set { SetColumnValue(CommWeightEntityColumn, value); }
    }

    public virtual DateTime CreateDate
    {
      get { return GetColumnValue<DateTime>(CreateDateEntityColumn); }
      set { SetColumnValue(CreateDateEntityColumn, value); }
    }

    /// <summary>
    /// EmployeeId is a non-nullable long here, while ReceiptTender declares its EmployeeId as
    /// long?.
    /// </summary>
    public virtual long EmployeeId
    {
      get { return GetColumnValue<long>(EmployeeIdEntityColumn); }
      set { SetColumnValue(EmployeeIdEntityColumn, value); }
    }

    public virtual decimal? EmpSpiffAmt
    {
      get { return GetColumnValue<decimal?>(EmpSpiffAmtEntityColumn); }
      set { SetColumnValue(EmpSpiffAmtEntityColumn, value); }
    }

    public virtual string LocationId
    {
      get { return GetColumnValue<string>(LocationIdEntityColumn); }
      set { SetColumnValue(LocationIdEntityColumn, value); }
    }

    public virtual long? ReceiptNum
    {
      get { return GetColumnValue<long?>(ReceiptNumEntityColumn); }
      set { SetColumnValue(ReceiptNumEntityColumn, value); }
    }

    /// <summary>
    /// Employee is resolved by calling GetParent with a named relation on every access. Nothing in
    /// this class caches the result, and the property has no setter.
    /// </summary>
    public Employee Employee
    {
      get { return GetParent<Employee>(EntityRelations.Employee_ReceiptStaff); }
    }

    /// <summary>
    /// ReceiptHeader is reached through its own relation object; nothing in this class reads
    /// ReceiptNum to find it.
    /// </summary>
    public ReceiptHeader ReceiptHeader
    {
      get { return GetParent<ReceiptHeader>(EntityRelations.ReceiptHeader_ReceiptStaff); }
    }

    /// <summary>The column names, for sorting and binding by name.</summary>
    public static class ColumnNames
    {
      /// <summary>
      /// Each constant must equal the name string given to the matching EntityColumn above, because
      /// callers that sort or bind by name use these values. There are no constants for the
      /// Employee or ReceiptHeader relations.
      /// </summary>
      public const string Id = "Id";
      public const string CommissionEarned = "CommissionEarned";
      public const string CommLevel = "CommLevel";
      public const string CommMultiplyer = "CommMultiplyer";
      public const string CommWeight = "CommWeight";
      public const string CreateDate = "CreateDate";
      public const string EmployeeId = "EmployeeId";
      public const string EmpSpiffAmt = "EmpSpiffAmt";
      public const string LocationId = "LocationId";
      /// <summary>
      /// A new column needs an entry here as well as a static field and a property above.
      /// </summary>
      public const string ReceiptNum = "ReceiptNum";
    }
  }
}
