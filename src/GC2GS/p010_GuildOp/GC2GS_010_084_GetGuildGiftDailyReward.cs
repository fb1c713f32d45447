/*
 * Request message for main order 10, sub order 84 that has no fields. Its full package is just the
 * two order bytes 10 and 84, and its payload is empty in both directions.
 */
using ALBasicProtocolPack;

namespace GC2GS.p010_GuildOp {
    public class GC2GS_010_084_GetGuildGiftDailyReward : _IALProtocolStructure {
        public GC2GS_010_084_GetGuildGiftDailyReward() {
        }

        public byte getMainOrder() {
            return 10;
        }

        public byte getSubOrder() {
            return 84;
        }

        public int GetBufSize() {
            int _retSize = 0;
            return _retSize;
        }

        /// <summary>
        /// The 2 bytes are the order header; the payload itself is empty.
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
        /// Builds a 2-byte array holding 10 then 84; PutUnzipBuf contributes nothing.
        /// </summary>
        public byte[] makeFullPackage() {
            int _protocolBufSize = this.GetBufSize() + 2;
            ALProtocolBuf _buf = ALProtocolBuf.allocate(_protocolBufSize);
            _buf.put(10);
            _buf.put(84);
            this.PutUnzipBuf(_buf);
            return _buf.getBuf();
        }

        /// <summary>
        /// A null buffer is ignored; otherwise only the two order bytes are appended.
        /// </summary>
        public void makeFullPackage(ALProtocolBuf _recBuf) {
            if(_recBuf == null) {
                return;
            }
            _recBuf.put(10);
            _recBuf.put(84);
            this.PutUnzipBuf(_recBuf);
        }

        public byte[] makePackage() {
            int _protocolBufSize = this.GetBufSize();
            ALProtocolBuf _buf = ALProtocolBuf.allocate(_protocolBufSize);
            this.PutUnzipBuf(_buf);
            return _buf.getBuf();
        }

        /// <summary>
        /// Nothing is read, since the message has no fields.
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
