/*
 * Holds a list of marched-future entries and converts it to and from the protocol buffer format
 * under main order 5, sub-order 38. The body is a 16-bit entry count followed by each entry's own
 * encoding. GetBufSize sums those same parts, so the allocate calls in makePackage and
 * makeFullPackage get an exact size. makeFullPackage puts the two order bytes in front of the
 * body, while makePackage and readPackage deal in the body alone.
 */
namespace GC2GS.p005_WorldCityOp {
public class GC2GS_005_038_GetMarchedFutureListRes : ALBasicProtocolPack._IALProtocolStructure
{
	/* \brief 错过的足迹
	 */
	private System.Collections.Generic.List<GC2GS_MarchedFutureInfo> marched;
	
	public GC2GS_005_038_GetMarchedFutureListRes()
	{
		marched =new System.Collections.Generic.List<GC2GS_MarchedFutureInfo>();
	}

	public byte getMainOrder()
	{
		return 5;
	}

	public byte getSubOrder()
	{
		return 38;
	}

	public System.Collections.Generic.List<GC2GS_MarchedFutureInfo> getMarched()
	{
		return marched;
	}

	public void addMarched(GC2GS_MarchedFutureInfo _marched)
	{
		this.marched.Add(_marched);
	}

	public int GetBufSize()
	{
		int ret = 0;
		ret += 2;
		// The body is 2 bytes for the count plus each entry's own size, so two entries of 10 bytes
		// each give 22.
		for(int i=0; i<marched.Count; ++i)
		{
			ret +=marched[i].GetBufSize();
		}
		return ret;
	}

	public int GetFullPackBufSize()
	{
		// Starting at 2 covers the main and sub-order bytes, which gives the same value
		// makeFullPackage computes as GetBufSize()+2.
		int ret = 2;
		ret += 2;
		for(int i=0; i<marched.Count; ++i)
		{
			ret +=marched[i].GetBufSize();
		}
		return ret;
	}

	public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
	{
		// Entries are appended to the list the object already holds, so reading twice into one
		// object keeps the earlier entries in front. A count of zero or less adds nothing.
		short cnt_marched = _buf.getShort();
		for(int i=0; i<cnt_marched; ++i)
		{
			GC2GS_MarchedFutureInfo _marched = new GC2GS_MarchedFutureInfo();
			_marched.ReadUnzipBuf(_buf);
			marched.Add(_marched);
		}
	}

	public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
	{
		// The count is written as a short before the entries, which is the order ReadUnzipBuf
		// expects.
		_buf.putShort((short)marched.Count);
		for(int i=0; i<marched.Count; ++i)
		{
			marched[i].PutUnzipBuf(_buf);
		}
	}

	public byte[] makeFullPackage()
	{
		int iBufSize = GetBufSize()+2;
		ALBasicProtocolPack.ALProtocolBuf _buf;
		_buf = ALBasicProtocolPack.ALProtocolBuf.allocate(iBufSize);
		_buf.put((byte)5);
		_buf.put((byte)38);
		PutUnzipBuf(_buf);
		return _buf.getBuf();
	}

	public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf){
		if(_recBuf == null){
			return;
		}
		_recBuf.put((byte)5);
		_recBuf.put((byte)38);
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
