/*
 * Serializes and parses a message body holding a uid followed by a result code, under the same
 * order pair 10/12 as GC2GS_010_012_GuildPresidentAgreeApply, so the header bytes alone do not
 * tell the two apart. The field order is fixed: PutUnzipBuf writes uid then resultCode, and
 * ReadUnzipBuf reads them back in the same sequence.
 */
using ALBasicProtocolPack;

namespace GC2GS.p010_GuildOp
{
public class GC2GS_010_012_GuildPresidentAgreeApplyRes : _IALProtocolStructure
{
	private long uid;
	private int resultCode;
	
    public GC2GS_010_012_GuildPresidentAgreeApplyRes()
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
		// Worked size: 8 bytes of uid plus 4 of resultCode is 12, and the 2 order bytes bring it
		// to 14.
		return nSize + 2;
	}
	
	public void ReadUnzipBuf( ALProtocolBuf _buf )
	{
		uid = _buf.getLong();
		// This must stay in step with PutUnzipBuf; swapping the reads would take resultCode from
		// the uid's bytes.
		resultCode = _buf.getInt();
	}

	public void PutUnzipBuf( ALProtocolBuf _buf )
	{
		_buf.putLong(uid);
		_buf.putInt(resultCode);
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
		ALProtocolBuf mybuf = new ALProtocolBuf(_buf);
		this.ReadUnzipBuf(mybuf);
	}

	public void readPackage(ALProtocolBuf _buf)
	{
		this.ReadUnzipBuf(_buf);
	}
}
}
