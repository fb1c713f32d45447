/*
 * Response for main order 5, sub-order 43 carrying a result code and a list of award entries. The
 * body is the 4-byte resultCode, a 16-bit count, then each entry's own encoding. PutUnzipBuf and
 * ReadUnzipBuf use that same order, and the size methods sum the same parts so makePackage and
 * makeFullPackage allocate exactly. resultCode starts at 0 and the list starts empty.
 */
namespace GC2GS.p005_WorldCityOp {
public class GC2GS_005_043_WorldCityGiveAwardRes : ALBasicProtocolPack._IALProtocolStructure
{
	/* \brief 结果码
	 */
	private int resultCode;
	/* \brief 奖励列表
	 */
	private System.Collections.Generic.List<GC2GS_WorldCityAward> infoList;
	
	public GC2GS_005_043_WorldCityGiveAwardRes()
	{
		resultCode=0;
		infoList =new System.Collections.Generic.List<GC2GS_WorldCityAward>();
	}

	public byte getMainOrder()
	{
		return 5;
	}

	public byte getSubOrder()
	{
		return 43;
	}

	public int getResultCode()
	{
		return resultCode;
	}

	public void setResultCode(int _resultCode)
	{
		this.resultCode = _resultCode;
	}

	public System.Collections.Generic.List<GC2GS_WorldCityAward> getInfoList()
	{
		return infoList;
	}

	public void addInfoList(GC2GS_WorldCityAward _infoList)
	{
		this.infoList.Add(_infoList);
	}

	public int GetBufSize()
	{
		int ret = 0;
		// This is 4 bytes for resultCode plus 2 for the count plus the entries. With no entries
		// the body is 6 bytes and the full package 8.
		ret += 4;
		ret += 2;
		for(int i=0; i<infoList.Count; ++i)
		{
			ret +=infoList[i].GetBufSize();
		}
		return ret;
	}

	public int GetFullPackBufSize()
	{
		int ret = 2;
		ret += 4;
		ret += 2;
		for(int i=0; i<infoList.Count; ++i)
		{
			ret +=infoList[i].GetBufSize();
		}
		return ret;
	}

	public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
	{
		// resultCode comes first, so it is available before any list entry is decoded. Entries are
		// then appended to infoList without clearing it.
		resultCode = _buf.getInt();
		short cnt_infoList = _buf.getShort();
		for(int i=0; i<cnt_infoList; ++i)
		{
			GC2GS_WorldCityAward _infoList = new GC2GS_WorldCityAward();
			_infoList.ReadUnzipBuf(_buf);
			infoList.Add(_infoList);
		}
	}

	public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
	{
		// The write order here, code then count then entries, is the only layout ReadUnzipBuf
		// understands.
		_buf.putInt(resultCode);
		_buf.putShort((short)infoList.Count);
		for(int i=0; i<infoList.Count; ++i)
		{
			infoList[i].PutUnzipBuf(_buf);
		}
	}

	public byte[] makeFullPackage()
	{
		int iBufSize = GetBufSize()+2;
		ALBasicProtocolPack.ALProtocolBuf _buf;
		_buf = ALBasicProtocolPack.ALProtocolBuf.allocate(iBufSize);
		_buf.put((byte)5);
		_buf.put((byte)43);
		PutUnzipBuf(_buf);
		return _buf.getBuf();
	}

	/// <summary>
	/// A null buffer returns without writing; otherwise the header and body are appended to the
	/// caller's buffer.
	/// </summary>
	public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf){
		if(_recBuf == null){
			return;
		}
		_recBuf.put((byte)5);
		_recBuf.put((byte)43);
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
