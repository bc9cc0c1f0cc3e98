/*
 * Calls the importer's private AttemptToAssesMappings by reflection on a one-line temporary file.
 * It checks that the quoted field "Blue, large" stays one cell, so the following cells keep their
 * places as Col_3 and Col_4. The file is deleted in finally.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using BackOfficeV1_4.InvForms.PriceChangeCSVImport;
using Model.UnmappedModels;
using Xunit;

namespace Tests.BackOfficeV1_4.Screens
{
    /// <summary>The price-change CSV import's manual mapping reads the file's cells as CSV.</summary>
    [Collection("Screens")]
    public class PriceChangeCSVImportTests
    {
        [Fact]
        public void ManualMappingKeepsAQuotedCommaInItsCell()
        {
            string file = Path.GetTempFileName();
            // Four fields, the second quoted with a comma inside, which a plain split on commas
            // would break into two cells.
            File.WriteAllLines(file, new[] { "TEE1,\"Blue, large\",12.50,8.00" });
            try
            {
                using (var importer = new xPriceChangeCSVImporter())
                {
                    var rows = (List<TwelveColumnImport>)typeof(xPriceChangeCSVImporter)
                        .GetMethod("AttemptToAssesMappings", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(importer, new object[] { file });
                    Assert.Equal("Blue, large", rows[0].Col_2);
                    Assert.Equal("12.50", rows[0].Col_3);
                    Assert.Equal("8.00", rows[0].Col_4);
                }
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
