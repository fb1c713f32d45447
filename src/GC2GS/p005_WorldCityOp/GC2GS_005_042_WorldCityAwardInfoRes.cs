/*
 * Response for main order 5, sub-order 42 holding a list of award entries. The body is a 16-bit
 * count followed by each entry's own encoding. GetBufSize sums those parts so that makePackage and
 * makeFullPackage allocate the exact size. A full package prefixes the order bytes 5 and 42, the
 * same pair the request with a server id and a city id uses.
 */
namespace GC2GS.p005_WorldCityOp {
public class GC2GS_005_042_WorldCityAwardInfoRes : ALBasicProtocolPack._IALProtocolStructure
{
	private System.Collections.Generic.List<GC2GS_WorldCityAward> infoList;
	
	public GC2GS_005_042_WorldCityAwardInfoRes()
	{
		infoList =new System.Collections.Generic.List<GC2GS_WorldCityAward>();
	}

	public byte getMainOrder()
	{
		return 5;
	}

	public byte getSubOrder()
	{
		return 42;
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
		// This adds 2 bytes for the count plus each entry's GetBufSize; an empty list gives a
		// 2-byte body.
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
		ret += 2;
		for(int i=0; i<infoList.Count; ++i)
		{
			ret +=infoList[i].GetBufSize();
		}
		return ret;
	}

	public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
	{
		// Each award reads its own fields in sequence from the shared buffer and is appended to
		// infoList, so existing entries stay. A count of zero or less adds nothing.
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
		// The count is written as a short before the entries, matching what ReadUnzipBuf reads
		// first.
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
		_buf.put((byte)42);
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
		_recBuf.put((byte)42);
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
