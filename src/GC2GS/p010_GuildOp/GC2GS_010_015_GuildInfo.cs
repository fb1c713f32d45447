/*
 * Describes a message with no fields, identified by main order 10 and sub order 15, and its full
 * package is only those two bytes. ReadUnzipBuf and PutUnzipBuf are empty, so reading one from a
 * buffer consumes nothing and leaves the object unchanged.
 */
using ALBasicProtocolPack;

namespace GC2GS.p010_GuildOp
{
public class GC2GS_010_015_GuildInfo : _IALProtocolStructure
{
	
    public GC2GS_010_015_GuildInfo()
	{
	}
	    
	public byte getMainOrder()
	{
		return 10;
	}
	public byte getSubOrder()
	{
		return 15;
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
		nSize += GetBufSize() + 2;
		ALProtocolBuf mybuf = ALProtocolBuf.allocate(nSize);
		mybuf.put(10);
		mybuf.put(15);

		this.PutUnzipBuf(mybuf);

		return mybuf.getBuf();
	}
	
	/// <summary>
	/// A null buffer returns early; otherwise only the two order bytes 10 and 15 are put into it.
	/// </summary>
	public void makeFullPackage(ALProtocolBuf _recBuf)
	{
		if(_recBuf == null)
		{
			return;
		}
		
		_recBuf.put(10);
		_recBuf.put(15);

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
