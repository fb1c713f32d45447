/*
 * Carries three ints, cityId, cityLvl and gridIdx, as a fixed 12-byte body written and read in
 * that order through an ALProtocolBuf. Its main and sub orders are both 0, so makeFullPackage puts
 * two zero bytes ahead of the body, 14 bytes in all, while makePackage and readPackage handle the
 * bare body.
 */
namespace GC2GS.p011_MailOp
{
	public class WCAtkFail_SubCityLimit_Title : ALBasicProtocolPack._IALProtocolStructure
	{
		private int cityId;
		private int cityLvl;
		private int gridIdx;

		public WCAtkFail_SubCityLimit_Title()
		{
			cityId = 0;
			cityLvl = 0;
			gridIdx = 0;
		}

		public byte getMainOrder()
		{
			return 0;
		}

		public byte getSubOrder()
		{
			return 0;
		}

		public int getCityId()
		{
			return cityId;
		}

		public void setCityId(int _cityId)
		{
			cityId = _cityId;
		}

		public int getCityLvl()
		{
			return cityLvl;
		}

		public void setCityLvl(int _cityLvl)
		{
			cityLvl = _cityLvl;
		}

		public int getGridIdx()
		{
			return gridIdx;
		}

		public void setGridIdx(int _gridIdx)
		{
			gridIdx = _gridIdx;
		}

		public int GetBufSize()
		{
			// Three 4-byte ints; GetFullPackBufSize adds the 2 header bytes to get 14.
			int num = 12;
			return num;
		}

		public int GetFullPackBufSize()
		{
			int num = 14;
			return num;
		}

		/// <summary>
		/// Reads in the same order as PutUnzipBuf writes; changing the order in one but not the
		/// other would swap the three values.
		/// </summary>
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			cityId = _buf.getInt();
			cityLvl = _buf.getInt();
			gridIdx = _buf.getInt();
		}

		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putInt(cityId);
			_buf.putInt(cityLvl);
			_buf.putInt(gridIdx);
		}

		public byte[] makeFullPackage()
		{
			int size = GetBufSize() + 2;
			ALBasicProtocolPack.ALProtocolBuf aLProtocolBuf = ALBasicProtocolPack.ALProtocolBuf.allocate(size);
			aLProtocolBuf.put(0);
			aLProtocolBuf.put(0);
			PutUnzipBuf(aLProtocolBuf);
			return aLProtocolBuf.getBuf();
		}

		/// <summary>
		/// A null buffer writes nothing; otherwise it needs 14 bytes free.
		/// </summary>
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
			if (_recBuf != null)
			{
				_recBuf.put(0);
				_recBuf.put(0);
				PutUnzipBuf(_recBuf);
			}
		}

		public byte[] makePackage()
		{
			int size = GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf aLProtocolBuf = ALBasicProtocolPack.ALProtocolBuf.allocate(size);
			PutUnzipBuf(aLProtocolBuf);
			return aLProtocolBuf.getBuf();
		}

		public void readPackage(byte[] _buf)
		{
			ALBasicProtocolPack.ALProtocolBuf aLProtocolBuf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			ReadUnzipBuf(aLProtocolBuf);
		}

		public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}
}
