/*
 * Request message with main order 10 and sub order 82 that has no fields, so only its two order
 * bytes identify it on the wire. makeFullPackage writes those bytes before the empty payload,
 * while makePackage and readPackage deal with the payload alone.
 */
using ALBasicProtocolPack;

namespace GC2GS.p010_GuildOp {
    public class GC2GS_010_082_JudgeGuildNormalGiftRedPoint : _IALProtocolStructure {
        public GC2GS_010_082_JudgeGuildNormalGiftRedPoint() {
        }

        public byte getMainOrder() {
            return 10;
        }

        public byte getSubOrder() {
            return 82;
        }

        public int GetBufSize() {
            int _retSize = 0;
            return _retSize;
        }

        /// <summary>
        /// Two more than GetBufSize, for the main-order and sub-order bytes that makeFullPackage
        /// writes ahead of the payload.
        /// </summary>
        public int GetFullPackBufSize() {
            int _retSize = 2;
            return _retSize;
        }

        public void ReadUnzipBuf(ALProtocolBuf _buf) {
        }

        public void PutUnzipBuf(ALProtocolBuf _buf) {
        }

        public byte[] makeFullPackage() {
            int _protocolBufSize = this.GetBufSize() + 2;
            ALProtocolBuf _buf = ALProtocolBuf.allocate(_protocolBufSize);
            _buf.put(10);
            _buf.put(82);
            this.PutUnzipBuf(_buf);
            return _buf.getBuf();
        }

        public void makeFullPackage(ALProtocolBuf _recBuf) {
            if(_recBuf == null) {
                return;
            }
            _recBuf.put(10);
            _recBuf.put(82);
            this.PutUnzipBuf(_recBuf);
        }

        /// <summary>
        /// Gives a zero-length array, because GetBufSize is 0 and PutUnzipBuf writes nothing.
        /// </summary>
        public byte[] makePackage() {
            int _protocolBufSize = this.GetBufSize();
            ALProtocolBuf _buf = ALProtocolBuf.allocate(_protocolBufSize);
            this.PutUnzipBuf(_buf);
            return _buf.getBuf();
        }

        /// <summary>
        /// No bytes are read, so whatever _buf holds is ignored.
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
