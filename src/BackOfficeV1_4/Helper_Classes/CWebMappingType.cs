/*
 * Fixed string names for the web mapping kinds: category, distributor, genre, manufacturer,
 * section and vector.
 */
namespace BackOfficeV1_4.Helper_Classes
{
    public class cWebMappingType
    {
        public const string Category = "Category";
        public const string Distributor = "Distributor";
        public const string Genre = "Genre";
        public const string Manufacturer = "Manufacturer";
        public const string Section = "Section";
        public const string Vector = "Vector";
    }
}
