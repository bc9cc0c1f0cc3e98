// The Customer entity: its constructor, and the "Last, First" name that the data server computes from the
// customer's own last and first name; other columns and navigation are on its data row.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace Model
{
  [Serializable]
  public partial class Customer : CustomerDataRow
  {
    public Customer(DataRowBuilder rowBuilder)
      : base(rowBuilder)
    {
    }

    public override string Last_FirstName { get { return LastName + ", " + FirstName; } }
  }
}
