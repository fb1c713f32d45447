/*
 * Request under main order 5, sub-order 39 with no payload. Its body is empty, so a full package
 * is just the two order bytes and makePackage yields a zero-size buffer. ReadUnzipBuf and
 * PutUnzipBuf do nothing, so reading consumes no bytes.
 */
namespace GC2GS.p005_WorldCityOp {
public class GC2GS_005_039_GetCityInfoList : ALBasicProtocolPack._IALProtocolStructure
{
	public GC2GS_005_039_GetCityInfoList()
	{
	}

	public byte getMainOrder()
	{
		return 5;
	}

	public byte getSubOrder()
	{
		return 39;
	}

	public int GetBufSize()
	{
		int ret = 0;
		return ret;
	}

	public int GetFullPackBufSize()
	{
		// This is only the two order bytes, since the body is empty.
		int ret = 2;
		return ret;
	}

	public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
	{
	}

	public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
	{
	}

	public byte[] makeFullPackage()
	{
		int iBufSize = GetBufSize()+2;
		ALBasicProtocolPack.ALProtocolBuf _buf;
		_buf = ALBasicProtocolPack.ALProtocolBuf.allocate(iBufSize);
		_buf.put((byte)5);
		_buf.put((byte)39);
		PutUnzipBuf(_buf);
		return _buf.getBuf();
	}

	/// <summary>
	/// A null buffer returns without writing. Otherwise the caller's buffer must have room for the
	/// two order bytes written here.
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
