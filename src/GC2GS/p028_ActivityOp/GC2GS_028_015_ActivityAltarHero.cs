/*
 * Holds two integers and converts them to and from the byte layout of message group 28, sub 15.
 * PutUnzipBuf writes altarType and then timesType as 4-byte ints, and ReadUnzipBuf reads them back
 * in that same order. makeFullPackage puts the two header bytes in front of the payload.
 * makePackage and readPackage deal only in the bare payload, so a caller reading a full package
 * must consume the header first.
 */
namespace GC2GS.p028_ActivityOp
{
	public class GC2GS_028_015_ActivityAltarHero:ALBasicProtocolPack._IALProtocolStructure
	{
		private int altarType;
		private int timesType;
		public GC2GS_028_015_ActivityAltarHero()
		{
			altarType=0;
			timesType=0;
		}
		public byte getMainOrder()
		{
			return 28;
		}
		public byte getSubOrder()
		{
			return 15;
		}
		public int getAltarType()
		{
			return altarType;
		}
		public void setAltarType(int _altarType)
		{
			this.altarType=_altarType;
		}
		public int getTimesType()
		{
			return timesType;
		}
		public void setTimesType(int _timesType)
		{
			this.timesType=_timesType;
		}
		/// <summary>
		/// The payload is two 4-byte ints, so 8 bytes; GetFullPackBufSize adds the 2 header bytes
		/// for 10.
		/// </summary>
		public int GetBufSize()
		{
			int _retSize=4+4;
			return _retSize;
		}
		public int GetFullPackBufSize()
		{
			int _retSize=2+4+4;
			return _retSize;
		}
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			altarType=_buf.getInt();
			timesType=_buf.getInt();
		}
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putInt(altarType);
			_buf.putInt(timesType);
		}
		public byte[] makeFullPackage()
		{
			int _bufSize=GetBufSize()+2;
			ALBasicProtocolPack.ALProtocolBuf _buf=ALBasicProtocolPack.ALProtocolBuf.allocate(_bufSize);
			_buf.put(28);
			_buf.put(15);
			PutUnzipBuf(_buf);
			return _buf.getBuf();
		}
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
			// A null target buffer is ignored and nothing is written.
			if (_recBuf==null)
			{
				return;
			}
			_recBuf.put(28);
			_recBuf.put(15);
			PutUnzipBuf(_recBuf);
		}
		public byte[] makePackage()
		{
			int _bufSize=GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf _buf=ALBasicProtocolPack.ALProtocolBuf.allocate(_bufSize);
			PutUnzipBuf(_buf);
			return _buf.getBuf();
		}
		public void readPackage(byte[] _buf)
		{
			ALBasicProtocolPack.ALProtocolBuf _bufTemp=new ALBasicProtocolPack.ALProtocolBuf(_buf);
			ReadUnzipBuf(_bufTemp);
		}
		public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}
}
