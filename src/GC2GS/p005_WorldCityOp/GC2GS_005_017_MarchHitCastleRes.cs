/*
 * Carries the 4-byte int result code of a reply under main order 5 and sub order 17.
 * GC2GS_005_017_MarchHitCastle uses the same pair, so only the direction or context of a message
 * tells the two apart. The packing methods write either the header plus the code or the code
 * alone, and readPackage reads the code back.
 */
using ALBasicProtocolPack;

namespace GC2GS.p005_WorldCityOp
{
    public class GC2GS_005_017_MarchHitCastleRes : _IALProtocolStructure
    {
        private int resultCode;

        public GC2GS_005_017_MarchHitCastleRes()
        {
            resultCode = 0;
        }
        public byte getMainOrder()
        {
            return 5;
        }
        public byte getSubOrder()
        {
            return 17;
        }
        public int getResultCode()
        {
            return resultCode;
        }
        public void setResultCode(int _resultCode)
        {
            this.resultCode = _resultCode;
        }

        /// <summary>
        /// One int, 4 bytes; the full package adds 2 for the header.
        /// </summary>
        public int GetBufSize()
        {
            int recBufSize = 4;
            return recBufSize;
        }
        public int GetFullPackBufSize()
        {
            int recBufSize = 6;
            return recBufSize;
        }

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
            int bufSize = GetBufSize() + 2;
            ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);
            buf.put(5);
            buf.put(17);
            PutUnzipBuf(buf);
            return buf.getBuf();
        }
        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            if (_recBuf == null)
            {
                return;
            }
            _recBuf.put(5);
            _recBuf.put(17);
            PutUnzipBuf(_recBuf);
        }
        public byte[] makePackage()
        {
            int bufSize = GetBufSize();
            ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);
            PutUnzipBuf(buf);
            return buf.getBuf();
        }
        /// <summary>
        /// Reads the code directly, with no header step, so the input must be the body from
        /// makePackage, not the output of makeFullPackage.
        /// </summary>
        public void readPackage(byte[] _buf)
        {
            ALProtocolBuf buf = new ALProtocolBuf(_buf);
            ReadUnzipBuf(buf);
        }
        public void readPackage(ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }

    }
}
