/*
 * Encodes a request to remove one building, identified by a single long uid, under header bytes 3
 * and 19. The payload is exactly the 8-byte uid, so makePackage yields 8 bytes and makeFullPackage
 * yields 10.
 */
using ALBasicProtocolPack;

namespace GC2GS.p003_BldgOp
{
    /**
     *
     * 拆除建筑物
     *
     */
    public class GC2GS_003_019_RemoveBldg : _IALProtocolStructure
    {
        /// <summary>
        /// Zero until set by setBldgUid or by reading a package, so a default instance serializes a
        /// uid of 0.
        /// </summary>
        private long bldgUid;

        public GC2GS_003_019_RemoveBldg()
        {
            bldgUid = 0;
        }

        public byte getMainOrder()
        {
            return 3;
        }

        public byte getSubOrder()
        {
            return 19;
        }

        /**
         *
         * 获取 bldgUid
         */
        public long getBldgUid()
        {
            return bldgUid;
        }

        /**
         *
         * 设置 bldgUid
         */
        public void setBldgUid(long _bldgUid)
        {
            bldgUid = _bldgUid;
        }

        public int GetBufSize()
        {
            int iBuffSize = 0;
            // bldgUid
            iBuffSize += 8;

            return iBuffSize;
        }

        public int GetFullPackBufSize()
        {
            return GetBufSize() + 2;
        }

        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            bldgUid = _buf.getLong();
        }

        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putLong(bldgUid);
        }

        /// <summary>
        /// Allocates exactly GetBufSize() + 2 bytes, then writes main order, sub order and the uid
        /// in that order. Any change to the field list must be matched in GetBufSize, or the
        /// allocation will not fit the data written.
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
        /// Decodes only the uid from the start of the array, so the array must not begin with the
        /// two header bytes.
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
