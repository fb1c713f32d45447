/*
 * Serializes and parses a message whose body is a single 64-bit uid, tagged with main order 10 and
 * sub order 12. Callers set the uid, then call makeFullPackage to get the order header plus the
 * body, or makePackage to get the body alone. The receiving side passes the body to readPackage,
 * which fills uid through ReadUnzipBuf.
 */
using ALBasicProtocolPack;

namespace GC2GS.p010_GuildOp
{
public class GC2GS_010_012_GuildPresidentAgreeApply : _IALProtocolStructure
{
	private long uid;
	
    public GC2GS_010_012_GuildPresidentAgreeApply()
	{
		uid = 0;
	}
	    
	public byte getMainOrder()
	{
		return 10;
	}
	public byte getSubOrder()
	{
		return 12;
	}

	public long getUid()
	{
		return uid;
	}

	public void setUid(long _uid)
	{
		uid = _uid;
	}

	public System.Int32 GetBufSize()
	{
		System.Int32 nSize = 0;
		nSize += 8;
		return nSize;
	}
	
	public System.Int32 GetFullPackBufSize()
	{
		System.Int32 nSize = 0;
		nSize += 8;
		// The 2 extra bytes are the main and sub order header, so the full package is 8 + 2 = 10
		// bytes.
		return nSize + 2;
	}
	
	public void ReadUnzipBuf( ALProtocolBuf _buf )
	{
		uid = _buf.getLong();

	}

	public void PutUnzipBuf( ALProtocolBuf _buf )
	{
		_buf.putLong(uid);

	}
	public byte[] makeFullPackage()
	{
		System.Int32 nSize = 0;
		nSize += GetBufSize() + 2;
		ALProtocolBuf mybuf = ALProtocolBuf.allocate(nSize);
		mybuf.put(10);
		mybuf.put(12);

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
		_recBuf.put(12);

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
		// No header is skipped here, so the bytes must start at the uid itself.
		ALProtocolBuf mybuf = new ALProtocolBuf(_buf);
		this.ReadUnzipBuf(mybuf);
	}

	public void readPackage(ALProtocolBuf _buf)
	{
		this.ReadUnzipBuf(_buf);
	}
}
}
