using MelroVel.KeyValidator;
using Xunit;

namespace MelroVel.Tests.Lorrezo
{
    /// <summary>
    /// Only refused keys are tested: no valid key is made here.
    /// </summary>
    public class KeyValidatorServiceTests
    {
        [Theory]
        [InlineData("")]
        [InlineData("AAAAA-AAAAA-AAAAA-AAAAA")]
        [InlineData("AAAAA-AAAAA-AAAA-AAAAA-KAAAA")]
        // The letters of the first four segments do not add up to the checksum.
        [InlineData("DDDDD-DDDDD-DDDDD-DDDDD-KDDDD")]
        // The checksum adds up (8 N and a Z: 8 * 25 + 15), but the last segment does not start
        // with 'K', does not hold digits, or does not match the weighted sum.
        [InlineData("NNNNN-NNNZD-DDDDD-DDDDD-ADDDD")]
        [InlineData("NNNNN-NNNZD-DDDDD-DDDDD-Kaaaa")]
        [InlineData("NNNNN-NNNZD-DDDDD-DDDDD-KDDDD")]
        public void MalformedOrWrongKeysAreRefused(string key)
        {
            Assert.False(new KeyValidatorService().IsValid(key));
        }
    }
}
