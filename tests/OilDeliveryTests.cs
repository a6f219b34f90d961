/*
 * Checks Encrypt and Decrypt of OilDelivery as a pair. A round trip with the same key returns the
 * amount, from 1 up to 123456 and with keys from one character to a long sentence. A wrong key, a
 * code with one altered character, or an empty code makes Decrypt return 0.
 */
using BG2.Shared;
using Xunit;

namespace BG2.Shared.Tests
{
    public class OilDeliveryTests
    {
        [Theory]
        [InlineData(1, "a")]
        [InlineData(250, "delivery-key")]
        [InlineData(123456, "a much longer key than the shared key")]
        public void DecryptWithTheSameKeyGivesTheAmountBack(int amount, string key)
        {
            Assert.Equal(amount, OilDelivery.Decrypt(OilDelivery.Encrypt(amount, key), key));
        }

        // The code of 100 with key "key" is "100_100_100_key" encrypted;
        // index 4 is in the second amount, index 8 in the third.
        [Theory]
        [InlineData(-1, "other")]
        [InlineData(4, "key")]
        [InlineData(8, "key")]
        public void DecryptRejectsAnotherKeyOrAChangedAmount(int changedIndex, string key)
        {
            var code = OilDelivery.Encrypt(100, "key").ToCharArray();
            // Index -1 leaves the code intact, so only the key differs from the one used to
            // encrypt.
            if (changedIndex >= 0)
                code[changedIndex] = (char)(code[changedIndex] ^ 1);

            Assert.Equal(0, OilDelivery.Decrypt(new string(code), key));
        }

        [Fact]
        public void DecryptRejectsAnEmptyCode()
        {
            Assert.Equal(0, OilDelivery.Decrypt("", "key"));
        }
    }
}
