/*
 * String constants naming the mapping kinds; each value matches its field name.
 */
using Dapper;

namespace BackOfficeV1_4.Helper_Classes
{
    public class cMappingType
    {
        public const string Manufacturer = "Manufacturer";
        public const string Distributer = "Distributer";
        public const string Category = "Category";
        public const string Section = "Section";
        public const string Genre = "Genre";
        public const string Vector = "Vector";
    }
}
