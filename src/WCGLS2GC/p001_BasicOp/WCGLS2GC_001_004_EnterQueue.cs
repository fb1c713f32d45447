/*
 * Carries one int, queueIdx, for message 1/4 and turns it to and from bytes. A full package is the
 * two order bytes 1 and 4 followed by the 4-byte int, 6 bytes in all. makePackage writes only the
 * int, and both readPackage overloads read only the int. A reader must therefore consume the order
 * bytes before calling either readPackage.
 */
namespace WCGLS2GC.p001_BasicOp {
    using ALBasicProtocolPack;

    /// <summary>
    /// Push 1/4: the login server put the client in the waiting queue, at place queueIdx.
    /// </summary>
    public class WCGLS2GC_001_004_EnterQueue : _IALProtocolStructure {
        private int queueIdx;
        public WCGLS2GC_001_004_EnterQueue() {
            queueIdx = 0;
        }

        public byte getMainOrder() {
            return 1;
        }

        public byte getSubOrder() {
            return 4;
        }

        public int getQueueIdx() {
            return this.queueIdx;
        }

        public void setQueueIdx(int _queueIdx) {
            this.queueIdx = _queueIdx;
        }

        /// <summary>
        /// The size is fixed because the body holds nothing but one 4-byte int.
        /// </summary>
        public int GetBufSize() {
            int num = 0;
            num += 4;
            return num;
        }

        public int GetFullPackBufSize() {
            // the body plus the 2 order bytes
            return GetBufSize() + 2;
        }

        public void ReadUnzipBuf(ALProtocolBuf _buf) {
            this.queueIdx = _buf.getInt();
        }

        public void PutUnzipBuf(ALProtocolBuf _buf) {
            _buf.putInt(this.queueIdx);
        }

        public byte[] makeFullPackage() {
            int bufSize = GetBufSize() + 2;
            ALProtocolBuf newBuf = ALProtocolBuf.allocate(bufSize);
            // These literals repeat getMainOrder and getSubOrder, so change them together.
            newBuf.put(1);
            newBuf.put(4);
            this.PutUnzipBuf(newBuf);
            return newBuf.getBuf();
        }

        /// <summary>
        /// Writes at the caller's current buffer position, which must have GetFullPackBufSize bytes
        /// of room; a null buffer writes nothing and raises no error.
        /// </summary>
        public void makeFullPackage(ALProtocolBuf _recBuf) {
            if (_recBuf == null) {
                return;
            }

            _recBuf.put(1);
            _recBuf.put(4);
            this.PutUnzipBuf(_recBuf);
        }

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
