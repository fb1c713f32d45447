/*
 * Request message 31/5 that carries two ints, x and y, as an 8-byte body. It has the same body
 * layout as GC2GS_031_002_DoSpy and differs only in sub order 5, so the order bytes are what tell
 * the two apart. makeFullPackage writes 31 and 5 ahead of x and y, and the read methods expect
 * those two bytes to be gone.
 */
namespace GC2GS.p031_SpyOp
{
    using SopHelper;
    using ALBasicProtocolPack;
    
    
    ///<summary>
    ///GC2GS,SpyOp,ALGC2GS_031_SpyOp_GC2GS_031_005_SelectSpyTarget;
    ///</summary>
    public class GC2GS_031_005_SelectSpyTarget : _IALProtocolStructure
    {
        /// <summary>
        /// Both fields start at 0 and each one takes 4 bytes.
        /// </summary>
        private int x;
        private int y;
        
        public GC2GS_031_005_SelectSpyTarget()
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
            return 5;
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
            // Two ints: 4 + 4 = 8 bytes.
            int size = 0;
            size = (size + 4);
            size = (size + 4);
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
            // x comes before y, matching PutUnzipBuf. Reversing either side would swap the values.
            this.x = _buf.getInt();
            this.y = _buf.getInt();
        }
        
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            // Writes in the same x-then-y order that ReadUnzipBuf uses.
            _buf.putInt(this.x);
            _buf.putInt(this.y);
        }
        
        public byte[] makeFullPackage()
        {
            // Allocates 10 bytes: 31, 5, x, y.
            int bufLength = (this.GetBufSize() + 2);
            ALProtocolBuf buf = ALProtocolBuf.allocate(bufLength);
            buf.put(31);
            buf.put(5);
            this.PutUnzipBuf(buf);
            return buf.getBuf();
        }
        
        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            // A null target is ignored; otherwise 10 bytes are appended.
            if ((_recBuf == null))
            {
                return;
            }
            _recBuf.put(31);
            _recBuf.put(5);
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
