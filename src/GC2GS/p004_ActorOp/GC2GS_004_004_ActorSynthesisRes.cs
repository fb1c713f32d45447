/*
 * Replies to the synthesis request with one int result code, under the same header bytes 4 and 4
 * as the request. Its payload matches that of the soldier reply byte for byte, and only the sub
 * order in the header differs.
 */
using ALBasicProtocolPack;

namespace GC2GS.p004_ActorOp
{
    /**
     *
     * 角色合成
     *
     */
    public class GC2GS_004_004_ActorSynthesisRes : _IALProtocolStructure
    {
        private int resultCode;

        public GC2GS_004_004_ActorSynthesisRes()
        {
            resultCode = 0;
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

        /// <summary>
        /// One int gives 4 payload bytes. GetFullPackBufSize adds 2, giving 6.
        /// </summary>
        public int GetBufSize()
        {
            int iBuffSize = 0;
            // resultCode
            iBuffSize += 4;

            return iBuffSize;
        }

        public int GetFullPackBufSize()
        {
            return GetBufSize() + 2;
        }

        /// <summary>
        /// Reads exactly 4 bytes from the current position and leaves any further bytes in the
        /// buffer for the caller.
        /// </summary>
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            resultCode = _buf.getInt();
        }

        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(resultCode);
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
        /// Expects the bare 4-byte payload, not a full package with header bytes in front.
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
