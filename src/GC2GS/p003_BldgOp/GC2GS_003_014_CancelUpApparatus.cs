/*
 * Encodes and decodes the message for main order 3, sub order 14, carrying one int id. That id is
 * the only field PutUnzipBuf writes and ReadUnzipBuf reads. A full package is 6 bytes: the two
 * order bytes, then the id.
 */
using ALBasicProtocolPack;
namespace GC2GS.p003_BldgOp
{
    public class GC2GS_003_014_CancelUpApparatus : _IALProtocolStructure
    {
        private int id;
        public GC2GS_003_014_CancelUpApparatus()
        {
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
        public int getId()
        {
            return this.id;
        }
        public void setId(int _id)
        {
            this.id = _id;
        }
        /// <summary>
        /// One int, so 4 bytes.
        /// </summary>
        public int GetBufSize()
        {
            int num = 4;
            return num;
        }
        /// <summary>
        /// 4 body bytes plus 2 order bytes make 6.
        /// </summary>
        public int GetFullPackBufSize()
        {
            int num = 6;
            return num;
        }
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            this.id = (int)_buf.getInt();
        }
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(this.id);
        }
        /// <summary>
        /// Writes 3, 14, then the id into a 6-byte buffer.
        /// </summary>
        public byte[] makeFullPackage()
        {
            int size = this.GetBufSize() + 2;
            ALProtocolBuf aLProtocolBuf = ALProtocolBuf.allocate(size);
            aLProtocolBuf.put(3);
            aLProtocolBuf.put(14);
            this.PutUnzipBuf(aLProtocolBuf);
            return aLProtocolBuf.getBuf();
        }
        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            // Returns without writing when no buffer is given.
            if (_recBuf == null)
            {
                return;
            }
            _recBuf.put(3);
            _recBuf.put(14);
            this.PutUnzipBuf(_recBuf);
        }
        /// <summary>
        /// Produces the 4-byte body with no order bytes; this is the form readPackage expects.
        /// </summary>
        public byte[] makePackage()
        {
            int size = this.GetBufSize();
            ALProtocolBuf aLProtocolBuf = ALProtocolBuf.allocate(size);
            this.PutUnzipBuf(aLProtocolBuf);
            return aLProtocolBuf.getBuf();
        }
        /// <summary>
        /// The array must hold just the id; leading order bytes would be decoded as part of it.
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
