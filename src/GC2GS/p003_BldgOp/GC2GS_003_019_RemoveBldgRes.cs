/*
 * Replies to the building removal with an int result code and the long uid of the building, under
 * the same header bytes 3 and 19 as the request. Writing and reading follow the order result code
 * then uid, and the size methods count 4 + 8 bytes to match. The full form prepends the two order
 * bytes. The plain form and readPackage deal with the 12-byte payload alone.
 */
using ALBasicProtocolPack;

namespace GC2GS.p003_BldgOp
{
    /**
     *
     * 拆除建筑物
     *
     */
    public class GC2GS_003_019_RemoveBldgRes : _IALProtocolStructure
    {
        /// <summary>
        /// Written first in the payload, ahead of the uid, so it occupies the first 4 payload
        /// bytes.
        /// </summary>
        private int resultCode;
        private long bldgUid;

        public GC2GS_003_019_RemoveBldgRes()
        {
            resultCode = 0;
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
         * 获取 resultCode
         */
        public int getResultCode()
        {
            return resultCode;
        }

        /**
         *
         * 设置 resultCode
         */
        public void setResultCode(int _resultCode)
        {
            resultCode = _resultCode;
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

        /// <summary>
        /// Fixed size: 4 for resultCode plus 8 for bldgUid is 12, so GetFullPackBufSize returns 14.
        /// </summary>
        public int GetBufSize()
        {
            int iBuffSize = 0;
            // resultCode
            iBuffSize += 4;

            // bldgUid
            iBuffSize += 8;

            return iBuffSize;
        }

        public int GetFullPackBufSize()
        {
            return GetBufSize() + 2;
        }

        /// <summary>
        /// Order must stay resultCode then bldgUid to line up with PutUnzipBuf.
        /// </summary>
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            resultCode = _buf.getInt();
            bldgUid = _buf.getLong();
        }

        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(resultCode);
            _buf.putLong(bldgUid);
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
        /// Writes header then payload at the buffer's current position. Nothing happens when the
        /// buffer is null.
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
