/*
 * Result message for 31/2 that holds a single int code and moves it through an ALProtocolBuf. The
 * full package is the order bytes 31 and 2 followed by the code, and readPackage decodes only the
 * body. The code travels unchanged: neither reading nor writing checks it against the values
 * listed in its documentation.
 */
namespace GC2GS.p031_SpyOp
{
    using SopHelper;
    using ALBasicProtocolPack;
    
    
    ///<summary>
    ///GC2GS,SpyOp,ALGC2GS_031_SpyOp_GC2GS_031_002_DoSpyRes;
    ///</summary>
    public class GC2GS_031_002_DoSpyRes : _IALProtocolStructure
    {
        /// <summary>
        /// The whole body. It starts at 0 and is replaced by setCode or by a read.
        /// </summary>
        private int code;
        
        public GC2GS_031_002_DoSpyRes()
        {
            this.code = 0;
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
        /// _code: 
        ///0 -> Ϊ
        ///23007 -> VIPȼظ
        /// </summary>
        public int getCode()
        {
            return this.code;
        }
        
        public void setCode(int _code)
        {
            this.code = _code;
        }
        
        public int GetBufSize()
        {
            // One int, so the body is 4 bytes.
            int size = 0;
            size = (size + 4);
            return size;
        }
        
        public int GetFullPackBufSize()
        {
            // 2 order bytes plus 4 equals 6.
            int size = 2;
            size = (size + this.GetBufSize());
            return size;
        }
        
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            // Takes 4 bytes from the current position, which must come after the order bytes.
            this.code = _buf.getInt();
        }
        
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(this.code);
        }
        
        public byte[] makeFullPackage()
        {
            // Allocates 6 bytes: 31, 2, then the code.
            int bufLength = (this.GetBufSize() + 2);
            ALProtocolBuf buf = ALProtocolBuf.allocate(bufLength);
            buf.put(31);
            buf.put(2);
            this.PutUnzipBuf(buf);
            return buf.getBuf();
        }
        
        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            // A null target is ignored.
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
