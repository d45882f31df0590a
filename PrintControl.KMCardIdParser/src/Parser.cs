/*
 * Defines the card-id parser contract that each reader format implements, with three description
 * texts. It also holds shared hex helpers: one trims raw data at the FF terminator, and one
 * reverses the byte order of a hex string.
 */
using System;
using System.Text;
using System.Threading;

namespace PrintControl.KMCardIdParser
{
    public abstract class Parser
    {
        public abstract string Description { get; }
        public abstract string DescriptionCn { get; }
        public abstract string DescriptionTw { get; }

        public abstract string ParseCardId(string originalCardData);

        /// <summary>
        /// Returns the raw hex pairs unchanged and in their original case, up to but not including
        /// the first FF or non-hex pair. Null or empty input gives an empty string, and an odd last
        /// digit is dropped.
        /// </summary>
        protected static string GetCardIdByEndOfFF(string card)
        {
            if (string.IsNullOrEmpty(card))
            {
                return string.Empty;
            }

            var sb = new StringBuilder();

            for (var i = 0; i < card.Length && i + 2 <= card.Length; i += 2)
            {
                var c = card.Substring(i, 2);
                byte nCard;

                if (c.ToUpper() == "FF" || !Byte.TryParse(c, System.Globalization.NumberStyles.AllowHexSpecifier, Thread.CurrentThread.CurrentCulture, out nCard))
                {
                    break;
                }

                sb.Append(c);
            }

            return sb.ToString();
        }

        protected static string GetReverseToHexString(long originalId)
        {
            // Base 16 output is lowercase with no leading zeros before it is reversed.
            return GetReverseToHexString(Convert.ToString(originalId, 16));
        }

        protected static string GetReverseToHexString(string originalHexId)
        {
            var hexId = originalHexId;
            // Pads an odd-length string with a leading zero so it splits into whole bytes: "12345"
            // becomes "012345" and returns "452301".
            if ((hexId.Length % 2) != 0)
            {
                hexId = "0" + hexId;
            }

            var len = hexId.Length / 2;
            var strTemp = new string[len];
            int i;

            for (i = 0; i < len; i++)
            {
                strTemp[i] = hexId.Substring(i * 2, 2);
            }

            var result = string.Empty;
            for (i = len - 1; i >= 0; i--)
            {
                result += strTemp[i];
            }

            return result;
        }
    }
}
