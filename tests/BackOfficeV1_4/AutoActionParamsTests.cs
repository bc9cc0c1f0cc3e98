using BackOfficeV1_4;
using Xunit;

namespace Tests.BackOfficeV1_4
{
    /// <summary>An auto action keeps what it does with its result as JSON in PrintParams.</summary>
    public class AutoActionParamsTests
    {
        [Fact]
        public void EmailParamsRoundTripAndOmitAMissingAddress()
        {
            string json = ePrintAction_email.Serialize(new ePrintAction_email { useChime = true, Address = "store@example.com" });
            ePrintAction_email back = ePrintAction_email.Deserialize(json);
            Assert.True(back.useChime);
            Assert.Equal("store@example.com", back.Address);

            string noAddress = ePrintAction_email.Serialize(new ePrintAction_email());
            Assert.DoesNotContain("Address", noAddress);
        }
    }
}
