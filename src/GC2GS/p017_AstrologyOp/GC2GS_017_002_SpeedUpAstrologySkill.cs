/*
 * Builds and parses the order 17/2 request, which carries a skill-project index, a type number and
 * a nested item block. To send it, fill the fields with the setters and call makeFullPackage. The
 * no-argument form returns a new array that starts with the bytes 17 and 2. The other form writes
 * into a buffer the caller supplies. Both then run PutUnzipBuf, which writes id, then type, then
 * lets items write its own bytes. To receive, pass readPackage a body with the two order bytes
 * already removed, and ReadUnzipBuf reads the fields back in the same order.
 */
using ALBasicProtocolPack;

namespace GC2GS.p017_AstrologyOp
{
    ///////////////////////////// Package Define ////////////////////////////////
    /**
     * 快速完成占星技能项目。
     */
    public class GC2GS_017_002_SpeedUpAstrologySkill : _IALProtocolStructure
    {
        ///////////////////////////////// Data Field ////////////////////////////
        private int id; // 技能项目索引 
        /// <summary>
        /// No range check is made here, so any int set through setType is written as given.
        /// </summary>
        private int type; // 类型，0：研究 1：训练
        private GC2GS_ItemInfo items; // 使用的物品 
        ///////////////////////////////// Export Function ///////////////////////
        /**
         * 构造函数。
         */
        public GC2GS_017_002_SpeedUpAstrologySkill()
        {
            id = 0;
            type = 0;
            // Created up front so that ReadUnzipBuf and PutUnzipBuf can call into it directly;
            // after setItems(null), both of them would throw NullReferenceException.
            items = new GC2GS_ItemInfo();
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
         * 获取使用的物品。
         * @return 使用的物品GC2GS_ItemInfo类对象。
         */
        public GC2GS_ItemInfo getItems()
        {
            return items;
        }

        /**
         * 设置使用的物品。
         * @param _items 使用的物品GC2GS_ItemInfo类对象。
         */
        public void setItems(GC2GS_ItemInfo _items)
        {
            items = _items;
        }

        /**
         * 获取包体不包含指令号的长度。
         * @return 包体不包含指令号的长度整型。
         */
        public int GetBufSize()
        {
            // A fixed 16 that never asks items for its size, so the buffers allocated by
            // makeFullPackage and makePackage stay 18 and 16 bytes whatever items holds. This
            // number must match what PutUnzipBuf actually writes.
            int totalSize = 16;

            return totalSize;
        }

        /**
         * 获取包体包含指令号的长度。
         * @return 包体包含指令号的长度整型。
         */
        public int GetFullPackBufSize()
        {
            int totalSize = 16 + 2;

            return totalSize;
        }

        /**
         * 从包体ByteBuf读取到成员变量。
         * @param _buf ALBasicProtocolPack.ALProtocolBuf类对象。
         */
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            id = _buf.getInt();
            type = _buf.getInt();
            // Reads into the existing items object in place, so a reference taken earlier from
            // getItems sees the new values.
            items.ReadUnzipBuf(_buf);
        }

        /**
         * 把成员变量写到包体ByteBuf。
         * @param _buf ALBasicProtocolPack.ALProtocolBuf类对象。
         */
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(id);
            _buf.putInt(type);
            // Written last, so the item bytes always follow the two ints on the wire.
            items.PutUnzipBuf(_buf);
        }

        /**
         * 转换协议数据结构到二进制流ByteBuf（包括协议号2位）。
         * @return 转换后的二进制流ByteBuf。
         */
        public byte[] makeFullPackage()
        {
            // 16 + 2 = 18 bytes: the two order bytes, then the body.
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
            // A null buffer is ignored silently. Otherwise the caller's buffer must have room for
            // GetFullPackBufSize bytes from its current position.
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
            int size = GetBufSize();

            ALProtocolBuf bb = ALProtocolBuf.allocate(size);

            // Writes the body only, with no order bytes; this is the form readPackage expects
            // back.
            PutUnzipBuf(bb);

            return bb.getBuf();
        }

        /**
         * 从二进制流ByteBuf读取到协议数据结构（不包含2位指令号）。
         * @param _buf 二进制流ByteBuf。
         */
        public void readPackage(byte[] _buf)
        {
            // Wraps the array and reads from its start, so the array must not begin with the 17
            // and 2 order bytes.
            ALProtocolBuf __buf = new ALProtocolBuf(_buf);
            ReadUnzipBuf(__buf);
        }

        /**
         * 从二进制流ByteBuf读取到协议数据结构（不包含2位指令号）。
         * @param _buf ALBasicProtocolPack.ALProtocolBuf类对象。
         */
        public void readPackage(ALProtocolBuf _buf)
        {
            // Reads from the buffer's current position, so the caller must already have consumed
            // the order bytes.
            ReadUnzipBuf(_buf);
        }
    }
}
