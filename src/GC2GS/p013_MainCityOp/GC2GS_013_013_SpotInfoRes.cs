/*
 * Carries one int, resultCode, as the message with main order 13 and sub order 13, the same pair
 * the GC2GS_013_013_SpotInfo class uses. The payload is always 4 bytes. makeFullPackage allocates
 * 6 and writes the two order bytes before the int, while makePackage and readPackage deal with the
 * bare 4-byte payload.
 */
using ALBasicProtocolPack;

namespace GC2GS.p013_MainCityOp
{
public class GC2GS_013_013_SpotInfoRes : _IALProtocolStructure
{
	private int resultCode;

	public GC2GS_013_013_SpotInfoRes()
	{
		this.resultCode = 0;
	}

	public byte getMainOrder()
	{
		return 13;
	}

	public byte getSubOrder()
	{
		return 13;
	}

	public int getResultCode()
	{
		return this.resultCode;
	}

	public void setResultCode(int _resultCode)
	{
		this.resultCode = _resultCode;
	}

	public int GetBufSize()
	{
		int size = 0;
		size += 4;
		return size;
	}

	public int GetFullPackBufSize()
	{
		int size = 2;
		size += 4;
		return size;
	}

	public void ReadUnzipBuf(ALProtocolBuf _buf)
	{
		this.resultCode = _buf.getInt();
	}

	public void PutUnzipBuf(ALProtocolBuf _buf)
	{
		_buf.putInt(this.resultCode);
	}

	public byte[] makeFullPackage()
	{
		int buf_size = this.GetBufSize() + 2;
		ALProtocolBuf buf = ALProtocolBuf.allocate(buf_size);
		buf.put((byte) 13);
		buf.put((byte) 13);
		this.PutUnzipBuf(buf);
		return buf.getBuf();
	}

	/// <summary>
	/// When given null this returns without writing anything. Otherwise it appends the two order
	/// bytes and then the int to the caller's buffer.
	/// </summary>
	public void makeFullPackage(ALProtocolBuf _recBuf)
	{
		if (_recBuf == null)
		{
			return;
		}
		_recBuf.put(getMainOrder());
		_recBuf.put(getSubOrder());
		PutUnzipBuf(_recBuf);
	}

	public byte[] makePackage()
	{
		int buf_size = this.GetBufSize();
		ALProtocolBuf buf = ALProtocolBuf.allocate(buf_size);
		this.PutUnzipBuf(buf);
		return buf.getBuf();
	}

	public void readPackage(byte[] _buf)
	{
		ALProtocolBuf tmpBuf = new ALProtocolBuf(_buf);
		this.ReadUnzipBuf(tmpBuf);
	}
	public void readPackage(ALProtocolBuf _buf)
	{
		ReadUnzipBuf(_buf);
	}

};

}
