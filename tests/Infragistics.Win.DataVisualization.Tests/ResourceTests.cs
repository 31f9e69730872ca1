using System.ComponentModel;
using Infragistics.Win.DataVisualization;
using Xunit;

namespace Infragistics.Win.DataVisualization.Tests
{
    public class ResourceTests
    {
        [Fact]
        public void LocalizedAttributesReadTheirTextFromTheStrings()
        {
            Assert.Equal("Behavior", new LocalizedCategoryAttribute("LC_Behavior").Category);
            Assert.Equal("Opacity must be between 0 and 1.", SR.GetString("Series_Opacity_ArgumentException"));
            string description = new LocalizedDescriptionAttribute("UltraDataChart_IsSquare_Property").Description;
            Assert.False(string.IsNullOrEmpty(description));
            Assert.NotEqual("UltraDataChart_IsSquare_Property", description);
        }
    }
}
