/*
 * Request message for main order 10, sub order 83 with an empty body, so the order bytes are its
 * whole content. makeFullPackage emits those 2 bytes; makePackage emits an empty array, and
 * readPackage consumes nothing.
 */
using ALBasicProtocolPack;

namespace GC2GS.p010_GuildOp {
    public class GC2GS_010_083_QueryGuildGiftInfo : _IALProtocolStructure {
        public GC2GS_010_083_QueryGuildGiftInfo() {
        }

        public byte getMainOrder() {
            return 10;
        }

        public byte getSubOrder() {
            return 83;
        }

        public int GetBufSize() {
            int _retSize = 0;
            return _retSize;
        }

        /// <summary>
        /// Payload is 0 bytes, plus 2 for the order bytes written by makeFullPackage.
        /// </summary>
        public int GetFullPackBufSize() {
            int _retSize = 2;
            return _retSize;
        }

        public void ReadUnzipBuf(ALProtocolBuf _buf) {
        }

        public void PutUnzipBuf(ALProtocolBuf _buf) {
        }

        /// <summary>
        /// Allocates exactly 2 bytes and fills them with 10 and 83; PutUnzipBuf then adds nothing.
        /// </summary>
        public byte[] makeFullPackage() {
            int _protocolBufSize = this.GetBufSize() + 2;
            ALProtocolBuf _buf = ALProtocolBuf.allocate(_protocolBufSize);
            _buf.put(10);
            _buf.put(83);
            this.PutUnzipBuf(_buf);
            return _buf.getBuf();
        }

        /// <summary>
        /// Skips a null buffer silently; otherwise writes the two order bytes at the buffer's
        /// current position.
        /// </summary>
        public void makeFullPackage(ALProtocolBuf _recBuf) {
            if(_recBuf == null) {
                return;
            }
            _recBuf.put(10);
            _recBuf.put(83);
            this.PutUnzipBuf(_recBuf);
        }

        public byte[] makePackage() {
            int _protocolBufSize = this.GetBufSize();
            ALProtocolBuf _buf = ALProtocolBuf.allocate(_protocolBufSize);
            this.PutUnzipBuf(_buf);
            return _buf.getBuf();
        }

        /// <summary>
        /// The payload is empty, so the given bytes are wrapped but never read.
        /// </summary>
        public void readPackage(byte[] _buf) {
            ALProtocolBuf _readBuf = new ALProtocolBuf(_buf);
            this.ReadUnzipBuf(_readBuf);
        }

        public void readPackage(ALProtocolBuf _buf) {
            this.ReadUnzipBuf(_buf);
        }
    }
}
