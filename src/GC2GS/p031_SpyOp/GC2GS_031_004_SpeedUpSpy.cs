/*
 * Request message 31/4 that carries one long id. The body is 8 bytes, and makeFullPackage adds the
 * order bytes 31 and 4 for a 10-byte buffer. The read methods decode only the body, so the two
 * order bytes must already have been taken off.
 */
namespace GC2GS.p031_SpyOp
{
    using SopHelper;
    using ALBasicProtocolPack;
    
    
    ///<summary>
    ///GC2GS,SpyOp,ALGC2GS_031_SpyOp_GC2GS_031_004_SpeedUpSpy;
    ///</summary>
    public class GC2GS_031_004_SpeedUpSpy : _IALProtocolStructure
    {
        /// <summary>
        /// Starts at 0. It is written with putLong and read with getLong, taking 8 bytes either
        /// way.
        /// </summary>
        private long id;
        
        public GC2GS_031_004_SpeedUpSpy()
        {
            this.id = 0;
        }
        
        public byte getMainOrder()
        {
            return 31;
        }
        
        public byte getSubOrder()
        {
            return 4;
        }
        
        /// <summary>
        /// _id: 輸Id
        /// </summary>
        public long getId()
        {
            return this.id;
        }
        
        public void setId(long _id)
        {
            this.id = _id;
        }
        
        public int GetBufSize()
        {
            int size = 0;
            // One long, so the body is 8 bytes.
            size = (size + 8);
            return size;
        }
        
        public int GetFullPackBufSize()
        {
            int size = 2;
            // 2 order bytes plus 8 equals 10.
            size = (size + this.GetBufSize());
            return size;
        }
        
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            // Reads 8 bytes from the current position, so it needs at least 8 bytes remaining
            // after the order bytes.
            this.id = _buf.getLong();
        }
        
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putLong(this.id);
        }
        
        public byte[] makeFullPackage()
        {
            // Allocates 10 bytes: 31, 4, then the id.
            int bufLength = (this.GetBufSize() + 2);
            ALProtocolBuf buf = ALProtocolBuf.allocate(bufLength);
            buf.put(31);
            buf.put(4);
            this.PutUnzipBuf(buf);
            return buf.getBuf();
        }
        
        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            // A null target is skipped silently; otherwise 10 bytes are appended.
            if ((_recBuf == null))
            {
                return;
            }
            _recBuf.put(31);
            _recBuf.put(4);
            this.PutUnzipBuf(_recBuf);
        }
        
        public byte[] makePackage()
        {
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
