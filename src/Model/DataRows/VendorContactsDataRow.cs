// Entity model (generated style): columns, types and relations worked out from the callers.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public abstract partial class VendorContactsDataRow : Entity
  {
    /// <summary>
    /// A contact row is built only from a DataRowBuilder passed to the Entity base. The constructor
    /// is protected on an abstract class and adds nothing of its own.
    /// </summary>
    protected VendorContactsDataRow(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    /// <summary>
    /// Id is the only column created with true as the last argument. Every other column, including
    /// Phone, PhoneExt, Fax and Cell, is a string, so leading zeros and punctuation are kept
    /// exactly as they were set.
    /// </summary>
    public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(VendorContacts), "Id", typeof(int), true);
    public static readonly EntityColumn CellEntityColumn = new EntityColumn(typeof(VendorContacts), "Cell", typeof(string), false);
    public static readonly EntityColumn ContactEntityColumn = new EntityColumn(typeof(VendorContacts), "Contact", typeof(string), false);
    public static readonly EntityColumn EmailEntityColumn = new EntityColumn(typeof(VendorContacts), "Email", typeof(string), false);
    public static readonly EntityColumn FaxEntityColumn = new EntityColumn(typeof(VendorContacts), "Fax", typeof(string), false);
    public static readonly EntityColumn PhoneEntityColumn = new EntityColumn(typeof(VendorContacts), "Phone", typeof(string), false);
    public static readonly EntityColumn PhoneExtEntityColumn = new EntityColumn(typeof(VendorContacts), "PhoneExt", typeof(string), false);
    /// <summary>
    /// VendorCode has the same string type as Vendor's VendorCode column, which is the one column
    /// Vendor marks with true. This class has no navigation property to Vendor, so reaching the
    /// vendor means looking it up by this value.
    /// </summary>
    public static readonly EntityColumn VendorCodeEntityColumn = new EntityColumn(typeof(VendorContacts), "VendorCode", typeof(string), false);

    /// <summary>The vendor whose contact this is (the head office's vendor screen lists a vendor's contacts by it).</summary>
    public virtual string VendorCode
    {
      get { return GetColumnValue<string>(VendorCodeEntityColumn); }
      set { SetColumnValue(VendorCodeEntityColumn, value); }
    }

    /// <summary>
    /// As elsewhere, each property reads and writes through its static descriptor, and the type
    /// argument must match the type given to that descriptor.
    /// </summary>
    public virtual int Id
    {
      get { return GetColumnValue<int>(IdEntityColumn); }
      set { SetColumnValue(IdEntityColumn, value); }
    }

    public virtual string Cell
    {
      get { return GetColumnValue<string>(CellEntityColumn); }
      set { SetColumnValue(CellEntityColumn, value); }
    }

    public virtual string Contact
    {
      get { return GetColumnValue<string>(ContactEntityColumn); }
      set { SetColumnValue(ContactEntityColumn, value); }
    }

    public virtual string Email
    {
      get { return GetColumnValue<string>(EmailEntityColumn); }
      set { SetColumnValue(EmailEntityColumn, value); }
    }

    public virtual string Fax
    {
      get { return GetColumnValue<string>(FaxEntityColumn); }
      set { SetColumnValue(FaxEntityColumn, value); }
    }

    public virtual string Phone
    {
      get { return GetColumnValue<string>(PhoneEntityColumn); }
      set { SetColumnValue(PhoneEntityColumn, value); }
    }

    public virtual string PhoneExt
    {
      get { return GetColumnValue<string>(PhoneExtEntityColumn); }
      set { SetColumnValue(PhoneExtEntityColumn, value); }
    }
  }
}
