/*
 * Requests an actor synthesis by sending a single int item id under header bytes 4 and 4. Because
 * the only field is a 4-byte int, makePackage returns 4 bytes and makeFullPackage returns 6.
 */
using ALBasicProtocolPack;

namespace GC2GS.p004_ActorOp
{
    /**
     *
     * 角色合成
     *
     */
    public class GC2GS_004_004_ActorSynthesis : _IALProtocolStructure
    {
        /// <summary>
        /// The only serialized field, so its 4 bytes are the entire payload.
        /// </summary>
        private int itemId;

        public GC2GS_004_004_ActorSynthesis()
        {
            itemId = 0;
        }

        public byte getMainOrder()
        {
            return 4;
        }

        public byte getSubOrder()
        {
            return 4;
        }

        /**
         *
         * 获取 itemId
         */
        public int getItemId()
        {
            return itemId;
        }

        /**
         *
         * 设置 itemId
         */
        public void setItemId(int _itemId)
        {
            itemId = _itemId;
        }

        public int GetBufSize()
        {
            int iBuffSize = 0;
            // itemId
            iBuffSize += 4;

            return iBuffSize;
        }

        public int GetFullPackBufSize()
        {
            return GetBufSize() + 2;
        }

        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            itemId = _buf.getInt();
        }

        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(itemId);
        }

        /// <summary>
        /// Writes main and sub order, both 4, then the item id into a buffer sized GetBufSize() +
        /// 2.
        /// </summary>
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
        /// Does nothing when the buffer is null. Otherwise it writes at the buffer's current
        /// position, so several packages can be appended to one buffer in sequence.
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

        /// <summary>
        /// Expects the bare 4-byte payload; a full package passed here would have its header bytes
        /// read as part of the item id.
        /// </summary>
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
