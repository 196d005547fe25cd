/*
 * xUnit facts fix SubstitutionCipher's expected output: upper-case text with spaces and
 * punctuation kept, decipher undoing encrypt, and null or empty input giving an empty string.
 */
using Xunit;

namespace EncryptionTools
{
    public class SubstitutionCipherTests
    {
        [Fact]
        public void EncryptMapsLettersThroughKeywordAlphabet()
        {
            // Under "zebra", H becomes F and E becomes A, as in an alphabet ZEBRACDF... of the
            // keyword followed by the unused letters.
            Assert.Equal("FAJJM, VMPJR!", new SubstitutionCipher("zebra").encrypt("Hello, World!"));
        }

        [Fact]
        public void DecipherReversesEncrypt()
        {
            Assert.Equal("HELLO, WORLD!", new SubstitutionCipher("zebra").decipher("FAJJM, VMPJR!"));
        }

        [Fact]
        public void KeywordSkipsRepeatsSpacesAndCase()
        {
            Assert.Equal("KQQKYF KQ WKUI", new SubstitutionCipher("Key word").encrypt("attack at dawn"));
        }

        [Fact]
        public void NullOrEmptyMessageGivesEmptyString()
        {
            SubstitutionCipher cipher = new SubstitutionCipher("zebra");
            Assert.Equal("", cipher.encrypt(null));
            Assert.Equal("", cipher.encrypt(""));
            Assert.Equal("", cipher.decipher(null));
            Assert.Equal("", cipher.decipher(""));
        }
    }
}
