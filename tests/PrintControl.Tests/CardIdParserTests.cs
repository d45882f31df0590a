/*
 * Checks the card-number parsers of PrintControl.KMCardIdParser against raw reader data given as
 * hex text, and the byte-order helper they share through the Parser base class. Every parser is
 * called through Parser.ParseCardId, so the expected values pin down each conversion's output.
 */
using System;
using PrintControl.KMCardIdParser;
using Xunit;

namespace PrintControl.Tests
{
    public class CardIdParserTests
    {
        [Theory]
        [InlineData(typeof(FromAsciiToDec), "303136333635FF", "90981")]
        [InlineData(typeof(FromAsciiToHex), "303136333635FF", "016365")]
        [InlineData(typeof(FromDecToDecLen10), "1234567890ff", "1234567890")]
        [InlineData(typeof(FromHID5427ProxyToDec), "0012345678FF", "1715004")]
        [InlineData(typeof(FromHID5427iClassToDec), "0012345678FF", "11068")]
        [InlineData(typeof(FromHID5427TypeAToDec), "78563412FF", "305419896")]
        public void EachParserTurnsRawReaderDataIntoTheCardNumber(Type parserType, string raw, string expected)
        {
            // Each listed type must derive from Parser and have a public parameterless
            // constructor, or CreateInstance or the cast fails.
            var parser = (Parser)Activator.CreateInstance(parserType);
            Assert.Equal(expected, parser.ParseCardId(raw));
        }

        /// <summary>
        /// The data is expected to end at the first FF or non-hex pair, and an odd last character
        /// is dropped, so all three inputs keep only 0102. Read with its bytes reversed as 0x0201,
        /// that is 513, the same reversal that turns 78563412 into 0x12345678 = 305419896 above.
        /// </summary>
        [Theory]
        [InlineData("0102ZZ03", "513")]
        [InlineData("01025", "513")]
        [InlineData("0102ff03", "513")]
        public void ValidDataEndsAtFFOrANonHexPairAndDropsAnOddLastCharacter(string raw, string expected)
        {
            Assert.Equal(expected, new FromHID5427TypeAToDec().ParseCardId(raw));
        }

        [Fact]
        public void ByteOrderReversalPadsToWholeBytes()
        {
            // abc is padded to whole bytes as 0abc, and its two bytes 0a and bc are swapped to
            // give bc0a; the number 0xabc gives the same text.
            Assert.Equal("bc0a", ReverseProbe.Reverse("abc"));
            Assert.Equal("bc0a", ReverseProbe.Reverse(0xabc));
        }

        [Fact]
        public void UnreadableDataIsAnErrorNotANumber()
        {
            // Data that is empty before the FF end mark, or proxy data of only two bytes, must
            // raise an exception rather than yield a number.
            Assert.ThrowsAny<Exception>(() => new FromAsciiToDec().ParseCardId("FF"));
            Assert.ThrowsAny<Exception>(() => new FromHID5427ProxyToDec().ParseCardId("1234FF"));
        }

        /// <summary>
        /// Derives from Parser only to reach its GetReverseToHexString helpers through the static
        /// wrappers; the overrides return fixed values and are never called here.
        /// </summary>
        private class ReverseProbe : Parser
        {
            public override string Description { get { return ""; } }
            public override string DescriptionCn { get { return ""; } }
            public override string DescriptionTw { get { return ""; } }
            public override string ParseCardId(string originalCardData) { return originalCardData; }
            public static string Reverse(string hex) { return GetReverseToHexString(hex); }
            public static string Reverse(long id) { return GetReverseToHexString(id); }
        }
    }
}
