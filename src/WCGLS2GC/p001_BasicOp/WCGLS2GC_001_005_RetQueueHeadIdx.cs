/*
 * Carries one int, headIdx, for reply 1/5 and converts it to and from bytes. makeFullPackage
 * yields 6 bytes: the order bytes 1 and 5, then the int. makePackage yields just the 4-byte int.
 * The readPackage overloads read only that int, so the order bytes must already be consumed.
 */
namespace WCGLS2GC.p001_BasicOp {
    using ALBasicProtocolPack;

    /// <summary>
    /// Reply 1/5 to ReqQueueHeadIdx: the place in the queue now being let in.
    /// </summary>
    public class WCGLS2GC_001_005_RetQueueHeadIdx : _IALProtocolStructure {
        private int headIdx;
        public WCGLS2GC_001_005_RetQueueHeadIdx() {
            headIdx = 0;
        }

        public byte getMainOrder() {
            return 1;
        }

        public byte getSubOrder() {
            return 5;
        }

        public int getHeadIdx() {
            return this.headIdx;
        }

        public void setHeadIdx(int _headIdx) {
            this.headIdx = _headIdx;
        }

        public int GetBufSize() {
            int num = 0;
            num += 4;
            return num;
        }

        public int GetFullPackBufSize() {
            // the body plus the 2 order bytes
            return GetBufSize() + 2;
        }

        /// <summary>
        /// Takes the next 4 bytes from the buffer's current position, so a shared buffer must
        /// already stand past the order bytes.
        /// </summary>
        public void ReadUnzipBuf(ALProtocolBuf _buf) {
            this.headIdx = _buf.getInt();
        }

        public void PutUnzipBuf(ALProtocolBuf _buf) {
            _buf.putInt(this.headIdx);
        }

        public byte[] makeFullPackage() {
            int bufSize = GetBufSize() + 2;
            ALProtocolBuf newBuf = ALProtocolBuf.allocate(bufSize);
            newBuf.put(1);
            newBuf.put(5);
            this.PutUnzipBuf(newBuf);
            return newBuf.getBuf();
        }

        /// <summary>
        /// The null check lets callers pass no buffer without an error; nothing is written then.
        /// </summary>
        public void makeFullPackage(ALProtocolBuf _recBuf) {
            if (_recBuf == null) {
                return;
            }

            _recBuf.put(1);
            _recBuf.put(5);
            this.PutUnzipBuf(_recBuf);
        }

        /// <summary>
        /// The buffer is sized to the body alone, 4 bytes, with no order bytes.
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
