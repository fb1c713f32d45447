/*
 * Gate-server-to-client message with main order 1 and sub order 3, carrying a single relogin key
 * string. Both size methods measure the key with ALProtocolCommon.GetStringBufSize, and the body
 * is that string written or read through the buffer's string methods. Full packages put the two
 * order bytes before it.
 */
namespace WCGGS2GC.p001_BasicOp {
    using ALBasicProtocolPack;

    public class WCGGS2GC_001_003_RetReloginKey : _IALProtocolStructure {
        /// <summary>
        /// Starts as an empty string, so size and write calls have a value before any read or set.
        /// </summary>
        private string reloginKey;
        public WCGGS2GC_001_003_RetReloginKey() {
            reloginKey = string.Empty;
        }

        public byte getMainOrder() {
            return 1;
        }

        public byte getSubOrder() {
            return 3;
        }

        public string getReloginKey() {
            return this.reloginKey;
        }

        public void setReloginKey(string _reloginKey) {
            this.reloginKey = _reloginKey;
        }

        public int GetBufSize() {
            int num = 0;
            num += ALProtocolCommon.GetStringBufSize(this.reloginKey);
            return num;
        }

        /// <summary>
        /// Same as GetBufSize plus the two order bytes; both methods must change together if fields
        /// are added.
        /// </summary>
        public int GetFullPackBufSize() {
            int num = 2;
            num += ALProtocolCommon.GetStringBufSize(this.reloginKey);
            return num;
        }

        public void ReadUnzipBuf(ALProtocolBuf _buf) {
            // Overwrites the key with the next string in the buffer, so the read must mirror
            // PutUnzipBuf's field order.
            this.reloginKey = _buf.getString();
        }

        public void PutUnzipBuf(ALProtocolBuf _buf) {
            _buf.putString(this.reloginKey);
        }

        public byte[] makeFullPackage() {
            // Allocates exactly the body size plus two, so the size methods must match what
            // PutUnzipBuf writes.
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
        /// Body-only encoding without the order bytes; readPackage expects this form back.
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
