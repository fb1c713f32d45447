/*
 * Carries three lists of soldier entries as one message with main order 100 and sub order 27; in
 * order they are soldiers, wounded and enabled soldiers. Each list goes on the wire as a 16-bit
 * count followed by that many entries, and each entry is serialized by its own ReadUnzipBuf or
 * PutUnzipBuf. The message size therefore grows with the list lengths. The getters return the live
 * lists and the add methods append to them, so both change what the next serialization writes.
 */
using System.Collections.Generic;

namespace GC2GS.p100_NoticeOp
{
	public class GC2GS_100_027_SoldierNoticeRes : ALBasicProtocolPack._IALProtocolStructure
	{
		private List<GC2GS_SoldierInfo> soldiers;
		private List<GC2GS_SoldierInfo> woundeds;
		private List<GC2GS_SoldierInfo> enableSoldiers;
		public GC2GS_100_027_SoldierNoticeRes()
		{
			this.soldiers = new List<GC2GS_SoldierInfo>();
			this.woundeds = new List<GC2GS_SoldierInfo>();
			this.enableSoldiers = new List<GC2GS_SoldierInfo>();
		}
		public byte getMainOrder()
		{
			return 100;
		}
		public byte getSubOrder()
		{
			return 27;
		}
		public List<GC2GS_SoldierInfo> getSoldiers()
		{
			return this.soldiers;
		}
		public void addSoldiers(GC2GS_SoldierInfo _soldiers)
		{
			this.soldiers.Add(_soldiers);
		}
		public List<GC2GS_SoldierInfo> getWoundeds()
		{
			return this.woundeds;
		}
		public void addWoundeds(GC2GS_SoldierInfo _woundeds)
		{
			this.woundeds.Add(_woundeds);
		}
		public List<GC2GS_SoldierInfo> getEnableSoldiers()
		{
			return this.enableSoldiers;
		}
		public void addEnableSoldiers(GC2GS_SoldierInfo _enableSoldiers)
		{
			this.enableSoldiers.Add(_enableSoldiers);
		}
		public int GetBufSize()
		{
			int num = 0;
			// Each list costs a 2-byte count plus 8 bytes per entry, which assumes every
			// serialized entry is 8 bytes. With 2 soldiers, 1 wounded and no enabled ones:
			// (2+16)+(2+8)+(2+0) = 30.
			num += 2 + this.soldiers.Count * 8;
			num += 2 + this.woundeds.Count * 8;
			return num + (2 + this.enableSoldiers.Count * 8);
		}
		public int GetFullPackBufSize()
		{
			// Starts at 2 for the order header, so the same example gives 32.
			int num = 2;
			num += 2 + this.soldiers.Count * 8;
			num += 2 + this.woundeds.Count * 8;
			return num + (2 + this.enableSoldiers.Count * 8);
		}
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			// Entries are appended to the existing lists without clearing them, so reading into a
			// used instance keeps its old entries ahead of the new ones.
			int num5 = 0;
			// The count is read once, as the loop starts; a negative count from the buffer makes
			// the loop run zero times.
			for (short num = _buf.getShort(); num5 < (int)num; num5++)
			{
				GC2GS_SoldierInfo _soldiers = new GC2GS_SoldierInfo();
				_soldiers.ReadUnzipBuf(_buf);
				this.soldiers.Add(_soldiers);
			}
			short num2 = _buf.getShort();
			int num6;
			for (num6 = 0; num6 < (int)num2; num6++)
			{
				GC2GS_SoldierInfo _woundeds = new GC2GS_SoldierInfo();
				_woundeds.ReadUnzipBuf(_buf);
				this.woundeds.Add(_woundeds);
			}
			short num3 = _buf.getShort();
			for (int i = 0; i < (int)num3; i++)
			{
				GC2GS_SoldierInfo _enableSoldiers = new GC2GS_SoldierInfo();
				_enableSoldiers.ReadUnzipBuf(_buf);
				this.enableSoldiers.Add(_enableSoldiers);
			}
		}
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			// The count is cast to a 16-bit short, so each list must hold at most 32767 entries
			// for the count to match the entries that follow.
			_buf.putShort((short)this.soldiers.Count);
			for (int i = 0; i < this.soldiers.Count; i++)
			{
				this.soldiers[i].PutUnzipBuf(_buf);
			}
			// The three lists must be written in the same sequence ReadUnzipBuf reads them, or
			// entries land in the wrong list.
			_buf.putShort((short)this.woundeds.Count);
			for (int j = 0; j < this.woundeds.Count; j++)
			{
				this.woundeds[j].PutUnzipBuf(_buf);
			}
			_buf.putShort((short)this.enableSoldiers.Count);
			for (int k = 0; k < this.enableSoldiers.Count; k++)
			{
				this.enableSoldiers[k].PutUnzipBuf(_buf);
			}
		}
		public byte[] makeFullPackage()
		{
			int bufSize = this.GetBufSize();
			bufSize += 2;
			ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
			buf.put(this.getMainOrder());
			buf.put(this.getSubOrder());
			this.PutUnzipBuf(buf);
			return buf.getBuf();
		}
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put(this.getMainOrder());
			_recBuf.put(this.getSubOrder());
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
			this.ReadUnzipBuf(buf);
		}
		public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			this.ReadUnzipBuf(_buf);
		}
	}
}
