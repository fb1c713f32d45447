/*
 * Builds and parses the order 17/3 request, whose whole body is one int, the project id.
 * GetBufSize is therefore 4 and the full package is 6 bytes: 17, 3, then the id. Every build path
 * goes through PutUnzipBuf and every read path through ReadUnzipBuf, so the field is written in
 * one place and read in one place.
 */
using ALBasicProtocolPack;

namespace GC2GS.p017_AstrologyOp
{
    ///////////////////////////// Package Define ////////////////////////////////
    /**
     * 取消占星技能项目。
     */
    public class GC2GS_017_003_CancelAstrologySkill : _IALProtocolStructure
    {
        ///////////////////////////////// Data Field ////////////////////////////
        private int id; // 占星技能项目 
        ///////////////////////////////// Export Function ///////////////////////
        /**
         * 构造函数。
         */
        public GC2GS_017_003_CancelAstrologySkill()
        {
            id = 0;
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
            return 3;
        }

        /**
         * 获取占星技能项目。
         * @return 占星技能项目整型。
         */
        public int getId()
        {
            return id;
        }

        /**
         * 设置占星技能项目。
         * @param _id 占星技能项目整型。
         */
        public void setId(int _id)
        {
            id = _id;
        }

        /**
         * 获取包体不包含指令号的长度。
         * @return 包体不包含指令号的长度整型。
         */
        public int GetBufSize()
        {
            // One 4-byte int. If a field is added, this number must change together with
            // PutUnzipBuf and ReadUnzipBuf.
            int totalSize = 4;

            return totalSize;
        }

        /**
         * 获取包体包含指令号的长度。
         * @return 包体包含指令号的长度整型。
         */
        public int GetFullPackBufSize()
        {
            int totalSize = 4 + 2;

            return totalSize;
        }

        /**
         * 从包体ByteBuf读取到成员变量。
         * @param _buf ALBasicProtocolPack.ALProtocolBuf类对象。
         */
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            id = _buf.getInt();
        }

        /**
         * 把成员变量写到包体ByteBuf。
         * @param _buf ALBasicProtocolPack.ALProtocolBuf类对象。
         */
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(id);
        }

        /**
         * 转换协议数据结构到二进制流ByteBuf（包括协议号2位）。
         * @return 转换后的二进制流ByteBuf。
         */
        public byte[] makeFullPackage()
        {
            // 4 + 2 = 6 bytes: 17, 3, then the four id bytes as putInt writes them.
            int size = GetBufSize() + 2;

            ALProtocolBuf bb = ALProtocolBuf.allocate(size); // 2 bytes for order number

            bb.put(17);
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
            // A null buffer returns without writing anything.
            if(null == _recBuf)
            {
                return;
            }

            _recBuf.put(17);
            _recBuf.put(3);
            PutUnzipBuf(_recBuf);
        }

        /**
         * 转换协议数据结构到二进制流ByteBuf。
         * @return 转换后的二进制流ByteBuf。
         */
        public byte[] makePackage()
        {
            // Body only: the 4 id bytes, with no order bytes.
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
            // The array must start at the id, without the 17 and 3 in front.
            ALProtocolBuf __buf = new ALProtocolBuf(_buf);
            ReadUnzipBuf(__buf);
        }

        /**
         * 从二进制流ByteBuf读取到协议数据结构（不包含2位指令号）。
         * @param _buf ALBasicProtocolPack.ALProtocolBuf类对象。
         */
        public void readPackage(ALProtocolBuf _buf)
        {
            // Reads from the current position, so the caller must already have moved past the
            // order bytes.
            ReadUnzipBuf(_buf);
        }
    }
}
