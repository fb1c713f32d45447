/*
 * Serializes a list of 64-bit equipSid values plus an int actorId as message 14/1. On the wire the
 * list comes first, as a 2-byte count followed by 8 bytes per value, then the 4-byte actorId.
 * PutUnzipBuf and ReadUnzipBuf keep that order, and GetBufSize adds the sizes up in the same
 * layout. makeFullPackage adds the two order bytes in front, and makePackage leaves them out.
 */
using System;
using System.Collections.Generic;
using ALBasicProtocolPack;

namespace GC2GS.p014_EquipOp
{
public class GC2GS_014_001_EquipPutOn : _IALProtocolStructure
{
	/// <summary>
	/// Values are only ever added to this list and never removed here. getEquipSid returns the list
	/// itself, so changes made through it affect what gets packed.
	/// </summary>
	private List<long> equipSid;
	private int actorId;


	public GC2GS_014_001_EquipPutOn()
	{
		this.equipSid = new List<long>();
		this.actorId = 0;
	}

	public byte getMainOrder()
	{
		return 14;
	}

	public byte getSubOrder()
	{
		return 1;
	}

	public List<long> getEquipSid()
	{
		return this.equipSid;
	}

	public void addEquipSid(long _equipSid)
	{
		this.equipSid.Add(_equipSid);
	}

	public int getActorId()
	{
		return this.actorId;
	}

	public void setActorId(int _actorId)
	{
		this.actorId = _actorId;
	}

	/// <summary>
	/// With three values the payload is 4 for actorId, plus 2 for the count, plus 3 × 8, which
	/// gives 30 bytes. The full package is 32.
	/// </summary>
	public int GetBufSize()
	{
		int size = 0;
		size += 4;
		size += 2 + this.equipSid.Count * 8;
		return size;
	}

	public int GetFullPackBufSize()
	{
		int size = 2;
		size += 4;
		size += 2 + this.equipSid.Count * 8;
		return size;
	}

	public void ReadUnzipBuf(ALProtocolBuf _buf)
	{
		short equipSidSize = _buf.getShort();
		for (int equipSidCnt = 0; equipSidCnt < equipSidSize; equipSidCnt++)
		{
			long equipSidTmpValue = 0;
			equipSidTmpValue = _buf.getLong();
			this.equipSid.Add(equipSidTmpValue);
		}
		this.actorId = _buf.getInt();
	}

	public void PutUnzipBuf(ALProtocolBuf _buf)
	{
		_buf.putShort((short)this.equipSid.Count);
		for (int i = 0; i < this.equipSid.Count; i++)
		{
			_buf.putLong(this.equipSid[i]);
		}
		_buf.putInt(this.actorId);
	}

	public byte[] makeFullPackage()
	{
		int buf_size = this.GetBufSize() + 2;
		ALProtocolBuf buf = ALProtocolBuf.allocate(buf_size);
		buf.put((byte) 14);
		buf.put((byte) 1);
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
