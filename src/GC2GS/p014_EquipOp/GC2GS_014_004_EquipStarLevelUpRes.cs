/*
 * Serializes resultCode plus a list of 64-bit equipSid values as response 14/4. The payload is a
 * 4-byte resultCode, a 2-byte count and 8 bytes per value, in that order in both PutUnzipBuf and
 * ReadUnzipBuf. makeFullPackage and the buffer overload put the order bytes 14 and 4 in front,
 * while makePackage and readPackage deal with the payload only.
 */
using System;
using System.Collections.Generic;
using ALBasicProtocolPack;

namespace GC2GS.p014_EquipOp
{
public class GC2GS_014_004_EquipStarLevelUpRes : _IALProtocolStructure
{
	private int resultCode;
	private List<long> equipSid;

	public GC2GS_014_004_EquipStarLevelUpRes()
	{
		this.resultCode = 0;
		this.equipSid = new List<long>();
	}

	public byte getMainOrder()
	{
		return 14;
	}

	public byte getSubOrder()
	{
		return 4;
	}

	public int getResultCode()
	{
		return this.resultCode;
	}

	public void setResultCode(int _resultCode)
	{
		this.resultCode = _resultCode;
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
	/// For three values the payload is 4 + 2 + 24 = 30 bytes, or 32 with the order bytes. With no
	/// values the payload is still 6.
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
		this.resultCode = _buf.getInt();
		// The count comes after resultCode, so the int must be read first. Values are appended to
		// the list as they are read.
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
		buf.put((byte) 4);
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
