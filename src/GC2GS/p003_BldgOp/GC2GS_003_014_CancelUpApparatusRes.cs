/*
 * Encodes and decodes a message under main order 3, sub order 14, holding a result code followed
 * by an id. Both are ints, so the body is a fixed 8 bytes. PutUnzipBuf writes the two fields in
 * that order and ReadUnzipBuf reads them back the same way. Full packages prefix the order pair.
 */
using ALBasicProtocolPack;
namespace GC2GS.p003_BldgOp
{
    public class GC2GS_003_014_CancelUpApparatusRes : _IALProtocolStructure
    {
        private int resultCode;
        private int id;
        public GC2GS_003_014_CancelUpApparatusRes()
        {
            this.resultCode = 0;
            this.id = 0;
        }
        public byte getMainOrder()
        {
            return 3;
        }
        public byte getSubOrder()
        {
            return 14;
        }
        public int getResultCode()
        {
            return this.resultCode;
        }
        public void setResultCode(int _resultCode)
        {
            this.resultCode = _resultCode;
        }
        public int getId()
        {
            return this.id;
        }
        public void setId(int _id)
        {
            this.id = _id;
        }
        public int GetBufSize()
        {
            // Two ints of 4 bytes each make 8.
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
            // The result code must come first, matching the write order in PutUnzipBuf.
            this.resultCode = (int)_buf.getInt();
            this.id = (int)_buf.getInt();
        }
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(this.resultCode);
            _buf.putInt(this.id);
        }
        public byte[] makeFullPackage()
        {
            // Allocates 10 bytes: 3 and 14, then the result code and id.
            int size = this.GetBufSize() + 2;
            ALProtocolBuf aLProtocolBuf = ALProtocolBuf.allocate(size);
            aLProtocolBuf.put(3);
            aLProtocolBuf.put(14);
            this.PutUnzipBuf(aLProtocolBuf);
            return aLProtocolBuf.getBuf();
        }
        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            // A null buffer is ignored and nothing is written.
            if (_recBuf == null)
            {
                return;
            }
            _recBuf.put(3);
            _recBuf.put(14);
            this.PutUnzipBuf(_recBuf);
        }
        /// <summary>
        /// Produces the body alone, 8 bytes, without the order pair.
        /// </summary>
        public byte[] makePackage()
        {
            int size = this.GetBufSize();
            ALProtocolBuf aLProtocolBuf = ALProtocolBuf.allocate(size);
            this.PutUnzipBuf(aLProtocolBuf);
            return aLProtocolBuf.getBuf();
        }
        /// <summary>
        /// Decodes the body. An array from makeFullPackage starts with two order bytes, which would
        /// be misread as part of the result code.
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
