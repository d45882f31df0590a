/*
 * Reads card data as hex-encoded ASCII text, decodes it with FromAsciiToHex, then reads the
 * decoded characters themselves as a hexadecimal number and returns it in decimal.
 */
using System;
namespace PrintControl.KMCardIdParser
{
    public class FromAsciiToDec : Parser
    {
        public override string Description
        {
            get
            {
                return
                    "The original data is ascii data. such as: 303136333635FF, it is 016365. Output 90981, Dec Format";
            }
        }

        public override string DescriptionCn
        {
            get
            {
                return
                    "原始卡号是用ASCII码表示的。比如：303136333635FF，表示：016365。该数据为16进制格式。输出90981,10进制格式。";
            }
        }

        public override string DescriptionTw
        {
            get
            {
                return
                    "原始卡號是用ASCII碼表示的。比如：303136333635FF，表示：016365。該數據位16進制格式。輸出90981,10進制格式。";
            }
        }

        public override string ParseCardId(string originalCardData)
        {
            var hex = new FromAsciiToHex().ParseCardId(originalCardData);
            // The decoded text is parsed as base 16, so "016365" becomes 0x16365 = 90981. Decoded
            // text that is empty or holds non-hex characters makes this conversion throw.
            return Convert.ToInt64(hex, 16).ToString();
        }
    }
}
