using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace WindowsApplication2.ModelHelpers.TableMappings
{
	/// <summary>
	/// Class that holds mapping information that relates entity classes in the Model namespace
	/// with the tables from the database.
	/// </summary>
	public class COAExportDT : COAExportDataTable
	{
		/// <summary>
		/// get the mapping type for this entity type
		/// </summary>
		/// <returns></returns>
		public static TableMappingInfo GetMapping()
		{
			// A table instance is needed because CreateTableMappingInfo is an instance method of
			// the generated table class.
			var lDT = new COAExportDT();
			return lDT.CreateTableMappingInfo();
		}
	}
}
