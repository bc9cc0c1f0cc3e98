// What the programs call on a ReceiptDetail beyond its columns.
namespace Model
{
  public partial class ReceiptDetail
  {
    /// <summary>True for a line that pays on a customer's account rather than selling an item.</summary>
    public bool isArPayment()
    {
      return IsARPayment == true;
    }
  }
}
