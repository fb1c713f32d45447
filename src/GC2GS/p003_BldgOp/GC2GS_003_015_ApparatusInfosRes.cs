/*
 * Encodes and decodes a message under main order 3, sub order 15: a result code followed by one
 * nested GC2GS_Ordnance_Feature record. The record's own GetBufSize supplies part of the size, so
 * the body length follows whatever the record holds. The result code is written and read first.
 * The record then handles its own encoding through its PutUnzipBuf and ReadUnzipBuf.
 */
using ALBasicProtocolPack;
using GC2GS.p003_BldgOp.Extra;
namespace GC2GS.p003_BldgOp
{
    public class GC2GS_003_015_ApparatusInfosRes : _IALProtocolStructure
    {
        private int resultCode;
        /// <summary>
        /// GetBufSize, PutUnzipBuf and ReadUnzipBuf all call into this record, so it must not be
        /// null after setInfos.
        /// </summary>
        private GC2GS_Ordnance_Feature infos;
        public GC2GS_003_015_ApparatusInfosRes()
        {
            this.resultCode = 0;
            this.infos = new GC2GS_Ordnance_Feature();
        }
        public byte getMainOrder()
        {
            return 3;
        }
        public byte getSubOrder()
        {
            return 15;
        }
        public int getResultCode()
        {
            return this.resultCode;
        }
        public void setResultCode(int _resultCode)
        {
            this.resultCode = _resultCode;
        }
        public GC2GS_Ordnance_Feature getInfos()
        {
            return this.infos;
        }
        public void setInfos(GC2GS_Ordnance_Feature _infos)
        {
            this.infos = _infos;
        }
        public int GetBufSize()
        {
            // 4 bytes for the result code plus the record's own body size; if the record reports
            // 10, the body is 14.
            int num = 4;
            num += this.infos.GetBufSize();
            return num;
        }
        public int GetFullPackBufSize()
        {
            // Adds 2 for the order bytes to the same sum, using the record's body size and not its
            // full-package size.
            int num = 6;
            num += this.infos.GetBufSize();
            return num;
        }
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            this.resultCode = (int)_buf.getInt();
            // Decodes into the record already held rather than into a new one.
            this.infos.ReadUnzipBuf(_buf);
        }
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(this.resultCode);
            // The record is written after the result code, which is the order ReadUnzipBuf
            // expects.
            this.infos.PutUnzipBuf(_buf);
        }
        public byte[] makeFullPackage()
        {
            // The buffer size depends on the record's contents at call time; the order bytes 3 and
            // 15 go first.
            int size = this.GetBufSize() + 2;
            ALProtocolBuf aLProtocolBuf = ALProtocolBuf.allocate(size);
            aLProtocolBuf.put(3);
            aLProtocolBuf.put(15);
            this.PutUnzipBuf(aLProtocolBuf);
            return aLProtocolBuf.getBuf();
        }
        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            // With a null buffer nothing is written.
            if (_recBuf == null)
            {
                return;
            }
            _recBuf.put(3);
            _recBuf.put(15);
            this.PutUnzipBuf(_recBuf);
        }
        public byte[] makePackage()
        {
            // Produces the body only: the result code and the record, without the order pair.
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
