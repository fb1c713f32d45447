/*
 * Serializes and parses applyMode and resultCode, both ints, under order pair 10/16, the same pair
 * used by GC2GS_010_016_GuildApplyModeUpdate. On the wire it differs from that class only by the
 * extra trailing resultCode.
 */
using ALBasicProtocolPack;

namespace GC2GS.p010_GuildOp
{
public class GC2GS_010_016_GuildApplyModeUpdateRes : _IALProtocolStructure
{
	private int applyMode;
	private int resultCode;
	
    public GC2GS_010_016_GuildApplyModeUpdateRes()
	{
		applyMode = 0;
		resultCode = 0;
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
	
	public int getResultCode()
	{
		return resultCode;
	}

	public void setResultCode(int _resultCode)
	{
		resultCode = _resultCode;
	}

	public System.Int32 GetBufSize()
	{
		System.Int32 nSize = 0;
		nSize += 4;
		nSize += 4;
		return nSize;
	}
	
	public System.Int32 GetFullPackBufSize()
	{
		System.Int32 nSize = 0;
		nSize += 4;
		nSize += 4;
		// 4 + 4 = 8 body bytes, and the 2 order bytes give 10.
		return nSize + 2;
	}
	
	public void ReadUnzipBuf( ALProtocolBuf _buf )
	{
		applyMode = _buf.getInt();
		// Both fields are ints of the same width, so this order must mirror PutUnzipBuf exactly or
		// the two values come back swapped.
		resultCode = _buf.getInt();
	}

	public void PutUnzipBuf( ALProtocolBuf _buf )
	{
		_buf.putInt(applyMode);
		_buf.putInt(resultCode);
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
		// A null buffer is ignored without error and nothing is written.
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
