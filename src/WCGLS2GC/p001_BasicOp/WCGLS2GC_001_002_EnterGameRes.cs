/*
 * Models one message of the binary protocol, identified by main order 1 and sub order 2.
 * PutUnzipBuf writes res as one byte, gateServerIp as a string, gateServerPort as an int and
 * checkCode as a string, and ReadUnzipBuf reads them back in that same order. GetBufSize sizes
 * exactly that body. makePackage emits the body alone, and makeFullPackage puts the two order
 * bytes in front of it.
 */
namespace WCGLS2GC.p001_BasicOp {
    using ALBasicProtocolPack;

    /// <summary>
    /// Reply 1/2 to EnterGame: whether a game server was given, its address and the check code the client logs in to it with (the gate login's password).
    /// </summary>
    public class WCGLS2GC_001_002_EnterGameRes : _IALProtocolStructure {
        private bool res;
        private string gateServerIp;
        private int gateServerPort;
        private string checkCode;
        /// <summary>
        /// Both strings start as empty strings, not null, until a setter or a read fills them.
        /// </summary>
        public WCGLS2GC_001_002_EnterGameRes() {
            res = false;
            gateServerIp = string.Empty;
            gateServerPort = 0;
            checkCode = string.Empty;
        }

        public byte getMainOrder() {
            return 1;
        }

        public byte getSubOrder() {
            return 2;
        }

        public bool getRes() {
            return this.res;
        }

        public void setRes(bool _res) {
            this.res = _res;
        }

        public string getGateServerIp() {
            return this.gateServerIp;
        }

        public void setGateServerIp(string _gateServerIp) {
            this.gateServerIp = _gateServerIp;
        }

        public int getGateServerPort() {
            return this.gateServerPort;
        }

        public void setGateServerPort(int _gateServerPort) {
            this.gateServerPort = _gateServerPort;
        }

        public string getCheckCode() {
            return this.checkCode;
        }

        public void setCheckCode(string _checkCode) {
            this.checkCode = _checkCode;
        }

        /// <summary>
        /// One byte for res and 4 for the port, plus whatever GetStringBufSize reports for each
        /// string. With both strings empty, the total is 5 plus two empty-string sizes.
        /// </summary>
        public int GetBufSize() {
            int num = 0;
            num += 1;
            num += ALProtocolCommon.GetStringBufSize(this.gateServerIp);
            num += 4;
            num += ALProtocolCommon.GetStringBufSize(this.checkCode);
            return num;
        }

        public int GetFullPackBufSize() {
            // the body plus the 2 order bytes
            return GetBufSize() + 2;
        }

        public void ReadUnzipBuf(ALProtocolBuf _buf) {
            // Any nonzero byte reads as true, while PutUnzipBuf only ever writes 1 or 0.
            this.res = ((_buf.get() == 0) ? false : true);
            this.gateServerIp = _buf.getString();
            this.gateServerPort = _buf.getInt();
            this.checkCode = _buf.getString();
        }

        public void PutUnzipBuf(ALProtocolBuf _buf) {
            _buf.put(((this.res != false) ? ((byte)1) : ((byte)0)));
            _buf.putString(this.gateServerIp);
            _buf.putInt(this.gateServerPort);
            _buf.putString(this.checkCode);
        }

        public byte[] makeFullPackage() {
            // Same total as GetFullPackBufSize: the body plus the main and sub order bytes, which
            // are written first.
            int bufSize = GetBufSize() + 2;
            ALProtocolBuf newBuf = ALProtocolBuf.allocate(bufSize);
            newBuf.put(1);
            newBuf.put(2);
            this.PutUnzipBuf(newBuf);
            return newBuf.getBuf();
        }

        public void makeFullPackage(ALProtocolBuf _recBuf) {
            // A null buffer is ignored without an error. Otherwise, the caller's buffer must have
            // room for the full package.
            if (_recBuf == null) {
                return;
            }

            _recBuf.put(1);
            _recBuf.put(2);
            this.PutUnzipBuf(_recBuf);
        }

        public byte[] makePackage() {
            int bufSize = GetBufSize();
            ALProtocolBuf newBuf = ALProtocolBuf.allocate(bufSize);
            this.PutUnzipBuf(newBuf);
            return newBuf.getBuf();
        }

        public void readPackage(byte[] _buf) {
            // Expects the body only, as makePackage produces it. ReadUnzipBuf starts at res, so a
            // buffer that still begins with the two order bytes would misread every field.
            ALProtocolBuf newBuf = new ALProtocolBuf(_buf);
            this.ReadUnzipBuf(newBuf);
        }

        public void readPackage(ALProtocolBuf _buf) {
            this.ReadUnzipBuf(_buf);
        }
    }
}
