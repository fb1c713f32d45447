/*
 * Message 31/6 that carries one SpyInfo, with reading and writing handed to that object. Its body
 * size is a fixed 36 bytes instead of a value asked of the SpyInfo. GC2GS_031_001_SpyInfoRes uses
 * the same per-entry width, so makeFullPackage produces 38 bytes. The read methods decode only the
 * body into the SpyInfo created in the constructor.
 */
namespace GC2GS.p031_SpyOp
{
    using SopHelper;
    using ALBasicProtocolPack;
    
    
    ///<summary>
    ///GC2GS,SpyOp,ALGC2GS_031_SpyOp_GC2GS_031_006_SpyInfoNotify;
    ///</summary>
    public class GC2GS_031_006_SpyInfoNotify : _IALProtocolStructure
    {
        /// <summary>
        /// Despite its name, this holds a single SpyInfo. It is created with the instance, so reads
        /// and writes always have a target.
        /// </summary>
        private SpyInfo spyInfoList;
        
        public GC2GS_031_006_SpyInfoNotify()
        {
            this.spyInfoList = new SpyInfo();
        }
        
        public byte getMainOrder()
        {
            return 31;
        }
        
        public byte getSubOrder()
        {
            return 6;
        }
        
        public SpyInfo getSpyInfoList()
        {
            return this.spyInfoList;
        }
        
        public void setSpyInfoList(SpyInfo _spyInfoList)
        {
            this.spyInfoList = _spyInfoList;
        }
        
        public int GetBufSize()
        {
            int size = 0;
            // Fixed at 36 bytes. If the size that SpyInfo writes changes, both this value and the
            // 36 in GC2GS_031_001_SpyInfoRes have to change with it.
            size = (size + 36);
            return size;
        }
        
        public int GetFullPackBufSize()
        {
            int size = 2;
            // 2 + 36 = 38, computed separately from GetBufSize.
            size = (size + 36);
            return size;
        }
        
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            // Fills the held SpyInfo in place, so a reference obtained earlier from getSpyInfoList
            // sees the decoded values.
            this.spyInfoList.ReadUnzipBuf(_buf);
        }
        
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            this.spyInfoList.PutUnzipBuf(_buf);
        }
        
        public byte[] makeFullPackage()
        {
            // Allocates 38 bytes: 31 and 6, then the SpyInfo body.
            int bufLength = (this.GetBufSize() + 2);
            ALProtocolBuf buf = ALProtocolBuf.allocate(bufLength);
            buf.put(31);
            buf.put(6);
            this.PutUnzipBuf(buf);
            return buf.getBuf();
        }
        
        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            // A null target is skipped silently.
            if ((_recBuf == null))
            {
                return;
            }
            _recBuf.put(31);
            _recBuf.put(6);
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
