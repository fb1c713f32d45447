/*
 * Serializes and parses a result code followed by a nested GC2GS_GuildInternalInfo, under order
 * pair 10/15. The nested object reports its own size and does its own reading and writing, so this
 * class only adds the 4-byte int in front of it. Reading fills the held guildinfo in place rather
 * than creating a new one.
 */
using ALBasicProtocolPack;

namespace GC2GS.p010_GuildOp
{
public class GC2GS_010_015_GuildInfoRes : _IALProtocolStructure
{
	private int resultCode;
	private GC2GS_GuildInternalInfo guildinfo;
	
    public GC2GS_010_015_GuildInfoRes()
	{
		resultCode = 0;
		// guildinfo is created up front because GetBufSize, PutUnzipBuf and ReadUnzipBuf all call
		// into it, so it must never be left null or set to null through setGuildinfo.
		guildinfo = new GC2GS_GuildInternalInfo();
	}
	    
	public byte getMainOrder()
	{
		return 10;
	}
	public byte getSubOrder()
	{
		return 15;
	}

	public int getResultCode()
	{
		return resultCode;
	}

	public void setResultCode(int _resultCode)
	{
		resultCode = _resultCode;
	}
	
	public GC2GS_GuildInternalInfo getGuildinfo()
	{
		return guildinfo;
	}

	public void setGuildinfo(GC2GS_GuildInternalInfo _guildinfo)
	{
		guildinfo = _guildinfo;
	}

	public System.Int32 GetBufSize()
	{
		System.Int32 nSize = 0;
		nSize += 4;
		nSize += guildinfo.GetBufSize();
		return nSize;
	}
	
	public System.Int32 GetFullPackBufSize()
	{
		System.Int32 nSize = 0;
		nSize += 4;
		nSize += guildinfo.GetBufSize();
		// The size depends on the nested info: if guildinfo reports 30 bytes, the full package is
		// 4 + 30 + 2 = 36.
		return nSize + 2;
	}
	
	public void ReadUnzipBuf( ALProtocolBuf _buf )
	{
		resultCode = _buf.getInt();
		guildinfo.ReadUnzipBuf(_buf);
	}

	public void PutUnzipBuf( ALProtocolBuf _buf )
	{
		_buf.putInt(resultCode);
		guildinfo.PutUnzipBuf(_buf);
	}
	public byte[] makeFullPackage()
	{
		System.Int32 nSize = 0;
		nSize += GetBufSize() + 2;
		ALProtocolBuf mybuf = ALProtocolBuf.allocate(nSize);
		mybuf.put(10);
		mybuf.put(15);

		this.PutUnzipBuf(mybuf);

		return mybuf.getBuf();
	}
	
	public void makeFullPackage(ALProtocolBuf _recBuf)
	{
		if(_recBuf == null)
		{
			return;
		}
		
		_recBuf.put(10);
		_recBuf.put(15);

		this.PutUnzipBuf(_recBuf);
	}

	public byte[] makePackage()
	{
		System.Int32 nSize = 0;
		nSize += GetBufSize();
		ALProtocolBuf mybuf = ALProtocolBuf.allocate(nSize);

		this.PutUnzipBuf(mybuf);

		return mybuf.getBuf();
	}
	
	public void readPackage(byte[] _buf)
	{
		ALProtocolBuf mybuf = new ALProtocolBuf(_buf);
		this.ReadUnzipBuf(mybuf);
	}

	public void readPackage(ALProtocolBuf _buf)
	{
		this.ReadUnzipBuf(_buf);
	}
}
}
