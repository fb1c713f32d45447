/*
 * Response sharing the order pair (5, 39) with the empty request, carrying a list of brief city
 * entries. The body is a 16-bit count followed by each entry's encoding. The size methods sum the
 * same parts PutUnzipBuf writes, so the buffer allocated in makePackage and makeFullPackage fits
 * exactly. Because request and response put the same two order bytes in front of a full package,
 * those bytes alone do not tell them apart.
 */
namespace GC2GS.p005_WorldCityOp {
public class GC2GS_005_039_GetCityInfoListRes : ALBasicProtocolPack._IALProtocolStructure
{
	/* \brief 城市信息列表
	 */
	private System.Collections.Generic.List<GC2GS_WorldCityBriefInfo> cityList;
	
	public GC2GS_005_039_GetCityInfoListRes()
	{
		cityList =new System.Collections.Generic.List<GC2GS_WorldCityBriefInfo>();
	}

	public byte getMainOrder()
	{
		return 5;
	}

	public byte getSubOrder()
	{
		return 39;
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
		ret += 2;
		// This adds 2 bytes for the count plus each entry's GetBufSize. With no cities the body is
		// just the 2-byte count.
		for(int i=0; i<cityList.Count; ++i)
		{
			ret +=cityList[i].GetBufSize();
		}
		return ret;
	}

	public int GetFullPackBufSize()
	{
		int ret = 2;
		ret += 2;
		for(int i=0; i<cityList.Count; ++i)
		{
			ret +=cityList[i].GetBufSize();
		}
		return ret;
	}

	public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
	{
		// Each entry reads its own fields from the shared buffer in turn, so entries must be
		// decoded in the order they were written. The list is appended to, not replaced.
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
		_buf.putShort((short)cityList.Count);
		for(int i=0; i<cityList.Count; ++i)
		{
			cityList[i].PutUnzipBuf(_buf);
		}
	}

	public byte[] makeFullPackage()
	{
		// The allocation is the header plus the body, which equals GetFullPackBufSize; the two
		// order bytes are written before the body.
		int iBufSize = GetBufSize()+2;
		ALBasicProtocolPack.ALProtocolBuf _buf;
		_buf = ALBasicProtocolPack.ALProtocolBuf.allocate(iBufSize);
		_buf.put((byte)5);
		_buf.put((byte)39);
		PutUnzipBuf(_buf);
		return _buf.getBuf();
	}

	/// <summary>
	/// This writes into a buffer the caller owns; a null buffer returns without writing anything.
	/// </summary>
	public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf){
		if(_recBuf == null){
			return;
		}
		_recBuf.put((byte)5);
		_recBuf.put((byte)39);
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
