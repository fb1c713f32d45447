/*
 * Writes and reads a message made of two ints, a result code and then an id, under main order 100
 * and sub order 23. makePackage writes only the body; both makeFullPackage overloads first write
 * the main and sub order and then the same body. PutUnzipBuf and ReadUnzipBuf share the field
 * order, so the reader must take resultCode before id, just as the writer emits them.
 */
namespace GC2GS.p100_NoticeOp
{
    public class GC2GS_100_023_AstrologyUpSucNoticeRes : ALBasicProtocolPack._IALProtocolStructure
    {
        private int resultCode;
        private int id;

        public GC2GS_100_023_AstrologyUpSucNoticeRes()
        {
            this.resultCode = 0;
            this.id = 0;
        }

        public int GetBufSize()
        {
            // The body counted here is the two int fields, resultCode and id.
            int num = 8;
            return num;
        }

        public int getId()
        {
            return this.id;
        }

        public byte getMainOrder()
        {
            return 100;
        }

        public int getResultCode()
        {
            return this.resultCode;
        }

        public byte getSubOrder()
        {
            return 23;
        }

        public int GetFullPackBufSize()
        {
            // This is the body size of 8 plus one slot each for main and sub order: 8 + 2 = 10,
            // the same sum makeFullPackage allocates.
            int num = 10;
            return num;
        }

        public byte[] makeFullPackage()
        {
            int bufSize = this.GetBufSize() + 2;
            ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
            buf.put(100);
            // 0x17 is 23, the value getSubOrder returns, so the header is main order then sub
            // order, ahead of the body.
            buf.put(0x17);
            this.PutUnzipBuf(buf);
            return buf.getBuf();
        }

        public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
        {
            // A null buffer is skipped and nothing is written.
            if (_recBuf != null)
            {
                _recBuf.put(100);
                _recBuf.put(0x17);
                this.PutUnzipBuf(_recBuf);
            }
        }

        public byte[] makePackage()
        {
            // Writes the body alone, without the two order values that makeFullPackage puts in
            // front.
            int bufSize = this.GetBufSize();
            ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
            this.PutUnzipBuf(buf);
            return buf.getBuf();
        }

        public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            _buf.putInt(this.resultCode);
            _buf.putInt(this.id);
        }

        public void readPackage(byte[] _buf)
        {
            // Wraps the raw bytes in a protocol buffer so that both readPackage overloads go
            // through ReadUnzipBuf.
            ALBasicProtocolPack.ALProtocolBuf _buf2 = new ALBasicProtocolPack.ALProtocolBuf(_buf);
            this.ReadUnzipBuf(_buf2);
        }

        public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            this.ReadUnzipBuf(_buf);
        }

        public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            // Reads in the same order PutUnzipBuf writes: resultCode first, then id.
            this.resultCode = _buf.getInt();
            this.id = _buf.getInt();
        }

        public void setId(int _id)
        {
            this.id = _id;
        }

        public void setResultCode(int _resultCode)
        {
            this.resultCode = _resultCode;
        }
    }
}
