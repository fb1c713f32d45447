/*
 * Wraps one GC2GS_EquipInfo as response 14/5 and hands all payload reading and writing to that
 * object's ReadUnzipBuf and PutUnzipBuf. The packaging methods follow the same pattern as the
 * other messages: makeFullPackage writes the two order bytes before the payload, and makePackage
 * writes the payload alone.
 */
using ALBasicProtocolPack;

namespace GC2GS.p014_EquipOp
{
public class GC2GS_014_005_EquipInfoUpdateRes : _IALProtocolStructure
{
	private GC2GS_EquipInfo equip;



	/// <summary>
	/// equip starts as a new instance so that ReadUnzipBuf can decode into it right away. setEquip
	/// replaces that object, and getEquip returns the reference held in the field.
	/// </summary>
	public GC2GS_014_005_EquipInfoUpdateRes()
	{
		this.equip = new GC2GS_EquipInfo();
	}

	public byte getMainOrder()
	{
		return 14;
	}

	public byte getSubOrder()
	{
		return 5;
	}

	public GC2GS_EquipInfo getEquip()
	{
		return this.equip;
	}

	public void setEquip(GC2GS_EquipInfo _equip)
	{
		this.equip = _equip;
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
		equip.ReadUnzipBuf(_buf);
	}

	public void PutUnzipBuf(ALProtocolBuf _buf)
	{
		equip.PutUnzipBuf(_buf);
	}

	public byte[] makeFullPackage()
	{
		int buf_size = this.GetBufSize() + 2;
		ALProtocolBuf buf = ALProtocolBuf.allocate(buf_size);
		buf.put((byte) 14);
		buf.put((byte) 5);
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
}
}
