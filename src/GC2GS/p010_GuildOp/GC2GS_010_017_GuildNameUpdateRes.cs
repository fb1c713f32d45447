/*
 * Serializes and parses a result code followed by guilaName under order pair 10/17. The int comes
 * first and has a fixed width, so the string always starts 4 bytes into the body, or 6 into a full
 * package, and the total size grows with the string.
 */
using ALBasicProtocolPack;

namespace GC2GS.p010_GuildOp
{
public class GC2GS_010_017_GuildNameUpdateRes : _IALProtocolStructure
{
	private int resultCode;
	private string guilaName;
	
    public GC2GS_010_017_GuildNameUpdateRes()
	{
		resultCode = 0;
		// The string.Empty default keeps GetBufSize and PutUnzipBuf working on a freshly
		// constructed instance.
		guilaName = string.Empty;
	}
	    
	public byte getMainOrder()
	{
		return 10;
	}
	public byte getSubOrder()
	{
		return 17;
	}

	public int getResultCode()
	{
		return resultCode;
	}

	public void setResultCode(int _resultCode)
	{
		resultCode = _resultCode;
	}
	
	public string getGuilaName()
	{
		return guilaName;
	}

	public void setGuilaName(string _guilaName)
	{
		guilaName = _guilaName;
	}

	public System.Int32 GetBufSize()
	{
		System.Int32 nSize = 0;
		nSize += 4;
		nSize += ALProtocolCommon.GetStringBufSize(guilaName);
		return nSize;
	}
	
	public System.Int32 GetFullPackBufSize()
	{
		System.Int32 nSize = 0;
		nSize += 4;
		nSize += ALProtocolCommon.GetStringBufSize(guilaName);
		// For example, if GetStringBufSize reports n bytes for guilaName, the body is 4 + n bytes
		// and the full package is 4 + n + 2.
		return nSize + 2;
	}
	
	public void ReadUnzipBuf( ALProtocolBuf _buf )
	{
		resultCode = _buf.getInt();
		// The string is read after resultCode because PutUnzipBuf writes the fixed-width int
		// before the variable-length string.
		guilaName = _buf.getString();
	}

	public void PutUnzipBuf( ALProtocolBuf _buf )
	{
		_buf.putInt(resultCode);
		_buf.putString(guilaName);
	}
	public byte[] makeFullPackage()
	{
		System.Int32 nSize = 0;
		nSize += GetBufSize() + 2;
		ALProtocolBuf mybuf = ALProtocolBuf.allocate(nSize);
		mybuf.put(10);
		mybuf.put(17);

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
		_recBuf.put(17);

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
