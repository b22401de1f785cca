using System.Globalization;
using Infragistics.Shared;
using Infragistics.Windows.DataPresenter;
using Xunit;

namespace MelroVel.Tests.Infragistics
{
    public class InternalDynamicResourceStringTests
    {
        [Theory]
        [InlineData("en-US")]
        [InlineData("de-DE")]
        public void ValueIsWhatSrGivesForTheCultureItWasBuiltWith(string name)
        {
            var culture = CultureInfo.GetCultureInfo(name);
            DynamicResourceString text = new InternalDynamicResourceString(new ResourceCustomizer(), culture, "Name", null);

            Assert.Equal(SR.GetString(culture, "Name", null), text.Value);
        }
    }
}
