/*
 * Serializes and parses a message whose body is one int, applyMode, under main order 10 and sub
 * order 16. The constructor's default of 0 is written as it stands if setApplyMode is never
 * called, and no range of values is checked here.
 */
using ALBasicProtocolPack;

namespace GC2GS.p010_GuildOp
{
public class GC2GS_010_016_GuildApplyModeUpdate : _IALProtocolStructure
{
	private int applyMode;
	
    public GC2GS_010_016_GuildApplyModeUpdate()
	{
		applyMode = 0;
	}
	    
	public byte getMainOrder()
	{
		return 10;
	}
	public byte getSubOrder()
	{
		return 16;
	}

	public int getApplyMode()
	{
		return applyMode;
	}

	public void setApplyMode(int _applyMode)
	{
		applyMode = _applyMode;
	}

	public System.Int32 GetBufSize()
	{
		System.Int32 nSize = 0;
		nSize += 4;
		return nSize;
	}
	
	public System.Int32 GetFullPackBufSize()
	{
		System.Int32 nSize = 0;
		nSize += 4;
		// 4 bytes of applyMode plus the 2 order bytes make the full package 6 bytes.
		return nSize + 2;
	}
	
	public void ReadUnzipBuf( ALProtocolBuf _buf )
	{
		applyMode = _buf.getInt();

	}

	public void PutUnzipBuf( ALProtocolBuf _buf )
	{
		_buf.putInt(applyMode);

	}
	public byte[] makeFullPackage()
	{
		System.Int32 nSize = 0;
		nSize += GetBufSize() + 2;
		ALProtocolBuf mybuf = ALProtocolBuf.allocate(nSize);
		mybuf.put(10);
		mybuf.put(16);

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
		_recBuf.put(16);

		this.PutUnzipBuf(_recBuf);
	}

	public byte[] makePackage()
	{
		System.Int32 nSize = 0;
		// This writes the 4-byte body only, with no order header, which is the form readPackage
		// parses back.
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
