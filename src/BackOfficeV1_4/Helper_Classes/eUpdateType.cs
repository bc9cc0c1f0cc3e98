/*
 * Six update kinds numbered 0 to 5; the default is Create.
 */
namespace BackOfficeV1_4.Helper_Classes
{
    public enum eUpdateType
    {
        Create,Update,Defect,Demo,TransDefect,Field
    }
}
