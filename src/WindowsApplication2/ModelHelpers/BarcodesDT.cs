using IdeaBlade.Persistence;
using Model;

namespace WindowsApplication2.ModelHelpers
{
  /// <summary>
  /// Class that holds mapping information that relates entity classes in the Model namespace
  /// with the tables from the database.
  /// </summary>
  public class BarcodesDT : BarcodesDataTable
  {
    /// <summary>
    /// get the mapping type for this entity type
    /// </summary>
    /// <returns></returns>
    public static TableMappingInfo GetMapping()
    {
      // A table instance is needed because CreateTableMappingInfo is an instance method of the
      // generated table class.
      var lDT = new BarcodesDT();
      return lDT.CreateTableMappingInfo();
    }
  }
}
