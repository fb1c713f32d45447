/*
 * Builds and parses the order 17/4 request, which holds two ints, id and type, in that order, for
 * a fixed body of 8 bytes. makeFullPackage puts 17 and 4 in front, for 10 bytes in all, and
 * makePackage returns the body alone. All writes pass through PutUnzipBuf and all reads through
 * ReadUnzipBuf. A new field must therefore be added in both of them and also counted in GetBufSize
 * and GetFullPackBufSize.
 */
using ALBasicProtocolPack;

namespace GC2GS.p017_AstrologyOp
{
    ///////////////////////////// Package Define ////////////////////////////////
    /**
     * 玩家占星技能信息。
     */
    public class GC2GS_017_004_AstrologySkillInfos : _IALProtocolStructure
    {
        ///////////////////////////////// Data Field ////////////////////////////
        private int id; // 技能索引 
        /// <summary>
        /// Stored and sent as given; nothing limits it to 0 or 1.
        /// </summary>
        private int type; // 类型，0：研究 1：训练
        ///////////////////////////////// Export Function ///////////////////////
        /**
         * 构造函数。
         */
        public GC2GS_017_004_AstrologySkillInfos()
        {
            id = 0;
            type = 0;
        }

        /**
         * 获取主指令标识。
         * @return 主指令标识字节型。
         */
        public byte getMainOrder()
        {
            return 17;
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
         * 获取技能索引。
         * @return 技能索引整型。
         */
        public int getId()
        {
            return id;
        }

        /**
         * 设置技能索引。
         * @param _id 技能索引整型。
         */
        public void setId(int _id)
        {
            id = _id;
        }

        /**
         * 获取类型，0：研究 1：训练。
         * @return 类型，0：研究 1：训练整型。
         */
        public int getType()
        {
            return type;
        }

        /**
         * 设置类型，0：研究 1：训练。
         * @param _type 类型，0：研究 1：训练整型。
         */
        public void setType(int _type)
        {
            type = _type;
        }

        /**
         * 获取包体不包含指令号的长度。
         * @return 包体不包含指令号的长度整型。
         */
        public int GetBufSize()
        {
            // id and type at 4 bytes each, giving 8.
            int totalSize = 8;

            return totalSize;
        }

        /**
         * 获取包体包含指令号的长度。
         * @return 包体包含指令号的长度整型。
         */
        public int GetFullPackBufSize()
        {
            int totalSize = 8 + 2;

            return totalSize;
        }

        /**
         * 从包体ByteBuf读取到成员变量。
         * @param _buf ALBasicProtocolPack.ALProtocolBuf类对象。
         */
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            // Must read in the same order PutUnzipBuf writes, or id and type swap silently.
            id = _buf.getInt();
            type = _buf.getInt();
        }

        /**
         * 把成员变量写到包体ByteBuf。
         * @param _buf ALBasicProtocolPack.ALProtocolBuf类对象。
         */
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(id);
            _buf.putInt(type);
        }

        /**
         * 转换协议数据结构到二进制流ByteBuf（包括协议号2位）。
         * @return 转换后的二进制流ByteBuf。
         */
        public byte[] makeFullPackage()
        {
            // 8 + 2 = 10 bytes, with 17 and 4 at the front.
            int size = GetBufSize() + 2;

            ALProtocolBuf bb = ALProtocolBuf.allocate(size); // 2 bytes for order number

            bb.put(17);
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
            // A null buffer returns without writing.
            if(null == _recBuf)
            {
                return;
            }

            _recBuf.put(17);
            _recBuf.put(4);
            PutUnzipBuf(_recBuf);
        }

        /**
         * 转换协议数据结构到二进制流ByteBuf。
         * @return 转换后的二进制流ByteBuf。
         */
        public byte[] makePackage()
        {
            // Body only: 8 bytes, with no order bytes.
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
            // The array must start at id, after the two order bytes have been removed.
            ALProtocolBuf __buf = new ALProtocolBuf(_buf);
            ReadUnzipBuf(__buf);
        }

        /**
         * 从二进制流ByteBuf读取到协议数据结构（不包含2位指令号）。
         * @param _buf ALBasicProtocolPack.ALProtocolBuf类对象。
         */
        public void readPackage(ALProtocolBuf _buf)
        {
            // Reads from the current position of a buffer that has already passed the order bytes.
            ReadUnzipBuf(_buf);
        }
    }
}
