/*
 * Serializes resultCode, actorId and a list of 64-bit equipSid values as message 14/1, the same
 * order pair the request uses. Unlike the request, the two ints come first here, followed by a
 * 2-byte count and 8 bytes per value, so the two classes lay out their payloads differently.
 * PutUnzipBuf and ReadUnzipBuf must keep this field order in step, and every packing method relies
 * on them.
 */
using System;
using System.Collections.Generic;
using ALBasicProtocolPack;

namespace GC2GS.p014_EquipOp
{
public class GC2GS_014_001_EquipPutOnRes : _IALProtocolStructure
{
	private int resultCode;
	private int actorId;
	private List<long> equipSid;


	public GC2GS_014_001_EquipPutOnRes()
	{
		this.resultCode = 0;
		this.actorId = 0;
		this.equipSid = new List<long>();
	}

	public byte getMainOrder()
	{
		return 14;
	}

	public byte getSubOrder()
	{
		return 1;
	}

	public int getResultCode()
	{
		return this.resultCode;
	}

	public void setResultCode(int _resultCode)
	{
		this.resultCode = _resultCode;
	}

	public int getActorId()
	{
		return this.actorId;
	}

	public void setActorId(int _actorId)
	{
		this.actorId = _actorId;
	}

	public List<long> getEquipSid()
	{
		return this.equipSid;
	}

	public void addEquipSid(long _equipSid)
	{
		this.equipSid.Add(_equipSid);
	}

	/// <summary>
	/// The 8 covers resultCode and actorId at 4 bytes each. With two values the payload is 8 + 2 +
	/// 16 = 26 bytes, and the full package is 28.
	/// </summary>
	public int GetBufSize()
	{
		int size = 0;
		size += 8;
		size += 2 + this.equipSid.Count * 8;
		return size;
	}

	public int GetFullPackBufSize()
	{
		int size = 2;
		size += 8;
		size += 2 + this.equipSid.Count * 8;
		return size;
	}

	/// <summary>
	/// Decoded values are appended to the current list, so reading into a fresh instance yields
	/// exactly the values in the buffer, in buffer order.
	/// </summary>
	public void ReadUnzipBuf(ALProtocolBuf _buf)
	{
		this.resultCode = _buf.getInt();
		this.actorId = _buf.getInt();
		short equipSidSize = _buf.getShort();
		for (int equipSidCnt = 0; equipSidCnt < equipSidSize; equipSidCnt++)
		{
			long equipSidTmpValue = 0;
			equipSidTmpValue = _buf.getLong();
			this.equipSid.Add(equipSidTmpValue);
		}
	}

	public void PutUnzipBuf(ALProtocolBuf _buf)
	{
		_buf.putInt(this.resultCode);
		_buf.putInt(this.actorId);
		_buf.putShort((short)this.equipSid.Count);
		for (int i = 0; i < this.equipSid.Count; i++)
		{
			_buf.putLong(this.equipSid[i]);
		}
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
