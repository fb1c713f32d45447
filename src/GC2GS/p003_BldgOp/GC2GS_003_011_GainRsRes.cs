/*
 * Encodes and decodes the message for main order 3, sub order 11: a result code, a type and a list
 * of GC2GS_GainRsInfo entries, in that fixed order. PutUnzipBuf and ReadUnzipBuf mirror each other
 * field for field. The list goes out as a short count followed by each entry's own encoding.
 * GetBufSize sizes the body, and the package builders allocate from it, adding two bytes for the
 * order pair only when a full package is built.
 */
using System.Collections.Generic;
using ALBasicProtocolPack;
namespace GC2GS.p003_BldgOp
{
    public class GC2GS_003_011_GainRsRes : _IALProtocolStructure
    {
        private int resultCode;
        private int type;
        /// <summary>
        /// Starts empty; ReadUnzipBuf appends to it without clearing, so reading twice into one
        /// object keeps the earlier entries.
        /// </summary>
        private List<GC2GS_GainRsInfo> gainRsInfo;
        public GC2GS_003_011_GainRsRes()
        {
            this.resultCode = 0;
            this.type = 0;
            this.gainRsInfo = new List<GC2GS_GainRsInfo>();
        }
        public byte getMainOrder()
        {
            return 3;
        }
        public byte getSubOrder()
        {
            return 11;
        }
        public int getResultCode()
        {
            return this.resultCode;
        }
        public void setResultCode(int _resultCode)
        {
            this.resultCode = _resultCode;
        }
        public int getType()
        {
            return this.type;
        }
        public void setType(int _type)
        {
            this.type = _type;
        }
        public List<GC2GS_GainRsInfo> getGainRsInfo()
        {
            return this.gainRsInfo;
        }
        public void addGainRsInfo(GC2GS_GainRsInfo _gainRsInfo)
        {
            this.gainRsInfo.Add(_gainRsInfo);
        }
        /// <summary>
        /// Body size is 8 for the two ints, 2 for the count and 12 counted per entry; with 3
        /// entries, 8 + 2 + 36 = 46.
        /// </summary>
        public int GetBufSize()
        {
            int num = 8;
            num += 2 + this.gainRsInfo.Count * 12;
            return num;
        }
        /// <summary>
        /// Same sum plus the two order bytes, so 3 entries give 48.
        /// </summary>
        public int GetFullPackBufSize()
        {
            int num = 10;
            num += 2 + this.gainRsInfo.Count * 12;
            return num;
        }
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            this.resultCode = (int)_buf.getInt();
            this.type = (int)_buf.getInt();
            // A negative count makes the loop run zero times and adds nothing.
            short num = _buf.getShort();
            for (int i = 0; i < (int)num; i++)
            {
                GC2GS_GainRsInfo gC2GS_GainRsInfo = new GC2GS_GainRsInfo();
                gC2GS_GainRsInfo.ReadUnzipBuf(_buf);
                this.gainRsInfo.Add(gC2GS_GainRsInfo);
            }
        }
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(this.resultCode);
            _buf.putInt(this.type);
            // The count is cast to short, so the list must stay within short range for the reader
            // to get the same number back.
            _buf.putShort((short)this.gainRsInfo.Count);
            for (int i = 0; i < this.gainRsInfo.Count; i++)
            {
                this.gainRsInfo[i].PutUnzipBuf(_buf);
            }
        }
        public byte[] makeFullPackage()
        {
            // The two extra bytes hold main order 3 and sub order 11, written ahead of the body.
            int size = this.GetBufSize() + 2;
            ALProtocolBuf aLProtocolBuf = ALProtocolBuf.allocate(size);
            aLProtocolBuf.put(3);
            aLProtocolBuf.put(11);
            this.PutUnzipBuf(aLProtocolBuf);
            return aLProtocolBuf.getBuf();
        }
        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            // With a null buffer nothing is written and the call just returns.
            if (_recBuf == null)
            {
                return;
            }
            _recBuf.put(3);
            _recBuf.put(11);
            this.PutUnzipBuf(_recBuf);
        }
        /// <summary>
        /// Produces the body alone, with no order bytes. This is the form readPackage decodes,
        /// since ReadUnzipBuf starts straight at the result code.
        /// </summary>
        public byte[] makePackage()
        {
            int size = this.GetBufSize();
            ALProtocolBuf aLProtocolBuf = ALProtocolBuf.allocate(size);
            this.PutUnzipBuf(aLProtocolBuf);
            return aLProtocolBuf.getBuf();
        }
        public void readPackage(byte[] _buf)
        {
            ALProtocolBuf aLProtocolBuf = new ALProtocolBuf(_buf);
            this.ReadUnzipBuf(aLProtocolBuf);
        }
        public void readPackage(ALProtocolBuf _buf)
        {
            this.ReadUnzipBuf(_buf);
        }
    }
}
