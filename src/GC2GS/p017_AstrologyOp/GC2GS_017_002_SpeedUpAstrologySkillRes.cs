/*
 * Builds and parses the order 17/2 reply: a result code, the skill-project index, the type number
 * and a remaining time, in that order. The body is three ints and one long, so GetBufSize is the
 * constant 4 + 4 + 4 + 8 = 20, and makeFullPackage allocates 22 bytes with the order bytes in
 * front. A sender fills the fields with the setters and calls makeFullPackage or makePackage. A
 * receiver removes the order bytes and hands the rest to readPackage. PutUnzipBuf and ReadUnzipBuf
 * must handle the fields in the same order, because nothing in the bytes marks where one field
 * ends.
 */
using ALBasicProtocolPack;

namespace GC2GS.p017_AstrologyOp
{
    ///////////////////////////// Package Define ////////////////////////////////
    /**
     * 快速完成占星技能项目结果。
     */
    public class GC2GS_017_002_SpeedUpAstrologySkillRes : _IALProtocolStructure
    {
        ///////////////////////////////// Data Field ////////////////////////////
        private int resultCode; // 执行结果 
        private int id; // 技能项目索引 
        private int type; // 类型，0：研究 1：训练
        /// <summary>
        /// A long, so it takes 8 of the 20 body bytes. This class does not fix its unit.
        /// </summary>
        private long remainTm; // 剩余研究时间 
        ///////////////////////////////// Export Function ///////////////////////
        /**
         * 构造函数。
         */
        public GC2GS_017_002_SpeedUpAstrologySkillRes()
        {
            resultCode = 0;
            id = 0;
            type = 0;
            remainTm = 0;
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
            return 2;
        }

        /**
         * 获取执行结果。
         * @return 执行结果整型。
         */
        public int getResultCode()
        {
            return resultCode;
        }

        /**
         * 设置执行结果。
         * @param _resultCode 执行结果整型。
         */
        public void setResultCode(int _resultCode)
        {
            resultCode = _resultCode;
        }

        /**
         * 获取技能项目索引。
         * @return 技能项目索引整型。
         */
        public int getId()
        {
            return id;
        }

        /**
         * 设置技能项目索引。
         * @param _id 技能项目索引整型。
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
         * 获取剩余研究时间。
         * @return 剩余研究时间长整型。
         */
        public long getRemainTm()
        {
            return remainTm;
        }

        /**
         * 设置剩余研究时间。
         * @param _remainTm 剩余研究时间长整型。
         */
        public void setRemainTm(long _remainTm)
        {
            remainTm = _remainTm;
        }

        /**
         * 获取包体不包含指令号的长度。
         * @return 包体不包含指令号的长度整型。
         */
        public int GetBufSize()
        {
            // resultCode, id and type at 4 bytes each, plus 8 for remainTm, gives 20. Adding or
            // widening a field means changing this number and the one in GetFullPackBufSize as
            // well.
            int totalSize = 20;

            return totalSize;
        }

        /**
         * 获取包体包含指令号的长度。
         * @return 包体包含指令号的长度整型。
         */
        public int GetFullPackBufSize()
        {
            int totalSize = 20 + 2;

            return totalSize;
        }

        /**
         * 从包体ByteBuf读取到成员变量。
         * @param _buf ALBasicProtocolPack.ALProtocolBuf类对象。
         */
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            // Reads in the order PutUnzipBuf writes. Moving the getLong earlier would shift every
            // later value and scramble remainTm.
            resultCode = _buf.getInt();
            id = _buf.getInt();
            type = _buf.getInt();
            remainTm = _buf.getLong();
        }

        /**
         * 把成员变量写到包体ByteBuf。
         * @param _buf ALBasicProtocolPack.ALProtocolBuf类对象。
         */
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(resultCode);
            _buf.putInt(id);
            _buf.putInt(type);
            // The long goes last, after the three ints, matching the read order.
            _buf.putLong(remainTm);
        }

        /**
         * 转换协议数据结构到二进制流ByteBuf（包括协议号2位）。
         * @return 转换后的二进制流ByteBuf。
         */
        public byte[] makeFullPackage()
        {
            // 20 + 2 = 22. The bytes 17 and 2 are written first and match getMainOrder and
            // getSubOrder.
            int size = GetBufSize() + 2;

            ALProtocolBuf bb = ALProtocolBuf.allocate(size); // 2 bytes for order number

            bb.put(17);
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
            // A null buffer returns without writing. Otherwise the buffer needs 22 free bytes from
            // its current position.
            if(null == _recBuf)
            {
                return;
            }

            _recBuf.put(17);
            _recBuf.put(2);
            PutUnzipBuf(_recBuf);
        }

        /**
         * 转换协议数据结构到二进制流ByteBuf。
         * @return 转换后的二进制流ByteBuf。
         */
        public byte[] makePackage()
        {
            // Body only, 20 bytes, with no order bytes in front.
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
            // The array must hold at least the 20 body bytes, starting right after the removed
            // order bytes.
            ALProtocolBuf __buf = new ALProtocolBuf(_buf);
            ReadUnzipBuf(__buf);
        }

        /**
         * 从二进制流ByteBuf读取到协议数据结构（不包含2位指令号）。
         * @param _buf ALBasicProtocolPack.ALProtocolBuf类对象。
         */
        public void readPackage(ALProtocolBuf _buf)
        {
            // Reading starts at the buffer's current position, which must sit just past the two
            // order bytes.
            ReadUnzipBuf(_buf);
        }
    }
}
