/*
 * Turns hex-encoded ASCII card data back into its characters. The input is read two hex digits at
 * a time, each pair becomes one byte that is appended as an ASCII character, and reading stops at
 * the first FF pair or at any pair that is not valid hex.
 */
using System.Globalization;
using System.Text;
using System.Threading;

namespace PrintControl.KMCardIdParser
{
    public class FromAsciiToHex : Parser
    {
        public override string Description
        {
            get
            {
                return
                    "The original data is ascii data. such as: 303136333635FF, it is 016365. Hex Format";
            }
        }


        public override string DescriptionCn
        {
            get
            {
                return
                    "原始卡号是用ASCII码表示的。比如：303136333635FF，表示：016365。数据为16进制格式。";
            }
        }

        public override string DescriptionTw
        {
            get
            {
                return
                    "原始卡號是用ASCII碼表示的。比如：303136333635FF，表示：016365。數據位16進制格式。";
            }
        }

        public override string ParseCardId(string originalCardData)
        {
            if (string.IsNullOrEmpty(originalCardData))
            {
                return string.Empty;
            }

            var sb = new StringBuilder();

            // Steps by whole pairs only, so a trailing odd digit is dropped. For example,
            // "3132FF33" yields "12", because the FF ends the scan before 33 is read.
            for (var i = 0; i < originalCardData.Length && i + 2 <= originalCardData.Length; i += 2)
            {
                var c = originalCardData.Substring(i, 2);
                byte nCardData;

                if (c.ToUpper() == "FF" || !byte.TryParse(c, NumberStyles.AllowHexSpecifier, Thread.CurrentThread.CurrentCulture, out nCardData))
                {
                    break;
                }

                // Under Encoding.ASCII, bytes above 0x7F come out as '?'.
                sb.Append(Encoding.ASCII.GetString(new[] { nCardData }));
            }

            return
                sb.ToString();
        }
    }
}
