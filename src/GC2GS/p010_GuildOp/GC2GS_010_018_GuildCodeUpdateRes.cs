/*
 * Serializes and parses resultCode and guilaCode under order pair 10/18, which it shares with
 * GC2GS_010_018_GuildCodeUpdate, so the header bytes alone do not distinguish the two. The body is
 * a fixed 4-byte int followed by a variable-length string.
 */
using ALBasicProtocolPack;

namespace GC2GS.p010_GuildOp
{
public class GC2GS_010_018_GuildCodeUpdateRes : _IALProtocolStructure
{
	private int resultCode;
	private string guilaCode;
	
    public GC2GS_010_018_GuildCodeUpdateRes()
	{
		resultCode = 0;
		// The string.Empty default means a new instance can be sized and written with only
		// resultCode set.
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

	public int getResultCode()
	{
		return resultCode;
	}

	public void setResultCode(int _resultCode)
	{
		resultCode = _resultCode;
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
		nSize += 4;
		nSize += ALProtocolCommon.GetStringBufSize(guilaCode);
		return nSize;
	}
	
	public System.Int32 GetFullPackBufSize()
	{
		System.Int32 nSize = 0;
		nSize += 4;
		nSize += ALProtocolCommon.GetStringBufSize(guilaCode);
		// This repeats the sums in GetBufSize instead of calling it, so both must change together
		// if a field is added.
		return nSize + 2;
	}
	
	public void ReadUnzipBuf( ALProtocolBuf _buf )
	{
		resultCode = _buf.getInt();
		// The string can only be read after the int, since it begins right after those 4 bytes.
		guilaCode = _buf.getString();
	}

	public void PutUnzipBuf( ALProtocolBuf _buf )
	{
		_buf.putInt(resultCode);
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
