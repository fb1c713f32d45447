/*
 * Request message 30/5 that has no fields. Its full package is only the order bytes 30 and 5. The
 * size, read and write members of _IALProtocolStructure are implemented here, but they return 0 or
 * do nothing.
 */
namespace GC2GS.p030_GiftOp
{
    using SopHelper;
    using ALBasicProtocolPack;
    
    
    ///<summary>
    ///GC2GS,GiftOp,ALGC2GS_030_GiftOp_GC2GS_030_005_GainDailyLimitGift;
    ///</summary>
    public class GC2GS_030_005_GainDailyLimitGift : _IALProtocolStructure
    {
        
        public GC2GS_030_005_GainDailyLimitGift()
        {
        }
        
        public byte getMainOrder()
        {
            return 30;
        }
        
        public byte getSubOrder()
        {
            return 5;
        }
        
        public int GetBufSize()
        {
            // There are no fields, so the body is 0 bytes and GetFullPackBufSize returns 2.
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
        /// Reads nothing, so it leaves the buffer where it was.
        /// </summary>
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
        }
        
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
        }
        
        public byte[] makeFullPackage()
        {
            // Allocates exactly the 2 order bytes; PutUnzipBuf adds nothing after them.
            int bufLength = (this.GetBufSize() + 2);
            ALProtocolBuf buf = ALProtocolBuf.allocate(bufLength);
            buf.put(30);
            buf.put(5);
            this.PutUnzipBuf(buf);
            return buf.getBuf();
        }
        
        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            // A null target is skipped silently; otherwise only the two order bytes are appended.
            if ((_recBuf == null))
            {
                return;
            }
            _recBuf.put(30);
            _recBuf.put(5);
            this.PutUnzipBuf(_recBuf);
        }
        
        public byte[] makePackage()
        {
            // With no body this allocates a zero-length buffer and returns it unwritten.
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
