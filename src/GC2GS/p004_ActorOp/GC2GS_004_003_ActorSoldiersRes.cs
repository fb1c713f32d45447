/*
 * Replies to the soldier message with only an int result code, under header bytes 4 and 3. Its
 * payload is 4 bytes, giving 6 with the header, and every package method goes through PutUnzipBuf
 * or ReadUnzipBuf.
 */
using ALBasicProtocolPack;

namespace GC2GS.p004_ActorOp
{
    /**
     *
     * 角色兵力
     *
     */
    public class GC2GS_004_003_ActorSoldiersRes : _IALProtocolStructure
    {
        /// <summary>
        /// Zero by default, so an instance that is never set serializes a result code of 0.
        /// </summary>
        private int resultCode;

        public GC2GS_004_003_ActorSoldiersRes()
        {
            resultCode = 0;
        }

        public byte getMainOrder()
        {
            return 4;
        }

        public byte getSubOrder()
        {
            return 3;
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

        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            resultCode = _buf.getInt();
        }

        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(resultCode);
        }

        /// <summary>
        /// Allocates 6 bytes and fills them with the main order 4, the sub order 3, then the 4-byte
        /// result code.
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
        /// Treats the whole array as payload and reads one int from its start.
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
