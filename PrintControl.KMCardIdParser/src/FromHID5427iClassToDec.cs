/*
 * Extracts a 16-bit decimal card number from HID 5427 iClass data, using the last three bytes
 * before the FF terminator.
 */
using System;

namespace PrintControl.KMCardIdParser
{
    public class FromHID5427iClassToDec : Parser
    {
        public override string Description
        {
            get { return "Return HID 5427 iClass CARD."; }
        }

        public override string DescriptionCn
        {
            get
            {
                return "返回HID5427 iClass 类型卡。类型为10进制数据。返回5位数据，最后两字节";
            }
        }

        public override string DescriptionTw
        {
            get
            {
                return "返回HID5427 iClass 類型卡。類型爲10進制數據。返回5位數據，最後兩字節。";
            }
        }

        public override string ParseCardId(string originalCardData)
        {
            var validHexData = GetCardIdByEndOfFF(originalCardData);
            // Requires at least six hex digits after trimming, otherwise Substring throws.
            validHexData = validHexData.Substring(validHexData.Length - 6);
            var longId = Convert.ToInt64(validHexData, 16);
            // Drops the lowest bit and keeps the next 16: "123457" gives 0x123457 >> 1 = 0x091A2B,
            // which masks to 0x1A2B = 6699.
            longId = (longId >> 1) & 0xffff;
            return longId.ToString();
        }
    }
}
