/*
 * Decodes HID 5427 TypeA data as a little-endian hex number: the bytes before the FF terminator
 * are reversed and read as one decimal value.
 */
using System;
namespace PrintControl.KMCardIdParser
{
    public class FromHID5427TypeAToDec : Parser
    {
        public override string Description
        {
            get { return "Return HID 5427 TypeA CARD."; }
        }

        public override string DescriptionCn
        {
            get
            {
                return "返回HID5427 TypeA 类型卡。类型为10进制数据。";
            }
        }

        public override string DescriptionTw
        {
            get
            {
                return "返回HID5427 TypeA 類型卡。類型爲10進制數據。";
            }
        }

        public override string ParseCardId(string originalCardData)
        {
            var validHexData = GetCardIdByEndOfFF(originalCardData);
            // For example, "0A0B" is reversed to "0B0A", which parses as 2826.
            return Convert.ToString(Convert.ToInt64(GetReverseToHexString(validHexData), 16));
        }
    }
}
