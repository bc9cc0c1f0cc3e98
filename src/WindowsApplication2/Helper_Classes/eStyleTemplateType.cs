/*
 * Integer codes for style template kinds: size and two attribute kinds.
 */
namespace WindowsApplication2.Helper_Classes
{
    public class eStyleTemplateType
    {
        public const int Size = 0;
        public const int Attr = 1;
        public const int Attr2 = 2;

    }
}
