/*
 * Request message for main order 11, sub order 2 holding a list of long ids, a string title, a
 * byte array content and an int type. PutUnzipBuf writes them in that order: the id count as a
 * short, each id as a long, the title, the content via putByteBuffer, then type. ReadUnzipBuf
 * reads them back in the same order. The size methods count 4 for type, 2 plus 8 per id, the title
 * size from ALProtocolCommon.GetStringBufSize, and 4 plus the content length.
 */
using System.Collections.Generic;
using ALBasicProtocolPack;

namespace GC2GS.p011_InteractionOp {
    public class GC2GS_011_002_SendMail : _IALProtocolStructure {
        /// <summary>
        /// Created empty and only ever grown, through addRIds or ReadUnzipBuf.
        /// </summary>
        private List<long> rIds;
        private string title;
        /// <summary>
        /// Starts as null, which the size methods count as zero content bytes after the 4-byte
        /// length slot.
        /// </summary>
        private byte[] content;
        private int type;

        public GC2GS_011_002_SendMail() {
            this.rIds = new List<long>();
            // Starts as an empty string, not null, so GetStringBufSize always receives a string
            // unless setTitle passes null.
            this.title = string.Empty;
            this.content = null;
            this.type = 0;
        }

        public byte getMainOrder() {
            return 11;
        }

        public byte getSubOrder() {
            return 2;
        }

        public List<long> getRIds() {
            return this.rIds;
        }

        public void addRIds(long _rIds) {
            this.rIds.Add(_rIds);
        }

        public string getTitle() {
            return this.title;
        }

        public void setTitle(string _title) {
            this.title = _title;
        }

        public byte[] getContent() {
            return this.content;
        }

        public void setContent(byte[] _content) {
            this.content = _content;
        }

        public int getType() {
            return this.type;
        }

        public void setType(int _type) {
            this.type = _type;
        }

        /// <summary>
        /// Example with 2 ids and 10 content bytes: 4 + (2 + 16) + title size + (4 + 10) = 36 +
        /// title size; GetFullPackBufSize gives 38 + title size.
        /// </summary>
        public int GetBufSize() {
            int _retSize = 4;
            _retSize += 2 + this.rIds.Count * 8;
            _retSize += ALProtocolCommon.GetStringBufSize(this.title);
            // The 4 bytes are counted even when content is null, so an empty message still
            // reserves the length slot.
            _retSize += 4 + (this.content != null ? this.content.Length : 0);
            return _retSize;
        }

        public int GetFullPackBufSize() {
            int _retSize = 6;
            _retSize += 2 + this.rIds.Count * 8;
            _retSize += ALProtocolCommon.GetStringBufSize(this.title);
            _retSize += 4 + (this.content != null ? this.content.Length : 0);
            return _retSize;
        }

        /// <summary>
        /// Ids are appended to the current list, and the read order must stay list, title, content,
        /// type to match PutUnzipBuf.
        /// </summary>
        public void ReadUnzipBuf(ALProtocolBuf _buf) {
            short rIds_Len = _buf.getShort();
            for(int i = 0;i < rIds_Len;i++) {
                long tempRIds = 0;
                tempRIds = _buf.getLong();
                this.rIds.Add(tempRIds);
            }
            this.title = _buf.getString();
            this.content = _buf.getByteBuffer();
            this.type = _buf.getInt();
        }

        /// <summary>
        /// The id count is cast to short, so the list must hold no more entries than a short can
        /// represent for the reader to get them all back.
        /// </summary>
        public void PutUnzipBuf(ALProtocolBuf _buf) {
            _buf.putShort((short)this.rIds.Count);
            for(int i = 0;i < this.rIds.Count;i++) {
                _buf.putLong(this.rIds[i]);
            }
            _buf.putString(this.title);
            _buf.putByteBuffer(this.content);
            _buf.putInt(this.type);
        }

        /// <summary>
        /// Relies on GetBufSize matching the bytes PutUnzipBuf writes for the title and content; a
        /// mismatch would leave the allocation too small or too large.
        /// </summary>
        public byte[] makeFullPackage() {
            int _protocolBufSize = this.GetBufSize() + 2;
            ALProtocolBuf _buf = ALProtocolBuf.allocate(_protocolBufSize);
            _buf.put(11);
            _buf.put(2);
            this.PutUnzipBuf(_buf);
            return _buf.getBuf();
        }

        public void makeFullPackage(ALProtocolBuf _recBuf) {
            if(_recBuf == null) {
                return;
            }
            _recBuf.put(11);
            _recBuf.put(2);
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
