/*
 * Carries a request to speed up a builder: an int type, a bool flag and a nested item structure,
 * serialized in that order after the header bytes 3 and 18. The nested GC2GS_ItemInfo reads and
 * writes itself into the same buffer, so its bytes sit inline after the flag with no length
 * prefix. makeFullPackage sizes its buffer from GetBufSize, which counts the nested item as a
 * fixed 8 bytes.
 */
using ALBasicProtocolPack;

namespace GC2GS.p003_BldgOp
{
    /**
     *
     * 加速建造器
     *
     */
    public class GC2GS_003_018_SpeedCure : _IALProtocolStructure
    {
        private int type;
        private bool isFree;
        /// <summary>
        /// Created in the constructor so that reading or writing works before setItems is called.
        /// setItems replaces the reference to the object; it does not copy values into the existing
        /// one.
        /// </summary>
        private GC2GS_ItemInfo items;

        public GC2GS_003_018_SpeedCure()
        {
            type = 0;
            isFree = false;
            items = new GC2GS_ItemInfo();
        }

        public byte getMainOrder()
        {
            return 3;
        }

        public byte getSubOrder()
        {
            return 18;
        }

        /**
         *
         * 获取 type
         */
        public int getType()
        {
            return type;
        }

        /**
         *
         * 设置 type
         */
        public void setType(int _type)
        {
            type = _type;
        }

        /**
         *
         * 获取 isFree
         */
        public bool getIsFree()
        {
            return isFree;
        }

        /**
         *
         * 设置 isFree
         */
        public void setIsFree(bool _isFree)
        {
            isFree = _isFree;
        }

        /**
         *
         * 获取 items
         */
        public GC2GS_ItemInfo getItems()
        {
            return items;
        }

        /**
         *
         * 设置 items
         */
        public void setItems(GC2GS_ItemInfo _items)
        {
            items = _items;
        }

        /// <summary>
        /// 4 bytes for type, 1 for the flag and 8 for the item give 13 bytes, or 15 with the header
        /// from GetFullPackBufSize.
        /// </summary>
        public int GetBufSize()
        {
            int iBuffSize = 0;
            // type
            iBuffSize += 4;

            // isFree
            iBuffSize += 1;

            // items 结构体
            iBuffSize += 8;

            return iBuffSize;
        }

        public int GetFullPackBufSize()
        {
            return GetBufSize() + 2;
        }

        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            type = _buf.getInt();
            // Any non-zero byte reads as true, while PutUnzipBuf only ever writes 1 or 0.
            isFree = _buf.get() == 0 ? false : true;
            // Decodes into the existing items instance in place, after type and the flag byte have
            // been consumed.
            items.ReadUnzipBuf(_buf);
        }

        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(type);
            _buf.put(isFree ? (byte)1 : (byte)0);
            items.PutUnzipBuf(_buf);
        }

        public byte[] makeFullPackage()
        {
            int iBufSize = GetBufSize();
            ALProtocolBuf recBuf = ALProtocolBuf.allocate(iBufSize + 2);
            recBuf.put(getMainOrder());
            recBuf.put(getSubOrder());
            this.PutUnzipBuf(recBuf);
            return recBuf.getBuf();
        }

        /// <summary>
        /// Appends header and payload at the buffer's current position. A null buffer makes the
        /// call return without writing.
        /// </summary>
        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            if (_recBuf == null)
                return;
            _recBuf.put(getMainOrder());
            _recBuf.put(getSubOrder());
            this.PutUnzipBuf(_recBuf);
        }

        public byte[] makePackage()
        {
            int iBufSize = GetBufSize();
            ALProtocolBuf recBuf = ALProtocolBuf.allocate(iBufSize);
            this.PutUnzipBuf(recBuf);
            return recBuf.getBuf();
        }

        public void readPackage(byte[] _buf)
        {
            ALProtocolBuf buf = new ALProtocolBuf(_buf);
            this.ReadUnzipBuf(buf);
        }

        public void readPackage(ALProtocolBuf _buf)
        {
            this.ReadUnzipBuf(_buf);
        }
    }
}
