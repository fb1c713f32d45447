/*
 * Encodes and decodes a message under the same order pair as GC2GS_003_012_UpApparatus, main 3 and
 * sub 12, with a result code placed ahead of id and type. All three fields are ints, so
 * PutUnzipBuf always writes a 12-byte body, and ReadUnzipBuf reads it back in the same order.
 * makeFullPackage prefixes the two order bytes, while makePackage and readPackage work on the body
 * alone.
 */
using ALBasicProtocolPack;
namespace GC2GS.p003_BldgOp
{
    public class GC2GS_003_012_UpApparatusRes : _IALProtocolStructure
    {
        private int resultCode;
        private int id;
        private int type;
        public GC2GS_003_012_UpApparatusRes()
        {
            this.resultCode = 0;
            this.id = 0;
            this.type = 0;
        }
        public byte getMainOrder()
        {
            return 3;
        }
        public byte getSubOrder()
        {
            return 12;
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
            // Three ints of 4 bytes each: 3 × 4 = 12.
            int num = 12;
            return num;
        }
        public int GetFullPackBufSize()
        {
            // The 12 body bytes plus the order pair, 14 in all.
            int num = 14;
            return num;
        }
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            // The field order must match PutUnzipBuf exactly: result code, id, type.
            this.resultCode = (int)_buf.getInt();
            this.id = (int)_buf.getInt();
            this.type = (int)_buf.getInt();
        }
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(this.resultCode);
            _buf.putInt(this.id);
            _buf.putInt(this.type);
        }
        public byte[] makeFullPackage()
        {
            // Allocates 14 bytes and fills them with 3, 12, then the body.
            int size = this.GetBufSize() + 2;
            ALProtocolBuf aLProtocolBuf = ALProtocolBuf.allocate(size);
            aLProtocolBuf.put(3);
            aLProtocolBuf.put(12);
            this.PutUnzipBuf(aLProtocolBuf);
            return aLProtocolBuf.getBuf();
        }
        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            // With a null buffer the call returns without writing anything.
            if (_recBuf == null)
            {
                return;
            }
            _recBuf.put(3);
            _recBuf.put(12);
            this.PutUnzipBuf(_recBuf);
        }
        /// <summary>
        /// Produces the 12-byte body only, with no order bytes.
        /// </summary>
        public byte[] makePackage()
        {
            int size = this.GetBufSize();
            ALProtocolBuf aLProtocolBuf = ALProtocolBuf.allocate(size);
            this.PutUnzipBuf(aLProtocolBuf);
            return aLProtocolBuf.getBuf();
        }
        /// <summary>
        /// Decodes the body from the raw array. An array from makeFullPackage still begins with the
        /// two order bytes, which ReadUnzipBuf does not read.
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
