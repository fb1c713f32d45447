/*
 * Login-server-to-client result for a queue cancel, under main order 1 and sub order 3. It holds
 * one boolean, encoded as a single byte.
 */
namespace WCGLS2GC.p001_BasicOp {
    using ALBasicProtocolPack;

    public class WCGLS2GC_001_003_CancelQueueRes : _IALProtocolStructure {
        private bool res;
        public WCGLS2GC_001_003_CancelQueueRes() {
            res = false;
        }

        public byte getMainOrder() {
            return 1;
        }

        public byte getSubOrder() {
            return 3;
        }

        public bool getRes() {
            return this.res;
        }

        public void setRes(bool _res) {
            this.res = _res;
        }

        /// <summary>
        /// One byte for res; GetFullPackBufSize adds the two order bytes for a total of 3.
        /// </summary>
        public int GetBufSize() {
            int num = 1;
            return num;
        }

        public int GetFullPackBufSize() {
            int num = 3;
            return num;
        }

        public void ReadUnzipBuf(ALProtocolBuf _buf) {
            // Any nonzero byte decodes as true, so 1, 2 or 255 all give true; only 0 gives false.
            this.res = ((_buf.get() == 0) ? false : true);
        }

        public void PutUnzipBuf(ALProtocolBuf _buf) {
            // Always writes 1 for true and 0 for false, so a value read back is written back as 0
            // or 1.
            _buf.put(((this.res != false) ? ((byte)1) : ((byte)0)));
        }

        /// <summary>
        /// A 3-byte package: 1, 3, then the res byte.
        /// </summary>
        public byte[] makeFullPackage() {
            int bufSize = GetBufSize() + 2;
            ALProtocolBuf newBuf = ALProtocolBuf.allocate(bufSize);
            newBuf.put(1);
            newBuf.put(3);
            this.PutUnzipBuf(newBuf);
            return newBuf.getBuf();
        }

        public void makeFullPackage(ALProtocolBuf _recBuf) {
            if (_recBuf == null) {
                return;
            }

            _recBuf.put(1);
            _recBuf.put(3);
            this.PutUnzipBuf(_recBuf);
        }

        /// <summary>
        /// A 1-byte body without order bytes, the form readPackage decodes.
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
