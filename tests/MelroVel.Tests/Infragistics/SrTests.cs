using System.Globalization;
using Infragistics.Windows.DataPresenter;
using Xunit;

namespace MelroVel.Tests.Infragistics
{
    public class SrTests
    {
        [Fact]
        public void SrFindsTheAddOnsResourcesUnderTheirName()
        {
            // A resource set missing under AssemblyRef.BaseResourceName throws; the shipped one
            // holds no strings.
            Assert.Null(SR.GetString(CultureInfo.InvariantCulture, "Name", null));
        }
    }
}
