/*
 * Carries a single int rank as a four-byte body. PutUnzipBuf writes it, ReadUnzipBuf reads it
 * back, and makeFullPackage adds the two order bytes in front.
 */
namespace GC2GS.p011_MailOp{
public class GC2GS_RankUpAwardMail : ALBasicProtocolPack._IALProtocolStructure
{
	private int rank;

	public GC2GS_RankUpAwardMail()
	{
		rank = 0;
	}

	public byte getMainOrder()
	{
		return 0;
	}

	public byte getSubOrder()
	{
		return 0;
	}

	public int getRank()
	{
		return rank;
	}

	public void setRank(int _rank)
	{
		rank = _rank;
	}

	public int GetBufSize()
	{
		int size = 4;
		return size;
	}

	public int GetFullPackBufSize()
	{
		// 4 bytes for rank plus 2 for the order bytes written by makeFullPackage.
		int size = 6;
		return size;
	}

	public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
	{
		rank = _buf.getInt();
	}

	public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
	{
		_buf.putInt(rank);
	}

	public byte[] makeFullPackage()
	{
		int size = 0;
		size += GetBufSize();
		size += 2; // protocol
		ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(size);
		buf.put(getMainOrder());
		buf.put(getSubOrder());
		PutUnzipBuf(buf);
		return buf.getBuf();
	}

	public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
	{
		// With a null buffer the method returns without writing anything, including the order
		// bytes.
		if (_recBuf == null) {
			return;
		}
		_recBuf.put(getMainOrder());
		_recBuf.put(getSubOrder());
		PutUnzipBuf(_recBuf);
	}

	public byte[] makePackage()
	{
		int size = 0;
		size += GetBufSize();
		ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(size);
		PutUnzipBuf(buf);
		return buf.getBuf();
	}

	public void readPackage(byte[] _buf)
	{
		// Wraps the raw array in an ALProtocolBuf and decodes from it. The array must hold the
		// plain body that makePackage produces, not the full package with its order header,
		// because ReadUnzipBuf starts reading the int at the first byte.
		ALBasicProtocolPack.ALProtocolBuf buf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
		ReadUnzipBuf(buf);
	}

	public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
	{
		ReadUnzipBuf(_buf);
	}
}
}
