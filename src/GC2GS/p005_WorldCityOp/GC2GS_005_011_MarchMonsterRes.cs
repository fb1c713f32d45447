/*
 * Carries a single int result code as the 4-byte body of a reply. It uses the same main order 5
 * and sub order 11 as GC2GS_005_011_MarchMonster, so the header alone does not tell request and
 * reply apart. makeFullPackage prepends those two order bytes, makePackage writes only the code,
 * and readPackage reads it back.
 */
using ALBasicProtocolPack;

namespace GC2GS.p005_WorldCityOp
{
    public class GC2GS_005_011_MarchMonsterRes : _IALProtocolStructure
    {
        private int resultCode;

        public GC2GS_005_011_MarchMonsterRes()
        {
            resultCode = 0;
        }
        public byte getMainOrder()
        {
            return 5;
        }
        public byte getSubOrder()
        {
            return 11;
        }
        public int getResultCode()
        {
            return resultCode;
        }
        public void setResultCode(int _resultCode)
        {
            this.resultCode = _resultCode;
        }

        public int GetBufSize()
        {
            int recBufSize = 4;
            return recBufSize;
        }
        public int GetFullPackBufSize()
        {
            // The 4-byte code plus the two order bytes, kept as a literal.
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
            buf.put(11);
            PutUnzipBuf(buf);
            return buf.getBuf();
        }
        /// <summary>
        /// Writes the header and body into the caller's buffer instead of allocating one. A null
        /// buffer makes it return with nothing written and no error, so the caller gets no sign
        /// that nothing was added.
        /// </summary>
        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            if (_recBuf == null)
            {
                return;
            }
            _recBuf.put(5);
            _recBuf.put(11);
            PutUnzipBuf(_recBuf);
        }
        public byte[] makePackage()
        {
            int bufSize = GetBufSize();
            ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);
            PutUnzipBuf(buf);
            return buf.getBuf();
        }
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
