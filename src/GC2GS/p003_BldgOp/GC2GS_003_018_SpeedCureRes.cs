/*
 * Holds the reply to the speed-up request: a result code, the type and a remaining time, sent
 * under the same header bytes 3 and 18 as the request. Fields go to the buffer as int, int, long,
 * and ReadUnzipBuf takes them back in that same order, so the two methods must change together.
 * makeFullPackage prepends the two header bytes, while makePackage emits only the 16-byte payload.
 */
using ALBasicProtocolPack;

namespace GC2GS.p003_BldgOp
{
    /**
     *
     * 加速建造器res
     *
     */
    public class GC2GS_003_018_SpeedCureRes : _IALProtocolStructure
    {
        private int resultCode;
        private int type;
        /// <summary>
        /// Kept as a 64-bit value and written with putLong, so it takes 8 of the 16 payload bytes.
        /// </summary>
        private long remainTm;

        public GC2GS_003_018_SpeedCureRes()
        {
            resultCode = 0;
            type = 0;
            remainTm = 0;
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
         * 获取 remainTm
         */
        public long getRemainTm()
        {
            return remainTm;
        }

        /**
         *
         * 设置 remainTm
         */
        public void setRemainTm(long _remainTm)
        {
            remainTm = _remainTm;
        }

        /// <summary>
        /// 4 + 4 + 8 = 16 bytes of payload. GetFullPackBufSize adds 2 for the header, giving 18.
        /// </summary>
        public int GetBufSize()
        {
            int iBuffSize = 0;
            // resultCode
            iBuffSize += 4;

            // type
            iBuffSize += 4;

            // remainTm
            iBuffSize += 8;

            return iBuffSize;
        }

        public int GetFullPackBufSize()
        {
            return GetBufSize() + 2;
        }

        /// <summary>
        /// Reads from the buffer's current position. A caller holding a full package must have
        /// consumed the two header bytes first, or they would be read as part of resultCode.
        /// </summary>
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            resultCode = _buf.getInt();
            type = _buf.getInt();
            remainTm = _buf.getLong();
        }

        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(resultCode);
            _buf.putInt(type);
            _buf.putLong(remainTm);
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
        /// Wraps the raw bytes and decodes them from the start, expecting the payload only, as
        /// produced by makePackage.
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
