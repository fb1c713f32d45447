/*
 * Carries one 4-byte result code for message 30/4 and converts it to and from an ALProtocolBuf. A
 * full package is the main order byte 30, then the sub order byte 4, then the body that
 * PutUnzipBuf writes. makePackage writes the body alone. The read methods decode only the body, so
 * a caller must already have consumed the two order bytes before calling readPackage or
 * ReadUnzipBuf.
 */
namespace GC2GS.p030_GiftOp
{
    using SopHelper;
    using ALBasicProtocolPack;
    
    
    ///<summary>
    ///GC2GS,GiftOp,ALGC2GS_030_GiftOp_GC2GS_030_004_GainMonthGiftItemsRes;
    ///</summary>
    public class GC2GS_030_004_GainMonthGiftItemsRes : _IALProtocolStructure
    {
        /// <summary>
        /// The only field, so the body is exactly its 4 bytes; it stays 0 until setResultCode or a
        /// read changes it.
        /// </summary>
        private int resultCode;
        
        public GC2GS_030_004_GainMonthGiftItemsRes()
        {
            this.resultCode = 0;
        }
        
        public byte getMainOrder()
        {
            return 30;
        }
        
        public byte getSubOrder()
        {
            return 4;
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
            // The body is one int of 4 bytes. This value has to match what PutUnzipBuf writes,
            // because makeFullPackage and makePackage allocate from it.
            int size = 0;
            size = (size + 4);
            return size;
        }
        
        public int GetFullPackBufSize()
        {
            // Adds the two order bytes to the body, giving 2 + 4 = 6 for this message.
            int size = 2;
            size = (size + this.GetBufSize());
            return size;
        }
        
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            this.resultCode = _buf.getInt();
        }
        
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(this.resultCode);
        }
        
        public byte[] makeFullPackage()
        {
            // Allocates the 6 bytes and writes 30 and then 4 ahead of the body, in the same order
            // as getMainOrder and getSubOrder.
            int bufLength = (this.GetBufSize() + 2);
            ALProtocolBuf buf = ALProtocolBuf.allocate(bufLength);
            buf.put(30);
            buf.put(4);
            this.PutUnzipBuf(buf);
            return buf.getBuf();
        }
        
        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            // A null target is ignored and nothing is written. Otherwise the caller's buffer must
            // have room for 6 more bytes at its current position.
            if ((_recBuf == null))
            {
                return;
            }
            _recBuf.put(30);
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
