/*
 * Defines the message for main order 3, sub order 17, which has no fields. Its body is empty, so a
 * full package is just the two order bytes and reading consumes nothing.
 */
using ALBasicProtocolPack;
namespace GC2GS.p003_BldgOp
{
    public class GC2GS_003_017_CancelCure : _IALProtocolStructure
    {
        public GC2GS_003_017_CancelCure()
        {
        }
        public byte getMainOrder()
        {
            return 3;
        }
        public byte getSubOrder()
        {
            return 17;
        }
        public int GetBufSize()
        {
            // No fields, so the body is zero bytes.
            int num = 0;
            return num;
        }
        public int GetFullPackBufSize()
        {
            // Only the order pair, 2 bytes.
            int num = 2;
            return num;
        }
        /// <summary>
        /// Empty: nothing is read from the buffer.
        /// </summary>
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
        }
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
        }
        public byte[] makeFullPackage()
        {
            // Allocates 2 bytes and fills them with 3 and 17; PutUnzipBuf adds nothing.
            int size = this.GetBufSize() + 2;
            ALProtocolBuf aLProtocolBuf = ALProtocolBuf.allocate(size);
            aLProtocolBuf.put(3);
            aLProtocolBuf.put(17);
            this.PutUnzipBuf(aLProtocolBuf);
            return aLProtocolBuf.getBuf();
        }
        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            // A null buffer is ignored.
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
            // Allocates a zero-length buffer, since the body is empty.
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
