/*
 * Result message for 30/5 that holds one 4-byte result code and moves it through an ALProtocolBuf.
 * It uses main order 30 and sub order 5, the same pair as GC2GS_030_005_GainDailyLimitGift, so the
 * order bytes alone don't tell these two apart. makeFullPackage prefixes those two bytes, while
 * the read methods expect the body only.
 */
namespace GC2GS.p030_GiftOp
{
    using SopHelper;
    using ALBasicProtocolPack;
    
    
    ///<summary>
    ///GC2GS,GiftOp,ALGC2GS_030_GiftOp_GC2GS_030_005_GainDailyLimitGiftRes;
    ///</summary>
    public class GC2GS_030_005_GainDailyLimitGiftRes : _IALProtocolStructure
    {
        /// <summary>
        /// Defaults to 0. It is the whole body, so the read and write methods each move exactly one
        /// int.
        /// </summary>
        private int resultCode;
        
        public GC2GS_030_005_GainDailyLimitGiftRes()
        {
            this.resultCode = 0;
        }
        
        public byte getMainOrder()
        {
            return 30;
        }
        
        public byte getSubOrder()
        {
            return 5;
        }
        
        /// <summary>
        /// _resultCode: //תcodeԭ
        /// </summary>
        public int getResultCode()
        {
            return this.resultCode;
        }
        
        public void setResultCode(int _resultCode)
        {
            this.resultCode = _resultCode;
        }
        
        public int GetBufSize()
        {
            // One int gives a body of 4 bytes. It must agree with PutUnzipBuf, because the makers
            // size their buffers from it.
            int size = 0;
            size = (size + 4);
            return size;
        }
        
        public int GetFullPackBufSize()
        {
            // 2 order bytes plus the 4-byte body equals 6.
            int size = 2;
            size = (size + this.GetBufSize());
            return size;
        }
        
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            // Reads from the buffer's current position, so the order bytes must already have been
            // skipped.
            this.resultCode = _buf.getInt();
        }
        
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(this.resultCode);
        }
        
        public byte[] makeFullPackage()
        {
            // Allocates 6 bytes, then writes 30 and 5 before the code.
            int bufLength = (this.GetBufSize() + 2);
            ALProtocolBuf buf = ALProtocolBuf.allocate(bufLength);
            buf.put(30);
            buf.put(5);
            this.PutUnzipBuf(buf);
            return buf.getBuf();
        }
        
        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            // A null target returns without writing anything.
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
