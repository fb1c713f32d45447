/*
 * Encodes and decodes a message under main order 3, sub order 13. It carries a result code, id and
 * type as ints and a remaining time as a long. PutUnzipBuf writes the four fields in that order
 * and ReadUnzipBuf reads them back the same way. The builders allocate GetBufSize bytes, plus two
 * for the order pair on a full package.
 */
using ALBasicProtocolPack;
namespace GC2GS.p003_BldgOp
{
    public class GC2GS_003_013_SpeedApparatusRes : _IALProtocolStructure
    {
        private int resultCode;
        private int id;
        private int type;
        /// <summary>
        /// Held as a long, so it takes 8 bytes in the encoding rather than 4.
        /// </summary>
        private long remainTm;
        public GC2GS_003_013_SpeedApparatusRes()
        {
            this.resultCode = 0;
            this.id = 0;
            this.type = 0;
            this.remainTm = 0L;
        }
        public byte getMainOrder()
        {
            return 3;
        }
        public byte getSubOrder()
        {
            return 13;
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
        public long getRemainTm()
        {
            return this.remainTm;
        }
        public void setRemainTm(long _remainTm)
        {
            this.remainTm = _remainTm;
        }
        public int GetBufSize()
        {
            // Three ints at 4 bytes plus one long at 8: 12 + 8 = 20.
            int num = 20;
            return num;
        }
        public int GetFullPackBufSize()
        {
            // 20 body bytes plus the two order bytes make 22.
            int num = 22;
            return num;
        }
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            this.resultCode = (int)_buf.getInt();
            this.id = (int)_buf.getInt();
            this.type = (int)_buf.getInt();
            // The long is read last, after the three ints, matching the write order in
            // PutUnzipBuf.
            this.remainTm = (long)_buf.getLong();
        }
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(this.resultCode);
            _buf.putInt(this.id);
            _buf.putInt(this.type);
            // Written with putLong, which accounts for 8 of the 20 counted bytes.
            _buf.putLong(this.remainTm);
        }
        public byte[] makeFullPackage()
        {
            // Yields 22 bytes: the order bytes 3 and 13, then the 20-byte body.
            int size = this.GetBufSize() + 2;
            ALProtocolBuf aLProtocolBuf = ALProtocolBuf.allocate(size);
            aLProtocolBuf.put(3);
            aLProtocolBuf.put(13);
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
            _recBuf.put(13);
            this.PutUnzipBuf(_recBuf);
        }
        /// <summary>
        /// Produces only the 20 body bytes, with no order pair.
        /// </summary>
        public byte[] makePackage()
        {
            int size = this.GetBufSize();
            ALProtocolBuf aLProtocolBuf = ALProtocolBuf.allocate(size);
            this.PutUnzipBuf(aLProtocolBuf);
            return aLProtocolBuf.getBuf();
        }
        /// <summary>
        /// Decodes the body; the two order bytes must not lead the array.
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
