/*
 * Reply for main order 11, sub order 1 carrying an int result code and a list of GC2GS_ItemInfo
 * entries. The list travels as a 16-bit count followed by each item's own serialized form, and
 * ReadUnzipBuf reconstructs it by creating a new item and calling its ReadUnzipBuf once per
 * counted entry. The size methods reserve 8 bytes per item, and makeFullPackage prefixes the bytes
 * 11 and 1.
 */
using System.Collections.Generic;
using ALBasicProtocolPack;

namespace GC2GS.p011_InteractionOp {
    public class GC2GS_011_001_GainMailItemRes : _IALProtocolStructure {
        private int resultCode;
        /// <summary>
        /// Created empty in the constructor, so it is never null; callers fill it through
        /// addItemInfos.
        /// </summary>
        private List<GC2GS_ItemInfo> itemInfos;

        public GC2GS_011_001_GainMailItemRes() {
            this.resultCode = 0;
            this.itemInfos = new List<GC2GS_ItemInfo>();
        }

        public byte getMainOrder() {
            return 11;
        }

        public byte getSubOrder() {
            return 1;
        }

        //<summary>
        /// 结果码 1:数量不足, 2:已经领取，3:已经达到数量
        /// </summary>
        public int getResultCode() {
            return this.resultCode;
        }

        //<summary>
        /// 结果码 1:数量不足, 2:已经领取，3:已经达到数量
        /// </summary>
        public void setResultCode(int _resultCode) {
            this.resultCode = _resultCode;
        }

        //<summary>
        /// 物品信息,只包含非装备
        /// </summary>
        public List<GC2GS_ItemInfo> getItemInfos() {
            return this.itemInfos;
        }

        //<summary>
        /// 物品信息,只包含非装备
        /// </summary>
        public void addItemInfos(GC2GS_ItemInfo _itemInfos) {
            this.itemInfos.Add(_itemInfos);
        }

        /// <summary>
        /// 4 for resultCode, 2 for the count, 8 per item: 2 items give 4 + 2 + 16 = 22, or 24 from
        /// GetFullPackBufSize.
        /// </summary>
        public int GetBufSize() {
            int _retSize = 4;
            _retSize += 2 + this.itemInfos.Count * 8;
            return _retSize;
        }

        public int GetFullPackBufSize() {
            int _retSize = 6;
            _retSize += 2 + this.itemInfos.Count * 8;
            return _retSize;
        }

        /// <summary>
        /// Items are appended after any already present, so a fresh instance should be used for
        /// each read.
        /// </summary>
        public void ReadUnzipBuf(ALProtocolBuf _buf) {
            this.resultCode = _buf.getInt();
            short itemInfos_Len = _buf.getShort();
            for(int i = 0;i < itemInfos_Len;i++) {
                GC2GS_ItemInfo tempItemInfos = new GC2GS_ItemInfo();
                tempItemInfos.ReadUnzipBuf(_buf);
                this.itemInfos.Add(tempItemInfos);
            }
        }

        /// <summary>
        /// resultCode comes first and the short count second, the same order ReadUnzipBuf expects;
        /// the count must fit in a short.
        /// </summary>
        public void PutUnzipBuf(ALProtocolBuf _buf) {
            _buf.putInt(this.resultCode);
            _buf.putShort((short)this.itemInfos.Count);
            for(int i = 0;i < this.itemInfos.Count;i++) {
                this.itemInfos[i].PutUnzipBuf(_buf);
            }
        }

        /// <summary>
        /// The buffer size assumes 8 bytes per item; an item that writes more would not fit the
        /// allocation.
        /// </summary>
        public byte[] makeFullPackage() {
            int _protocolBufSize = this.GetBufSize() + 2;
            ALProtocolBuf _buf = ALProtocolBuf.allocate(_protocolBufSize);
            _buf.put(11);
            _buf.put(1);
            this.PutUnzipBuf(_buf);
            return _buf.getBuf();
        }

        public void makeFullPackage(ALProtocolBuf _recBuf) {
            if(_recBuf == null) {
                return;
            }
            _recBuf.put(11);
            _recBuf.put(1);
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
