/*
 * Serializes a building id and a quantity as a fixed 12-byte payload, a long followed by an int,
 * read and written in that same order. GetBufSize gives the payload size. GetFullPackBufSize adds
 * two bytes, which makeFullPackage fills with the main and sub order bytes before the payload.
 * Both order bytes are 0 here. readPackage expects the bare payload without that header.
 */
using ALBasicProtocolPack;

namespace GC2GS
{
    /**
     *
     * 收获资源后的建筑最新状态
     *
     */
    public class GC2GS_GainRsInfo : _IALProtocolStructure
    {
        private long bldgId;
        private int quanity;

        public GC2GS_GainRsInfo()
        {
            bldgId = 0;
            quanity = 0;
        }

        public byte getMainOrder()
        {
            return 0;
        }

        public byte getSubOrder()
        {
            return 0;
        }

        /**
         *
         * 获取 bldgId
         */
        public long getBldgId()
        {
            return bldgId;
        }

        /**
         *
         * 设置 bldgId
         */
        public void setBldgId(long _bldgId)
        {
            bldgId = _bldgId;
        }

        /**
         *
         * 获取 quanity
         */
        public int getQuanity()
        {
            return quanity;
        }

        /**
         *
         * 设置 quanity
         */
        public void setQuanity(int _quanity)
        {
            quanity = _quanity;
        }

        /// <summary>
        /// Counts 8 bytes for the long and 4 for the int, so the result is always 12.
        /// </summary>
        public int GetBufSize()
        {
            int iBuffSize = 0;
            // bldgId
            iBuffSize += 8;

            // quanity
            iBuffSize += 4;

            return iBuffSize;
        }

        public int GetFullPackBufSize()
        {
            // Adds the two header bytes: 12 + 2 = 14.
            return GetBufSize() + 2;
        }

        /// <summary>
        /// Field order must match PutUnzipBuf exactly, because the buffer carries no field names or
        /// tags and only position separates the values.
        /// </summary>
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            bldgId = _buf.getLong();
            quanity = _buf.getInt();
        }

        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putLong(bldgId);
            _buf.putInt(quanity);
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
        /// Writes into a caller-supplied buffer at its current position. A null buffer is skipped,
        /// so nothing is written and no error is raised.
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
