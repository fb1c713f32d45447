/*
 * Request message 31/2 that carries two ints, x and y, written in that order as an 8-byte body.
 * makeFullPackage puts the order bytes 31 and 2 in front, for 10 bytes in all. The read methods
 * take only the body and fill x before y, which mirrors the order that PutUnzipBuf uses.
 */
namespace GC2GS.p031_SpyOp
{
    using SopHelper;
    using ALBasicProtocolPack;
    
    
    ///<summary>
    ///GC2GS,SpyOp,ALGC2GS_031_SpyOp_GC2GS_031_002_DoSpy;
    ///</summary>
    public class GC2GS_031_002_DoSpy : _IALProtocolStructure
    {
        /// <summary>
        /// Both fields start at 0 and each one takes 4 bytes on the wire.
        /// </summary>
        private int x;
        private int y;
        
        public GC2GS_031_002_DoSpy()
        {
            this.x = 0;
            this.y = 0;
        }
        
        public byte getMainOrder()
        {
            return 31;
        }
        
        public byte getSubOrder()
        {
            return 2;
        }
        
        /// <summary>
        /// _x: xԴ
        /// </summary>
        public int getX()
        {
            return this.x;
        }
        
        public void setX(int _x)
        {
            this.x = _x;
        }
        
        /// <summary>
        /// _y: yԴ
        /// </summary>
        public int getY()
        {
            return this.y;
        }
        
        public void setY(int _y)
        {
            this.y = _y;
        }
        
        public int GetBufSize()
        {
            // Two ints: 4 + 4 = 8 bytes of body.
            int size = 0;
            size = (size + 4);
            size = (size + 4);
            return size;
        }
        
        public int GetFullPackBufSize()
        {
            int size = 2;
            // 2 order bytes plus the 8-byte body equals 10.
            size = (size + this.GetBufSize());
            return size;
        }
        
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            // x is read before y. If this order differed from PutUnzipBuf, the two values would
            // come out swapped.
            this.x = _buf.getInt();
            this.y = _buf.getInt();
        }
        
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            // Writes x first, then y; the reading side depends on this order.
            _buf.putInt(this.x);
            _buf.putInt(this.y);
        }
        
        public byte[] makeFullPackage()
        {
            // Allocates 10 bytes: 31 and 2, then x and y.
            int bufLength = (this.GetBufSize() + 2);
            ALProtocolBuf buf = ALProtocolBuf.allocate(bufLength);
            buf.put(31);
            buf.put(2);
            this.PutUnzipBuf(buf);
            return buf.getBuf();
        }
        
        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            // A null target returns without writing; otherwise 10 bytes are appended.
            if ((_recBuf == null))
            {
                return;
            }
            _recBuf.put(31);
            _recBuf.put(2);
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
