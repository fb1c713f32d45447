/*
 * Request message 31/1 that has no fields. The full package is only the order bytes 31 and 1, and
 * makePackage produces an empty body. Its size, read and write members return 0 or do nothing, and
 * they are kept only to satisfy _IALProtocolStructure.
 */
namespace GC2GS.p031_SpyOp
{
    using SopHelper;
    using ALBasicProtocolPack;
    
    
    ///<summary>
    ///GC2GS,SpyOp,ALGC2GS_031_SpyOp_GC2GS_031_001_SpyInfo;
    ///</summary>
    public class GC2GS_031_001_SpyInfo : _IALProtocolStructure
    {
        
        public GC2GS_031_001_SpyInfo()
        {
        }
        
        public byte getMainOrder()
        {
            return 31;
        }
        
        public byte getSubOrder()
        {
            return 1;
        }
        
        public int GetBufSize()
        {
            // An empty body is 0 bytes, so a full package is 2 bytes.
            int size = 0;
            return size;
        }
        
        public int GetFullPackBufSize()
        {
            int size = 2;
            size = (size + this.GetBufSize());
            return size;
        }
        
        /// <summary>
        /// Nothing to decode, so the buffer is not advanced.
        /// </summary>
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
        }
        
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
        }
        
        public byte[] makeFullPackage()
        {
            // Room only for 31 and 1; PutUnzipBuf writes nothing after them.
            int bufLength = (this.GetBufSize() + 2);
            ALProtocolBuf buf = ALProtocolBuf.allocate(bufLength);
            buf.put(31);
            buf.put(1);
            this.PutUnzipBuf(buf);
            return buf.getBuf();
        }
        
        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            // A null target is ignored; otherwise the two order bytes are appended.
            if ((_recBuf == null))
            {
                return;
            }
            _recBuf.put(31);
            _recBuf.put(1);
            this.PutUnzipBuf(_recBuf);
        }
        
        public byte[] makePackage()
        {
            // Allocates a zero-length buffer because there is no body.
            int bufLength = this.GetBufSize();
            ALProtocolBuf buf = ALProtocolBuf.allocate(bufLength);
            this.PutUnzipBuf(buf);
            return buf.getBuf();
        }
        
        public void readPackage(byte[] _buf)
        {
            ALProtocolBuf buf = new ALProtocolBuf(_buf);
            this.ReadUnzipBuf(buf);
        }
        
        public void readPackage(ALProtocolBuf _buf)
        {
            this.ReadUnzipBuf(_buf);
        }
    }
}
