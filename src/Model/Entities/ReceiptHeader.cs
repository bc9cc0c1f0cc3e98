// The ReceiptHeader entity: its constructor and navigation over EntityRelations.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class ReceiptHeader : ReceiptHeaderDataRow
  {
    public ReceiptHeader(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public CompanyLocation CompanyLocation
    {
      get { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_ReceiptHeader); }
    }

    public Customer Customer
    {
      get { return GetParent<Customer>(EntityRelations.Customer_ReceiptHeader); }
    }

    public Employee Employee
    {
      get { return GetParent<Employee>(EntityRelations.Employee_ReceiptHeader); }
    }

    public RelatedEntityList<ReceiptDetail> ReceiptDetails
    {
      get { return GetChildren<ReceiptDetail>(EntityRelations.ReceiptHeader_ReceiptDetail); }
    }

    public RelatedEntityList<ReceiptTender> ReceiptTenders
    {
      get { return GetChildren<ReceiptTender>(EntityRelations.ReceiptHeader_ReceiptTender); }
    }

    public SaleCouponHeader SaleCouponHeader
    {
      get { return GetParent<SaleCouponHeader>(EntityRelations.SaleCouponHeader_ReceiptHeader); }
    }
  }
}
