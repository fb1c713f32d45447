/*
 * Describes a message with an empty body, identified only by main order 10 and sub order 14.
 * GetBufSize is 0, so makeFullPackage yields just the 2 order bytes and makePackage allocates a
 * zero-size buffer. ReadUnzipBuf and PutUnzipBuf do nothing, so readPackage consumes no bytes.
 */
using ALBasicProtocolPack;

namespace GC2GS.p010_GuildOp
{
public class GC2GS_010_014_GuildMemberLeave : _IALProtocolStructure
{
	
    public GC2GS_010_014_GuildMemberLeave()
	{
	}
	    
	public byte getMainOrder()
	{
		return 10;
	}
	public byte getSubOrder()
	{
		return 14;
	}

	public System.Int32 GetBufSize()
	{
		System.Int32 nSize = 0;
		return nSize;
	}
	
	public System.Int32 GetFullPackBufSize()
	{
		System.Int32 nSize = 0;
		return nSize + 2;
	}
	
	public void ReadUnzipBuf( ALProtocolBuf _buf )
	{

	}

	public void PutUnzipBuf( ALProtocolBuf _buf )
	{

	}
	public byte[] makeFullPackage()
	{
		System.Int32 nSize = 0;
		// The size is 0 + 2, which leaves room only for the two order bytes written below.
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
