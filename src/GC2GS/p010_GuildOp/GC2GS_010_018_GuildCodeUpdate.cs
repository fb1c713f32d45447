/*
 * Serializes and parses a message whose body is one string, guilaCode, under main order 10 and sub
 * order 18. ALProtocolCommon.GetStringBufSize computes the string's buffer size and putString
 * writes it, so GetBufSize and PutUnzipBuf have to use this same pair to agree on the length.
 * readPackage reads the string back with getString from the start of the body.
 */
using ALBasicProtocolPack;

namespace GC2GS.p010_GuildOp
{
public class GC2GS_010_018_GuildCodeUpdate : _IALProtocolStructure
{
	private string guilaCode;
	
    public GC2GS_010_018_GuildCodeUpdate()
	{
		// It is empty rather than null by default, so sizing and writing work before setGuilaCode
		// is called.
		guilaCode = string.Empty;
	}
	    
	public byte getMainOrder()
	{
		return 10;
	}
	public byte getSubOrder()
	{
		return 18;
	}

	public string getGuilaCode()
	{
		return guilaCode;
	}

	public void setGuilaCode(string _guilaCode)
	{
		guilaCode = _guilaCode;
	}

	public System.Int32 GetBufSize()
	{
		System.Int32 nSize = 0;
		nSize += ALProtocolCommon.GetStringBufSize(guilaCode);
		return nSize;
	}
	
	public System.Int32 GetFullPackBufSize()
	{
		System.Int32 nSize = 0;
		nSize += ALProtocolCommon.GetStringBufSize(guilaCode);
		// The full size is the string's size plus 2, because GetBufSize does not count the header
		// bytes 10 and 18.
		return nSize + 2;
	}
	
	public void ReadUnzipBuf( ALProtocolBuf _buf )
	{
		guilaCode = _buf.getString();

	}

	public void PutUnzipBuf( ALProtocolBuf _buf )
	{
		_buf.putString(guilaCode);

	}
	public byte[] makeFullPackage()
	{
		System.Int32 nSize = 0;
		nSize += GetBufSize() + 2;
		ALProtocolBuf mybuf = ALProtocolBuf.allocate(nSize);
		mybuf.put(10);
		mybuf.put(18);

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
		_recBuf.put(18);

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
