using ALBasicProtocolPack;

namespace GC2GS.p018_ChatOp
{
    ///////////////////////////// Package Define ////////////////////////////////
    /**
     * 聊天消息发送返回。
     */
    public class GC2GS_018_001_ChatSendRes : _IALProtocolStructure
    {
        ///////////////////////////////// Data Field ////////////////////////////
        private int resultCode; // 0成功  -1失败    -2:对方已加入你的黑名单，群发时不计入内,-3,标记等级不足，群发不计入内，-4 包含非法字符，不让发送
        ///////////////////////////////// Export Function ///////////////////////
        /**
         * 构造函数。
         */
        public GC2GS_018_001_ChatSendRes()
        {
            // Defaults to 0, which the field comment lists as success.
            resultCode = 0;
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
            // Main 18, sub 1, the same pair as the send request.
            return 1;
        }

        /**
         * 获取0成功  -1失败    -2:对方已加入你的黑名单，群发时不计入内,-3,标记等级不足，群发不计入内，-4 包含非法字符，不让发送。
         * @return 0成功  -1失败    -2:对方已加入你的黑名单，群发时不计入内,-3,标记等级不足，群发不计入内，-4 包含非法字符，不让发送整型。
         */
        public int getResultCode()
        {
            return resultCode;
        }

        /**
         * 设置0成功  -1失败    -2:对方已加入你的黑名单，群发时不计入内,-3,标记等级不足，群发不计入内，-4 包含非法字符，不让发送。
         * @param _resultCode 0成功  -1失败    -2:对方已加入你的黑名单，群发时不计入内,-3,标记等级不足，群发不计入内，-4 包含非法字符，不让发送整型。
         */
        public void setResultCode(int _resultCode)
        {
            resultCode = _resultCode;
        }

        /**
         * 获取包体不包含指令号的长度。
         * @return 包体不包含指令号的长度整型。
         */
        public int GetBufSize()
        {
            // The body is a single 4 byte int.
            int totalSize = 4;

            return totalSize;
        }

        /**
         * 获取包体包含指令号的长度。
         * @return 包体包含指令号的长度整型。
         */
        public int GetFullPackBufSize()
        {
            // 4 body bytes plus 2 order bytes gives 6.
            int totalSize = 4 + 2;

            return totalSize;
        }

        /**
         * 从包体ByteBuf读取到成员变量。
         * @param _buf ALBasicProtocolPack.ALProtocolBuf类对象。
         */
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            // The only field read; the body must be at least 4 bytes.
            resultCode = _buf.getInt();
        }

        /**
         * 把成员变量写到包体ByteBuf。
         * @param _buf ALBasicProtocolPack.ALProtocolBuf类对象。
         */
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(resultCode);
        }

        /**
         * 转换协议数据结构到二进制流ByteBuf（包括协议号2位）。
         * @return 转换后的二进制流ByteBuf。
         */
        public byte[] makeFullPackage()
        {
            // Allocates 6 bytes.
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
            // A null buffer is ignored.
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
            // The array holds the 4 byte body without the order bytes.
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
