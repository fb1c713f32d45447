/*
 * Request for main order 5, sub-order 43 naming a server, a city, an award index and a list of
 * player ids. The body is three 4-byte ints, then a 16-bit count, then 8 bytes for each id,
 * written and read in that order. Because every id has a fixed size, the size methods compute the
 * list part directly rather than looping. makeFullPackage prefixes the order bytes 5 and 43;
 * makePackage and readPackage use the body alone.
 */
namespace GC2GS.p005_WorldCityOp {
public class GC2GS_005_043_WorldCityGiveAward : ALBasicProtocolPack._IALProtocolStructure
{
	/* \brief 服务器id
	 */
	private int serverId;
	/* \brief 城市Id
	 */
	private int cityId;
	/* \brief 奖励索引
	 */
	private int awardIndex;
	/* \brief 发放给玩家id
	 */
	private System.Collections.Generic.List<long> toUid;
	
	public GC2GS_005_043_WorldCityGiveAward()
	{
		serverId=0;
		cityId=0;
		awardIndex=0;
		toUid =new System.Collections.Generic.List<long>();
	}

	public byte getMainOrder()
	{
		return 5;
	}

	public byte getSubOrder()
	{
		return 43;
	}

	public int getServerId()
	{
		return serverId;
	}

	public void setServerId(int _serverId)
	{
		this.serverId = _serverId;
	}

	public int getCityId()
	{
		return cityId;
	}

	public void setCityId(int _cityId)
	{
		this.cityId = _cityId;
	}

	public int getAwardIndex()
	{
		return awardIndex;
	}

	public void setAwardIndex(int _awardIndex)
	{
		this.awardIndex = _awardIndex;
	}

	public System.Collections.Generic.List<long> getToUid()
	{
		return toUid;
	}

	public void addToUid(long _toUid)
	{
		this.toUid.Add(_toUid);
	}

	public int GetBufSize()
	{
		int ret = 0;
		ret += 4;
		ret += 4;
		ret += 4;
		// Each id is an 8-byte long, so count << 3 is count times 8. With 3 ids this is 2 + 24 =
		// 26, giving a body of 12 + 26 = 38 bytes and a full package of 40.
		ret += 2 + (toUid.Count << 3);
		return ret;
	}

	public int GetFullPackBufSize()
	{
		int ret = 2;
		ret += 4;
		ret += 4;
		ret += 4;
		ret += 2 + (toUid.Count << 3);
		return ret;
	}

	public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
	{
		serverId = _buf.getInt();
		cityId = _buf.getInt();
		awardIndex = _buf.getInt();
		// The three ints must come off the buffer before the count, in the same order PutUnzipBuf
		// wrote them.
		short cnt_toUid = _buf.getShort();
		for(int i=0; i<cnt_toUid; ++i)
		{
			// Ids are read as raw longs one after another and appended to toUid, so duplicates are
			// kept in the order they arrive.
			long _toUid = 0;
			_toUid = _buf.getLong();
			toUid.Add(_toUid);
		}
	}

	public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
	{
		_buf.putInt(serverId);
		_buf.putInt(cityId);
		_buf.putInt(awardIndex);
		// The count is written as a short before the ids, matching the read side.
		_buf.putShort((short)toUid.Count);
		for(int i=0; i<toUid.Count; ++i)
		{
			_buf.putLong(toUid[i]);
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
	/// A null buffer returns silently; otherwise the order bytes and body are appended to the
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
