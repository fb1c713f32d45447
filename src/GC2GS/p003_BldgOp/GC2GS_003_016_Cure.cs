/*
 * Encodes and decodes the message for main order 3, sub order 16: a type and a list of
 * GC2GS_SoldierInfo entries. The list goes out as a short count followed by each entry's own
 * encoding. ReadUnzipBuf rebuilds it by reading that count and creating one entry per step. Sizing
 * counts 8 bytes per entry.
 */
using System.Collections.Generic;
using ALBasicProtocolPack;
namespace GC2GS.p003_BldgOp
{
    public class GC2GS_003_016_Cure : _IALProtocolStructure
    {
        private int type;
        /// <summary>
        /// Filled by addSoliderInfo or by ReadUnzipBuf, which appends without clearing what is
        /// already there.
        /// </summary>
        private List<GC2GS_SoldierInfo> soliderInfo;
        public GC2GS_003_016_Cure()
        {
            this.type = 0;
            this.soliderInfo = new List<GC2GS_SoldierInfo>();
        }
        public byte getMainOrder()
        {
            return 3;
        }
        public byte getSubOrder()
        {
            return 16;
        }
        public int getType()
        {
            return this.type;
        }
        public void setType(int _type)
        {
            this.type = _type;
        }
        public List<GC2GS_SoldierInfo> getSoliderInfo()
        {
            return this.soliderInfo;
        }
        public void addSoliderInfo(GC2GS_SoldierInfo _soliderInfo)
        {
            this.soliderInfo.Add(_soliderInfo);
        }
        public int GetBufSize()
        {
            // 4 for type, 2 for the count and 8 per entry; 5 entries give 4 + 2 + 40 = 46.
            int num = 4;
            num += 2 + this.soliderInfo.Count * 8;
            return num;
        }
        public int GetFullPackBufSize()
        {
            // The same sum plus 2 order bytes, so 48 for 5 entries.
            int num = 6;
            num += 2 + this.soliderInfo.Count * 8;
            return num;
        }
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            this.type = (int)_buf.getInt();
            // A negative count leaves the loop unrun and the list unchanged.
            short num = _buf.getShort();
            for (int i = 0; i < (int)num; i++)
            {
                // Each entry is a fresh object filled from the buffer, then appended in the order
                // read.
                GC2GS_SoldierInfo gC2GS_SoldierInfo = new GC2GS_SoldierInfo();
                gC2GS_SoldierInfo.ReadUnzipBuf(_buf);
                this.soliderInfo.Add(gC2GS_SoldierInfo);
            }
        }
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(this.type);
            // The count is cast to short, so it must fit in short range to read back as the same
            // number.
            _buf.putShort((short)this.soliderInfo.Count);
            for (int i = 0; i < this.soliderInfo.Count; i++)
            {
                this.soliderInfo[i].PutUnzipBuf(_buf);
            }
        }
        public byte[] makeFullPackage()
        {
            // Allocates the body size plus 2, then writes orders 3 and 16 first.
            int size = this.GetBufSize() + 2;
            ALProtocolBuf aLProtocolBuf = ALProtocolBuf.allocate(size);
            aLProtocolBuf.put(3);
            aLProtocolBuf.put(16);
            this.PutUnzipBuf(aLProtocolBuf);
            return aLProtocolBuf.getBuf();
        }
        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            // A null buffer is ignored.
            if (_recBuf == null)
            {
                return;
            }
            _recBuf.put(3);
            _recBuf.put(16);
            this.PutUnzipBuf(_recBuf);
        }
        public byte[] makePackage()
        {
            // Produces the body without order bytes, which is the form readPackage decodes.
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
