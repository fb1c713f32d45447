/*
 * Request message for main order 11, sub order 1 carrying one 64-bit id. Its payload is exactly 8
 * bytes, written by PutUnzipBuf and read back by ReadUnzipBuf, and makeFullPackage prefixes the
 * bytes 11 and 1 for 10 bytes in all.
 */
using ALBasicProtocolPack;

namespace GC2GS.p011_InteractionOp {
    public class GC2GS_011_001_GainMailItem : _IALProtocolStructure {
        /// <summary>
        /// Defaults to 0 when setId is never called.
        /// </summary>
        private long id;

        public GC2GS_011_001_GainMailItem() {
            this.id = 0;
        }

        public byte getMainOrder() {
            return 11;
        }

        public byte getSubOrder() {
            return 1;
        }

        //<summary>
        /// 邮件id
        /// </summary>
        public long getId() {
            return this.id;
        }

        //<summary>
        /// 邮件id
        /// </summary>
        public void setId(long _id) {
            this.id = _id;
        }

        /// <summary>
        /// One long field, so the payload is 8 bytes; GetFullPackBufSize adds the 2 order bytes to
        /// make 10.
        /// </summary>
        public int GetBufSize() {
            int _retSize = 8;
            return _retSize;
        }

        public int GetFullPackBufSize() {
            int _retSize = 10;
            return _retSize;
        }

        /// <summary>
        /// Takes 8 bytes from the buffer's current position, so any order bytes must already be
        /// past it.
        /// </summary>
        public void ReadUnzipBuf(ALProtocolBuf _buf) {
            this.id = _buf.getLong();
        }

        public void PutUnzipBuf(ALProtocolBuf _buf) {
            _buf.putLong(this.id);
        }

        /// <summary>
        /// Allocates 10 bytes: 11 at offset 0, 1 at offset 1, then the id in the remaining 8.
        /// </summary>
        public byte[] makeFullPackage() {
            int _protocolBufSize = this.GetBufSize() + 2;
            ALProtocolBuf _buf = ALProtocolBuf.allocate(_protocolBufSize);
            _buf.put(11);
            _buf.put(1);
            this.PutUnzipBuf(_buf);
            return _buf.getBuf();
        }

        /// <summary>
        /// A null buffer is skipped; otherwise 10 bytes are appended at the buffer's position.
        /// </summary>
        public void makeFullPackage(ALProtocolBuf _recBuf) {
            if(_recBuf == null) {
                return;
            }
            _recBuf.put(11);
            _recBuf.put(1);
            this.PutUnzipBuf(_recBuf);
        }

        /// <summary>
        /// Gives only the 8-byte id payload, the form readPackage expects.
        /// </summary>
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
