/*
 * Takes decimal card data and keeps only its first ten characters, dropping anything after them,
 * such as a trailing ff.
 */
namespace PrintControl.KMCardIdParser
{
    public class FromDecToDecLen10 : Parser
    {
        public override string Description
        {
            get
            {
                return
                    "The original data is dec data. such as: 1234567890ff, cut the string length 10, it is 1234567890. Output 1234567890, Dec Format";
            }
        }

        public override string DescriptionCn
        {
            get
            {
                return
                    "原始卡号是10进制表示的。比如：1234567890ff，取前10位表示：1234567890。该数据为10进制格式。输出 1234567890,10进制格式。";
            }
        }

        public override string DescriptionTw
        {
            get
            {
                return
                    "原始卡號是用10進制表示的。比如：1234567890ff，取前10位表示：1234567890。該數據位10進制格式。輸出 1234567890,10進制格式。";
            }
        }

        public override string ParseCardId(string originalCardData)
        {
            // No filtering or validation happens here. Input shorter than ten characters makes
            // Substring throw ArgumentOutOfRangeException, and null input throws before that.
            return originalCardData.Substring(0, 10);
        }
    }
}
