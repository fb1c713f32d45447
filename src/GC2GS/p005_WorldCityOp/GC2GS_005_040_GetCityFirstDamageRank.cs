/*
 * Request under main order 5, sub-order 40 whose entire body is one city id. The body is a single
 * 4-byte int, so makePackage yields 4 bytes and makeFullPackage 6, the first two being the order
 * bytes 5 and 40.
 */
namespace GC2GS.p005_WorldCityOp {
public class GC2GS_005_040_GetCityFirstDamageRank : ALBasicProtocolPack._IALProtocolStructure
{
	/// <summary>
	/// The constructor sets this to 0, and 0 is what gets sent if setCityId is never called.
	/// </summary>
	private int cityId;
	
	public GC2GS_005_040_GetCityFirstDamageRank()
	{
		cityId=0;
	}

	public byte getMainOrder()
	{
		return 5;
	}

	public byte getSubOrder()
	{
		return 40;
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
		ret += 4;
		return ret;
	}

	public int GetFullPackBufSize()
	{
		int ret = 2;
		ret += 4;
		return ret;
	}

	public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
	{
		// This reads exactly the 4 bytes PutUnzipBuf writes and no header, so a full package needs
		// its two order bytes consumed before this point.
		cityId = _buf.getInt();
	}

	public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
	{
		_buf.putInt(cityId);
	}

	public byte[] makeFullPackage()
	{
		int iBufSize = GetBufSize()+2;
		ALBasicProtocolPack.ALProtocolBuf _buf;
		_buf = ALBasicProtocolPack.ALProtocolBuf.allocate(iBufSize);
		_buf.put((byte)5);
		_buf.put((byte)40);
		PutUnzipBuf(_buf);
		return _buf.getBuf();
	}

	/// <summary>
	/// A null buffer is ignored; otherwise the order bytes and the 4-byte id are appended to the
	/// caller's buffer.
	/// </summary>
	public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf){
		if(_recBuf == null){
			return;
		}
		_recBuf.put((byte)5);
		_recBuf.put((byte)40);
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
