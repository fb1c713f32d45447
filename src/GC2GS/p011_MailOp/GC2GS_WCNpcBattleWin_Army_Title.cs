/*
 * Holds the three integers of a battle-win mail title and converts them to and from an
 * ALProtocolBuf. PutUnzipBuf writes cityId, cityLvl and gridIdx in that order, and ReadUnzipBuf
 * reads them in the same order, so both must change together. makePackage yields the bare 12-byte
 * body, and makeFullPackage adds two zero header bytes in front, for 14 bytes.
 */
using ALBasicProtocolPack;
namespace GC2GS.p011_MailOp
{
	public class  GC2GS_WCNpcBattleWin_Army_Title  :  ALBasicProtocolPack._IALProtocolStructure
	{
		private int cityId; //攻击的NPC城池，城池ID
		private int cityLvl; //攻城区域，0-外城区；1-内城区
		private int gridIdx; //城墙的某块，取值为0、1、2…
		
		public GC2GS_WCNpcBattleWin_Army_Title()
		{
			cityId = 0;
			cityLvl = 0;
			gridIdx = 0;
		}
		
		/// <summary>
		/// Both orders return 0, the same values the full-package methods write as literal header
		/// bytes.
		/// </summary>
		public byte getMainOrder()
		{
			return (byte)(0);
		}
		
		public byte getSubOrder()
		{
			return (byte)(0);
		}

		//attrget
		public int getCityId()
		{
			return cityId;
		}

		//attrset
		public void setCityId(int _cityId)
		{
			cityId = _cityId;
		}

		//attrget
		public int getCityLvl()
		{
			return cityLvl;
		}

		//attrset
		public void setCityLvl(int _cityLvl)
		{
			cityLvl = _cityLvl;
		}

		//attrget
		public int getGridIdx()
		{
			return gridIdx;
		}

		//attrset
		public void setGridIdx(int _gridIdx)
		{
			gridIdx = _gridIdx;
		}

		//统计协议字节数
		public int GetBufSize()
		{
			// Three ints of 4 bytes each make 12; there is no variable-length field to add.
			int iRetSize = 12;
			return iRetSize;
		}
		
		public int GetFullPackBufSize()
		{
			int iRetSize = 14;
			return iRetSize;
		}
		
		//将BUF读入协议数据结构
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			// The read order mirrors PutUnzipBuf; reordering only one side would swap values
			// without any error.
			cityId = _buf.getInt();
			cityLvl = _buf.getInt();
			gridIdx = _buf.getInt();
			return;
		}
		
		//将协议数据结构填入BUF
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putInt(cityId);
			_buf.putInt(cityLvl);
			_buf.putInt(gridIdx);
			return;
		}
		
		//打包全包，包含二字节主次序
		public byte[] makeFullPackage()
		{
			// Allocates exactly 14 bytes, so the two header bytes and the three ints fill the
			// buffer completely.
			int iRetSize = GetBufSize()+2;
			ALBasicProtocolPack.ALProtocolBuf recBuf = ALBasicProtocolPack.ALProtocolBuf.allocate(iRetSize);
			recBuf.put((byte)(0));
			recBuf.put((byte)(0));
			PutUnzipBuf(recBuf);
			return recBuf.getBuf();
		}

		//包全包到指定包(包含2字节包头)，如果BUF为空返回
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
			// Returns without writing when the buffer is null; otherwise the buffer needs room for
			// 14 bytes.
			if (_recBuf == null) return;
			_recBuf.put((byte)(0));
			_recBuf.put((byte)(0));
			PutUnzipBuf(_recBuf);
		}
		
		//打包子包
		public byte[] makePackage()
		{
			int iRetSize = GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf recBuf = ALBasicProtocolPack.ALProtocolBuf.allocate(iRetSize);
			PutUnzipBuf(recBuf);
			return recBuf.getBuf();
		}
		
		//解开子包
		public void readPackage(byte[] _buf)
		{
			// Decoding starts at the first int, so the array must carry the body without the
			// header bytes.
			ALBasicProtocolPack.ALProtocolBuf recBuf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			ReadUnzipBuf(recBuf);
		}
		
		//解开子包
		public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}		
		

	}
}
