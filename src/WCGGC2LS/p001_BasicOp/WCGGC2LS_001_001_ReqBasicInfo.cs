/*
 * Client-to-login-server request with main order 1, sub order 1 and no payload fields. Its
 * serialized form is just the two order bytes, so the body writer and reader do nothing and every
 * size query returns a fixed value.
 */
namespace WCGGC2LS.p001_BasicOp {
    using ALBasicProtocolPack;

    public class WCGGC2LS_001_001_ReqBasicInfo : _IALProtocolStructure {
        public WCGGC2LS_001_001_ReqBasicInfo() {
        }

        public byte getMainOrder() {
            return 1;
        }

        public byte getSubOrder() {
            return 1;
        }

        public int GetBufSize() {
            int num = 0;
            return num;
        }

        /// <summary>
        /// Two header bytes plus an empty body.
        /// </summary>
        public int GetFullPackBufSize() {
            int num = 2;
            return num;
        }

        public void ReadUnzipBuf(ALProtocolBuf _buf) {
        }

        public void PutUnzipBuf(ALProtocolBuf _buf) {
        }

        public byte[] makeFullPackage() {
            int bufSize = GetBufSize() + 2;
            ALProtocolBuf newBuf = ALProtocolBuf.allocate(bufSize);
            newBuf.put(1);
            newBuf.put(1);
            this.PutUnzipBuf(newBuf);
            return newBuf.getBuf();
        }

        /// <summary>
        /// Appends the same two header bytes to a caller's buffer; a null buffer is skipped without
        /// writing.
        /// </summary>
        public void makeFullPackage(ALProtocolBuf _recBuf) {
            if (_recBuf == null) {
                return;
            }

            _recBuf.put(1);
            _recBuf.put(1);
            this.PutUnzipBuf(_recBuf);
        }

        /// <summary>
        /// Body only, without the order bytes, so this requests a zero-sized buffer.
        /// </summary>
        public byte[] makePackage() {
            int bufSize = GetBufSize();
            ALProtocolBuf newBuf = ALProtocolBuf.allocate(bufSize);
            this.PutUnzipBuf(newBuf);
            return newBuf.getBuf();
        }

        public void readPackage(byte[] _buf) {
            ALProtocolBuf newBuf = new ALProtocolBuf(_buf);
            this.ReadUnzipBuf(newBuf);
        }

        public void readPackage(ALProtocolBuf _buf) {
            this.ReadUnzipBuf(_buf);
        }
    }
}
