/*
 * Builds and parses the order 17/4 reply, made of a result code followed by a nested info object
 * that handles its own bytes. Unlike the fixed-size messages, its size is computed: 4 bytes for
 * resultCode plus whatever infos.GetBufSize reports. The allocation in makeFullPackage therefore
 * follows the nested content. Writing puts the int first and then lets infos write. Reading takes
 * the int and then lets infos fill itself in place.
 */
using ALBasicProtocolPack;
using GC2GS.p003_BldgOp.Extra;

namespace GC2GS.p017_AstrologyOp
{
    ///////////////////////////// Package Define ////////////////////////////////
    /**
     * 玩家占星技能信息返回。
     */
    public class GC2GS_017_004_AstrologySkillInfosRes : _IALProtocolStructure
    {
        ///////////////////////////////// Data Field ////////////////////////////
        private int resultCode; // 执行结果 
        private GC2GS_Astrology_Feature infos; // 占星技能信息 
        ///////////////////////////////// Export Function ///////////////////////
        /**
         * 构造函数。
         */
        public GC2GS_017_004_AstrologySkillInfosRes()
        {
            resultCode = 0;
            // Created here so sizing, reading and writing can call into it directly. Replacing it
            // with null through setInfos would make all three throw NullReferenceException.
            infos = new GC2GS_Astrology_Feature();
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
         * 获取占星技能信息。
         * @return 占星技能信息GC2GS_Astrology_Feature类对象。
         */
        public GC2GS_Astrology_Feature getInfos()
        {
            return infos;
        }

        /**
         * 设置占星技能信息。
         * @param _infos 占星技能信息GC2GS_Astrology_Feature类对象。
         */
        public void setInfos(GC2GS_Astrology_Feature _infos)
        {
            infos = _infos;
        }

        /**
         * 获取包体不包含指令号的长度。
         * @return 包体不包含指令号的长度整型。
         */
        public int GetBufSize()
        {
            int totalSize = 0;
            totalSize += 4;
            // Asked on each call, so the size tracks what infos holds at that moment. If infos
            // reports 12, for example, the body is 16.
            totalSize += infos.GetBufSize();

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
            // The same total as GetBufSize plus 2. With infos at 12, that is 4 + 2 + 12 = 18.
            totalSize += infos.GetBufSize();

            return totalSize;
        }

        /**
         * 从包体ByteBuf读取到成员变量。
         * @param _buf ALBasicProtocolPack.ALProtocolBuf类对象。
         */
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            resultCode = _buf.getInt();
            // Fills the existing infos object rather than making a new one, so a reference from
            // getInfos sees the read data.
            infos.ReadUnzipBuf(_buf);
        }

        /**
         * 把成员变量写到包体ByteBuf。
         * @param _buf ALBasicProtocolPack.ALProtocolBuf类对象。
         */
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(resultCode);
            // The nested bytes follow resultCode directly; the reader depends on this order.
            infos.PutUnzipBuf(_buf);
        }

        /**
         * 转换协议数据结构到二进制流ByteBuf（包括协议号2位）。
         * @return 转换后的二进制流ByteBuf。
         */
        public byte[] makeFullPackage()
        {
            // The size is taken before writing, so infos must not change between this call and
            // PutUnzipBuf.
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
            // A null buffer returns without writing. Otherwise the buffer must hold
            // GetFullPackBufSize bytes.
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
            // Body only, sized by the current infos.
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
            // Reading starts at the buffer's current position.
            ReadUnzipBuf(_buf);
        }
    }
}
