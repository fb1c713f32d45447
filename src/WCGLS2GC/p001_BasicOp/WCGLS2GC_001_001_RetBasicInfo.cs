/*
 * Login-server-to-client reply under main order 1 and sub order 1, carrying the account uid as a
 * long and a country index as an int. It is the message type WCGLSSubDealer_001_001_RetBasicInfo
 * receives, and that dealer reads only the uid.
 */
namespace WCGLS2GC.p001_BasicOp {
    using ALBasicProtocolPack;

    public class WCGLS2GC_001_001_RetBasicInfo : _IALProtocolStructure {
        private long uid;
        private int countryIdx;
        public WCGLS2GC_001_001_RetBasicInfo() {
            uid = 0;
            countryIdx = 0;
        }

        public byte getMainOrder() {
            return 1;
        }

        public byte getSubOrder() {
            return 1;
        }

        public long getUid() {
            return this.uid;
        }

        public void setUid(long _uid) {
            this.uid = _uid;
        }

        public int getCountryIdx() {
            return this.countryIdx;
        }

        public void setCountryIdx(int _countryIdx) {
            this.countryIdx = _countryIdx;
        }

        public int GetBufSize() {
            // An 8-byte uid plus a 4-byte country index.
            int num = 12;
            return num;
        }

        public int GetFullPackBufSize() {
            int num = 14;
            return num;
        }

        /// <summary>
        /// Reads uid first, then countryIdx, mirroring the write order in PutUnzipBuf.
        /// </summary>
        public void ReadUnzipBuf(ALProtocolBuf _buf) {
            this.uid = _buf.getLong();
            this.countryIdx = _buf.getInt();
        }

        public void PutUnzipBuf(ALProtocolBuf _buf) {
            _buf.putLong(this.uid);
            _buf.putInt(this.countryIdx);
        }

        /// <summary>
        /// The full package is 14 bytes: order bytes 1 and 1, followed by the 12-byte body.
        /// </summary>
        public byte[] makeFullPackage() {
            int bufSize = GetBufSize() + 2;
            ALProtocolBuf newBuf = ALProtocolBuf.allocate(bufSize);
            newBuf.put(1);
            newBuf.put(1);
            this.PutUnzipBuf(newBuf);
            return newBuf.getBuf();
        }

        /// <summary>
        /// Same header and body appended to a caller's buffer; null input writes nothing.
        /// </summary>
        public void makeFullPackage(ALProtocolBuf _recBuf) {
            if (_recBuf == null) {
                return;
            }

            _recBuf.put(1);
            _recBuf.put(1);
            this.PutUnzipBuf(_recBuf);
        }

        public byte[] makePackage() {
            int bufSize = GetBufSize();
            ALProtocolBuf newBuf = ALProtocolBuf.allocate(bufSize);
            this.PutUnzipBuf(newBuf);
            return newBuf.getBuf();
        }

        /// <summary>
        /// Expects a body-only array such as makePackage returns. An array that still starts with
        /// the two order bytes would be read as part of the uid.
        /// </summary>
        public void readPackage(byte[] _buf) {
            ALProtocolBuf newBuf = new ALProtocolBuf(_buf);
            this.ReadUnzipBuf(newBuf);
        }

        public void readPackage(ALProtocolBuf _buf) {
            this.ReadUnzipBuf(_buf);
        }
    }
}
