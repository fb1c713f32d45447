/*
 * Response for main order 5, sub-order 41 carrying two int state values and a list of brief city
 * entries. The body is capitalState and stateCD as 4-byte ints, then a 16-bit count, then each
 * entry's encoding. The size methods add the same parts PutUnzipBuf writes, so makePackage and
 * makeFullPackage allocate exactly. Both int fields start at 0 and the list starts empty, so an
 * untouched object sends a 10-byte body.
 */
namespace GC2GS.p005_WorldCityOp {
public class GC2GS_005_041_GetCityCommonInfoRes : ALBasicProtocolPack._IALProtocolStructure
{
	/* \brief 守都状态
	 */
	private int capitalState;
	/* \brief 守都状态冷却
	 */
	private int stateCD;
	/* \brief 城市信息
	 */
	private System.Collections.Generic.List<GC2GS_WorldCityBriefInfo> cityList;
	
	public GC2GS_005_041_GetCityCommonInfoRes()
	{
		capitalState=0;
		stateCD=0;
		cityList =new System.Collections.Generic.List<GC2GS_WorldCityBriefInfo>();
	}

	public byte getMainOrder()
	{
		return 5;
	}

	public byte getSubOrder()
	{
		return 41;
	}

	public int getCapitalState()
	{
		return capitalState;
	}

	public void setCapitalState(int _capitalState)
	{
		this.capitalState = _capitalState;
	}

	public int getStateCD()
	{
		return stateCD;
	}

	public void setStateCD(int _stateCD)
	{
		this.stateCD = _stateCD;
	}

	public System.Collections.Generic.List<GC2GS_WorldCityBriefInfo> getCityList()
	{
		return cityList;
	}

	public void addCityList(GC2GS_WorldCityBriefInfo _cityList)
	{
		this.cityList.Add(_cityList);
	}

	public int GetBufSize()
	{
		int ret = 0;
		// The 8 covers the two 4-byte ints together, and the 2 covers the count. For example,
		// three cities of 12 bytes each give 8 + 2 + 36 = 46.
		ret += 8;
		ret += 2;
		for(int i=0; i<cityList.Count; ++i)
		{
			ret +=cityList[i].GetBufSize();
		}
		return ret;
	}

	public int GetFullPackBufSize()
	{
		int ret = 2;
		ret += 8;
		ret += 2;
		for(int i=0; i<cityList.Count; ++i)
		{
			ret +=cityList[i].GetBufSize();
		}
		return ret;
	}

	public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
	{
		// The order here must match PutUnzipBuf exactly: two ints, then the count, then the
		// entries. Both values are ints, so swapping the two reads would exchange them without any
		// error.
		capitalState = _buf.getInt();
		stateCD = _buf.getInt();
		// Entries are appended to the list already held, so reading into a reused object keeps its
		// earlier cities.
		short cnt_cityList = _buf.getShort();
		for(int i=0; i<cnt_cityList; ++i)
		{
			GC2GS_WorldCityBriefInfo _cityList = new GC2GS_WorldCityBriefInfo();
			_cityList.ReadUnzipBuf(_buf);
			cityList.Add(_cityList);
		}
	}

	public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
	{
		_buf.putInt(capitalState);
		_buf.putInt(stateCD);
		_buf.putShort((short)cityList.Count);
		for(int i=0; i<cityList.Count; ++i)
		{
			cityList[i].PutUnzipBuf(_buf);
		}
	}

	public byte[] makeFullPackage()
	{
		// The allocation is the header plus the body, which equals GetFullPackBufSize.
		int iBufSize = GetBufSize()+2;
		ALBasicProtocolPack.ALProtocolBuf _buf;
		_buf = ALBasicProtocolPack.ALProtocolBuf.allocate(iBufSize);
		_buf.put((byte)5);
		_buf.put((byte)41);
		PutUnzipBuf(_buf);
		return _buf.getBuf();
	}

	public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf){
		if(_recBuf == null){
			return;
		}
		_recBuf.put((byte)5);
		_recBuf.put((byte)41);
		PutUnzipBuf(_recBuf);
	}

	public byte[] makePackage()
	{
		int iBufSize = GetBufSize();
		ALBasicProtocolPack.ALProtocolBuf _buf;
		_buf = ALBasicProtocolPack.ALProtocolBuf.allocate(iBufSize);
		PutUnzipBuf(_buf);
		return _buf.getBuf();
	}

	public void readPackage(byte[] _buf)
	{
		ALBasicProtocolPack.ALProtocolBuf protocol_buf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
		ReadUnzipBuf(protocol_buf);
	}

	public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
	{
		ReadUnzipBuf(_buf);
	}
}
}
