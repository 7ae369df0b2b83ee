/*
 * Pins KEY_VARIANT_TYPE numbering: the zero default is UNKNOWN, 1 is DATA and 2 is PIN, so
 * renumbering these members fails here.
 */
using Xunit;

namespace ValleDex.Tests
{
    public class KeyVariantTypeTests
    {
        [Fact]
        public void DefaultIsUnknownAndOneAndTwoAreDataAndPin()
        {
            Assert.Equal(KEY_VARIANT_TYPE.KEY_VARIANT_TYPE_UNKNOWN, default(KEY_VARIANT_TYPE));
            Assert.Equal(KEY_VARIANT_TYPE.KEY_VARIANT_TYPE_DATA, (KEY_VARIANT_TYPE)1);
            Assert.Equal(KEY_VARIANT_TYPE.KEY_VARIANT_TYPE_PIN, (KEY_VARIANT_TYPE)2);
        }
    }
}
