/*
 * Builds and parses the order 18/4 reply, which pairs a result code with one nested player entry.
 * Its size is 4 plus the entry's own GetBufSize, so the buffer made in makeFullPackage grows with
 * the entry. Writing puts resultCode first and then lets the entry write itself. Reading does the
 * same in reverse, filling the entry object in place. Because the entry is created in the
 * constructor, a reply with no entry set still encodes the default entry's bytes.
 */
using ALBasicProtocolPack;

namespace GC2GS.p018_ChatOp
{
    ///////////////////////////// Package Define ////////////////////////////////
    /**
     * 添加黑名单。
     */
    public class GC2GS_018_004_BlacklistAddRes : _IALProtocolStructure
    {
        ///////////////////////////////// Data Field ////////////////////////////
        private int resultCode; // 加入黑名单结果：0成功  -1失败
        private GC2GS_PlayerSimpleInfo blacklist; // 被设置黑名单的玩家信息 
        ///////////////////////////////// Export Function ///////////////////////
        /**
         * 构造函数。
         */
        public GC2GS_018_004_BlacklistAddRes()
        {
            resultCode = 0;
            // Created here so sizing, reading and writing can call into it. After
            // setBlacklist(null), all three would throw NullReferenceException.
            blacklist = new GC2GS_PlayerSimpleInfo();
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
            return 4;
        }

        /**
         * 获取加入黑名单结果：0成功  -1失败。
         * @return 加入黑名单结果：0成功  -1失败整型。
         */
        public int getResultCode()
        {
            return resultCode;
        }

        /**
         * 设置加入黑名单结果：0成功  -1失败。
         * @param _resultCode 加入黑名单结果：0成功  -1失败整型。
         */
        public void setResultCode(int _resultCode)
        {
            resultCode = _resultCode;
        }

        /**
         * 获取被设置黑名单的玩家信息。
         * @return 被设置黑名单的玩家信息GC2GS_PlayerSimpleInfo类对象。
         */
        public GC2GS_PlayerSimpleInfo getBlacklist()
        {
            return blacklist;
        }

        /**
         * 设置被设置黑名单的玩家信息。
         * @param _blacklist 被设置黑名单的玩家信息GC2GS_PlayerSimpleInfo类对象。
         */
        public void setBlacklist(GC2GS_PlayerSimpleInfo _blacklist)
        {
            blacklist = _blacklist;
        }

        /**
         * 获取包体不包含指令号的长度。
         * @return 包体不包含指令号的长度整型。
         */
        public int GetBufSize()
        {
            int totalSize = 0;
            totalSize += 4;
            // Asked on each call. An entry that reports 24 bytes, for example, gives a body of 28.
            totalSize += blacklist.GetBufSize();

            return totalSize;
        }

        /**
         * 获取包体包含指令号的长度。
         * @return 包体包含指令号的长度整型。
         */
        public int GetFullPackBufSize()
        {
            int totalSize = 0;
            totalSize += 4 + 2;
            // The same total plus 2, e.g. 4 + 2 + 24 = 30.
            totalSize += blacklist.GetBufSize();

            return totalSize;
        }

        /**
         * 从包体ByteBuf读取到成员变量。
         * @param _buf ALBasicProtocolPack.ALProtocolBuf类对象。
         */
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            resultCode = _buf.getInt();
            // Fills the existing entry in place, so a reference from getBlacklist sees the read
            // values.
            blacklist.ReadUnzipBuf(_buf);
        }

        /**
         * 把成员变量写到包体ByteBuf。
         * @param _buf ALBasicProtocolPack.ALProtocolBuf类对象。
         */
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(resultCode);
            // The entry bytes follow resultCode directly; the reader depends on this order.
            blacklist.PutUnzipBuf(_buf);
        }

        /**
         * 转换协议数据结构到二进制流ByteBuf（包括协议号2位）。
         * @return 转换后的二进制流ByteBuf。
         */
        public byte[] makeFullPackage()
        {
            // The size is taken before writing, so the entry must not change between this call and
            // PutUnzipBuf.
            int size = GetBufSize() + 2;

            ALProtocolBuf bb = ALProtocolBuf.allocate(size); // 2 bytes for order number

            bb.put(18);
            bb.put(4);
            PutUnzipBuf(bb);

            return bb.getBuf();
        }

        /**
         * 转换协议数据结构到二进制流ByteBuf（包括协议号2位）。
         * @param _recBuf 二进制流ByteBuf。
         */
        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            // A null buffer returns without writing. Otherwise the buffer must hold
            // GetFullPackBufSize bytes.
            if(null == _recBuf)
            {
                return;
            }

            _recBuf.put(18);
            _recBuf.put(4);
            PutUnzipBuf(_recBuf);
        }

        /**
         * 转换协议数据结构到二进制流ByteBuf。
         * @return 转换后的二进制流ByteBuf。
         */
        public byte[] makePackage()
        {
            // Body only, sized by the current entry.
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
            // The array must start at resultCode, with the order bytes removed.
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
