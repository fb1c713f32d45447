/*
 * Serializes and parses a message whose body is one string, guilaName, under main order 10 and sub
 * order 17. Unlike the fixed-width fields in the other messages, its size comes from
 * ALProtocolCommon.GetStringBufSize, so the package length varies with the string. putString and
 * getString on ALProtocolBuf write and read that form.
 */
using ALBasicProtocolPack;

namespace GC2GS.p010_GuildOp
{
public class GC2GS_010_017_GuildNameUpdate : _IALProtocolStructure
{
	private string guilaName;
	
    public GC2GS_010_017_GuildNameUpdate()
	{
		// It starts as string.Empty rather than null, so the size helper and putString get a
		// string even if setGuilaName is never called.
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
		nSize += ALProtocolCommon.GetStringBufSize(guilaName);
		return nSize;
	}
	
	public System.Int32 GetFullPackBufSize()
	{
		System.Int32 nSize = 0;
		nSize += ALProtocolCommon.GetStringBufSize(guilaName);
		return nSize + 2;
	}
	
	public void ReadUnzipBuf( ALProtocolBuf _buf )
	{
		// Reading replaces guilaName with the string found at the buffer's read point, which for
		// readPackage is the start of the body.
		guilaName = _buf.getString();

	}

	public void PutUnzipBuf( ALProtocolBuf _buf )
	{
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
