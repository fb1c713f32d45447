/*
 * Encodes and decodes a message under main order 3, sub order 16, carrying a result code and a
 * type. Both are ints, so the body is a fixed 8 bytes. PutUnzipBuf writes them in that order and
 * ReadUnzipBuf reads them back the same way. Full packages prefix the order pair.
 */
using ALBasicProtocolPack;
namespace GC2GS.p003_BldgOp
{
    public class GC2GS_003_016_CureRes : _IALProtocolStructure
    {
        private int resultCode;
        private int type;
        public GC2GS_003_016_CureRes()
        {
            this.resultCode = 0;
            this.type = 0;
        }
        public byte getMainOrder()
        {
            return 3;
        }
        public byte getSubOrder()
        {
            return 16;
        }
        public int getResultCode()
        {
            return this.resultCode;
        }
        public void setResultCode(int _resultCode)
        {
            this.resultCode = _resultCode;
        }
        public int getType()
        {
            return this.type;
        }
        public void setType(int _type)
        {
            this.type = _type;
        }
        public int GetBufSize()
        {
            // Two 4-byte ints make 8.
            int num = 8;
            return num;
        }
        public int GetFullPackBufSize()
        {
            // The 8 body bytes plus the two order bytes.
            int num = 10;
            return num;
        }
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            // Read order must match PutUnzipBuf: result code, then type.
            this.resultCode = (int)_buf.getInt();
            this.type = (int)_buf.getInt();
        }
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(this.resultCode);
            _buf.putInt(this.type);
        }
        public byte[] makeFullPackage()
        {
            // Allocates 10 bytes and writes 3 and 16 ahead of the body.
            int size = this.GetBufSize() + 2;
            ALProtocolBuf aLProtocolBuf = ALProtocolBuf.allocate(size);
            aLProtocolBuf.put(3);
            aLProtocolBuf.put(16);
            this.PutUnzipBuf(aLProtocolBuf);
            return aLProtocolBuf.getBuf();
        }
        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            // Returns without writing when the buffer is null.
            if (_recBuf == null)
            {
                return;
            }
            _recBuf.put(3);
            _recBuf.put(16);
            this.PutUnzipBuf(_recBuf);
        }
        public byte[] makePackage()
        {
            // Produces the 8-byte body only.
            int size = this.GetBufSize();
            ALProtocolBuf aLProtocolBuf = ALProtocolBuf.allocate(size);
            this.PutUnzipBuf(aLProtocolBuf);
            return aLProtocolBuf.getBuf();
        }
        /// <summary>
        /// Decodes the body. Leading order bytes from makeFullPackage would be read into the result
        /// code.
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
