/*
 * Request for main order 5, sub-order 42 carrying a server id and a city id. The body is two
 * 4-byte ints, serverId first, so makePackage gives 8 bytes and makeFullPackage 10, with the order
 * bytes 5 and 42 in front.
 */
namespace GC2GS.p005_WorldCityOp {
public class GC2GS_005_042_WorldCityAwardInfo : ALBasicProtocolPack._IALProtocolStructure
{
	private int serverId;
	private int cityId;
	
	public GC2GS_005_042_WorldCityAwardInfo()
	{
		serverId=0;
		cityId=0;
	}

	public byte getMainOrder()
	{
		return 5;
	}

	public byte getSubOrder()
	{
		return 42;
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

	public int GetBufSize()
	{
		int ret = 0;
		// This is 4 bytes for serverId plus 4 for cityId, in the order PutUnzipBuf writes them.
		ret += 4;
		ret += 4;
		return ret;
	}

	public int GetFullPackBufSize()
	{
		int ret = 2;
		ret += 4;
		ret += 4;
		return ret;
	}

	public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
	{
		// serverId is read first, as PutUnzipBuf writes it. Both are ints, so reversing the order
		// would swap the ids without any error.
		serverId = _buf.getInt();
		cityId = _buf.getInt();
	}

	public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
	{
		_buf.putInt(serverId);
		_buf.putInt(cityId);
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
	/// A null buffer returns without writing; otherwise 10 bytes are appended to the caller's
	/// buffer.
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
