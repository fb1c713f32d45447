/*
 * Encodes and decodes the message for main order 3, sub order 12, which carries two ints, id then
 * type. PutUnzipBuf writes them and ReadUnzipBuf reads them back in that same order. The package
 * builders size their buffer from GetBufSize and prefix the two order bytes only for a full
 * package.
 */
using ALBasicProtocolPack;
namespace GC2GS.p003_BldgOp
{
    public class GC2GS_003_012_UpApparatus : _IALProtocolStructure
    {
        private int id;
        private int type;
        public GC2GS_003_012_UpApparatus()
        {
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
        /// <summary>
        /// Fixed at 8 bytes, one 4-byte int each for id and type.
        /// </summary>
        public int GetBufSize()
        {
            int num = 8;
            return num;
        }
        /// <summary>
        /// The 8 body bytes plus the two order bytes.
        /// </summary>
        public int GetFullPackBufSize()
        {
            int num = 10;
            return num;
        }
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            this.id = (int)_buf.getInt();
            this.type = (int)_buf.getInt();
        }
        /// <summary>
        /// The write order must match ReadUnzipBuf; writing type before id would swap the two
        /// fields on the reading side.
        /// </summary>
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(this.id);
            _buf.putInt(this.type);
        }
        public byte[] makeFullPackage()
        {
            // Allocates 10 bytes, then writes 3 and 12 before the body.
            int size = this.GetBufSize() + 2;
            ALProtocolBuf aLProtocolBuf = ALProtocolBuf.allocate(size);
            aLProtocolBuf.put(3);
            aLProtocolBuf.put(12);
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
            _recBuf.put(12);
            this.PutUnzipBuf(_recBuf);
        }
        /// <summary>
        /// Produces the 8-byte body without order bytes, matching what readPackage decodes.
        /// </summary>
        public byte[] makePackage()
        {
            int size = this.GetBufSize();
            ALProtocolBuf aLProtocolBuf = ALProtocolBuf.allocate(size);
            this.PutUnzipBuf(aLProtocolBuf);
            return aLProtocolBuf.getBuf();
        }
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
