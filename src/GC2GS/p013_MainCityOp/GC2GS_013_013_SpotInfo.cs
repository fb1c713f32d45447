/*
 * Carries three strings, info, versions and adfrom, as the message with main order 13 and sub
 * order 13, and converts it to and from ALProtocolBuf bytes. PutUnzipBuf and ReadUnzipBuf write
 * and read the three strings in one fixed order, and every packing method builds on that pair.
 * makeFullPackage puts the two order bytes in front of the payload, while makePackage and
 * readPackage handle the payload alone.
 */
using System;
using ALBasicProtocolPack;

namespace GC2GS.p013_MainCityOp
{
public class GC2GS_013_013_SpotInfo : _IALProtocolStructure
{
	private String info;
	private String versions;
	private String adfrom;

	/// <summary>
	/// The fields start as empty strings rather than null, so a fresh instance can be sized and
	/// packed before any setter is called.
	/// </summary>
	public GC2GS_013_013_SpotInfo()
	{
		this.info = String.Empty;
		this.versions = String.Empty;
		this.adfrom = String.Empty;
	}

	public byte getMainOrder()
	{
		return 13;
	}

	public byte getSubOrder()
	{
		return 13;
	}

	public String getInfo()
	{
		return this.info;
	}

	public void setInfo(String _info)
	{
		this.info = _info;
	}

	public String getVersions()
	{
		return this.versions;
	}

	public void setVersions(String _versions)
	{
		this.versions = _versions;
	}

	public String getAdfrom()
	{
		return this.adfrom;
	}

	public void setAdfrom(String _adfrom)
	{
		this.adfrom = _adfrom;
	}

	/// <summary>
	/// The payload size is the sum of each string's encoded size as ALProtocolCommon reports it.
	/// The 2 order bytes are not counted here; GetFullPackBufSize and makeFullPackage add them.
	/// </summary>
	public int GetBufSize()
	{
		int size = 0;
		size += ALProtocolCommon.GetStringBufSize(info);
		size += ALProtocolCommon.GetStringBufSize(versions);
		size += ALProtocolCommon.GetStringBufSize(adfrom);
		return size;
	}

	public int GetFullPackBufSize()
	{
		int size = 2;
		size += ALProtocolCommon.GetStringBufSize(info);
		size += ALProtocolCommon.GetStringBufSize(versions);
		size += ALProtocolCommon.GetStringBufSize(adfrom);
		return size;
	}

	public void ReadUnzipBuf(ALProtocolBuf _buf)
	{
		this.info = _buf.getString();
		this.versions = _buf.getString();
		this.adfrom = _buf.getString();
	}

	public void PutUnzipBuf(ALProtocolBuf _buf)
	{
		_buf.putString(this.info);
		_buf.putString(this.versions);
		_buf.putString(this.adfrom);
	}

	public byte[] makeFullPackage()
	{
		int buf_size = this.GetBufSize() + 2;
		ALProtocolBuf buf = ALProtocolBuf.allocate(buf_size);
		buf.put((byte) 13);
		buf.put((byte) 13);
		this.PutUnzipBuf(buf);
		return buf.getBuf();
	}

	public void makeFullPackage(ALProtocolBuf _recBuf)
	{
		if (_recBuf == null)
		{
			return;
		}
		_recBuf.put(getMainOrder());
		_recBuf.put(getSubOrder());
		PutUnzipBuf(_recBuf);
	}

	public byte[] makePackage()
	{
		int buf_size = this.GetBufSize();
		ALProtocolBuf buf = ALProtocolBuf.allocate(buf_size);
		this.PutUnzipBuf(buf);
		return buf.getBuf();
	}

	public void readPackage(byte[] _buf)
	{
		ALProtocolBuf tmpBuf = new ALProtocolBuf(_buf);
		this.ReadUnzipBuf(tmpBuf);
	}
	public void readPackage(ALProtocolBuf _buf)
	{
		ReadUnzipBuf(_buf);
	}

};

}
