using IdeaBlade.Persistence;
using Model;

namespace WindowsApplication2.ModelHelpers
{
  /// <summary>
  /// Empty class with no members.
  /// </summary>
  internal class cTimeClock
  {
  }

  /// <summary>
  /// Class that holds mapping information that relates entity classes in the Model namespace
  /// with the tables from the database.
  /// </summary>
  public class TimeClockDT : TimeClockDataTable
  {
    /// <summary>
    /// get the mapping type for this entity type
    /// </summary>
    /// <returns></returns>
    public static TableMappingInfo GetMapping()
    {
      // A table instance is needed because CreateTableMappingInfo is an instance method of the
      // generated table class.
      var lDT = new TimeClockDT();
      return lDT.CreateTableMappingInfo();
    }
  }
}
