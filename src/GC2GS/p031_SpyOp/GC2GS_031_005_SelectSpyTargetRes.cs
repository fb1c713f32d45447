/*
 * Result message for 31/5 that carries six values: a code, x and y, insightEyeLvl, the
 * isShieldOpen flag and spySpendTimeSec. They are serialized in that fixed order as five ints and
 * one flag byte. It shares main order 31 and sub order 5 with GC2GS_031_005_SelectSpyTarget.
 * makeFullPackage adds those two order bytes, and the read methods decode only the 21-byte body,
 * so the reading and writing orders must stay identical field by field.
 */
namespace GC2GS.p031_SpyOp
{
    using SopHelper;
    using ALBasicProtocolPack;
    
    
    ///<summary>
    ///GC2GS,SpyOp,ALGC2GS_031_SpyOp_GC2GS_031_005_SelectSpyTargetRes;
    ///</summary>
    public class GC2GS_031_005_SelectSpyTargetRes : _IALProtocolStructure
    {
        /// <summary>
        /// The declaration order here is also the wire order, from code through spySpendTimeSec.
        /// </summary>
        private int code;
        private int x;
        private int y;
        private int insightEyeLvl;
        /// <summary>
        /// Travels as a single byte instead of 4, which is why the body size is odd.
        /// </summary>
        private bool isShieldOpen;
        private int spySpendTimeSec;
        
        public GC2GS_031_005_SelectSpyTargetRes()
        {
            this.code = 0;
            this.x = 0;
            this.y = 0;
            this.insightEyeLvl = 0;
            this.isShieldOpen = false;
            this.spySpendTimeSec = 0;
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
        
        public int getX()
        {
            return this.x;
        }
        
        public void setX(int _x)
        {
            this.x = _x;
        }
        
        public int getY()
        {
            return this.y;
        }
        
        public void setY(int _y)
        {
            this.y = _y;
        }
        
        /// <summary>
        /// _insightEyeLvl: ۲۵ȼ
        /// </summary>
        public int getInsightEyeLvl()
        {
            return this.insightEyeLvl;
        }
        
        public void setInsightEyeLvl(int _insightEyeLvl)
        {
            this.insightEyeLvl = _insightEyeLvl;
        }
        
        /// <summary>
        /// _isShieldOpen: Ƿ             沨
        /// </summary>
        public bool getIsShieldOpen()
        {
            return this.isShieldOpen;
        }
        
        public void setIsShieldOpen(bool _isShieldOpen)
        {
            this.isShieldOpen = _isShieldOpen;
        }
        
        /// <summary>
        /// _spySpendTimeSec: 沨ʱ
        /// </summary>
        public int getSpySpendTimeSec()
        {
            return this.spySpendTimeSec;
        }
        
        public void setSpySpendTimeSec(int _spySpendTimeSec)
        {
            this.spySpendTimeSec = _spySpendTimeSec;
        }
        
        public int GetBufSize()
        {
            // Five ints plus one byte: 4 * 5 + 1 = 21. The offsets within the body are code 0, x
            // 4, y 8, insightEyeLvl 12, the flag 16 and spySpendTimeSec 17.
            int size = 0;
            size = (size + 4);
            size = (size + 4);
            size = (size + 4);
            size = (size + 4);
            size = (size + 1);
            size = (size + 4);
            return size;
        }
        
        public int GetFullPackBufSize()
        {
            int size = 2;
            // 2 order bytes plus 21 equals 23.
            size = (size + this.GetBufSize());
            return size;
        }
        
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            this.code = _buf.getInt();
            this.x = _buf.getInt();
            this.y = _buf.getInt();
            this.insightEyeLvl = _buf.getInt();
            // Any nonzero byte reads as true; only 0 gives false.
            if ((_buf.get() == 0))
            {
                this.isShieldOpen = false;
            }
            else
            {
                this.isShieldOpen = true;
            }
            // Read last, right after the single flag byte at body offset 17.
            this.spySpendTimeSec = _buf.getInt();
        }
        
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(this.code);
            _buf.putInt(this.x);
            _buf.putInt(this.y);
            _buf.putInt(this.insightEyeLvl);
            // Always writes exactly one byte, 0 for false and 1 for true, so the reader's
            // any-nonzero test recovers the flag.
            if ((this.isShieldOpen == false))
            {
                _buf.put(((byte)(0)));
            }
            else
            {
                _buf.put(((byte)(1)));
            }
            _buf.putInt(this.spySpendTimeSec);
        }
        
        public byte[] makeFullPackage()
        {
            // Allocates 23 bytes: 31 and 5, then the 21-byte body.
            int bufLength = (this.GetBufSize() + 2);
            ALProtocolBuf buf = ALProtocolBuf.allocate(bufLength);
            buf.put(31);
            buf.put(5);
            this.PutUnzipBuf(buf);
            return buf.getBuf();
        }
        
        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            // A null target returns without writing; otherwise 23 bytes are appended.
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
