using RENSALIN.ESupport.Diagnose.Logic.Data;
using Xunit;

namespace ESupport.Tests
{
    // Change detection of a controller setting (BikeParameter.HasChanged), which decides what is written.
    public class BikeParameterTests
    {
        [Fact]
        public void TextWithoutValueIsUnchangedAndTextSetToNothingIsChanged()
        {
            BikeParameter name = new BikeParameter("Name", BikeParameterType.String, "GNA", "SNA");
            Assert.False(name.HasChanged);

            name.OriginalValue = "Stadtrad";
            name.CurrentValue = null;
            Assert.True(name.HasChanged);
        }
    }
}
