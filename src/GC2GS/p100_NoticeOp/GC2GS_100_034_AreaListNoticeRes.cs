/*
 * Carries a result code and a variable-length list of city map entries under main order 100 and
 * sub order 34. On the wire the result code comes first, then a 16-bit count, then each entry
 * serialized by its own methods. The size is computed from the current list length, and
 * addCityMapList or the live list returned by getCityMapList changes what gets written.
 */
using System.Collections.Generic;

namespace GC2GS.p100_NoticeOp
{
	public class GC2GS_100_034_AreaListNoticeRes : ALBasicProtocolPack._IALProtocolStructure
	{
		private int resultCode;
		private List<GC2GS_CityMapInfo> cityMapList;
		public GC2GS_100_034_AreaListNoticeRes()
		{
			this.resultCode = 0;
			this.cityMapList = new List<GC2GS_CityMapInfo>();
		}
		public byte getMainOrder()
		{
			return 100;
		}
		public byte getSubOrder()
		{
			return 34;
		}
		public int getResultCode()
		{
			return this.resultCode;
		}
		public void setResultCode(int _resultCode)
		{
			this.resultCode = _resultCode;
		}
		public List<GC2GS_CityMapInfo> getCityMapList()
		{
			return this.cityMapList;
		}
		public void addCityMapList(GC2GS_CityMapInfo _cityMapList)
		{
			this.cityMapList.Add(_cityMapList);
		}
		public int GetBufSize()
		{
			int num = 4;
			// 4 bytes for resultCode, 2 for the count and 8 per map entry, assuming each entry is
			// 8 bytes; for example, 3 maps give 4+2+24 = 30.
			return num + (2 + this.cityMapList.Count * 8);
		}
		public int GetFullPackBufSize()
		{
			int num = 6;
			// The same as GetBufSize plus the 2 order bytes, so 3 maps give 32.
			return num + (2 + this.cityMapList.Count * 8);
		}
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			this.resultCode = _buf.getInt();
			// The count is read as a 16-bit value, and entries are appended to the existing list
			// rather than replacing it.
			short num = _buf.getShort();
			for (int i = 0; i < (int)num; i++)
			{
				GC2GS_CityMapInfo _cityMapList = new GC2GS_CityMapInfo();
				_cityMapList.ReadUnzipBuf(_buf);
				this.cityMapList.Add(_cityMapList);
			}
		}
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putInt(this.resultCode);
			// The count is stored as a short, so the list must hold at most 32767 entries for the
			// count to match what follows.
			_buf.putShort((short)this.cityMapList.Count);
			for (int i = 0; i < this.cityMapList.Count; i++)
			{
				this.cityMapList[i].PutUnzipBuf(_buf);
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
