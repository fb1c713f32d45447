/*
 * Serializes a gift record as a long id, a list of GC2GS_ItemInfo entries and an int status, in
 * that order. The list goes out as a short count followed by each item's own body. GetBufSize
 * sizes the buffer before PutUnzipBuf fills it, so the two must agree on the layout.
 * makeFullPackage adds two order bytes, both 0, in front.
 */
using System;
using System.Collections.Generic;
using ALBasicProtocolPack;

namespace GC2GS.p010_GuildOp {
		public class GuildBuyItemGiftInfo : ALBasicProtocolPack._IALProtocolStructure
			{
				private long id;
				/// <summary>
				/// Created empty in the constructor and never replaced; getItemInfos returns the
				/// live list, so callers can change it directly.
				/// </summary>
				private List<GC2GS_ItemInfo> itemInfos;
				private int status;

				public GuildBuyItemGiftInfo()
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
				/// 8 bytes for id, 4 for status, 2 for the count, then 8 per item; for 3 items that
				/// is 12 + 2 + 24 = 38 bytes.
				/// </summary>
				public int GetBufSize()
				{
					int bufSize = 12;
					bufSize += 2 + itemInfos.Count * 8;
					return bufSize;
				}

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
						// The count is read as a signed short, and entries are appended, so
						// reading into an instance that already has items keeps the old ones.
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
					// The count is written as a 16-bit short, so the list length has to fit that
					// range for the reader to see the same count.
					_buf.putShort((short) itemInfos.Count);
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
