/*
 * Serializes a list of 64-bit equipSid values, and nothing else, as message 14/2. The payload is a
 * 2-byte count followed by 8 bytes per value. PutUnzipBuf writes it and ReadUnzipBuf reads it back
 * in the same order. makeFullPackage puts the two order bytes in front, while makePackage and
 * readPackage work with the payload alone.
 */
using System;
using System.Collections.Generic;
using ALBasicProtocolPack;

namespace GC2GS.p014_EquipOp
{
public class GC2GS_014_002_EquipTakeOff : _IALProtocolStructure
{
	private List<long> equipSid;

	public GC2GS_014_002_EquipTakeOff()
	{
		this.equipSid = new List<long>();
	}

	public byte getMainOrder()
	{
		return 14;
	}

	public byte getSubOrder()
	{
		return 2;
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
	/// An empty list still costs 2 bytes for the count. Four values give 2 + 32 = 34 bytes, or 36
	/// with the order bytes.
	/// </summary>
	public int GetBufSize()
	{
		int size = 0;
		size += 2 + this.equipSid.Count * 8;
		return size;
	}

	public int GetFullPackBufSize()
	{
		int size = 2;
		size += 2 + this.equipSid.Count * 8;
		return size;
	}

	public void ReadUnzipBuf(ALProtocolBuf _buf)
	{
		// The count read here bounds the loop, so a count of zero leaves the list unchanged.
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
		buf.put((byte) 2);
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
