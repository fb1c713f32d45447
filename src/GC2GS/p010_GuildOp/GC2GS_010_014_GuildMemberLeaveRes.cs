/*
 * Serializes and parses a body of uid, reason and resultCode under order pair 10/14, the same pair
 * as the empty-bodied GC2GS_010_014_GuildMemberLeave. The three fields travel in a fixed order, a
 * long and then two ints, and both ReadUnzipBuf and PutUnzipBuf follow it.
 */
using ALBasicProtocolPack;

namespace GC2GS.p010_GuildOp
{
public class GC2GS_010_014_GuildMemberLeaveRes : _IALProtocolStructure
{
	private long uid;
	private int reason;
	private int resultCode;
	
    public GC2GS_010_014_GuildMemberLeaveRes()
	{
		uid = 0;
		reason = 0;
		resultCode = 0;
	}
	    
	public byte getMainOrder()
	{
		return 10;
	}
	public byte getSubOrder()
	{
		return 14;
	}

	public long getUid()
	{
		return uid;
	}

	public void setUid(long _uid)
	{
		uid = _uid;
	}
	
	public int getReason()
	{
		return reason;
	}

	public void setReason(int _reason)
	{
		reason = _reason;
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
		nSize += 4;
		return nSize;
	}
	
	public System.Int32 GetFullPackBufSize()
	{
		System.Int32 nSize = 0;
		nSize += 8;
		nSize += 4;
		nSize += 4;
		// 8 for uid, 4 for reason and 4 for resultCode make 16 body bytes, and with the 2 order
		// bytes the full package is 18.
		return nSize + 2;
	}
	
	public void ReadUnzipBuf( ALProtocolBuf _buf )
	{
		uid = _buf.getLong();
		// reason and resultCode are both ints, so reading them in the wrong order would swap their
		// values without any error.
		reason = _buf.getInt();
		resultCode = _buf.getInt();
	}

	public void PutUnzipBuf( ALProtocolBuf _buf )
	{
		_buf.putLong(uid);
		_buf.putInt(reason);
		_buf.putInt(resultCode);
	}
	public byte[] makeFullPackage()
	{
		System.Int32 nSize = 0;
		// GetBufSize() + 2 has to match GetFullPackBufSize, which repeats the same sums by hand,
		// so a new field has to be added to both.
		nSize += GetBufSize() + 2;
		ALProtocolBuf mybuf = ALProtocolBuf.allocate(nSize);
		mybuf.put(10);
		mybuf.put(14);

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
		_recBuf.put(14);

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
