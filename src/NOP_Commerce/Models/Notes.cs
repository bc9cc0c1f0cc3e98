/*
 * A class with no members; it serializes to an empty JSON object.
 */
using Newtonsoft.Json;

namespace NOP_Commerce.Models
{
    public class Notes
    {
    }
}
