/*
 * Builds and parses the order 17/3 reply, which holds a result code and the project id as two ints
 * in that order. The body is fixed at 8 bytes and the full package at 10. Building goes through
 * PutUnzipBuf, from either makeFullPackage overload or from makePackage. Reading goes through
 * ReadUnzipBuf, from either readPackage overload. So the field order lives only in these two
 * methods. No resultCode value is checked here; any int passes through unchanged.
 */
using ALBasicProtocolPack;

namespace GC2GS.p017_AstrologyOp
{
    ///////////////////////////// Package Define ////////////////////////////////
    /**
     * 取消占星技能项目结果。
     */
    public class GC2GS_017_003_CancelAstrologySkillRes : _IALProtocolStructure
    {
        ///////////////////////////////// Data Field ////////////////////////////
        private int resultCode; // 执行结果 
        private int id; // 占星技能项目 
        ///////////////////////////////// Export Function ///////////////////////
        /**
         * 构造函数。
         */
        public GC2GS_017_003_CancelAstrologySkillRes()
        {
            resultCode = 0;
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
            // resultCode and id at 4 bytes each, giving 8.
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
            // resultCode comes first. Reading id first would silently swap the two values, with no
            // error.
            resultCode = _buf.getInt();
            id = _buf.getInt();
        }

        /**
         * 把成员变量写到包体ByteBuf。
         * @param _buf ALBasicProtocolPack.ALProtocolBuf类对象。
         */
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(resultCode);
            _buf.putInt(id);
        }

        /**
         * 转换协议数据结构到二进制流ByteBuf（包括协议号2位）。
         * @return 转换后的二进制流ByteBuf。
         */
        public byte[] makeFullPackage()
        {
            // 8 + 2 = 10 bytes, with 17 and 3 in front.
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
            // A null buffer returns without writing. Otherwise the buffer needs 10 free bytes.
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
            // Body only: 8 bytes, ready for readPackage on the other side.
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
            // The array must begin at resultCode, with the order bytes already removed.
            ALProtocolBuf __buf = new ALProtocolBuf(_buf);
            ReadUnzipBuf(__buf);
        }

        /**
         * 从二进制流ByteBuf读取到协议数据结构（不包含2位指令号）。
         * @param _buf ALBasicProtocolPack.ALProtocolBuf类对象。
         */
        public void readPackage(ALProtocolBuf _buf)
        {
            // Reading starts at the buffer's current position.
            ReadUnzipBuf(_buf);
        }
    }
}
