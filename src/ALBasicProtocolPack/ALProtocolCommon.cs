using System.Text;

namespace ALBasicProtocolPack
{
    /// <summary>
    /// Sizes of what ALProtocolBuf writes, for the GetBufSize methods of the messages.
    /// </summary>
    public class ALProtocolCommon
    {
        /// <summary> main order byte + sub order byte </summary>
        public const int PACK_HEADER_SIZE = ALProtocolBuf.PROTOCOL_HEAD_LENGTH;
        public const int MAIN_SUB_ORDER_LEN = ALProtocolBuf.PROTOCOL_HEAD_LENGTH;
        public const int SHORT_LEN = 2;
        public const int INT_LEN = 4;
        public const int LONG_LEN = 8;
        /// <summary> a string's length prefix is an unsigned short </summary>
        public const int STRING_LEN_PREFIX = 2;
        public const int MAX_STRING_BYTES = 0xFFFF;

        /// <summary> bytes putString writes for _str: the 2-byte length and the UTF-8 bytes </summary>
        public static int GetStringBufSize(string _str)
        {
            if (string.IsNullOrEmpty(_str))
                return STRING_LEN_PREFIX;
            return STRING_LEN_PREFIX + Encoding.UTF8.GetByteCount(_str);
        }
    }
}
