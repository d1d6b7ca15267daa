/*
 * Checks ToStringFromEnum on a plain enum value, on a nullable holding a value, and on a null
 * nullable.
 */
using DradeVan.Converter.Internal;
using DradeVan.Net;
using Xunit;

namespace Tests
{
    public class EnumExtensionsTests
    {
        [Fact]
        public void ToStringFromEnumGivesNameOrEmpty()
        {
            ResponseConfiguration? auto = ResponseConfiguration.Auto;
            Assert.Equal("Manual", ResponseConfiguration.Manual.ToStringFromEnum());
            Assert.Equal("Auto", auto.ToStringFromEnum());
            // A null value yields an empty string rather than throwing.
            Assert.Equal("", ((ResponseConfiguration?)null).ToStringFromEnum());
        }
    }
}
