/*
 * Round-trips tax rates through cTaxRateInfo's string form: build_string makes one record, and
 * build_List splits records on ';' and fields on ','. The cases are two full records, a record
 * with only an id and a name, and empty text.
 */
using System.Collections.Generic;
using BackOfficeV1_4;
using Xunit;

namespace Tests.BackOfficeV1_4
{
    /// <summary>The tax reports carry each rate as "id,name,value,printSeparate" records joined by ';'.</summary>
    public class TaxRateInfoTests
    {
        [Fact]
        public void RatesSurviveTheirStringForm()
        {
            // The second call leaves out the flag, and parsing reads it back as false.
            string text = cTaxRateInfo.build_string(7, "GST", 0.0725M, true) + ";" + cTaxRateInfo.build_string(9, "City", 0.01M);
            List<cTaxRateInfo> rates = cTaxRateInfo.build_List(text);

            Assert.Equal(2, rates.Count);
            Assert.Equal(7, rates[0].RateId);
            Assert.Equal("GST", rates[0].RateName);
            Assert.Equal(0.0725M, rates[0].RateValue);
            Assert.True(rates[0].PrintSeparate);
            Assert.False(rates[1].PrintSeparate);
        }

        [Fact]
        public void ShortRecordTakesDefaultsAndEmptyTextGivesNoRates()
        {
            // The missing value and flag fields come back as zero and false, and the parse does
            // not throw.
            cTaxRateInfo rate = cTaxRateInfo.build_List("7,GST")[0];
            Assert.Equal(0M, rate.RateValue);
            Assert.False(rate.PrintSeparate);
            // Empty text yields an empty list, not one blank record.
            Assert.Empty(cTaxRateInfo.build_List(""));
        }
    }
}
