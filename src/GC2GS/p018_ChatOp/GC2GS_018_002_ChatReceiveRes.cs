/*
 * Builds and parses order 18/2, whose whole body is one nested chat object. Every size, read and
 * write is handed to that object. This class adds only the order bytes 18 and 2, and only on the
 * full-package paths. The chat field starts as a new instance and is filled in place by
 * ReadUnzipBuf.
 */
using ALBasicProtocolPack;

namespace GC2GS.p018_ChatOp
{
    ///////////////////////////// Package Define ////////////////////////////////
    /**
     * 聊天消息接收返回。
     */
    public class GC2GS_018_002_ChatReceiveRes : _IALProtocolStructure
    {
        ///////////////////////////////// Data Field ////////////////////////////
        private GC2GS_ChatInfo chat; // 用户消息 
        ///////////////////////////////// Export Function ///////////////////////
        /**
         * 构造函数。
         */
        public GC2GS_018_002_ChatReceiveRes()
        {
            // Created here so the delegating methods can call into it. After setChat(null),
            // sizing, reading and writing would all throw NullReferenceException.
            chat = new GC2GS_ChatInfo();
        }

        /**
         * 获取主指令标识。
         * @return 主指令标识字节型。
         */
        public byte getMainOrder()
        {
            return 18;
        }

        /**
         * 获取子指令标识。
         * @return 子指令标识字节型。
         */
        public byte getSubOrder()
        {
            return 2;
        }

        /**
         * 获取用户消息。
         * @return 用户消息GC2GS_ChatInfo类对象。
         */
        public GC2GS_ChatInfo getChat()
        {
            return chat;
        }

        /**
         * 设置用户消息。
         * @param _chat 用户消息GC2GS_ChatInfo类对象。
         */
        public void setChat(GC2GS_ChatInfo _chat)
        {
            chat = _chat;
        }

        /**
         * 获取包体不包含指令号的长度。
         * @return 包体不包含指令号的长度整型。
         */
        public int GetBufSize()
        {
            int totalSize = 0;
            // The body is exactly the nested object's bytes. An object that reports 0 gives a full
            // package of just the two order bytes.
            totalSize += chat.GetBufSize();

            return totalSize;
        }

        /**
         * 获取包体包含指令号的长度。
         * @return 包体包含指令号的长度整型。
         */
        public int GetFullPackBufSize()
        {
            int totalSize = 0;
            totalSize += 2;
            // The nested size plus 2. If chat reports 30, for example, this gives 32.
            totalSize += chat.GetBufSize();

            return totalSize;
        }

        /**
         * 从包体ByteBuf读取到成员变量。
         * @param _buf ALBasicProtocolPack.ALProtocolBuf类对象。
         */
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            // Fills the existing chat object in place, so a reference from getChat sees the read
            // values.
            chat.ReadUnzipBuf(_buf);
        }

        /**
         * 把成员变量写到包体ByteBuf。
         * @param _buf ALBasicProtocolPack.ALProtocolBuf类对象。
         */
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            chat.PutUnzipBuf(_buf);
        }

        /**
         * 转换协议数据结构到二进制流ByteBuf（包括协议号2位）。
         * @return 转换后的二进制流ByteBuf。
         */
        public byte[] makeFullPackage()
        {
            // The size is taken from chat before writing. If chat reports 30, the array is 32
            // bytes: 18, 2, then the chat bytes.
            int size = GetBufSize() + 2;

            ALProtocolBuf bb = ALProtocolBuf.allocate(size); // 2 bytes for order number

            bb.put(18);
            bb.put(2);
            PutUnzipBuf(bb);

            return bb.getBuf();
        }

        /**
         * 转换协议数据结构到二进制流ByteBuf（包括协议号2位）。
         * @param _recBuf 二进制流ByteBuf。
         */
        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            // A null buffer returns without writing.
            if(null == _recBuf)
            {
                return;
            }

            _recBuf.put(18);
            _recBuf.put(2);
            PutUnzipBuf(_recBuf);
        }

        /**
         * 转换协议数据结构到二进制流ByteBuf。
         * @return 转换后的二进制流ByteBuf。
         */
        public byte[] makePackage()
        {
            // Body only: the nested object's bytes, with no order bytes.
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
            // The array must start at the nested object's first byte.
            ALProtocolBuf __buf = new ALProtocolBuf(_buf);
            ReadUnzipBuf(__buf);
        }

        /**
         * 从二进制流ByteBuf读取到协议数据结构（不包含2位指令号）。
         * @param _buf ALBasicProtocolPack.ALProtocolBuf类对象。
         */
        public void readPackage(ALProtocolBuf _buf)
        {
            // Reads from the buffer's current position.
            ReadUnzipBuf(_buf);
        }
    }
}
