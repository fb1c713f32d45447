/*
 * Serializes and parses a body made of a uid and a result code, sharing the order pair 10/13 with
 * GC2GS_010_013_GuildPresidentRefuseApply. The constructor leaves both fields at 0, so a package
 * built without calling the setters carries uid 0 and resultCode 0.
 */
using ALBasicProtocolPack;

namespace GC2GS.p010_GuildOp
{
public class GC2GS_010_013_GuildPresidentRefuseApplyRes : _IALProtocolStructure
{
	private long uid;
	private int resultCode;
	
    public GC2GS_010_013_GuildPresidentRefuseApplyRes()
	{
		uid = 0;
		resultCode = 0;
	}
	    
	public byte getMainOrder()
	{
		return 10;
	}
	public byte getSubOrder()
	{
		return 13;
	}

	public long getUid()
	{
		return uid;
	}

	public void setUid(long _uid)
	{
		uid = _uid;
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
		nSize += 8;
		nSize += 4;
		return nSize;
	}
	
	public System.Int32 GetFullPackBufSize()
	{
		System.Int32 nSize = 0;
		nSize += 8;
		nSize += 4;
		// 8 + 4 = 12 body bytes, and the 2 header bytes give 14.
		return nSize + 2;
	}
	
	public void ReadUnzipBuf( ALProtocolBuf _buf )
	{
		uid = _buf.getLong();
		resultCode = _buf.getInt();
	}

	public void PutUnzipBuf( ALProtocolBuf _buf )
	{
		_buf.putLong(uid);
		// resultCode is written after uid, so any reader of this layout must take the long first
		// and the int second.
		_buf.putInt(resultCode);
	}
	public byte[] makeFullPackage()
	{
		System.Int32 nSize = 0;
		nSize += GetBufSize() + 2;
		ALProtocolBuf mybuf = ALProtocolBuf.allocate(nSize);
		mybuf.put(10);
		mybuf.put(13);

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
		_recBuf.put(13);

		this.PutUnzipBuf(_recBuf);
	}

	/// <summary>
	/// Builds the 12-byte body with no order header, which is the form readPackage parses back.
	/// </summary>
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
