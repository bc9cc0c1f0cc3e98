// A place found by an address search: its formatted address and name.
namespace Model
{
  public partial class Place
  {
    public string FormattedAddress { get; set; }
    public string Name { get; set; }
  }
}
