using ALBasicProtocolPack;

namespace GC2GS.p018_ChatOp
{
    ///////////////////////////// Package Define ////////////////////////////////
    /**
     * 聊天消息发送。
     */
    public class GC2GS_018_001_ChatSend : _IALProtocolStructure
    {
        ///////////////////////////////// Data Field ////////////////////////////
        private int chatType; // 聊天类型  0 - 世界;1 - 国家;2 - 公会;3 - 私聊;4-跑马灯
        private string content; // 用户消息 
        /// <summary>
        /// Written after content, so its position on the wire depends on the string length.
        /// </summary>
        private int expressionId; // 表情ID 通过表情编号，获取聊天内容。 
        ///////////////////////////////// Export Function ///////////////////////
        /**
         * 构造函数。
         */
        public GC2GS_018_001_ChatSend()
        {
            chatType = 0;
            // Starts empty, not null, so the size and write calls have a string to encode.
            content = string.Empty;
            expressionId = 0;
        }

        /**
         * 获取主指令标识。
         * @return 主指令标识字节型。
         */
        public byte getMainOrder()
        {
            // Main 18 is the chat group; sub 1 is sending a message.
            return 18;
        }

        /**
         * 获取子指令标识。
         * @return 子指令标识字节型。
         */
        public byte getSubOrder()
        {
            return 1;
        }

        /**
         * 获取聊天类型  0 - 世界;1 - 国家;2 - 公会;3 - 私聊;4-跑马灯。
         * @return 聊天类型  0 - 世界;1 - 国家;2 - 公会;3 - 私聊;4-跑马灯整型。
         */
        public int getChatType()
        {
            return chatType;
        }

        /**
         * 设置聊天类型  0 - 世界;1 - 国家;2 - 公会;3 - 私聊;4-跑马灯。
         * @param _chatType 聊天类型  0 - 世界;1 - 国家;2 - 公会;3 - 私聊;4-跑马灯整型。
         */
        public void setChatType(int _chatType)
        {
            chatType = _chatType;
        }

        /**
         * 获取用户消息。
         * @return 用户消息String对象。
         */
        public string getContent()
        {
            return content;
        }

        /**
         * 设置用户消息。
         * @param _content 用户消息String对象。
         */
        public void setContent(string _content)
        {
            content = _content;
        }

        /**
         * 获取表情ID 通过表情编号，获取聊天内容。。
         * @return 表情ID 通过表情编号，获取聊天内容。整型。
         */
        public int getExpressionId()
        {
            return expressionId;
        }

        /**
         * 设置表情ID 通过表情编号，获取聊天内容。。
         * @param _expressionId 表情ID 通过表情编号，获取聊天内容。整型。
         */
        public void setExpressionId(int _expressionId)
        {
            expressionId = _expressionId;
        }

        /**
         * 获取包体不包含指令号的长度。
         * @return 包体不包含指令号的长度整型。
         */
        public int GetBufSize()
        {
            // 8 bytes for the two ints, plus the encoded size of content.
            int totalSize = 8;
            // Must use the same encoding rule as putString, or the allocated buffer will not match
            // what is written.
            totalSize += ALProtocolCommon.GetStringBufSize(content);

            return totalSize;
        }

        /**
         * 获取包体包含指令号的长度。
         * @return 包体包含指令号的长度整型。
         */
        public int GetFullPackBufSize()
        {
            // 8 for the two ints, 2 for the order bytes, plus the string size.
            int totalSize = 8 + 2;
            totalSize += ALProtocolCommon.GetStringBufSize(content);

            return totalSize;
        }

        /**
         * 从包体ByteBuf读取到成员变量。
         * @param _buf ALBasicProtocolPack.ALProtocolBuf类对象。
         */
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            // The string sits between the two ints, so expressionId can only be read after content
            // has been read.
            chatType = _buf.getInt();
            content = _buf.getString();
            expressionId = _buf.getInt();
        }

        /**
         * 把成员变量写到包体ByteBuf。
         * @param _buf ALBasicProtocolPack.ALProtocolBuf类对象。
         */
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(chatType);
            // Setting content to null after construction reaches this call; that is not guarded
            // here.
            _buf.putString(content);
            _buf.putInt(expressionId);
        }

        /**
         * 转换协议数据结构到二进制流ByteBuf（包括协议号2位）。
         * @return 转换后的二进制流ByteBuf。
         */
        public byte[] makeFullPackage()
        {
            // Example: if content encodes to 10 bytes, the buffer is 8 + 10 + 2 = 20 bytes.
            int size = GetBufSize() + 2;

            ALProtocolBuf bb = ALProtocolBuf.allocate(size); // 2 bytes for order number

            bb.put(18);
            bb.put(1);
            PutUnzipBuf(bb);

            return bb.getBuf();
        }

        /**
         * 转换协议数据结构到二进制流ByteBuf（包括协议号2位）。
         * @param _recBuf 二进制流ByteBuf。
         */
        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            // With a null buffer, nothing is written.
            if(null == _recBuf)
            {
                return;
            }

            _recBuf.put(18);
            _recBuf.put(1);
            PutUnzipBuf(_recBuf);
        }

        /**
         * 转换协议数据结构到二进制流ByteBuf。
         * @return 转换后的二进制流ByteBuf。
         */
        public byte[] makePackage()
        {
            int size = GetBufSize();

            ALProtocolBuf bb = ALProtocolBuf.allocate(size);

            PutUnzipBuf(bb);

            return bb.getBuf();
        }

        /**
         * 从二进制流ByteBuf读取到协议数据结构（不包含2位指令号）。
         * @param _buf 二进制流ByteBuf。
         */
        public void readPackage(byte[] _buf)
        {
            // The array must be the body without the order bytes.
            ALProtocolBuf __buf = new ALProtocolBuf(_buf);
            ReadUnzipBuf(__buf);
        }

        /**
         * 从二进制流ByteBuf读取到协议数据结构（不包含2位指令号）。
         * @param _buf ALBasicProtocolPack.ALProtocolBuf类对象。
         */
        public void readPackage(ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }
    }
}
