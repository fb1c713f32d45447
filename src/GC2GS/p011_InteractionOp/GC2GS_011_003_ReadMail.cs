/*
 * Request message for main order 11, sub order 3 whose payload is a list of long ids. The list is
 * written as a 16-bit count followed by each id as 8 bytes, and ReadUnzipBuf reads the count and
 * then that many longs. makeFullPackage prefixes the bytes 11 and 3.
 */
using System.Collections.Generic;
using ALBasicProtocolPack;

namespace GC2GS.p011_InteractionOp {
    public class GC2GS_011_003_ReadMail : _IALProtocolStructure {
        /// <summary>
        /// Created empty and grown through addIds or ReadUnzipBuf; an empty list still serializes
        /// its 2-byte count.
        /// </summary>
        private List<long> ids;

        public GC2GS_011_003_ReadMail() {
            this.ids = new List<long>();
        }

        public byte getMainOrder() {
            return 11;
        }

        public byte getSubOrder() {
            return 3;
        }

        //<summary>
        /// 0请求全部
        /// </summary>
        public List<long> getIds() {
            return this.ids;
        }

        //<summary>
        /// 0请求全部
        /// </summary>
        public void addIds(long _ids) {
            this.ids.Add(_ids);
        }

        /// <summary>
        /// 2 bytes for the count plus 8 per id: 3 ids give 2 + 24 = 26, and GetFullPackBufSize
        /// gives 28.
        /// </summary>
        public int GetBufSize() {
            int _retSize = 0;
            _retSize += 2 + this.ids.Count * 8;
            return _retSize;
        }

        public int GetFullPackBufSize() {
            int _retSize = 2;
            _retSize += 2 + this.ids.Count * 8;
            return _retSize;
        }

        /// <summary>
        /// New ids are appended after existing ones rather than replacing them.
        /// </summary>
        public void ReadUnzipBuf(ALProtocolBuf _buf) {
            short ids_Len = _buf.getShort();
            for(int i = 0;i < ids_Len;i++) {
                long tempids = 0;
                tempids = _buf.getLong();
                this.ids.Add(tempids);
            }
        }

        /// <summary>
        /// The count is written as a short, so the list must fit within that range for the reader
        /// to recover every id.
        /// </summary>
        public void PutUnzipBuf(ALProtocolBuf _buf) {
            _buf.putShort((short)this.ids.Count);
            for(int i = 0;i < this.ids.Count;i++) {
                _buf.putLong(this.ids[i]);
            }
        }

        /// <summary>
        /// With no ids the full package is 4 bytes: 11, 3 and a zero count.
        /// </summary>
        public byte[] makeFullPackage() {
            int _protocolBufSize = this.GetBufSize() + 2;
            ALProtocolBuf _buf = ALProtocolBuf.allocate(_protocolBufSize);
            _buf.put(11);
            _buf.put(3);
            this.PutUnzipBuf(_buf);
            return _buf.getBuf();
        }

        public void makeFullPackage(ALProtocolBuf _recBuf) {
            if(_recBuf == null) {
                return;
            }
            _recBuf.put(11);
            _recBuf.put(3);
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
