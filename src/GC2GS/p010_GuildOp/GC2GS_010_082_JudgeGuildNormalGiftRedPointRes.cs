/*
 * Reply for main order 10, sub order 82, whose payload is the single 4-byte integer res.
 * PutUnzipBuf and ReadUnzipBuf write and read just that integer, so makePackage yields 4 bytes and
 * makeFullPackage yields 6: the bytes 10 and 82 followed by res.
 */
using ALBasicProtocolPack;

namespace GC2GS.p010_GuildOp {
    public class GC2GS_010_082_JudgeGuildNormalGiftRedPointRes : _IALProtocolStructure {
        /// <summary>
        /// Starts at 0 from the constructor and is overwritten only by setRes or ReadUnzipBuf.
        /// </summary>
        private int res;

        public GC2GS_010_082_JudgeGuildNormalGiftRedPointRes() {
            this.res = 0;
        }

        public byte getMainOrder() {
            return 10;
        }

        public byte getSubOrder() {
            return 82;
        }

        //<summary>
        /// 0:成功, 1:等级未达，2.已领取
        /// </summary>
        public int getRes() {
            return this.res;
        }

        //<summary>
        /// 0:成功, 1:等级未达，2.已领取
        /// </summary>
        public void setRes(int _res) {
            this.res = _res;
        }

        /// <summary>
        /// Fixed size, since the only field is one int; GetFullPackBufSize adds the 2 order bytes
        /// to make 6.
        /// </summary>
        public int GetBufSize() {
            int _retSize = 4;
            return _retSize;
        }

        public int GetFullPackBufSize() {
            int _retSize = 6;
            return _retSize;
        }

        /// <summary>
        /// Takes the next 4 bytes at the buffer's position as res, so any order bytes must already
        /// have been consumed.
        /// </summary>
        public void ReadUnzipBuf(ALProtocolBuf _buf) {
            this.res = _buf.getInt();
        }

        public void PutUnzipBuf(ALProtocolBuf _buf) {
            _buf.putInt(this.res);
        }

        public byte[] makeFullPackage() {
            int _protocolBufSize = this.GetBufSize() + 2;
            ALProtocolBuf _buf = ALProtocolBuf.allocate(_protocolBufSize);
            _buf.put(10);
            _buf.put(82);
            this.PutUnzipBuf(_buf);
            return _buf.getBuf();
        }

        /// <summary>
        /// Does nothing for a null buffer; otherwise appends 6 bytes, and the caller sizes the
        /// buffer, for example with GetFullPackBufSize.
        /// </summary>
        public void makeFullPackage(ALProtocolBuf _recBuf) {
            if(_recBuf == null) {
                return;
            }
            _recBuf.put(10);
            _recBuf.put(82);
            this.PutUnzipBuf(_recBuf);
        }

        public byte[] makePackage() {
            int _protocolBufSize = this.GetBufSize();
            ALProtocolBuf _buf = ALProtocolBuf.allocate(_protocolBufSize);
            this.PutUnzipBuf(_buf);
            return _buf.getBuf();
        }

        public void readPackage(byte[] _buf) {
            ALProtocolBuf _readBuf = new ALProtocolBuf(_buf);
            this.ReadUnzipBuf(_readBuf);
        }

        public void readPackage(ALProtocolBuf _buf) {
            this.ReadUnzipBuf(_buf);
        }
    }
}
