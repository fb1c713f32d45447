/*
 * Stores a list of 64-bit ids and converts it to and from bytes through ALProtocolBuf. The body is
 * a 2-byte count followed by 8 bytes for each id. makePackage writes only the body.
 * makeFullPackage writes two zero bytes first and then the same body. readPackage reads a body
 * back with ReadUnzipBuf and appends the ids to the list this instance already holds.
 */
namespace SLGGame.Common {
    using System;
    using System.Collections.Generic;

    public class OutCombatTutorialData : ALBasicProtocolPack._IALProtocolStructure {
        private List<long> finishList;

        public OutCombatTutorialData() {
            this.finishList = new List<long>();
        }

        public byte getMainOrder() {
            return 0;
        }

        public byte getSubOrder() {
            return 0;
        }

        public List<long> getFinishList() {
            return this.finishList;
        }

        public void addFinishList(long _finishList) {
            this.finishList.Add(_finishList);
        }

        /// <summary>
        /// The body size is 2 bytes for the count plus 8 bytes per id, so three ids give 2 + 24 =
        /// 26.
        /// </summary>
        public int GetBufSize() {
            int num = 0 + (2 + (this.finishList.Count * 8));
            return num;
        }

        /// <summary>
        /// This adds the two leading bytes written by makeFullPackage, so three ids give 28.
        /// </summary>
        public int GetFullPackBufSize() {
            int num = 2 + (2 + (this.finishList.Count * 8));
            return num;
        }

        /// <summary>
        /// It reads the count, then that many longs, and appends them without clearing first.
        /// Reading twice into one instance therefore accumulates both lists. A count of zero or
        /// less reads nothing more.
        /// </summary>
        public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf) {
            short num = _buf.getShort();
            for (int i = 0; i < num; i++) {
                long num3 = 0L;
                num3 = _buf.getLong();
                this.finishList.Add(num3);
            }
        }

        /// <summary>
        /// The count and ids are written in the same order that ReadUnzipBuf reads them.
        /// </summary>
        public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf) {
            _buf.putShort((short) this.finishList.Count);
            for (int i = 0; i < this.finishList.Count; i++) {
                _buf.putLong(this.finishList[i]);
            }
        }

        public byte[] makeFullPackage() {
            // The capacity includes the two leading zero bytes as well as the body.
            int capacity = this.GetBufSize() + 2;
            ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(capacity);
            buf.put(0);
            buf.put(0);
            this.PutUnzipBuf(buf);
            return buf.getBuf();
        }

        /// <summary>
        /// This writes into the caller's buffer, which must already have room for
        /// GetFullPackBufSize bytes. A null buffer is ignored.
        /// </summary>
        public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf) {
            if (_recBuf != null) {
                _recBuf.put(0);
                _recBuf.put(0);
                this.PutUnzipBuf(_recBuf);
            }
        }

        public byte[] makePackage() {
            int capacity = this.GetBufSize();
            ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(capacity);
            this.PutUnzipBuf(buf);
            return buf.getBuf();
        }

        /// <summary>
        /// No leading bytes are skipped, so this expects makePackage output, not makeFullPackage
        /// output.
        /// </summary>
        public void readPackage(byte[] _buf) {
            ALBasicProtocolPack.ALProtocolBuf buf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
            this.ReadUnzipBuf(buf);
        }

        public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf) {
            this.ReadUnzipBuf(_buf);
        }
    }
}
