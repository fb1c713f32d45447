/*
 * Carries one 64-bit equipSid as message 14/3. The payload is always 8 bytes, so makeFullPackage
 * allocates 10 and writes the order bytes 14 and 3 before the long. makePackage and readPackage
 * handle the bare 8-byte payload.
 */
using ALBasicProtocolPack;

namespace GC2GS.p014_EquipOp
{
public class GC2GS_014_003_EquipStrengthen : _IALProtocolStructure
{
	private long equipSid;

	public GC2GS_014_003_EquipStrengthen()
	{
		this.equipSid = 0;
	}

	public byte getMainOrder()
	{
		return 14;
	}

	public byte getSubOrder()
	{
		return 3;
	}

	public long getEquipSid()
	{
		return this.equipSid;
	}

	public void setEquipSid(long _equipSid)
	{
		this.equipSid = _equipSid;
	}

	public int GetBufSize()
	{
		int size = 0;
		size += 8;
		return size;
	}

	public int GetFullPackBufSize()
	{
		int size = 2;
		size += 8;
		return size;
	}

	public void ReadUnzipBuf(ALProtocolBuf _buf)
	{
		this.equipSid = _buf.getLong();
	}

	public void PutUnzipBuf(ALProtocolBuf _buf)
	{
		_buf.putLong(this.equipSid);
	}

	/// <summary>
	/// The order bytes are written here as literals, but they equal getMainOrder and getSubOrder,
	/// which the buffer overload uses, so both paths produce the same bytes.
	/// </summary>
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
