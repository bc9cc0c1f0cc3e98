/*
 * Declares an empty internal Promotion class with no members.
 */
namespace BackOfficeV1_4.Settings.Models
{
  class Promotion
  {

  }
}
