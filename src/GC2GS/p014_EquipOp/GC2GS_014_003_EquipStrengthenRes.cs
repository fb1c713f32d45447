/*
 * Carries one int, resultCode, as the response with main order 14 and sub order 3. The payload is
 * always 4 bytes, and the full package is 6: the two order bytes followed by the int.
 */
using ALBasicProtocolPack;

namespace GC2GS.p014_EquipOp
{
public class GC2GS_014_003_EquipStrengthenRes : _IALProtocolStructure
{
	private int resultCode;

	public GC2GS_014_003_EquipStrengthenRes()
	{
		this.resultCode = 0;
	}

	public byte getMainOrder()
	{
		return 14;
	}

	public byte getSubOrder()
	{
		return 3;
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
		buf.put((byte) 14);
		buf.put((byte) 3);
		this.PutUnzipBuf(buf);
		return buf.getBuf();
	}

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

	/// <summary>
	/// Wraps the array in a temporary ALProtocolBuf and decodes the int directly, without reading
	/// any order bytes itself. This matches the layout that makePackage produces.
	/// </summary>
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
