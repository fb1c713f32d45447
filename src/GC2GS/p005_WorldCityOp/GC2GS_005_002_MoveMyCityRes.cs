/*
 * Carries a single int result code for the move-city operation, tagged with the same main order 5
 * and sub order 2 as GC2GS_005_002_MoveMyCity. The body is just that int, written by PutUnzipBuf
 * and read back by ReadUnzipBuf. The package methods add or omit the two order bytes.
 */
namespace GC2GS.p005_WorldCityOp
{
    public class GC2GS_005_002_MoveMyCityRes : ALBasicProtocolPack._IALProtocolStructure
    {
        private  int resultCode;

        public GC2GS_005_002_MoveMyCityRes()
        {
            resultCode = 0;
        }

        public byte getMainOrder() { return 5; }
        public byte getSubOrder() { return 2; }

        public int getResultCode() { return resultCode; }
        public void setResultCode(int _resultCode) { resultCode = _resultCode; }

        /// <summary>
        /// The body is one 4-byte int; the full package is 6 bytes, as GetFullPackBufSize reports.
        /// </summary>
        public int GetBufSize()
        {
            int buf_size = 4;
            return buf_size;
        }

        public int GetFullPackBufSize()
        {
            int buf_size = 6;
            return buf_size;
        }

        public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            resultCode = _buf.getInt();
        }

        public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            _buf.putInt(resultCode);
        }

        /// <summary>
        /// Allocates 6 bytes and writes order 5, sub order 2, then resultCode.
        /// </summary>
        public byte[] makeFullPackage()
        {
            int buf_size = GetBufSize() + 2;
            ALBasicProtocolPack.ALProtocolBuf _buf = ALBasicProtocolPack.ALProtocolBuf.allocate(buf_size);
            _buf.put(getMainOrder());
            _buf.put(getSubOrder());
            PutUnzipBuf(_buf);
            return _buf.getBuf();
        }

        /// <summary>
        /// Returns without writing when the buffer is null.
        /// </summary>
        public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
        {
            if (_recBuf == null)
            {
                return;
            }
            _recBuf.put(getMainOrder());
            _recBuf.put(getSubOrder());
            PutUnzipBuf(_recBuf);
        }

        public byte[] makePackage()
        {
            int buf_size = GetBufSize();
            ALBasicProtocolPack.ALProtocolBuf _buf = ALBasicProtocolPack.ALProtocolBuf.allocate(buf_size);
            PutUnzipBuf(_buf);
            return _buf.getBuf();
        }

        /// <summary>
        /// Reads the int from the start of the array, so the array must not begin with the order
        /// bytes.
        /// </summary>
        public void readPackage(byte[] _buf)
        {
            ALBasicProtocolPack.ALProtocolBuf data = new ALBasicProtocolPack.ALProtocolBuf(_buf);
            ReadUnzipBuf(data);
        }

        public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }
    }
}
