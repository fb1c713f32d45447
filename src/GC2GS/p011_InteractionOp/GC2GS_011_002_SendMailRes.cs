/*
 * Reply for main order 11, sub order 2 holding an int result code and a long id in a fixed 12-byte
 * payload. PutUnzipBuf writes resultCode first and id second, and ReadUnzipBuf reads them in that
 * same order. makeFullPackage prefixes the bytes 11 and 2 for 14 bytes in all.
 */
using ALBasicProtocolPack;

namespace GC2GS.p011_InteractionOp {
    public class GC2GS_011_002_SendMailRes : _IALProtocolStructure {
        private int resultCode;
        /// <summary>
        /// Placed after resultCode on the wire, at payload offset 4.
        /// </summary>
        private long id;

        /// <summary>
        /// Both fields start at 0, so an unset reply serializes as 12 zero bytes.
        /// </summary>
        public GC2GS_011_002_SendMailRes() {
            this.resultCode = 0;
            this.id = 0;
        }

        public byte getMainOrder() {
            return 11;
        }

        public byte getSubOrder() {
            return 2;
        }

        //<summary>
        /// 0成功 1失败
        /// </summary>
        public int getResultCode() {
            return this.resultCode;
        }

        //<summary>
        /// 0成功 1失败
        /// </summary>
        public void setResultCode(int _resultCode) {
            this.resultCode = _resultCode;
        }

        public long getId() {
            return this.id;
        }

        public void setId(long _id) {
            this.id = _id;
        }

        /// <summary>
        /// 4 for the int resultCode plus 8 for the long id.
        /// </summary>
        public int GetBufSize() {
            int _retSize = 12;
            return _retSize;
        }

        public int GetFullPackBufSize() {
            int _retSize = 14;
            return _retSize;
        }

        /// <summary>
        /// Swapping these two reads would pair the wrong bytes with each field, since the int and
        /// the long differ in width.
        /// </summary>
        public void ReadUnzipBuf(ALProtocolBuf _buf) {
            this.resultCode = _buf.getInt();
            this.id = _buf.getLong();
        }

        public void PutUnzipBuf(ALProtocolBuf _buf) {
            _buf.putInt(this.resultCode);
            _buf.putLong(this.id);
        }

        /// <summary>
        /// Allocates 14 bytes: the two order bytes, then resultCode and id.
        /// </summary>
        public byte[] makeFullPackage() {
            int _protocolBufSize = this.GetBufSize() + 2;
            ALProtocolBuf _buf = ALProtocolBuf.allocate(_protocolBufSize);
            _buf.put(11);
            _buf.put(2);
            this.PutUnzipBuf(_buf);
            return _buf.getBuf();
        }

        public void makeFullPackage(ALProtocolBuf _recBuf) {
            if(_recBuf == null) {
                return;
            }
            _recBuf.put(11);
            _recBuf.put(2);
            this.PutUnzipBuf(_recBuf);
        }

        public byte[] makePackage() {
            int _protocolBufSize = this.GetBufSize();
            ALProtocolBuf _buf = ALProtocolBuf.allocate(_protocolBufSize);
            this.PutUnzipBuf(_buf);
            return _buf.getBuf();
        }

        public void readPackage(byte[] _buf) {
            ALProtocolBuf _readBuf = new ALProtocolBuf(_buf);
            this.ReadUnzipBuf(_readBuf);
        }

        public void readPackage(ALProtocolBuf _buf) {
            this.ReadUnzipBuf(_buf);
        }
    }
}
