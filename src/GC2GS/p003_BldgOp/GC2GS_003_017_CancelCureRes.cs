/*
 * Encodes and decodes a message under main order 3, sub order 17, carrying a single result code.
 * Its one int is the whole body. PutUnzipBuf writes it and ReadUnzipBuf reads it back. A full
 * package is 6 bytes: the order pair, then the code.
 */
using ALBasicProtocolPack;
namespace GC2GS.p003_BldgOp
{
    public class GC2GS_003_017_CancelCureRes : _IALProtocolStructure
    {
        private int resultCode;
        public GC2GS_003_017_CancelCureRes()
        {
            this.resultCode = 0;
        }
        public byte getMainOrder()
        {
            return 3;
        }
        public byte getSubOrder()
        {
            return 17;
        }
        public int getResultCode()
        {
            return this.resultCode;
        }
        public void setResultCode(int _resultCode)
        {
            this.resultCode = _resultCode;
        }
        public int GetBufSize()
        {
            // One int, so 4 bytes.
            int num = 4;
            return num;
        }
        public int GetFullPackBufSize()
        {
            // 4 body bytes plus 2 order bytes make 6.
            int num = 6;
            return num;
        }
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            // Takes the first 4 bytes as the result code, so the order bytes must already be gone.
            this.resultCode = (int)_buf.getInt();
        }
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(this.resultCode);
        }
        public byte[] makeFullPackage()
        {
            // Allocates 6 bytes and writes 3, 17, then the result code.
            int size = this.GetBufSize() + 2;
            ALProtocolBuf aLProtocolBuf = ALProtocolBuf.allocate(size);
            aLProtocolBuf.put(3);
            aLProtocolBuf.put(17);
            this.PutUnzipBuf(aLProtocolBuf);
            return aLProtocolBuf.getBuf();
        }
        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            // With a null buffer the call returns and nothing is written.
            if (_recBuf == null)
            {
                return;
            }
            _recBuf.put(3);
            _recBuf.put(17);
            this.PutUnzipBuf(_recBuf);
        }
        public byte[] makePackage()
        {
            // Produces the 4-byte body without the order pair.
            int size = this.GetBufSize();
            ALProtocolBuf aLProtocolBuf = ALProtocolBuf.allocate(size);
            this.PutUnzipBuf(aLProtocolBuf);
            return aLProtocolBuf.getBuf();
        }
        /// <summary>
        /// Wraps the array and decodes the body from it. An array from makeFullPackage would need
        /// its two order bytes removed first.
        /// </summary>
        public void readPackage(byte[] _buf)
        {
            ALProtocolBuf aLProtocolBuf = new ALProtocolBuf(_buf);
            this.ReadUnzipBuf(aLProtocolBuf);
        }
        public void readPackage(ALProtocolBuf _buf)
        {
            this.ReadUnzipBuf(_buf);
        }
    }
}
