/*
 * Carries a gift entry as a long id, a list of GC2GS_ItemInfo and an int status, written and read
 * in that order by PutUnzipBuf and ReadUnzipBuf. Its byte layout matches GuildBuyItemGiftInfo
 * field for field. The item list goes out as a short count, then each item's body. makeFullPackage
 * puts two order bytes, both 0, ahead of it.
 */
using System;
using System.Collections.Generic;
using ALBasicProtocolPack;

namespace GC2GS.p010_GuildOp {
		public class GuildNormalGiftInfo : ALBasicProtocolPack._IALProtocolStructure
			{
				private long id;
				private List<GC2GS_ItemInfo> itemInfos;
				private int status;

				public GuildNormalGiftInfo()
				{
					id = 0;
					itemInfos = new List<GC2GS_ItemInfo>();
					status = 0;
				}

				public byte getMainOrder() {
					return 0;
				}

				public byte getSubOrder() {
					return 0;
				}

				public long getId() {
					return id;
				}

				public void setId(long _id) {
					id = _id;
				}

				public List<GC2GS_ItemInfo> getItemInfos() {
					return itemInfos;
				}

				public void addItemInfos(GC2GS_ItemInfo _itemInfos) {
					itemInfos.Add(_itemInfos);
				}

				public int getStatus() {
					return status;
				}

				public void setStatus(int _status) {
					status = _status;
				}

				/// <summary>
				/// A fixed 12 bytes (long id plus int status) and a 2-byte count, then 8 bytes per
				/// item; with no items the result is 14.
				/// </summary>
				public int GetBufSize()
				{
					int bufSize = 12;
					bufSize += 2 + itemInfos.Count * 8;
					return bufSize;
				}

				/// <summary>
				/// Same as GetBufSize plus 2 for the order bytes; for 2 items, 14 + 2 + 16 = 32.
				/// </summary>
				public int GetFullPackBufSize()
				{
					int bufSize = 14;
					bufSize += 2 + itemInfos.Count * 8;
					return bufSize;
				}

				public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
				{
					id = _buf.getLong();
					{
						// A negative count read from the buffer makes the loop skip, leaving the
						// list unchanged; otherwise entries are appended to any already present.
						short nCount = _buf.getShort();
						for (int i = 0; i < nCount; i++) {
							GC2GS_ItemInfo _clsItemInfos = new GC2GS_ItemInfo();
							_clsItemInfos.ReadUnzipBuf(_buf);
							itemInfos.Add(_clsItemInfos);
						}
					}
					status = _buf.getInt();
				}

				public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
				{
					_buf.putLong(id);
					_buf.putShort((short) itemInfos.Count);
					// Each item writes itself, so the bytes per item come from
					// GC2GS_ItemInfo.PutUnzipBuf, which GetBufSize counts as 8.
					for (int i=0;i<itemInfos.Count;i++) {
						itemInfos[i].PutUnzipBuf(_buf);
					}
					_buf.putInt(status);
				}

				public byte[] makeFullPackage()
				{
					int bufSize = this.GetBufSize() + 2;
					ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
					buf.put(getMainOrder());
					buf.put(getSubOrder());
					this.PutUnzipBuf(buf);
					return buf.getBuf();
				}

				public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
				{
					if (_recBuf == null)
						return;
					_recBuf.put(getMainOrder());
					_recBuf.put(getSubOrder());
					this.PutUnzipBuf(_recBuf);
				}

				public byte[] makePackage()
				{
					int bufSize = this.GetBufSize();
					ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
					this.PutUnzipBuf(buf);
					return buf.getBuf();
				}
				public void readPackage(byte[] _buf)
				{
					ALBasicProtocolPack.ALProtocolBuf buf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
					ReadUnzipBuf(buf);
				}
				public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
				{
					ReadUnzipBuf(_buf);
				}
			}
}
