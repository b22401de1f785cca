using MelroVel.KeyValidator;
using Xunit;

namespace MelroVel.Tests.Lorrezo
{
    /// <summary>
    /// Only refused keys are tested, one for each check that refuses: no valid key is made here.
    /// </summary>
    public class KeyValidatorServiceTests
    {
        [Theory]
        [InlineData("")]
        [InlineData("AAAAA-AAAAA-AAAAA-AAAAA")]
        [InlineData("AAAAA-AAAAA-AAAA-AAAAA-KAAAA")]
        [InlineData("DDDDD-DDDDD-DDDDD-DDDDD-KDDDD")]
        [InlineData("NNNNN-NNNZD-DDDDD-DDDDD-ADDDD")]
        [InlineData("NNNNN-NNNZD-DDDDD-DDDDD-Kaaaa")]
        [InlineData("NNNNN-NNNZD-DDDDD-DDDDD-KDDDD")]
        public void MalformedOrWrongKeysAreRefused(string key)
        {
            Assert.False(new KeyValidatorService().IsValid(key));
        }
    }
}
