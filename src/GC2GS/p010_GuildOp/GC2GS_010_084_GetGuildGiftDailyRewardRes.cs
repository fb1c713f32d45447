/*
 * Reply for main order 10, sub order 84 carrying an int result and a list of GC2GS_ItemInfo
 * entries. The list goes on the wire as a 16-bit count followed by each item's own PutUnzipBuf
 * output, and ReadUnzipBuf rebuilds it by calling each new item's ReadUnzipBuf the same number of
 * times. The size methods reserve 8 bytes per item.
 */
using System.Collections.Generic;
using ALBasicProtocolPack;

namespace GC2GS.p010_GuildOp {
    public class GC2GS_010_084_GetGuildGiftDailyRewardRes : _IALProtocolStructure {
        private int res;
        /// <summary>
        /// Never null after construction; filled either by addReceivedItems or by ReadUnzipBuf.
        /// </summary>
        private List<GC2GS_ItemInfo> receivedItems;

        public GC2GS_010_084_GetGuildGiftDailyRewardRes() {
            this.res = 0;
            this.receivedItems = new List<GC2GS_ItemInfo>();
        }

        public byte getMainOrder() {
            return 10;
        }

        public byte getSubOrder() {
            return 84;
        }

        public int getRes() {
            return this.res;
        }

        public void setRes(int _res) {
            this.res = _res;
        }

        /// <summary>
        /// Returns the live list, so changes made by the caller affect what PutUnzipBuf writes.
        /// </summary>
        public List<GC2GS_ItemInfo> getReceivedItems() {
            return this.receivedItems;
        }

        public void addReceivedItems(GC2GS_ItemInfo _receivedItems) {
            this.receivedItems.Add(_receivedItems);
        }

        /// <summary>
        /// 4 for res, 2 for the count, 8 per item; with 3 items this is 4 + 2 + 24 = 30, and
        /// GetFullPackBufSize gives 32.
        /// </summary>
        public int GetBufSize() {
            int _retSize = 4;
            _retSize += 2 + this.receivedItems.Count * 8;
            return _retSize;
        }

        public int GetFullPackBufSize() {
            int _retSize = 6;
            _retSize += 2 + this.receivedItems.Count * 8;
            return _retSize;
        }

        /// <summary>
        /// Appends to the existing list instead of replacing it, so reading into an instance that
        /// already holds items leaves the old ones in front.
        /// </summary>
        public void ReadUnzipBuf(ALProtocolBuf _buf) {
            this.res = _buf.getInt();
            short receivedItems_Len = _buf.getShort();
            for(int i = 0;i < receivedItems_Len;i++) {
                GC2GS_ItemInfo tempReceivedItems = new GC2GS_ItemInfo();
                tempReceivedItems.ReadUnzipBuf(_buf);
                this.receivedItems.Add(tempReceivedItems);
            }
        }

        public void PutUnzipBuf(ALProtocolBuf _buf) {
            _buf.putInt(this.res);
            // The count is cast to short, so it must fit in 16 bits for ReadUnzipBuf to rebuild
            // the same number of items.
            _buf.putShort((short)this.receivedItems.Count);
            for(int i = 0;i < this.receivedItems.Count;i++) {
                this.receivedItems[i].PutUnzipBuf(_buf);
            }
        }

        /// <summary>
        /// The buffer is sized from GetBufSize, so it is only large enough when every item writes
        /// at most 8 bytes.
        /// </summary>
        public byte[] makeFullPackage() {
            int _protocolBufSize = this.GetBufSize() + 2;
            ALProtocolBuf _buf = ALProtocolBuf.allocate(_protocolBufSize);
            _buf.put(10);
            _buf.put(84);
            this.PutUnzipBuf(_buf);
            return _buf.getBuf();
        }

        public void makeFullPackage(ALProtocolBuf _recBuf) {
            if(_recBuf == null) {
                return;
            }
            _recBuf.put(10);
            _recBuf.put(84);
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
