/*
 * Builds and parses the order 18/3 reply, which carries a variable-length list of player entries.
 * On the wire the list is a 2-byte count followed by each entry's own bytes, so GetBufSize sums 2
 * and every entry's GetBufSize. A sender adds entries one at a time with addBlacklist and then
 * builds the package. A receiver calls readPackage, which reads the count and appends that many
 * newly built entries, each filled by its own ReadUnzipBuf.
 */
using System;
using System.Collections.Generic;
using ALBasicProtocolPack;

namespace GC2GS.p018_ChatOp
{
    ///////////////////////////// Package Define ////////////////////////////////
    /**
     * 黑名单列表返回。
     */
    public class GC2GS_018_003_BlacklistRes : _IALProtocolStructure
    {
        ///////////////////////////////// Data Field ////////////////////////////
        private List<GC2GS_PlayerSimpleInfo> blacklist; // 黑名单玩家信息 
        ///////////////////////////////// Export Function ///////////////////////
        /**
         * 构造函数。
         */
        public GC2GS_018_003_BlacklistRes()
        {
            // Starts empty, so a new reply encodes as just the 2-byte count 0.
            blacklist = new List<GC2GS_PlayerSimpleInfo>();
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
            return 3;
        }

        /**
         * 获取黑名单玩家信息列表。
         * @return 黑名单玩家信息GC2GS_PlayerSimpleInfo类对象列表。
         */
        public List<GC2GS_PlayerSimpleInfo> getBlacklist()
        {
            return blacklist;
        }

        /**
         * 增加一个黑名单玩家信息到列表。
         * @param _blacklist 黑名单玩家信息GC2GS_PlayerSimpleInfo类对象。
         */
        public void addBlacklist(GC2GS_PlayerSimpleInfo _blacklist)
        {
            // No null or duplicate check is made. A null entry would throw later, when GetBufSize
            // or PutUnzipBuf calls into it.
            blacklist.Add(_blacklist);
        }

        /**
         * 获取包体不包含指令号的长度。
         * @return 包体不包含指令号的长度整型。
         */
        public int GetBufSize()
        {
            int totalSize = 0;
            // 2 bytes for the count. For example, three entries of 20 bytes each give 2 + 60 = 62.
            totalSize += 2;
            for (int i5 = 0; i5<blacklist.Count; i5++)
            {
                totalSize += blacklist[i5].GetBufSize();
            }

            return totalSize;
        }

        /**
         * 获取包体包含指令号的长度。
         * @return 包体包含指令号的长度整型。
         */
        public int GetFullPackBufSize()
        {
            int totalSize = 0;
            // The count bytes plus the order bytes, then the entries, e.g. 2 + 2 + 60 = 64.
            totalSize += 2 + 2;
            for (int i5 = 0; i5<blacklist.Count; i5++)
            {
                totalSize += blacklist[i5].GetBufSize();
            }

            return totalSize;
        }

        /**
         * 从包体ByteBuf读取到成员变量。
         * @param _buf ALBasicProtocolPack.ALProtocolBuf类对象。
         */
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            // A zero or negative count skips the loop and leaves the list as it was.
            short blacklistSize = _buf.getShort();
            for (int i5 = 0; i5<blacklistSize; i5++)
            {
                GC2GS_PlayerSimpleInfo _blacklist = new GC2GS_PlayerSimpleInfo();
                _blacklist.ReadUnzipBuf(_buf);
                // Appends to whatever the list already holds, so reading into a new instance gives
                // exactly the sent entries.
                blacklist.Add(_blacklist);
            }
        }

        /**
         * 把成员变量写到包体ByteBuf。
         * @param _buf ALBasicProtocolPack.ALProtocolBuf类对象。
         */
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            // The count is cast to short, so it reads back correctly only while the list holds at
            // most 32767 entries.
            _buf.putShort((short)blacklist.Count);
            for (int i5 = 0; i5<blacklist.Count; i5++)
            {
                blacklist[i5].PutUnzipBuf(_buf);
            }
        }

        /**
         * 转换协议数据结构到二进制流ByteBuf（包括协议号2位）。
         * @return 转换后的二进制流ByteBuf。
         */
        public byte[] makeFullPackage()
        {
            // The size is computed over the current list, so entries must not be added between
            // this call and PutUnzipBuf.
            int size = GetBufSize() + 2;

            ALProtocolBuf bb = ALProtocolBuf.allocate(size); // 2 bytes for order number

            bb.put(18);
            bb.put(3);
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
            _recBuf.put(3);
            PutUnzipBuf(_recBuf);
        }

        /**
         * 转换协议数据结构到二进制流ByteBuf。
         * @return 转换后的二进制流ByteBuf。
         */
        public byte[] makePackage()
        {
            // Body only: the count and the entries, with no order bytes.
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
            // The array must start at the 2-byte count.
            ALProtocolBuf __buf = new ALProtocolBuf(_buf);
            ReadUnzipBuf(__buf);
        }

        /**
         * 从二进制流ByteBuf读取到协议数据结构（不包含2位指令号）。
         * @param _buf ALBasicProtocolPack.ALProtocolBuf类对象。
         */
        public void readPackage(ALProtocolBuf _buf)
        {
            // Reads from the buffer's current position and appends to the list.
            ReadUnzipBuf(_buf);
        }
    }
}
