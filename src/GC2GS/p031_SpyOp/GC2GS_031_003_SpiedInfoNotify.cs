/*
 * Message 31/3 whose body is exactly one SpiedInfo. Sizing, writing and reading are all handed to
 * that object. The constructor creates an empty SpiedInfo, so the field is set before any call.
 * ReadUnzipBuf fills that held object in place. setSpiedInfo swaps in another object, whose
 * contents are then written the next time a package is built.
 */
namespace GC2GS.p031_SpyOp
{
    using SopHelper;
    using ALBasicProtocolPack;
    
    
    ///<summary>
    ///GC2GS,SpyOp,ALGC2GS_031_SpyOp_GC2GS_031_003_SpiedInfoNotify;
    ///</summary>
    public class GC2GS_031_003_SpiedInfoNotify : _IALProtocolStructure
    {
        /// <summary>
        /// The nested value that supplies the whole body; it is created in the constructor.
        /// </summary>
        private SpiedInfo spiedInfo;
        
        public GC2GS_031_003_SpiedInfoNotify()
        {
            this.spiedInfo = new SpiedInfo();
        }
        
        public byte getMainOrder()
        {
            return 31;
        }
        
        public byte getSubOrder()
        {
            return 3;
        }
        
        public SpiedInfo getSpiedInfo()
        {
            return this.spiedInfo;
        }
        
        public void setSpiedInfo(SpiedInfo _spiedInfo)
        {
            this.spiedInfo = _spiedInfo;
        }
        
        public int GetBufSize()
        {
            int size = 0;
            // The size is whatever SpiedInfo reports, so it changes with that object's contents.
            size = (size + this.spiedInfo.GetBufSize());
            return size;
        }
        
        public int GetFullPackBufSize()
        {
            int size = 2;
            // 2 order bytes plus the same SpiedInfo size. For example, if it reports 14, the
            // result is 2 + 14 = 16.
            size = (size + this.spiedInfo.GetBufSize());
            return size;
        }
        
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            // Decodes into the existing object rather than a new one, so a reference taken earlier
            // from getSpiedInfo sees the decoded values.
            this.spiedInfo.ReadUnzipBuf(_buf);
        }
        
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            this.spiedInfo.PutUnzipBuf(_buf);
        }
        
        public byte[] makeFullPackage()
        {
            // Allocates the SpiedInfo size plus 2, then writes 31 and 3 before that object's
            // bytes.
            int bufLength = (this.GetBufSize() + 2);
            ALProtocolBuf buf = ALProtocolBuf.allocate(bufLength);
            buf.put(31);
            buf.put(3);
            this.PutUnzipBuf(buf);
            return buf.getBuf();
        }
        
        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            // A null target returns without writing.
            if ((_recBuf == null))
            {
                return;
            }
            _recBuf.put(31);
            _recBuf.put(3);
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
