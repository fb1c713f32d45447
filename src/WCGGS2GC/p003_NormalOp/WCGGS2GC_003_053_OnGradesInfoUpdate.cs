/*
 * Gate-server-to-client update under main order 3 and sub order 53, carrying grades, starhoner and
 * legendscore. The body is fixed-width: a long, an int, then a long, written and read in that
 * order. Because of that, both size methods return constants rather than measuring fields.
 */
namespace WCGGS2GC.p003_NormalOp {
    using ALBasicProtocolPack;

    public class WCGGS2GC_003_053_OnGradesInfoUpdate : _IALProtocolStructure {
        private long grades;
        private int starhoner;
        private long legendscore;
        public WCGGS2GC_003_053_OnGradesInfoUpdate() {
            grades = 0;
            starhoner = 0;
            legendscore = 0;
        }

        public byte getMainOrder() {
            return 3;
        }

        public byte getSubOrder() {
            return 53;
        }

        public long getGrades() {
            return this.grades;
        }

        public void setGrades(long _grades) {
            this.grades = _grades;
        }

        public int getStarhoner() {
            return this.starhoner;
        }

        public void setStarhoner(int _starhoner) {
            this.starhoner = _starhoner;
        }

        public long getLegendscore() {
            return this.legendscore;
        }

        public void setLegendscore(long _legendscore) {
            this.legendscore = _legendscore;
        }

        public int GetBufSize() {
            // 8 bytes for grades, plus 4 for starhoner, plus 8 for legendscore, gives 20.
            int num = 20;
            return num;
        }

        public int GetFullPackBufSize() {
            // The 20-byte body plus two order bytes.
            int num = 22;
            return num;
        }

        /// <summary>
        /// Field order must match PutUnzipBuf exactly; swapping the int with a long would misalign
        /// every later value.
        /// </summary>
        public void ReadUnzipBuf(ALProtocolBuf _buf) {
            this.grades = _buf.getLong();
            this.starhoner = _buf.getInt();
            this.legendscore = _buf.getLong();
        }

        public void PutUnzipBuf(ALProtocolBuf _buf) {
            _buf.putLong(this.grades);
            _buf.putInt(this.starhoner);
            _buf.putLong(this.legendscore);
        }

        /// <summary>
        /// Produces a 22-byte array: bytes 3 and 53, then the 20-byte body.
        /// </summary>
        public byte[] makeFullPackage() {
            int bufSize = GetBufSize() + 2;
            ALProtocolBuf newBuf = ALProtocolBuf.allocate(bufSize);
            newBuf.put(3);
            newBuf.put(53);
            this.PutUnzipBuf(newBuf);
            return newBuf.getBuf();
        }

        /// <summary>
        /// Appends the same header and body to a caller's buffer; a null buffer is ignored.
        /// </summary>
        public void makeFullPackage(ALProtocolBuf _recBuf) {
            if (_recBuf == null) {
                return;
            }

            _recBuf.put(3);
            _recBuf.put(53);
            this.PutUnzipBuf(_recBuf);
        }

        /// <summary>
        /// Body-only encoding of 20 bytes with no order header, the form readPackage expects back.
        /// </summary>
        public byte[] makePackage() {
            int bufSize = GetBufSize();
            ALProtocolBuf newBuf = ALProtocolBuf.allocate(bufSize);
            this.PutUnzipBuf(newBuf);
            return newBuf.getBuf();
        }

        /// <summary>
        /// The array must start at grades; a leading order header would shift all three fields.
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
