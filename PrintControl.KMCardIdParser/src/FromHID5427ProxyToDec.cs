/*
 * Extracts a 24-bit decimal card number from HID 5427 Proxy data by keeping the hex before the FF
 * terminator and decoding its last four bytes.
 */
using System;
namespace PrintControl.KMCardIdParser
{
    public class FromHID5427ProxyToDec : Parser
    {
        public override string Description
        {
            get { return "HID 5427 Reader Proxy type. Note: do not support EM4100 card."; }
        }

        public override string DescriptionCn
        {
            get
            {
                return "返回HID 5427 读卡器， Proxy 类型卡号。注意：不支持EM4100卡。";
            }
        }

        public override string DescriptionTw
        {
            get
            {
                return "返回HID 5427 讀卡器， Proxy類型卡號。注意：不支持EM4100卡。";
            }
        }

        public override string ParseCardId(string originalCardData)
        {
            var validHexData = GetCardIdByEndOfFF(originalCardData);
            // Needs at least eight hex digits after trimming, otherwise Substring throws.
            validHexData = validHexData.Substring(validHexData.Length - 8);
            var longId = Convert.ToInt64(validHexData, 16);
            // Drops the lowest bit and keeps the next 24: "02000003" gives 0x02000003 >> 1 =
            // 0x01000001, which masks to 1.
            longId = (longId >> 1) & 0xffffff;
            return longId.ToString();
        }
    }
}
